[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
public class GetDocumentoErrorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal GetDocumentoErrorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public string[] Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (string[])results[0];
        }
    }
}
