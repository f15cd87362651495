using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pagos
{
    /// <summary>
    /// Complemento de pagos 1.0 para cerrarlo sobre un comprobante 3.3 armado con otra fachada.
    /// </summary>
    [Guid("9A089C42-E2DC-4581-B39F-7812CA689469")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.Pagos.FachadaPagos10")]
    [ComVisible(true)]
    public class FachadaPagos10 : IFachadaPagos10
    {
        private QuasaRo.Complementos.Comprobante.Pagos10.FachadaPagos10 _fachada;

        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaPagos10()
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
            _fachada = new QuasaRo.Complementos.Comprobante.Pagos10.FachadaPagos10();
        }

        [ComVisible(true)]
        public string P01AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP, string monto, string numOperacion,
            string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario,
            string tipoCadPago, string certPagoBase64, string cadPago, string selloPagoBas64)
        {
            return _fachada.P01AgregarPago(fechaPago, formaPago, moneda, tipoCambioP, monto, numOperacion, rfcEmisorCtaOrd, nomBancoOrdExt,
                ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, certPagoBase64, cadPago, selloPagoBas64);
        }

        [ComVisible(true)]
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr,
            string tipoCambioDr, string metodoPagoDr, string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto)
        {
            _fachada.P02AgregarDoctoRelacionado(idPago, idDocumento, serie, folio, monedaDr, tipoCambioDr, metodoPagoDr, numParcialidad,
                impSaldoAnt, impPagado, impSaldoInsoluto);
        }

        [ComVisible(true)]
        public void P03AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            _fachada.P03AgregarImpuestoRetenido(idPago, impuesto, importe);
        }

        [ComVisible(true)]
        public void P03AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            _fachada.P03AgregarImpuestoTraslado(idPago, impuesto, tipoFactor, tasaOCuota, importe);
        }

        [ComVisible(true)]
        public void CerrarCfdv33(Comprobante cfd)
        {
            _fachada.CerrarCfdv33(cfd);
        }
    }
}
