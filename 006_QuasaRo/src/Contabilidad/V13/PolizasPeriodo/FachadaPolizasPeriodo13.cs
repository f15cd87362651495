using System;
using System.Linq;
using D = QuasaRo.Contabilidad.V13.Documento;

namespace QuasaRo.Contabilidad.V13.PolizasPeriodo
{
    /// <summary>
    /// Arma, sella y guarda las pólizas del periodo 1.3. Las transacciones se agregan a la póliza por su número
    /// (numUnIdenPol) y los comprobantes y pagos a la última transacción de esa póliza con la cuenta numCta.
    /// </summary>
    public class FachadaPolizasPeriodo13 : FachadaContabilidad13<Polizas>
    {
        /// <param name="tipoSolicitud">AF acto de fiscalización, FC fiscalización compulsa, DE devolución, CO compensación</param>
        /// <param name="numOrden">Número de orden (AF, FC), vacío si no aplica</param>
        /// <param name="numTramite">Número de trámite (DE, CO), vacío si no aplica</param>
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Documento = new Polizas
            {
                RFC = CGlobal.GetSafeString(rfc),
                Mes = D.Mes(mes),
                Anio = Convert.ToInt32(anio),
                TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud),
                NumOrden = CGlobal.GetSafeString(numOrden),
                NumTramite = CGlobal.GetSafeString(numTramite),
            };
        }

        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            Documento.Poliza.Add(new PolizasPoliza
            {
                NumUnIdenPol = CGlobal.GetSafeString(numUnIdenPol),
                Fecha = D.Fecha(fecha),
                Concepto = CGlobal.GetSafeString(concepto),
            });
        }

        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber)
        {
            Poliza(numUnIdenPol).Transaccion.Add(new PolizasPolizaTransaccion
            {
                NumCta = CGlobal.GetSafeString(numCta),
                DesCta = CGlobal.GetSafeString(desCta),
                Concepto = CGlobal.GetSafeString(concepto),
                Debe = D.Importe(debe),
                Haber = D.Importe(haber),
            });
        }

        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionCompNal
            {
                UUID_CFDI = CGlobal.GetSafeString(uuidCfdi),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                MontoTotal = D.Importe(montoTotal),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).CompNal.Add(c);
        }

        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, string cfdCbbFolio, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionCompNalOtr
            {
                CFD_CBB_Serie = CGlobal.GetSafeString(cfdCbbSerie),
                CFD_CBB_NumFol = Convert.ToInt64(cfdCbbFolio),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                MontoTotal = D.Importe(montoTotal),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).CompNalOtr.Add(c);
        }

        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, string montoTotal, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionCompExt
            {
                NumFactExt = CGlobal.GetSafeString(numFactExt),
                TaxID = CGlobal.GetSafeString(taxID),
                MontoTotal = D.Importe(montoTotal),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).CompExt.Add(c);
        }

        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, string fecha,
            string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionCheque
            {
                Num = CGlobal.GetSafeString(num),
                BanEmisNal = CGlobal.GetSafeString(banEmisNal),
                BanEmisExt = CGlobal.GetSafeString(banEmisExt),
                CtaOri = CGlobal.GetSafeString(ctaOri),
                Fecha = D.Fecha(fecha),
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = D.Importe(monto),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).Cheque.Add(c);
        }

        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest,
            string bancoDestNal, string bancoDestExt, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionTransferencia
            {
                CtaOri = CGlobal.GetSafeString(ctaOri),
                BancoOriNal = CGlobal.GetSafeString(bancoOriNal),
                BancoOriExt = CGlobal.GetSafeString(bancoOriExt),
                CtaDest = CGlobal.GetSafeString(ctaDest),
                BancoDestNal = CGlobal.GetSafeString(bancoDestNal),
                BancoDestExt = CGlobal.GetSafeString(bancoDestExt),
                Fecha = D.Fecha(fecha),
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = D.Importe(monto),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).Transferencia.Add(c);
        }

        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, string fecha, string benef, string rfcEmisor,
            string monto, string moneda, string tipCamb)
        {
            var c = new PolizasPolizaTransaccionOtrMetodoPago
            {
                MetPagoPol = CGlobal.GetSafeString(metPagoPol),
                Fecha = D.Fecha(fecha),
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = D.Importe(monto),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            Transaccion(numUnIdenPol, numCta).OtrMetodoPago.Add(c);
        }

        private PolizasPoliza Poliza(string numUnIdenPol)
        {
            numUnIdenPol = CGlobal.GetSafeString(numUnIdenPol);
            PolizasPoliza poliza = Documento.Poliza.LastOrDefault(p => p.NumUnIdenPol == numUnIdenPol);
            if (poliza == null) throw new ArgumentException("No se ha agregado la póliza " + numUnIdenPol + ".");
            return poliza;
        }

        private PolizasPolizaTransaccion Transaccion(string numUnIdenPol, string numCta)
        {
            numCta = CGlobal.GetSafeString(numCta);
            PolizasPolizaTransaccion transaccion = Poliza(numUnIdenPol).Transaccion.LastOrDefault(t => t.NumCta == numCta);
            if (transaccion == null) throw new ArgumentException("La póliza " + numUnIdenPol + " no tiene una transacción de la cuenta " + numCta + ".");
            return transaccion;
        }

        protected override string GenerarCadena(Polizas documento)
        {
            return global::QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal.GenerarCadenaContabilidadPolizasPeriodo(documento);
        }
    }
}
