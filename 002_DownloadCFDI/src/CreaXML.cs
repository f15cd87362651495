/*
 * Writes a two-dimensional string table of CFDI rows to an XML file. CrearXML first counts the
 * usable rows, starting at row 1 and stopping at the first row whose column 1 is null or a single
 * space. It then deletes any existing output file and writes a root element carrying that count as
 * TotalCFDI. One "documentos" element follows for each counted row, with fifteen attributes taken
 * from columns 1 through 15. Row 0 and column 0 are never read.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace DownloadCFDI
{
    class CreaXML
    {
        /// <summary>
        /// A cTipoXML of exactly "R" names the root "Recibidos", and any other value, null
        /// included, names it "Emitidos". When at least one row counts, aXMLs needs at least 16
        /// columns, or GetValue throws IndexOutOfRangeException.
        /// </summary>
        public void CrearXML(string cTipoXML, string cFileOut, string[,] aXMLs)
        {

            String cRecibidos_Emitidos;
            if (cTipoXML == "R")
                cRecibidos_Emitidos = "Recibidos";
            else
                cRecibidos_Emitidos = "Emitidos";

            int nCtd = 0;
            // Counting stops at the first blank row, so later rows are dropped. For example, with
            // rows 1 and 2 filled, row 3 set to " " and row 4 filled, nCtd is 2. An array with
            // fewer than two rows gives 0 and an empty root element.
            for (int i = 1; i < aXMLs.GetLength(0); i++)
            {
                if ((String)aXMLs.GetValue(i, 1) == " " || (String)aXMLs.GetValue(i, 1) == null)
                    break;
                else
                    nCtd++;
            }

            // File.Delete does nothing when the file is absent, but it throws if the folder in the
            // path does not exist.
            File.Delete(cFileOut);

            using (XmlWriter writer = XmlWriter.Create(cFileOut))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(cRecibidos_Emitidos);

                // TotalCFDI has to be written before any child element, which is why the rows are
                // counted in a separate pass first.
                writer.WriteStartAttribute("TotalCFDI");
                writer.WriteString(nCtd.ToString());
                writer.WriteEndAttribute();

                for (int i = 1; i <= nCtd; i++)
                {
                    if ((String)aXMLs.GetValue(i, 1) == " " || (String)aXMLs.GetValue(i, 1) == null)
                        break;

                    writer.WriteStartElement("documentos");

                    writer.WriteStartAttribute("URLDescarga");
                    // A null cell in columns 2 to 15 makes WriteString write no text, so that
                    // attribute comes out empty.
                    writer.WriteString((String)aXMLs.GetValue(i, 1));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("Uuid");
                    writer.WriteString((String)aXMLs.GetValue(i, 2));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("RFCEmisor");
                    writer.WriteString((String)aXMLs.GetValue(i, 3));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("NombreEmisor");
                    writer.WriteString((String)aXMLs.GetValue(i, 4));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("RFCReceptor");
                    writer.WriteString((String)aXMLs.GetValue(i, 5));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("NombreReceptor");
                    writer.WriteString((String)aXMLs.GetValue(i, 6));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("FechaEmision");
                    writer.WriteString((String)aXMLs.GetValue(i, 7));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("FechaCertificacion");
                    writer.WriteString((String)aXMLs.GetValue(i, 8));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("PACCertifico");
                    writer.WriteString((String)aXMLs.GetValue(i, 9));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("Total");
                    writer.WriteString((String)aXMLs.GetValue(i, 10));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("EfectoComprobante");
                    writer.WriteString((String)aXMLs.GetValue(i, 11));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("EstatusCancelacion");
                    writer.WriteString((String)aXMLs.GetValue(i, 12));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("EstadoComprobante");
                    writer.WriteString((String)aXMLs.GetValue(i, 13));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("StsProcCancelacion");
                    writer.WriteString((String)aXMLs.GetValue(i, 14));
                    writer.WriteEndAttribute();

                    writer.WriteStartAttribute("FechaCancelacion");
                    writer.WriteString((String)aXMLs.GetValue(i, 15));
                    writer.WriteEndAttribute();

                    // Each row's element is closed here, so the next row becomes a sibling rather
                    // than a nested element.
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }

        }
    }
}
