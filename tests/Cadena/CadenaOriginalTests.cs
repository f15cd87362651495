using QuasaRo.Utilerias.CadenaOriginal;
using Xunit;

namespace Tests.Cadena
{
    public class CadenaOriginalTests
    {
        private const string Cfdi33 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<cfdi:Comprobante xmlns:cfdi=""http://www.sat.gob.mx/cfd/3"" xmlns:pago10=""http://www.sat.gob.mx/Pagos"" Version=""3.3"" Serie=""A"" Folio=""7"" Fecha=""2024-03-01T10:00:00"" FormaPago=""03"" NoCertificado=""30001000000500003416"" Certificado=""MIIx"" Sello=""abc"" SubTotal=""300.00"" Moneda=""MXN"" Total=""328.00"" TipoDeComprobante=""I"" MetodoPago=""PUE"" LugarExpedicion=""20000"">
  <cfdi:Emisor Rfc=""EKU9003173C9"" Nombre=""ESCUELA KEMPER URGATE"" RegimenFiscal=""601"" />
  <cfdi:Receptor Rfc=""XAXX010101000"" Nombre=""PUBLICO  EN   GENERAL"" UsoCFDI=""G03"" />
  <cfdi:Conceptos>
    <cfdi:Concepto ClaveProdServ=""84111506"" NoIdentificacion=""S1"" Cantidad=""1"" ClaveUnidad=""E48"" Unidad=""Servicio"" Descripcion=""Asesoría"" ValorUnitario=""100.00"" Importe=""100.00"">
      <cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base=""100.00"" Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""16.00"" /></cfdi:Traslados></cfdi:Impuestos>
    </cfdi:Concepto>
    <cfdi:Concepto ClaveProdServ=""01010101"" Cantidad=""2"" ClaveUnidad=""H87"" Descripcion=""Pieza"" ValorUnitario=""100.00"" Importe=""200.00"">
      <cfdi:Impuestos>
        <cfdi:Traslados><cfdi:Traslado Base=""200.00"" Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""32.00"" /></cfdi:Traslados>
        <cfdi:Retenciones><cfdi:Retencion Base=""200.00"" Impuesto=""001"" TipoFactor=""Tasa"" TasaOCuota=""0.100000"" Importe=""20.00"" /></cfdi:Retenciones>
      </cfdi:Impuestos>
    </cfdi:Concepto>
  </cfdi:Conceptos>
  <cfdi:Impuestos TotalImpuestosRetenidos=""20.00"" TotalImpuestosTrasladados=""48.00"">
    <cfdi:Retenciones><cfdi:Retencion Impuesto=""001"" Importe=""20.00"" /></cfdi:Retenciones>
    <cfdi:Traslados><cfdi:Traslado Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""48.00"" /></cfdi:Traslados>
  </cfdi:Impuestos>
  <cfdi:Complemento>
    <pago10:Pagos Version=""1.0"">
      <pago10:Pago FechaPago=""2024-03-01T12:00:00"" FormaDePagoP=""03"" MonedaP=""MXN"" Monto=""328.00"">
        <pago10:DoctoRelacionado IdDocumento=""0C4E2A3F-4D5B-4C6D-8E7F-9A0B1C2D3E4F"" MonedaDR=""MXN"" MetodoDePagoDR=""PPD"" NumParcialidad=""1"" ImpSaldoAnt=""328.00"" ImpPagado=""328.00"" ImpSaldoInsoluto=""0.00"" />
      </pago10:Pago>
    </pago10:Pagos>
  </cfdi:Complemento>
</cfdi:Comprobante>";

        [Fact]
        public void Cfdi33CadenaEnElOrdenDelSat()
        {
            string cadena = new CadenaOriginal().GenerarCadenaCfd(CadenaOriginal.VersionCfd.Cfdv33, Cfdi33);
            Assert.Equal("||3.3|A|7|2024-03-01T10:00:00|03|30001000000500003416|300.00|MXN|328.00|I|PUE|20000"
                + "|EKU9003173C9|ESCUELA KEMPER URGATE|601|XAXX010101000|PUBLICO EN GENERAL|G03"
                + "|84111506|S1|1|E48|Servicio|Asesoría|100.00|100.00|100.00|002|Tasa|0.160000|16.00"
                + "|01010101|2|H87|Pieza|100.00|200.00|200.00|002|Tasa|0.160000|32.00|200.00|001|Tasa|0.100000|20.00"
                + "|001|20.00|20.00|002|Tasa|0.160000|48.00|48.00"
                + "|1.0|2024-03-01T12:00:00|03|MXN|328.00|0C4E2A3F-4D5B-4C6D-8E7F-9A0B1C2D3E4F|MXN|PPD|1|328.00|328.00|0.00||", cadena);
        }

        private const string Cfdi40 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<cfdi:Comprobante xmlns:cfdi=""http://www.sat.gob.mx/cfd/4"" xmlns:pago20=""http://www.sat.gob.mx/Pagos20"" Version=""4.0"" Serie=""B"" Folio=""12"" Fecha=""2024-03-01T10:00:00"" FormaPago=""03"" NoCertificado=""30001000000500003416"" Certificado=""MIIx"" Sello=""abc"" SubTotal=""300.00"" Moneda=""MXN"" Total=""328.00"" TipoDeComprobante=""I"" Exportacion=""01"" MetodoPago=""PUE"" LugarExpedicion=""20000"">
  <cfdi:Emisor Rfc=""EKU9003173C9"" Nombre=""ESCUELA KEMPER URGATE"" RegimenFiscal=""601"" />
  <cfdi:Receptor Rfc=""URE180429TM6"" Nombre=""UNIVERSIDAD ROBOTICA ESPAÑOLA"" DomicilioFiscalReceptor=""86991"" RegimenFiscalReceptor=""601"" UsoCFDI=""G03"" />
  <cfdi:Conceptos>
    <cfdi:Concepto ClaveProdServ=""84111506"" NoIdentificacion=""S1"" Cantidad=""1"" ClaveUnidad=""E48"" Unidad=""Servicio"" Descripcion=""Asesoría"" ValorUnitario=""100.00"" Importe=""100.00"" ObjetoImp=""02"">
      <cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base=""100.00"" Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""16.00"" /></cfdi:Traslados></cfdi:Impuestos>
    </cfdi:Concepto>
    <cfdi:Concepto ClaveProdServ=""01010101"" Cantidad=""2"" ClaveUnidad=""H87"" Descripcion=""Pieza"" ValorUnitario=""100.00"" Importe=""200.00"" ObjetoImp=""02"">
      <cfdi:Impuestos>
        <cfdi:Traslados><cfdi:Traslado Base=""200.00"" Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""32.00"" /></cfdi:Traslados>
        <cfdi:Retenciones><cfdi:Retencion Base=""200.00"" Impuesto=""001"" TipoFactor=""Tasa"" TasaOCuota=""0.100000"" Importe=""20.00"" /></cfdi:Retenciones>
      </cfdi:Impuestos>
    </cfdi:Concepto>
  </cfdi:Conceptos>
  <cfdi:Impuestos TotalImpuestosRetenidos=""20.00"" TotalImpuestosTrasladados=""48.00"">
    <cfdi:Retenciones><cfdi:Retencion Impuesto=""001"" Importe=""20.00"" /></cfdi:Retenciones>
    <cfdi:Traslados><cfdi:Traslado Base=""300.00"" Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""48.00"" /></cfdi:Traslados>
  </cfdi:Impuestos>
  <cfdi:Complemento>
    <pago20:Pagos Version=""2.0"">
      <pago20:Totales MontoTotalPagos=""328.00"" />
      <pago20:Pago FechaPago=""2024-03-01T12:00:00"" FormaDePagoP=""03"" MonedaP=""MXN"" TipoCambioP=""1"" Monto=""328.00"">
        <pago20:DoctoRelacionado IdDocumento=""0C4E2A3F-4D5B-4C6D-8E7F-9A0B1C2D3E4F"" MonedaDR=""MXN"" EquivalenciaDR=""1"" NumParcialidad=""1"" ImpSaldoAnt=""328.00"" ImpPagado=""328.00"" ImpSaldoInsoluto=""0.00"" ObjetoImpDR=""01"" />
      </pago20:Pago>
    </pago20:Pagos>
  </cfdi:Complemento>
</cfdi:Comprobante>";

        [Fact]
        public void Cfdi40CadenaEnElOrdenDelSat()
        {
            var generador = FenlaTix.Utilerias.CadenaOriginalGenerador.GenerarCadenaCfdV4(FenlaTix.CfdV40.Comprobante.Deserialize(Cfdi40));
            Assert.True(generador.Success, generador.ErrorMessage);
            Assert.Equal("||4.0|B|12|2024-03-01T10:00:00|03|30001000000500003416|300.00|MXN|328.00|I|01|PUE|20000"
                + "|EKU9003173C9|ESCUELA KEMPER URGATE|601|URE180429TM6|UNIVERSIDAD ROBOTICA ESPAÑOLA|86991|601|G03"
                + "|84111506|S1|1|E48|Servicio|Asesoría|100.00|100.00|02|100.00|002|Tasa|0.160000|16.00"
                + "|01010101|2|H87|Pieza|100.00|200.00|02|200.00|002|Tasa|0.160000|32.00|200.00|001|Tasa|0.100000|20.00"
                + "|001|20.00|20.00|300.00|002|Tasa|0.160000|48.00|48.00"
                + "|2.0|328.00|2024-03-01T12:00:00|03|MXN|1|328.00|0C4E2A3F-4D5B-4C6D-8E7F-9A0B1C2D3E4F|MXN|1|1|328.00|328.00|0.00|01||", generador.CadenaOriginal);
        }

        [Fact]
        public void Timbre11SinLeyendaNoEscribeElOpcional()
        {
            var tfd = new QuasaRo.Cfdv33.TimbreFiscalDigital
            {
                UUID = "5FB2822E-396D-4725-8521-CDC4BDD20CCF",
                FechaTimbrado = new System.DateTime(2024, 3, 1, 12, 30, 5),
                RfcProvCertif = "SAT970701NN3",
                SelloCFD = "abc=",
                NoCertificadoSAT = "30001000000500003456",
                SelloSAT = "xyz="
            };
            var co = new CadenaOriginal();
            Assert.True(co.GenerarCadenaTimbreFiscal11(tfd), co.MensajeError);
            Assert.Equal("||1.1|5FB2822E-396D-4725-8521-CDC4BDD20CCF|2024-03-01T12:30:05|SAT970701NN3|abc=|30001000000500003456||", co.Cadena);
        }
    }
}
