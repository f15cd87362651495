[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class ConsultarEstatusCancelacionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal ConsultarEstatusCancelacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public EstatusCancelacionResponseSoap Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (EstatusCancelacionResponseSoap)results[0];
        }
    }
}
