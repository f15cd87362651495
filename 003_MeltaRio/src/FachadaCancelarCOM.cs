/*
 * Exposes certificate setup and CFDI cancellation to COM callers by wrapping a FenlaTix
 * FachadaCancelar. Constructing the object loads the embedded FenlaTix assembly and hooks
 * AssemblyResolve. P00Setup then creates the wrapped object, and Cancelar copies the reply into a
 * COM-visible CfdiCancelacionResponseCOM.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using FenlaTix;
using MeltaRio.Models.Cancelacion;

namespace MeltaRio
{
    [ComVisible(true)]
    [ComSourceInterfacesAttribute(typeof(IFachadaCancelarCOM))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("18186884-AFB6-457F-A43E-CE9505C1B53D")]
    [ProgId("MeltaRio.FachadaCancelarCOM")]
    public class FachadaCancelarCOM : IFachadaCancelarCOM
    {
        private FachadaCancelar _fachadaCancelar;

        [ComVisible(true)]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Answers runtime assembly lookups only from EmbeddedAssembly's cache, keyed by full name;
        /// any other name yields null, which leaves the lookup unresolved by this handler.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        #region Contructor

        public FachadaCancelarCOM()
        {
            try
            {
                // LOAD EmbeddedAssembly
                EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
                // Removing before adding keeps a single subscription of this static handler,
                // however many instances are constructed; EmbeddedAssembly.Load itself returns at
                // once for a resource it has already loaded.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }
            finally { }
        }

        #endregion

        #region P00Setup

        [ComVisible(true)]
        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            // Each setup discards any earlier wrapped object, so a failed setup leaves a fresh
            // object whose error text is copied into ErrorMessage.
            this._fachadaCancelar = new FachadaCancelar();
            if (!_fachadaCancelar.P00Setup(cerPath, keyPath, keyPassword))
            {
                ErrorMessage = _fachadaCancelar.ErrorMessage;
                return false;
            }
            else { return true; }
        }

        #endregion

        #region Cancelar

        [ComVisible(true)]
        public CfdiCancelacionResponseCOM Cancelar(
            string rfcReceptor,
            string totalCfdi,
            string uuid,
            string motivoCancelacion,
            string folioFiscalSustituye,
            bool esPrueba)
        {
            // Before P00Setup there is nothing to cancel with, and the COM caller receives null
            // instead of a response object.
            if (_fachadaCancelar == null) return null;
            CfdiCancelacionResponseCOM result = new CfdiCancelacionResponseCOM();
            var respuesta = _fachadaCancelar.Cancelar(
                rfcReceptor,
                totalCfdi,
                uuid,
                motivoCancelacion,
                folioFiscalSustituye,
                esPrueba);
            result.AcuseCancelacion = respuesta.AcuseCancelacion;
            result.Success = respuesta.Success;
            result.MensajeError = respuesta.MensajeError;
            result.Codigo = respuesta.Codigo;
            result.Mensaje = respuesta.Mensaje;
            result.Uuid = respuesta.Uuid;
            return result;
        }

        #endregion
    }
}
