/*
 * Reads a comprobante XML, given as a path or a byte array, into a ResumenCfdv33. LeerXml(byte[])
 * deserializes the whole document into Cfd, then GetTimbradoManual loads the same stream again as
 * an XmlDocument and deserializes the first matching timbre element into Tfd. Both are needed to
 * build the summary: copied fields, a QR string and image from GeneradorCbb, the total in words,
 * and the two original chains from CadenaOriginal. Cfd and Tfd keep the values from the most
 * recent call. Any failure inside the byte overload is rethrown as a new Exception carrying only
 * the message from CGlobal.EnvuelveException.
 */
using System;
using System.IO;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.CBB;

namespace QuasaRo.Utilerias.Lector
{
    public class LectorCfdv33
    {
        /// <summary>
        /// Overwritten on each LeerXml call; Tfd below follows the same rule.
        /// </summary>
        private Comprobante _cfd;
        public Comprobante Cfd
        {
            get { return _cfd; }
            set { _cfd = value; }
        }

        private TimbreFiscalDigital _tfd;
        public TimbreFiscalDigital Tfd
        {
            get { return _tfd; }
            set { _tfd = value; }
        }

	    /// <summary>
	    /// Finds the first element named by the cs.cs string and deserializes its OuterXml, so the
	    /// timbre element itself is included, not just its children. With no match it throws; its
	    /// own catch then rewraps that exception too.
	    /// </summary>
	    private static TimbreFiscalDigital GetTimbradoManual(MemoryStream ms)
	    {
		    try
		    {
			    XmlDocument xml = new XmlDocument();
			    // Comprobante.Deserialize has already read from this stream, so it is rewound;
			    // otherwise Load would start from wherever that read stopped.
			    ms.Seek(0, SeekOrigin.Begin);
			    xml.Load(ms);
			    XmlNodeList nodes = xml.GetElementsByTagName(cs.cs("pNQp/0j5U82?U9v97@iiqrP3T0G'F_70Dp1iuKhYw4q_El?3iOlyZV3ctro"));
			    if (nodes.Count > 0)
			    {
				    string tfd = nodes[0].OuterXml;

				    return TimbreFiscalDigital.Deserialize(tfd);
			    }
			    else
                    throw new Exception(cs.cs("7>y9b3p9bBtk96n2xRu5j>LCDKV67P42I6gk2;DbMOkRbJXH1uACccaUNpYp"));
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(CGlobal.EnvuelveException(ex).Message);
		    }
	    }

        /// <summary>
        /// Cfd must be parsed before Tfd, and both before the initializer, which reads them. A null
        /// xmlFile fails in the MemoryStream constructor and surfaces through the catch.
        /// </summary>
        public ResumenCfdv33 LeerXml(byte[] xmlFile)
        {
            try
            {
                MemoryStream ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);
                Cfd = Comprobante.Deserialize(ms);
                Tfd = GetTimbradoManual(ms);

                GeneradorCbb cbb = new GeneradorCbb();
                // Cfd.Emisor.Rfc and Cfd.Receptor.Rfc are read here without null checks, so a
                // missing Emisor or Receptor throws before the check further down. A null Serie or
                // Folio becomes an empty string. The QR string uses the uppercased UUID.
                ResumenCfdv33 resumenCfdv33 = new ResumenCfdv33
                {
                    CfdSello = Cfd.Sello,
                    TfdFechaTimbrado = Tfd.FechaTimbrado.ToString(cs.cs("hWHkrd")),
                    TfdNoCertificadoSat = Tfd.NoCertificadoSAT,
                    TfdSelloSat = Tfd.SelloSAT,
                    TfdUuid = Tfd.UUID,
                    Tfd = Tfd,
                    TfdLeyenda = Tfd.Leyenda,
                    QrCadena = cbb.GenerarCadenaQrCfdi33(Tfd.UUID.ToUpper(), Cfd.Emisor.Rfc, Cfd.Receptor.Rfc, Cfd.Total, Cfd.Sello),
                    Serie = Cfd.Serie ?? string.Empty,
                    Folio = Cfd.Folio ?? string.Empty,
                    Total = Cfd.Total,
                    RfcReceptor = Cfd.Receptor.Rfc,
                    Subtotal = Cfd.SubTotal,
                    TfdRfcProvCertif = Tfd.RfcProvCertif,
                    NoCertificadoEmisor = Cfd.NoCertificado
                };
                // If ComprobarCampo accepts Moneda, both Moneda and TipoCambio are copied.
                // Otherwise a fixed currency string is used with TipoCambio 1.0, whatever the
                // source TipoCambio held.
                if (CGlobal.ComprobarCampo(Cfd.Moneda))
                {
                    resumenCfdv33.Moneda = Cfd.Moneda;
                    resumenCfdv33.TipoCambio = Cfd.TipoCambio;
                }
                else
                {
                    resumenCfdv33.Moneda = cs.cs("jNgbGvEv3");
                    resumenCfdv33.TipoCambio = 1.0m;
                }
                // The resolved Moneda is passed as both currency arguments, so the default from
                // the else branch reaches the words as well.
                resumenCfdv33.TotalConLetras = NumeroLetras.NumeroALetras(Cfd.Total, resumenCfdv33.Moneda, resumenCfdv33.Moneda);
                // Depends on QrCadena, which the initializer has already set.
                resumenCfdv33.QrImagen = cbb.ObtenerCbbBytes(resumenCfdv33.QrCadena);
                // One CadenaOriginal instance serves both chains, so Cadena is read right after
                // each call succeeds, before the next generation runs. When a call returns false,
                // the matching summary field stays null.
                CadenaOriginal.CadenaOriginal cadenaOriginal = new CadenaOriginal.CadenaOriginal();
                if (cadenaOriginal.GenerarCadenaV33(Cfd))
                {
                    resumenCfdv33.CfdCadenaOriginal = cadenaOriginal.Cadena;
                }
                if (cadenaOriginal.GenerarCadenaTimbreFiscal11(Tfd))
                {
                    resumenCfdv33.TfdCadenaOriginal = cadenaOriginal.Cadena;
                }
                if (Cfd.Emisor != null)
                {
                    resumenCfdv33.RfcEmisor = Cfd.Emisor.Rfc;
                }
                resumenCfdv33.TipoComprobante = Cfd.TipoDeComprobante;
                return resumenCfdv33;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Path and existence errors are thrown directly, not wrapped by EnvuelveException; the
        /// second message ends with the path. A valid file is read whole and handed to the byte
        /// overload.
        /// </summary>
        public ResumenCfdv33 LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
            {
                throw new Exception(cs.cs("Xgez|HSuvA}xxWG"));
            }
            if (!File.Exists(xmlPath))
            {
                throw new Exception(cs.cs("3B/+6g7cN#TI2HI4LGF@A3X4hxUr9bcP7L=JGaDp8mPrKG6]dnylIY4ZKoX3gv3;mm@SLR>L~4dJ54iv3v34qP1;iY}3Jb0W}0no0;2dDwTxYMMV3YGYA12h9}8v19VH") + xmlPath);
            }
            byte[] xmlFile = File.ReadAllBytes(xmlPath);
            return LeerXml(xmlFile);
        }
    }
}
