[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
public class ConsultarDocumentosRelacionadosCancelacionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal ConsultarDocumentosRelacionadosCancelacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public DocumentosRelacionadosResponseSoap Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (DocumentosRelacionadosResponseSoap)results[0];
        }
    }
}
