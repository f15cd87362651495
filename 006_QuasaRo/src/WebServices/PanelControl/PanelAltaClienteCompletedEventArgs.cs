/*
 * Carries the outcome of an asynchronous operation. Result checks for an error or cancellation
 * through RaiseExceptionIfNecessary, then returns the first element of the stored array as a
 * WsRespuesta.
 */
namespace QuasaRo.WebServices.PanelControl
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0")]
    public class PanelAltaClienteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelAltaClienteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WsRespuesta Result
        {
            get
            {
                // Must stay ahead of the cast so that a failed call throws its recorded error
                // instead of casting a missing value.
                this.RaiseExceptionIfNecessary();
                return (WsRespuesta)this.results[0];
            }
        }
    }
}
