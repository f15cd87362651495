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
    public class PanelClientesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelClientesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PanelResumenClientes[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (PanelResumenClientes[])this.results[0];
            }
        }
    }
}
