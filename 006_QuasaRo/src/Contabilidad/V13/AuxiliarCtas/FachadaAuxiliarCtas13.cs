using System;
using System.Linq;
using D = QuasaRo.Contabilidad.V13.Documento;

namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    /// <summary>
    /// Arma, sella y guarda el auxiliar de cuentas 1.3: cada cuenta con sus movimientos (DetalleAux).
    /// </summary>
    public class FachadaAuxiliarCtas13 : FachadaContabilidad13<AuxiliarCtas>
    {
        /// <param name="tipoSolicitud">AF acto de fiscalización, FC fiscalización compulsa, DE devolución, CO compensación</param>
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Documento = new AuxiliarCtas
            {
                RFC = CGlobal.GetSafeString(rfc),
                Mes = D.Mes(mes),
                Anio = Convert.ToInt32(anio),
                TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud),
                NumOrden = CGlobal.GetSafeString(numOrden),
                NumTramite = CGlobal.GetSafeString(numTramite),
            };
        }

        /// <summary>Agrega la cuenta con su primer movimiento.</summary>
        public void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            Documento.Cuenta.Add(new AuxiliarCtasCuenta
            {
                NumCta = CGlobal.GetSafeString(numCta),
                DesCta = CGlobal.GetSafeString(desCta),
                SaldoIni = D.Importe(saldoIni),
                SaldoFin = D.Importe(saldoFin),
            });
            P03CuentasDetalleAuxAgregar(numCta, fecha, numUnIdenPol, concepto, debe, haber);
        }

        /// <summary>Agrega un movimiento a la cuenta numCta ya agregada.</summary>
        public void P03CuentasDetalleAuxAgregar(string numCta, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            numCta = CGlobal.GetSafeString(numCta);
            AuxiliarCtasCuenta cuenta = Documento.Cuenta.LastOrDefault(c => c.NumCta == numCta);
            if (cuenta == null) throw new ArgumentException("No se ha agregado la cuenta " + numCta + ".");
            cuenta.DetalleAux.Add(new AuxiliarCtasCuentaDetalleAux
            {
                Fecha = D.Fecha(fecha),
                NumUnIdenPol = CGlobal.GetSafeString(numUnIdenPol),
                Concepto = CGlobal.GetSafeString(concepto),
                Debe = D.Importe(debe),
                Haber = D.Importe(haber),
            });
        }

        protected override string GenerarCadena(AuxiliarCtas documento)
        {
            return global::QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal.GenerarCadenaContabilidadAuxiliarCuentas(documento);
        }
    }
}
