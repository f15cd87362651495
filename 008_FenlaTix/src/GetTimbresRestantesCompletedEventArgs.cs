[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class GetTimbresRestantesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{
    private object[] results;

    internal GetTimbresRestantesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public int Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return (int)results[0];
        }
    }
}
