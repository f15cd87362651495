using System;
using FenlaTix.Complementos.Comprobante.Pagos20;
using FenlaTix.Models.Cfdi;
using FenlaTix.Utilerias;

namespace FenlaTix
{
    /// <summary>
    /// Comprobante de recepción de pagos (CFDI 4.0 tipo "P") con el complemento de pagos 2.0:
    /// el comprobante lo arma <see cref="FachadaCfdiV4"/> y el complemento <see cref="FachadaPagos20"/>.
    /// </summary>
    public class FachadaCfdi40Pagos20
    {
        private readonly FachadaCfdiV4 _fachadaCfdi = new FachadaCfdiV4();
        private readonly FachadaPagos20 _fachadaPagos = new FachadaPagos20();
        private string _errorMessage;

        public string ErrorMessage
        {
            get { return _errorMessage ?? _fachadaCfdi.ErrorMessage; }
        }

        public ResumenCfdi ResumenCfdi
        {
            get { return _fachadaCfdi.ResumenCfdi; }
        }

        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            return _fachadaCfdi.P00Setup(cerPath, keyPath, keyPassword);
        }

        public void P01DatosGenerales(string serie, string folio, DateTime fecha, string lugarExpedicion, string confirmacion)
        {
            _fachadaCfdi.P01DatosGenerales(serie, folio, fecha, null, null, 0, 0, "XXX", null, 0, "P", "01", null, lugarExpedicion, confirmacion);
            _fachadaCfdi.P06Concepto("84111506", null, 1, "ACT", null, "Pago", 0, 0, 0, "01");
        }

        public void P02Emisor(string rfc, string nombre, string regimenFiscal, string facAtrAdquirente)
        {
            _fachadaCfdi.P04Emisor(rfc, nombre, regimenFiscal, facAtrAdquirente);
        }

        public void P03Receptor(string rfc, string nombre, string domicilioFiscalReceptor, string residenciaFiscal, string numRegIdTrib, string regimenFiscalReceptor, string usoCFDI)
        {
            _fachadaCfdi.P05Receptor(rfc, nombre, domicilioFiscalReceptor, residenciaFiscal, numRegIdTrib, regimenFiscalReceptor, usoCFDI);
        }

        public string P04Pago(DateTime fechaPago, string formaDePagoP, string monedaP, decimal tipoCambioP, decimal monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, byte[] certPago, string cadPago, byte[] selloPago)
        {
            return _fachadaPagos.P01Pago(fechaPago, formaDePagoP, monedaP, tipoCambioP, monto, numOperacion, rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, certPago, cadPago, selloPago);
        }

        public void P05DoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDR, decimal equivalenciaDR, int numParcialidad, decimal impSaldoAnt, decimal impPagado, decimal impSaldoInsoluto, string objetoImpDR)
        {
            _fachadaPagos.P02DoctoRelacionado(idPago, idDocumento, serie, folio, monedaDR, equivalenciaDR, numParcialidad, impSaldoAnt, impPagado, impSaldoInsoluto, objetoImpDR);
        }

        public void P05DoctoRelacionadoImpuestoRetenido(string idPago, string idDocumento, decimal baseDR, string impuestoDR, string tipoFactorDR, decimal tasaOCuotaDR, decimal importeDR)
        {
            _fachadaPagos.P02DoctoRelacionadoImpuestoRetenido(idPago, idDocumento, baseDR, impuestoDR, tipoFactorDR, tasaOCuotaDR, importeDR);
        }

        public void P05DoctoRelacionadoImpuestoTraslado(string idPago, string idDocumento, decimal baseDR, string impuestoDR, string tipoFactorDR, decimal tasaOCuotaDR, decimal importeDR)
        {
            _fachadaPagos.P02DoctoRelacionadoImpuestoTraslado(idPago, idDocumento, baseDR, impuestoDR, tipoFactorDR, tasaOCuotaDR, importeDR);
        }

        public void P06ImpuestosRetenciones(string idPago, string impuestoP, decimal importeP)
        {
            _fachadaPagos.P03ImpuestosRetenciones(idPago, impuestoP, importeP);
        }

        public void P06ImpuestosTraslados(string idPago, decimal baseP, string impuestoP, string tipoFactorP, decimal tasaOCuotaP, decimal importeP)
        {
            _fachadaPagos.P03ImpuestosTraslados(idPago, baseP, impuestoP, tipoFactorP, tasaOCuotaP, importeP);
        }

        public void P07Totales(decimal totalRetencionesIVA, decimal totalRetencionesISR, decimal totalRetencionesIEPS, decimal totalTrasladosBaseIVA16, decimal totalTrasladosImpuestoIVA16, decimal totalTrasladosBaseIVA8, decimal totalTrasladosImpuestoIVA8, decimal totalTrasladosBaseIVA0, decimal totalTrasladosImpuestoIVA0, decimal totalTrasladosBaseIVAExento, decimal montoTotalPagos)
        {
            _fachadaPagos.P04Totales(totalRetencionesIVA, totalRetencionesISR, totalRetencionesIEPS, totalTrasladosBaseIVA16, totalTrasladosImpuestoIVA16, totalTrasladosBaseIVA8, totalTrasladosImpuestoIVA8, totalTrasladosBaseIVA0, totalTrasladosImpuestoIVA0, totalTrasladosBaseIVAExento, montoTotalPagos);
        }

        /// <summary>
        /// Cierra el complemento, genera la cadena original y el sello, y timbra el comprobante.
        /// </summary>
        public CfdiResponse P08TimbrarCfdi(bool esPrueba, string idServicio, string referenceId)
        {
            _errorMessage = null;
            _fachadaPagos.CerrarCfdv40(_fachadaCfdi.CfdV4);

            var cadena = _fachadaCfdi.P08GenerarCadenaOriginal();
            if (!cadena.Success)
            {
                _errorMessage = cadena.ErrorMessage;
                return new CfdiResponse { Success = false, ErrorMessages = cadena.ErrorMessage };
            }

            _fachadaCfdi.P09GenerarSelloDigital();
            return _fachadaCfdi.P10TimbrarCfdi(esPrueba, idServicio, referenceId);
        }

        public string getCadenaOriginal()
        {
            return _fachadaCfdi.CadenaOriginal;
        }

        public bool SalvarXML(string xmlfile)
        {
            try
            {
                _fachadaCfdi.CfdV4.SaveToFile(xmlfile);
                return true;
            }
            catch (Exception ex)
            {
                _errorMessage = ex.Message;
                return false;
            }
        }
    }
}
