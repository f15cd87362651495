using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Terceros
{
    /// <summary>
    /// Complemento a cuenta de terceros 1.1 para un concepto de un comprobante 3.3.
    /// </summary>
    [Guid("9389A50C-7C42-40D5-A3BA-7F09DD9C71A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.Terceros.FachadaTerceros")]
    [ComVisible(true)]
    public class FachadaTerceros : IFachadaTerceros
    {
        private QuasaRo.Complementos.Concepto.Terceros.FachadaTerceros _fachada;

        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaTerceros()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll"
                , "QuasaRo.dll");

            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            CrearFachada();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new QuasaRo.Complementos.Concepto.Terceros.FachadaTerceros();
        }

        [ComVisible(true)]
        public void P01InformacionFiscal(string rfc, string nombre, string calle, string noExterior, string noInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _fachada.P01InformacionFiscal(rfc, nombre, calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P02ImpuestoTrasladoAgregar(string impuesto, string tasa, string importe)
        {
            _fachada.P02ImpuestoTrasladoAgregar(impuesto, tasa, importe);
        }

        [ComVisible(true)]
        public void P02ImpuestoRetencionAgregar(string impuesto, string importe)
        {
            _fachada.P02ImpuestoRetencionAgregar(impuesto, importe);
        }

        [ComVisible(true)]
        public void Cerrar(ComprobanteConcepto concepto, Comprobante cfd)
        {
            _fachada.Cerrar(concepto, cfd);
        }
    }
}
