using System.Collections.Generic;
using System.Linq;
using FenlaTix.Extensions;

namespace FenlaTix.Complementos.Comprobante.ComercioExterior11
{
    /// <summary>
    /// Integra el complemento de comercio exterior 1.1 (exportación definitiva) a un comprobante 4.0.
    /// </summary>
    public class FachadaComercioExterior11
    {
        private readonly ComercioExterior _comercioExterior = new ComercioExterior();

        public void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones, string tipoCambioUsd, string totalUsd)
        {
            _comercioExterior.MotivoTraslado = CGlobal.GetSafeString(motivoTraslado);
            _comercioExterior.MotivoTrasladoSpecified = CGlobal.IsSpecified(motivoTraslado);
            _comercioExterior.TipoOperacion = "2";
            _comercioExterior.ClaveDePedimento = "A1";
            _comercioExterior.ClaveDePedimentoSpecified = true;
            _comercioExterior.CertificadoOrigen = (int)CGlobal.GetSafeDecimal(certificadoOrigen);
            _comercioExterior.CertificadoOrigenSpecified = true;
            _comercioExterior.NumCertificadoOrigen = CGlobal.GetSafeString(numCertificadoOrigen, 40);
            _comercioExterior.NumeroExportadorConfiable = CGlobal.GetSafeString(numeroExportadorConfiable, 50);
            _comercioExterior.Incoterm = CGlobal.GetSafeString(incoterm);
            _comercioExterior.IncotermSpecified = CGlobal.IsSpecified(incoterm);
            _comercioExterior.Subdivision = (int)CGlobal.GetSafeDecimal(subdivision);
            _comercioExterior.SubdivisionSpecified = true;
            _comercioExterior.Observaciones = CGlobal.GetSafeString(observaciones, 300);
            _comercioExterior.TipoCambioUSD = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(tipoCambioUsd), 6, true);
            _comercioExterior.TipoCambioUSDSpecified = CGlobal.IsSpecified(tipoCambioUsd);
            _comercioExterior.TotalUSD = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(totalUsd), 2, true);
            _comercioExterior.TotalUSDSpecified = CGlobal.IsSpecified(totalUsd);
        }

        public void P02Emisor(string curp)
        {
            if (_comercioExterior.Emisor == null) _comercioExterior.Emisor = new ComercioExteriorEmisor();
            _comercioExterior.Emisor.Curp = CGlobal.GetSafeString(curp);
        }

        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            if (_comercioExterior.Emisor == null) _comercioExterior.Emisor = new ComercioExteriorEmisor();
            _comercioExterior.Emisor.Domicilio = new ComercioExteriorEmisorDomicilio
            {
                Calle = CGlobal.GetSafeString(calle, 100),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior, 55),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior, 55),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia, 250),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal)
            };
        }

        public void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal)
        {
            if (_comercioExterior.Propietario == null) _comercioExterior.Propietario = new List<ComercioExteriorPropietario>();
            _comercioExterior.Propietario.Add(new ComercioExteriorPropietario
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40),
                ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal)
            });
        }

        public void P05Receptor(string numRegIdTrib)
        {
            if (_comercioExterior.Receptor == null) _comercioExterior.Receptor = new ComercioExteriorReceptor();
            _comercioExterior.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40);
        }

        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            if (_comercioExterior.Receptor == null) _comercioExterior.Receptor = new ComercioExteriorReceptor();
            _comercioExterior.Receptor.Domicilio = new ComercioExteriorReceptorDomicilio
            {
                Calle = CGlobal.GetSafeString(calle, 100),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior, 55),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior, 55),
                Colonia = CGlobal.GetSafeString(colonia, 120),
                Localidad = CGlobal.GetSafeString(localidad, 120),
                Referencia = CGlobal.GetSafeString(referencia, 250),
                Municipio = CGlobal.GetSafeString(municipio, 120),
                Estado = CGlobal.GetSafeString(estado, 30),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal, 12)
            };
        }

        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre)
        {
            if (_comercioExterior.Destinatario == null) _comercioExterior.Destinatario = new List<ComercioExteriorDestinatario>();
            _comercioExterior.Destinatario.Add(new ComercioExteriorDestinatario
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40),
                Nombre = CGlobal.GetSafeString(nombre, 300)
            });
        }

        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            var destinatario = _comercioExterior.Destinatario?.FirstOrDefault(d => d.NumRegIdTrib == CGlobal.GetSafeString(numRegIdTrib, 40));
            if (destinatario == null) return;
            if (destinatario.Domicilio == null) destinatario.Domicilio = new List<ComercioExteriorDestinatarioDomicilio>();
            destinatario.Domicilio.Add(new ComercioExteriorDestinatarioDomicilio
            {
                Calle = CGlobal.GetSafeString(calle, 100),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior, 55),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior, 55),
                Colonia = CGlobal.GetSafeString(colonia, 120),
                Localidad = CGlobal.GetSafeString(localidad, 120),
                Referencia = CGlobal.GetSafeString(referencia, 250),
                Municipio = CGlobal.GetSafeString(municipio, 120),
                Estado = CGlobal.GetSafeString(estado, 30),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal, 12)
            });
        }

        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana, string unidadAduana, string valorUnitarioAduana, string valorDolares)
        {
            if (_comercioExterior.Mercancias == null) _comercioExterior.Mercancias = new List<ComercioExteriorMercancia>();
            _comercioExterior.Mercancias.Add(new ComercioExteriorMercancia
            {
                NoIdentificacion = CGlobal.GetSafeString(noIdentificacion, 100),
                FraccionArancelaria = CGlobal.GetSafeString(fraccionArancelaria),
                CantidadAduana = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(cantidadAduana), 3, true),
                CantidadAduanaSpecified = CGlobal.IsSpecified(cantidadAduana),
                UnidadAduana = CGlobal.GetSafeString(unidadAduana),
                ValorUnitarioAduana = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(valorUnitarioAduana), 2, true),
                ValorUnitarioAduanaSpecified = CGlobal.IsSpecified(valorUnitarioAduana),
                ValorDolares = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(valorDolares), 2, true)
            });
        }

        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie)
        {
            var mercancia = _comercioExterior.Mercancias?.FirstOrDefault(m => m.NoIdentificacion == CGlobal.GetSafeString(noIdentificacion, 100));
            if (mercancia == null) return;
            if (mercancia.DescripcionesEspecificas == null) mercancia.DescripcionesEspecificas = new List<ComercioExteriorMercanciaDescripcionesEspecificas>();
            mercancia.DescripcionesEspecificas.Add(new ComercioExteriorMercanciaDescripcionesEspecificas
            {
                Marca = CGlobal.GetSafeString(marca, 35),
                Modelo = CGlobal.GetSafeString(modelo, 80),
                SubModelo = CGlobal.GetSafeString(subModelo, 50),
                NumeroSerie = CGlobal.GetSafeString(numeroSerie, 40)
            });
        }

        public void Cerrar(CfdV40.Comprobante cfd)
        {
            cfd.IntegrarComplemento(_comercioExterior.Serialize(), "cce11", "http://www.sat.gob.mx/ComercioExterior11", "http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd");
        }
    }
}
