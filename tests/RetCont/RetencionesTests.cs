using System;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using QuasaRo.Retenciones;
using QuasaRo.Retenciones.Complementos.Dividendos;
using QuasaRo.WebServices.TimbradoRetencion;
using Xunit;

namespace Tests.RetCont
{
    public class RetencionesTests
    {
        private static FachadaRetenciones Retencion(string cveRetenc = "14", string folio = "R-1", FachadaRetenciones f = null)
        {
            f = f ?? new FachadaRetenciones();
            f.P01DatosGenerales(folio, "2024-03-15T10:30:00", cveRetenc, "Dividendos o utilidades distribuidos");
            f.P02Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", null);
            f.P03ReceptorNacional("XAXX010101000", "PUBLICO EN GENERAL", null);
            f.P04Periodo("1", "12", "2024");
            f.P05Totales("1000", "1000", "0", "100");
            f.P06ImpRetenidosAgregar(1000m, "01", 100m, RetencionesTotalesImpRetenidosTipoPagoRet.Pagodefinitivo);
            var d = new FachadaDividendos();
            d.DividOUtil("01", "100", "0", null, "Sociedad Nacional", null, null, null);
            d.Cerrar(f.Retenciones);
            Assert.True(f.P07DatosGenerales(StandInComun.Cer), f.MensajeError);
            return f;
        }

        [Fact]
        public void ComoClienteComSellaConInteresesYSeDetieneEnElTextoOculto()
        {
            Assert.NotNull(StandInComun.Url);
            dynamic f = Activator.CreateInstance(Type.GetType("QuaviRix.Retenciones.FachadaRetenciones, QuaviRix", true));
            f.P01DatosGenerales("R-2", "2024-03-15T10:30:00", "16", "Intereses");
            f.P02Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "");
            f.P03ReceptorExtranjero("", "FOREIGN INC");
            f.P04Periodo("3", "3", "2024");
            f.P05Totales("500", "500", "0", "0");
            f.ComplementoIntereses("SI", "NO", "NO", "500", "450.5", "0");
            Assert.True(f.P07DatosGenerales(StandInComun.Cer));
            Assert.True(f.P08GenerarCadenaOriginal());
            Assert.True(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), (string)f.MensajeError);

            // P10 asks the hidden strings for the encoding: the job stops there.
            Assert.False(f.P10Timbrar(StandInRetCont.Temporal(".xml"), true));
            Assert.Contains("hidden", (string)f.MensajeError);
        }

        [Fact]
        public void SeSellaSeTimbraSeLeeElTimbreYSeCancela()
        {
            Assert.NotNull(StandInComun.Url);
            var f = Retencion();
            Assert.True(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), f.MensajeError);
            Assert.StartsWith("||1.0|R-1|", f.CadenaOriginal);
            Assert.Contains("|XAXX010101000|PUBLICO EN GENERAL|1|12|2024|1000.000000|1000.000000|0.000000|100.000000|1000.000000|01|100.000000|Pago definitivo|1.0|01|100.000000|0.000000|Sociedad Nacional||", f.CadenaOriginal);
            Assert.True(StandInComun.Verifica(File.ReadAllBytes(StandInComun.Cer), f.Sello, f.CadenaOriginal, "SHA1withRSA"));

            byte[] timbrado = new WsTimbradoRetencion().Timbrar(f.Retenciones.SerializeBytes("UTF-8"), true, "", "QuasaRo");
            var doc = new XmlDocument();
            doc.Load(new MemoryStream(timbrado));
            var tfd = (XmlElement)doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
            Assert.Equal("1.0", tfd.GetAttribute("version"));
            Assert.Equal(f.Sello, tfd.GetAttribute("selloCFD"));
            var t = QuasaRo.Cfdv32.TimbreFiscalDigital.Deserialize(tfd.OuterXml);
            var co = new QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal();
            Assert.True(co.GenerarCadenaTimbreFiscal10(t), co.MensajeError);
            Assert.True(StandInComun.Verifica(File.ReadAllBytes(Path.Combine(StandInComun.Certs, "pac.cer")), t.selloSAT, co.Cadena, "SHA1withRSA"));

            var r = f.CancelarRetencionConCerKey(StandInComun.Rfc, t.UUID, StandInComun.Cer, StandInComun.Key, StandInComun.Clave);
            Assert.True(r.OperacionExitosa);
            Assert.Contains(t.UUID, Encoding.UTF8.GetString(r.XmlAcuse));
            var otra = Assert.Throws<Exception>(() => f.CancelarRetencionConCerKey(StandInComun.Rfc, t.UUID, StandInComun.Cer, StandInComun.Key, StandInComun.Clave));
            Assert.Contains("ya estaba cancelada", otra.Message);
        }

        [Fact]
        public void LaSiguienteRetencionSeSellaConSuPropiaCadena()
        {
            var f = Retencion();
            Assert.True(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), f.MensajeError);
            Retencion(folio: "R-2", f: f);
            Assert.True(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), f.MensajeError);
            Assert.StartsWith("||1.0|R-2|", f.CadenaOriginal);
        }

        [Fact]
        public void SinClaveDeRetencionNoHayCadena()
        {
            var f = Retencion(null);
            Assert.False(f.P08GenerarCadenaOriginal());
            Assert.False(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave));
            Assert.NotNull(f.MensajeError);
        }

        [Fact]
        public void ElPacRechazaUnaRetencionAlteradaDespuesDeSellar()
        {
            Assert.NotNull(StandInComun.Url);
            var f = Retencion();
            Assert.True(f.P09GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), f.MensajeError);
            f.Retenciones.Totales.montoTotRet = 1m;
            var e = Assert.ThrowsAny<SoapException>(() => new WsTimbradoRetencion().Timbrar(f.Retenciones.SerializeBytes("UTF-8"), true, "", "QuasaRo"));
            Assert.Contains("sello del emisor no es válido", e.Message);
        }
    }
}
