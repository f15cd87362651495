using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    public class CancelarCfdiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CancelarCfdiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CancelaResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CancelaResponse)(this.results[0]));
            }
        }
    }
}
