/*
 * Lets COM callers drive a FachadaComercioExterior11, forwarding each call unchanged to one
 * wrapped instance created at construction. As in the other facades, the constructor loads the
 * embedded FenlaTix assembly and registers an AssemblyResolve handler before the wrapped object is
 * built, so its type can be found. Unlike the carta porte and payroll wrappers, no argument is
 * converted here. Amounts, the exchange rate and quantities travel as strings, and Cerrar hands a
 * Comprobante to the wrapped facade.
 */
using System;
using System.Runtime.InteropServices;
using MeltaRio.Models.Cfdi;
using System.Reflection;
using System.Runtime.CompilerServices;
using FenlaTix;
using FenlaTix.Complementos.Comprobante.ComercioExterior11;
using FenlaTix.Models.Cfdi;
using FenlaTix.CfdV40;

namespace MeltaRio
{
    [Guid("5CD0833E-3D7C-4165-97A1-C9464CC58203")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IFachadaComercioExterior))]
    [ProgId("MeltaRio.FachadaComercioExterior")]
    public class FachadaComercioExterior : IFachadaComercioExterior
    {
        /// <summary>
        /// The only state in this class; every method forwards to it.
        /// </summary>
        FachadaComercioExterior11 _fachada;

        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaComercioExterior()
        {
            EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
            // Remove-then-add leaves exactly one subscription of the static handler, however many
            // instances are created.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            CrearFachada();
        }

        /// <summary>
        /// Not inlined, so FachadaComercioExterior11 is needed only when this method is compiled,
        /// which is after the resolver is hooked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new FachadaComercioExterior11();
        }

        [ComVisible(true)]
        public void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones, string tipoCambioUsd, string totalUsd)
        {                        
            // tipoCambioUsd and totalUsd remain text, and this wrapper does no parsing or range
            // check on them.
            _fachada.P01Generales(motivoTraslado, certificadoOrigen, numCertificadoOrigen, numeroExportadorConfiable, incoterm, subdivision, observaciones, tipoCambioUsd, totalUsd);
        }

        [ComVisible(true)]
        public void P02Emisor(string curp)
        {
            _fachada.P02Emisor(curp);
        }

        [ComVisible(true)]
        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _fachada.P03EmisorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal)
        {
            _fachada.P04PropietarioAgregar(numRegIdTrib, residenciaFiscal);
        }

        [ComVisible(true)]
        public void P05Receptor(string numRegIdTrib)
        {
            _fachada.P05Receptor(numRegIdTrib);
        }

        [ComVisible(true)]
        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _fachada.P06ReceptorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre)
        {
            _fachada.P07DestinatarioAgregar(numRegIdTrib, nombre);
        }

        [ComVisible(true)]
        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // numRegIdTrib comes first, ahead of the ten address parts, in the same order the
            // wrapped method takes them.
            _fachada.P08DestinatarioAgregarDomicilio(numRegIdTrib, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana, string unidadAduana, string valorUnitarioAduana, string valorDolares)
        {
            // The customs quantity, unit value and dollar value are all forwarded as strings.
            _fachada.P09MercanciasAgregar(noIdentificacion, fraccionArancelaria, cantidadAduana, unidadAduana, valorUnitarioAduana, valorDolares);
        }

        [ComVisible(true)]
        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie)
        {
            _fachada.P10MercanciasAgregarDescripcionEspecifica(noIdentificacion, marca, modelo, subModelo, numeroSerie);
        }

        [ComVisible(true)]
        public void Cerrar(Comprobante cfd)
        {
            // Passes the caller's Comprobante through without a null check at this layer.
            _fachada.Cerrar(cfd);
        }
    }
}
