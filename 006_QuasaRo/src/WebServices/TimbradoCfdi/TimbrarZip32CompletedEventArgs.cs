using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    public class TimbrarZip32CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal TimbrarZip32CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RespuestaTFD Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaTFD)(this.results[0]));
            }
        }
    }
}
