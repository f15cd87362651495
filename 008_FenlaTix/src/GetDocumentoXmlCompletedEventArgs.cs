[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class GetDocumentoXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal GetDocumentoXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public byte[] Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (byte[])results[0];
        }
    }
}
