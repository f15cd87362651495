using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.ComercioExterior11
{
    /// <summary>
    /// Complemento Comercio Exterior 1.1 (exportación definitiva, clave de pedimento A1)
    /// </summary>
    public class FachadaComercioExterior11
    {
        readonly ComercioExterior cce = new ComercioExterior();

        public void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen,
            string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones,
            string tipoCambioUsd, string totalUsd)
        {
            cce.MotivoTraslado = CGlobal.GetSafeString(motivoTraslado);
            cce.CertificadoOrigen = CGlobal.GetSafeString(certificadoOrigen);
            cce.NumCertificadoOrigen = CGlobal.GetSafeString(numCertificadoOrigen);
            cce.NumeroExportadorConfiable = CGlobal.GetSafeString(numeroExportadorConfiable);
            cce.Incoterm = CGlobal.GetSafeString(incoterm);
            cce.Subdivision = CGlobal.GetSafeString(subdivision);
            cce.Observaciones = CGlobal.GetSafeString(observaciones);
            decimal? tipoCambio = CGlobal.GetSafeDecimal(tipoCambioUsd, true);
            cce.TipoCambioUSD = tipoCambio.GetValueOrDefault();
            cce.TipoCambioUSDSpecified = tipoCambio.HasValue;
            decimal? total = CGlobal.GetSafeDecimal(totalUsd, true);
            cce.TotalUSD = CGlobal.GetSafeDecimal(total.GetValueOrDefault(), 2);
            cce.TotalUSDSpecified = total.HasValue;
        }

        public void P02Emisor(string curp)
        {
            if (cce.Emisor == null)
                cce.Emisor = new ComercioExteriorEmisor();
            cce.Emisor.Curp = CGlobal.GetSafeString(curp);
        }

        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            if (cce.Emisor == null)
                cce.Emisor = new ComercioExteriorEmisor();
            cce.Emisor.Domicilio = Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        public void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal)
        {
            if (cce.Propietario == null)
                cce.Propietario = new List<ComercioExteriorPropietario>();
            cce.Propietario.Add(new ComercioExteriorPropietario
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal)
            });
        }

        public void P05Receptor(string numRegIdTrib)
        {
            if (cce.Receptor == null)
                cce.Receptor = new ComercioExteriorReceptor();
            cce.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib);
        }

        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            if (cce.Receptor == null)
                cce.Receptor = new ComercioExteriorReceptor();
            cce.Receptor.Domicilio = Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre)
        {
            if (cce.Destinatario == null)
                cce.Destinatario = new List<ComercioExteriorDestinatario>();
            cce.Destinatario.Add(new ComercioExteriorDestinatario
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                Nombre = CGlobal.GetSafeString(nombre),
                Domicilio = new List<ComercioExteriorDomicilio>()
            });
        }

        /// <summary>
        /// Agrega un domicilio al destinatario registrado con ese NumRegIdTrib (P07).
        /// </summary>
        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior,
            string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            var destinatario = cce.Destinatario?.FirstOrDefault(d => d.NumRegIdTrib == CGlobal.GetSafeString(numRegIdTrib));
            if (destinatario == null)
                throw new ArgumentException("No se ha agregado el destinatario " + numRegIdTrib + ".");
            destinatario.Domicilio.Add(Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal));
        }

        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana,
            string unidadAduana, string valorUnitarioAduana, string valorDolares)
        {
            if (cce.Mercancias == null)
                cce.Mercancias = new List<ComercioExteriorMercancia>();
            decimal? cantidad = CGlobal.GetSafeDecimal(cantidadAduana, true);
            decimal? valorUnitario = CGlobal.GetSafeDecimal(valorUnitarioAduana, true);
            cce.Mercancias.Add(new ComercioExteriorMercancia
            {
                NoIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                FraccionArancelaria = CGlobal.GetSafeString(fraccionArancelaria),
                CantidadAduana = cantidad.GetValueOrDefault(),
                CantidadAduanaSpecified = cantidad.HasValue,
                UnidadAduana = CGlobal.GetSafeString(unidadAduana),
                ValorUnitarioAduana = CGlobal.GetSafeDecimal(valorUnitario.GetValueOrDefault(), 2),
                ValorUnitarioAduanaSpecified = valorUnitario.HasValue,
                ValorDolares = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(valorDolares), 2)
            });
        }

        /// <summary>
        /// Agrega la descripción específica a la mercancía registrada con ese NoIdentificacion (P09).
        /// </summary>
        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie)
        {
            var mercancia = cce.Mercancias?.FirstOrDefault(m => m.NoIdentificacion == CGlobal.GetSafeString(noIdentificacion));
            if (mercancia == null)
                throw new ArgumentException("No se ha agregado la mercancía " + noIdentificacion + ".");
            if (mercancia.DescripcionesEspecificas == null)
                mercancia.DescripcionesEspecificas = new List<ComercioExteriorMercanciaDescripcionesEspecificas>();
            mercancia.DescripcionesEspecificas.Add(new ComercioExteriorMercanciaDescripcionesEspecificas
            {
                Marca = CGlobal.GetSafeString(marca),
                Modelo = CGlobal.GetSafeString(modelo),
                SubModelo = CGlobal.GetSafeString(subModelo),
                NumeroSerie = CGlobal.GetSafeString(numeroSerie)
            });
        }

        public void Cerrar33(Cfdv33.Comprobante cfd)
        {
            var d = new XmlDocument();
            d.LoadXml(cce.Serialize());

            cfd.AddXsiSchemaLocationNameSpaces("cce11", "http://www.sat.gob.mx/ComercioExterior11",
                "http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd");

            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);
            lComp.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { d.DocumentElement } });
            cfd.Complemento = lComp.ToArray();
        }

        static ComercioExteriorDomicilio Domicilio(string calle, string numeroExterior, string numeroInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            return new ComercioExteriorDomicilio
            {
                Calle = CGlobal.GetSafeString(calle),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal)
            };
        }
    }
}
