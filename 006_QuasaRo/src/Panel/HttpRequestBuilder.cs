using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace QuasaRo.Panel
{
	public class HttpRequestBuilder
	{
		public HttpRequestBuilder()
		{
		}

		public IDictionary<string, object> GetXml(string url)
		{
			return Submit(url, "GET", null);
		}

		public IDictionary<string, object> PostXml(string url, object parameters)
		{
			return Submit(url, "POST", parameters);
		}
       
		private IDictionary<string, object> Submit(string url, string method, object parameters)
		{
			try
			{
				var webRequest = WebRequest.Create(url);
				webRequest.Method = method;
                webRequest.ContentType = "application/json; charset=utf-8";

				// Only requests with parameters open the request stream, since WebRequest rejects
				// a body on GET.
				if (parameters != null)
				{
					// Disposing the writer closes the request stream, which must happen before
					// GetResponse.
					using (var s = new StreamWriter(webRequest.GetRequestStream()))
					{
						var data = HttpXmlSerializer.Serialize(parameters);
						s.Write(data);
					}
				}

				WebResponse webResponse = webRequest.GetResponse();
				return GetResponse(webResponse);
			}
			catch (WebException webEx)
			{
				// Error bodies must be XML with a Message element. Only that text is rethrown, and
				// the status code is dropped.
				var response = GetResponse(webEx.Response);
				var message = (string)response["Message"];
				throw new Exception(message);
			}
		}

		private IDictionary<string, object> GetResponse(WebResponse webResponse)
		{
			using (var s = webResponse.GetResponseStream())
			using (var sr = new StreamReader(s))
			{
				var raw = sr.ReadToEnd();

                return HttpXmlSerializer.Deserialize(raw);
			}
		}
	}
}
