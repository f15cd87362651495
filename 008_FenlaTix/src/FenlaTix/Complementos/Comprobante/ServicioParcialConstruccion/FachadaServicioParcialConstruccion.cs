/*
 * Builds a partial-construction-services complement from loose string arguments and attaches it to
 * a CFDI 4.0 Comprobante. AgregarComplemento fills a parcialesconstruccion root and its Inmueble
 * child, passing each value through CGlobal.GetSafeString, then serializes the root and hands the
 * XML to the Comprobante's IntegrarComplemento. The facade keeps no state, so each call is
 * independent.
 */
namespace FenlaTix.Complementos.Comprobante.ServicioParcialConstruccion {
    using FenlaTix.CfdV40;
    using FenlaTix.Extensions;
    using System;

    public class FachadaServicioParcialConstruccion {
        public FachadaServicioParcialConstruccion() {
        }

        //INTEGRACION DEL COMPLEMENTO DE SERVICIOS PARCIALES DE CONSTRUCCION
        public void AgregarComplemento(
            string numPerLicoAut, string calle, string noExterior,
            string noInterior, string colonia, string localidad,
            string referencia, string municipio, string estado,
            string codigoPostal, FenlaTix.CfdV40.Comprobante cfd
            ) {
            // Version gets the same kj.bor value that the parcialesconstruccion constructor
            // already sets.
            var parcc = new FenlaTix.Complementos.Comprobante.ServicioParcialConstruccion.parcialesconstruccion {
                Version = (kj.bor(-1325023714)),
                NumPerLicoAut = CGlobal.GetSafeString(numPerLicoAut)
            };
            var inmueblevar = new FenlaTix.Complementos.Comprobante.ServicioParcialConstruccion.parcialesconstruccionInmueble {
                Calle = CGlobal.GetSafeString(calle),
                NoExterior = CGlobal.GetSafeString(noExterior),
                NoInterior = CGlobal.GetSafeString(noInterior),
                Colonia = CGlobal.GetSafeString(colonia),
                Localidad = CGlobal.GetSafeString(localidad),
                Referencia = CGlobal.GetSafeString(referencia),
                Municipio = CGlobal.GetSafeString(municipio),
                Estado = CGlobal.GetSafeString(estado),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal),
            };
            // Replaces the empty Inmueble that the root's constructor creates, so the address
            // reaches the XML.
            parcc.Inmueble = inmueblevar;
            // Serialize must run after Inmueble is assigned. The last two kj.bor arguments are the
            // same prefix and namespace pair that SerializeBytes registers.
            cfd.IntegrarComplemento(parcc.Serialize(), kj.bor(-1325031120), kj.bor(-1325030753), kj.bor(-1325030811));
        }
    }
}
