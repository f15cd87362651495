using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    public class CancelarCfdi33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CancelarCfdi33CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RespuestaCancelacion Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaCancelacion)(this.results[0]));
            }
        }
    }
}
