namespace QuasaRo.Retenciones.Complementos.Intereses
{
    /// <summary>
    /// Arma el complemento de intereses y lo agrega a la retención.
    /// </summary>
    public class FachadaIntereses
    {
        public Intereses Intereses { get; private set; }

        /// <param name="sistFinanciero">SI/NO: los intereses provienen del sistema financiero</param>
        /// <param name="retiroAoresRetInt">SI/NO: los intereses fueron retirados en el periodo</param>
        /// <param name="operFinancDerivad">SI/NO: los intereses corresponden a operaciones financieras derivadas</param>
        public void P01Generales(string sistFinanciero, string retiroAoresRetInt, string operFinancDerivad, string montIntNominal, string montIntReal, string perdida)
        {
            Intereses = new Intereses
            {
                SistFinanciero = CGlobal.GetSafeEnumParse<InteresesSistFinanciero>(sistFinanciero),
                RetiroAORESRetInt = CGlobal.GetSafeEnumParse<InteresesSistFinanciero>(retiroAoresRetInt),
                OperFinancDerivad = CGlobal.GetSafeEnumParse<InteresesSistFinanciero>(operFinancDerivad),
                MontIntNominal = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(montIntNominal), 6),
                MontIntReal = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(montIntReal), 6),
                Perdida = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(perdida), 6),
            };
        }

        public void Cerrar(Retenciones retenciones)
        {
            retenciones.AgregarComplemento(Intereses.Serialize(), Intereses.XmlNamespace, Intereses.XmlSchemaLocation);
        }
    }
}
