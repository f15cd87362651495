/*
 * Carries an HTTP response's status code, raw body bytes and body text through plain get/set
 * pairs. Nothing links the bytes and the text, so callers set each one themselves.
 */
using System.Net;

internal sealed class HttpResponseData
{
    private HttpStatusCode statusCode;
    private byte[] body;
    private string contentText;

    public HttpStatusCode GetStatusCode()
    {
        return statusCode;
    }

    public void SetStatusCode(HttpStatusCode value)
    {
        statusCode = value;
    }

    public byte[] GetBody()
    {
        return body;
    }

    public void SetBody(byte[] value)
    {
        body = value;
    }

    public string GetContentText()
    {
        return contentText;
    }

    public void SetContentText(string value)
    {
        contentText = value;
    }
}
