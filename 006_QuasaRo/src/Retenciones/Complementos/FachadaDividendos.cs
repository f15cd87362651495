namespace QuasaRo.Retenciones.Complementos.Dividendos
{
    /// <summary>
    /// Arma el complemento de dividendos y lo agrega a la retención.
    /// </summary>
    public class FachadaDividendos
    {
        public Dividendos Dividendos { get; private set; }

        public FachadaDividendos()
        {
            Dividendos = new Dividendos();
        }

        /// <param name="cveTipDivOUtil">Clave del tipo de dividendo o utilidad distribuida (catálogo c_TipoDividendoOUtilidadDistribuida)</param>
        /// <param name="tipoSocDistrDiv">Sociedad Nacional / Sociedad Extranjera</param>
        public void DividOUtil(string cveTipDivOUtil, string montISRAcredRetMexico, string montISRAcredRetExtranjero, string montRetExtDivExt,
            string tipoSocDistrDiv, string montISRAcredNal, string montDivAcumNal, string montDivAcumExt)
        {
            decimal? retExt = CGlobal.GetSafeDecimal(montRetExtDivExt, true), acredNal = CGlobal.GetSafeDecimal(montISRAcredNal, true),
                acumNal = CGlobal.GetSafeDecimal(montDivAcumNal, true), acumExt = CGlobal.GetSafeDecimal(montDivAcumExt, true);
            Dividendos.DividOUtil = new DividendosDividOUtil
            {
                CveTipDivOUtil = CGlobal.GetSafeString(cveTipDivOUtil),
                MontISRAcredRetMexico = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(montISRAcredRetMexico), 6),
                MontISRAcredRetExtranjero = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(montISRAcredRetExtranjero), 6),
                MontRetExtDivExt = CGlobal.GetSafeDecimal(retExt ?? 0, 6),
                MontRetExtDivExtSpecified = retExt != null,
                TipoSocDistrDiv = CGlobal.GetSafeEnumParse<DividendosDividOUtilTipoSocDistrDiv>(tipoSocDistrDiv),
                MontISRAcredNal = CGlobal.GetSafeDecimal(acredNal ?? 0, 6),
                MontISRAcredNalSpecified = acredNal != null,
                MontDivAcumNal = CGlobal.GetSafeDecimal(acumNal ?? 0, 6),
                MontDivAcumNalSpecified = acumNal != null,
                MontDivAcumExt = CGlobal.GetSafeDecimal(acumExt ?? 0, 6),
                MontDivAcumExtSpecified = acumExt != null,
            };
        }

        /// <param name="proporcionRemanente">Proporción del remanente de la utilidad distribuida, vacío si no aplica</param>
        public void Remanente(string proporcionRemanente)
        {
            decimal? proporcion = CGlobal.GetSafeDecimal(proporcionRemanente, true);
            if (proporcion == null) return;
            Dividendos.Remanente = new DividendosRemanente { ProporcionRem = CGlobal.GetSafeDecimal(proporcion.Value, 6), ProporcionRemSpecified = true };
        }

        public void Cerrar(Retenciones retenciones)
        {
            retenciones.AgregarComplemento(Dividendos.Serialize(), Dividendos.XmlNamespace, Dividendos.XmlSchemaLocation);
        }
    }
}
