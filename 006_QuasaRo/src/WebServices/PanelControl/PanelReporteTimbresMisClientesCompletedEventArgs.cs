/*
 * Carries an asynchronous call's outcome to its completion handler, exposing the first result
 * element as a PanelReporteMisClientes array once failure and cancellation have been checked.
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
    public class PanelReporteTimbresMisClientesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelReporteTimbresMisClientesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PanelReporteMisClientes[] Result
        {
            get
            {
                // Throws if the call failed or was cancelled, so results are read only after a
                // successful completion.
                this.RaiseExceptionIfNecessary();
                // A null first element passes the cast and comes back as null.
                return (PanelReporteMisClientes[])this.results[0];
            }
        }
    }
}
