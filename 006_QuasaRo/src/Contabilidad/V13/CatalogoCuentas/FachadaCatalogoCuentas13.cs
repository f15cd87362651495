using System;
using D = QuasaRo.Contabilidad.V13.Documento;

namespace QuasaRo.Contabilidad.V13.CatalogoCuentas
{
    /// <summary>
    /// Arma, sella y guarda el catálogo de cuentas 1.3.
    /// </summary>
    public class FachadaCatalogoCuentas13 : FachadaContabilidad13<Catalogo>
    {
        /// <param name="rfc">RFC del contribuyente que envía el catálogo</param>
        /// <param name="mes">Mes al que corresponde el catálogo (01 a 12)</param>
        /// <param name="anio">Año al que corresponde el catálogo</param>
        public void P01Generales(string rfc, string mes, string anio)
        {
            Documento = new Catalogo
            {
                RFC = CGlobal.GetSafeString(rfc),
                Mes = D.Mes(mes),
                Anio = Convert.ToInt32(anio),
            };
        }

        /// <param name="codAgrup">Código agrupador del SAT</param>
        /// <param name="subCtaDe">Cuenta de la que es subcuenta, vacío en las cuentas de nivel 1</param>
        /// <param name="natur">Naturaleza de la cuenta: D deudora, A acreedora</param>
        public void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, string nivel, string natur)
        {
            Documento.Ctas.Add(new CatalogoCtas
            {
                CodAgrup = CGlobal.GetSafeString(codAgrup),
                NumCta = CGlobal.GetSafeString(numCta),
                Desc = CGlobal.GetSafeString(desc),
                SubCtaDe = CGlobal.GetSafeString(subCtaDe),
                Nivel = Convert.ToInt32(nivel),
                Natur = CGlobal.GetSafeString(natur),
            });
        }

        protected override string GenerarCadena(Catalogo documento)
        {
            return global::QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal.GenerarCadenaContabilidadCatalogoCuentas(documento);
        }
    }
}
