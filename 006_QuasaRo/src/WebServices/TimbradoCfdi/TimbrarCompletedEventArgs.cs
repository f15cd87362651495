using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    public class TimbrarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal TimbrarCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
