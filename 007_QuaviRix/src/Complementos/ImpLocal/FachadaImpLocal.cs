/*
 * Exposes to COM a class that sets up the embedded QuasaRo assembly and its resolver, then creates
 * a QuasaRo FachadaImpLocal and forwards three calls to it: local transferred taxes, local
 * withheld taxes, and a closing call with a Cfdv33 comprobante.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo;
using QuasaRo.Complementos.Comprobante.ImpLocal;

namespace QuaviRix.Complementos.ImpLocal
{
    [Guid("89977572-6740-4534-9DB1-33E5D1362336")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.ImpLocal.FachadaImpLocal")]
    [ComVisible(true)]
    public class FachadaImpLocal : IFachadaImpLocal
    {
        /// <summary>
        /// No access modifier, so private; assigned once by CrearFachada during construction and
        /// used by all three methods.
        /// </summary>
        QuasaRo.Complementos.Comprobante.ImpLocal.FachadaImpLocal _fachada;

        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaImpLocal()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll"
                , "QuasaRo.dll");

            // Detaching before attaching means creating many objects still leaves one handler in
            // the AppDomain.
            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            CrearFachada();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.ImpLocal.FachadaImpLocal();
        }

        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado
            , string tasadeTraslado, string importe)
        {
            _fachada.AgregarComplementoImpuestoLocalTraslados(impLocTrasladado, tasadeTraslado, importe);
        }

        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido
            , string tasadeRetencion, string importe)
        {
            _fachada.AgregarComplementoImpuestoLocalRetenciones(impLocRetenido, tasadeRetencion, importe);
        }

        /// <summary>
        /// The version appears only in this COM name and in the parameter type; the inner method
        /// name has no version suffix.
        /// </summary>
        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalCerrar33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.AgregarComplementoImpuestoLocalCerrar(cfd);
        }
    }
}
