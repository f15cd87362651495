/*
 * Exposes to COM a class that forwards the foreign trade complement calls P01 to P10 and Cerrar33
 * to a QuasaRo FachadaComercioExterior11. Before that inner object exists, the constructor calls
 * EmbeddedAssembly.Load and attaches a handler so the AppDomain asks EmbeddedAssembly.Get for any
 * assembly it cannot resolve on its own; only then is the inner facade created. Creation sits in a
 * separate non-inlined method so it is compiled after the handler is in place, letting a QuasaRo
 * type the runtime cannot find itself come from that resolver.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo;
using QuasaRo.Complementos.Comprobante.ComercioExterior11;

namespace QuaviRix.Complementos.ComercioExterior11
{
    [Guid("D748E16C-1CB0-4076-8ED6-C42BF2489B49")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.ComercioExterior11.FachadaComercioExterior11")]
    [ComVisible(true)]
    public class FachadaComercioExterior11 : IFachadaComercioExterior11
    {
        private QuasaRo.Complementos.Comprobante.ComercioExterior11.FachadaComercioExterior11 _fachada;

        /// <summary>
        /// Static, so the delegates built from it in every constructor compare equal and the
        /// removal below can find one added earlier.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaComercioExterior11()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll"
                , "QuasaRo.dll");

            // Removing before adding keeps at most one copy of the handler in the AppDomain: after
            // three constructions there is still a single subscription, not three.
            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            CrearFachada();
        }

        /// <summary>
        /// NoInlining keeps this body out of the constructor, so the JIT compiles the reference to
        /// the QuasaRo type only when this method first runs, after the handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.ComercioExterior11.FachadaComercioExterior11();
        }

        [ComVisible(true)]
        public void P01Generales(string motivoTraslado
            , string certificadoOrigen, string numCertificadoOrigen
            , string numeroExportadorConfiable, string incoterm
            , string subdivision, string observaciones
            , string tipoCambioUsd, string totalUsd)
        {
            // The nine strings go by position, so the inner method's parameter order must match; a
            // swap such as tipoCambioUsd with totalUsd would still compile.
            _fachada.P01Generales(motivoTraslado, certificadoOrigen, numCertificadoOrigen, numeroExportadorConfiable, incoterm, subdivision, observaciones, tipoCambioUsd, totalUsd);
        }

        [ComVisible(true)]
        public void P02Emisor(string curp)
        {
            _fachada.P02Emisor(curp);
        }

        [ComVisible(true)]
        public void P03EmisorDomicilio(
            string calle, string numeroExterior, string numeroInterior
            , string colonia, string localidad, string referencia
            , string municipio, string estado, string pais
            , string codigoPostal)
        {
            _fachada.P03EmisorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P04PropietarioAgregar(string numRegIdTrib
            , string residenciaFiscal)
        {
            _fachada.P04PropietarioAgregar(numRegIdTrib, residenciaFiscal);
        }

        [ComVisible(true)]
        public void P05Receptor(string numRegIdTrib)
        {
            _fachada.P05Receptor(numRegIdTrib);
        }

        [ComVisible(true)]
        public void P06ReceptorDomicilio(
            string calle, string numeroExterior, string numeroInterior
            , string colonia, string localidad, string referencia
            , string municipio, string estado, string pais
            , string codigoPostal)
        {
            _fachada.P06ReceptorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P07DestinatarioAgregar(string numRegIdTrib
            , string nombre)
        {
            _fachada.P07DestinatarioAgregar(numRegIdTrib, nombre);
        }

        [ComVisible(true)]
        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib
            , string calle, string numeroExterior, string numeroInterior
            , string colonia, string localidad, string referencia
            , string municipio, string estado
            , string pais, string codigoPostal)
        {
            _fachada.P08DestinatarioAgregarDomicilio(numRegIdTrib, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P09MercanciasAgregar(string noIdentificacion
            , string fraccionArancelaria, string cantidadAduana
            , string unidadAduana, string valorUnitarioAduana
            , string valorDolares)
        {
            _fachada.P09MercanciasAgregar(noIdentificacion, fraccionArancelaria, cantidadAduana, unidadAduana, valorUnitarioAduana, valorDolares);
        }

        [ComVisible(true)]
        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, 
            string marca, string modelo, string subModelo, string numeroSerie)
        {
            _fachada.P10MercanciasAgregarDescripcionEspecifica(noIdentificacion, marca, modelo, subModelo, numeroSerie);
        }

        /// <summary>
        /// The only method here that takes a comprobante; the QuasaRo.Cfdv33.Comprobante object is
        /// passed on as given.
        /// </summary>
        [ComVisible(true)]
        public void Cerrar33(QuasaRo.Cfdv33.Comprobante cfd)
        {

            _fachada.Cerrar33(cfd);
        }
    }
}
