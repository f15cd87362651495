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

    [GeneratedCode("wsdl", "4.6.1055.0"), DebuggerStepThrough]
    public class PanelDistribuidorGetByRfcCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelDistribuidorGetByRfcCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Distribuidor Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (Distribuidor)this.results[0];
            }
        }
    }
}
