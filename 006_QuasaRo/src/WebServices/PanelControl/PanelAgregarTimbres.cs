/*
 * Holds three result wrappers for asynchronous operations. Each stores the object array it is
 * built with and exposes that array's first element through Result, cast to the operation's type.
 * Reading Result first calls RaiseExceptionIfNecessary, so a failed or cancelled operation throws
 * instead of handing back a value.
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
    public class GetDocumentoZipCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these; the error, the cancel flag and
        /// the user state go to the base class.
        /// </summary>
        internal GetDocumentoZipCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                // Throws TargetInvocationException wrapping Error when one is set, or
                // InvalidOperationException when the operation was cancelled, before results is
                // touched.
                this.RaiseExceptionIfNecessary();
                return (byte[])this.results[0];
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0")]
    public class PanelAdministrador_ObtnenClientesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelAdministrador_ObtnenClientesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Cliente[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (Cliente[])this.results[0];
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0")]
    public class PanelAgregarTimbresCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PanelAgregarTimbresCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WsRespuesta Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A first element of another type makes this cast throw InvalidCastException; a
                // null element comes back as null.
                return (WsRespuesta)this.results[0];
            }
        }
    }
}
