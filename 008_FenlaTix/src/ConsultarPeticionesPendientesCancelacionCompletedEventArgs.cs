[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class ConsultarPeticionesPendientesCancelacionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal ConsultarPeticionesPendientesCancelacionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public ResultadoPeticionesPendientesCancelacionResponseSoap Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (ResultadoPeticionesPendientesCancelacionResponseSoap)results[0];
        }
    }
}
