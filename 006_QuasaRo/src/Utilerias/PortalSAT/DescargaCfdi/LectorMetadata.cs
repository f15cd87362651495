using System;
using System.Collections.Generic;
using System.IO;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// Clase que contiene los métodos requeridos para leer un archivo de metadata
    /// </summary>
    public static class LectorMetadata
    {
        /// <summary>
        /// Método que se encarga de leer un archivo de Metadata y regresa una lista de los registros del CVS
        /// </summary>
        /// <param name="data">Archivo a leer</param>
        public static List<ComprobanteMetadataModel> LeerMetadata(byte[] data)
        {
            using (var memoryStream = new MemoryStream(data))
            {
                return LeerMetadata(memoryStream);
            }
        }
        /// <summary>
        /// Método que se encarga de leer un archivo de Metadata y regresa una lista de los registros del CVS
        /// </summary>
        /// <param name="filename">Archivo a leer</param>
        public static List<ComprobanteMetadataModel> LeerMetadata(string filename)
        {
            using (var fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                return LeerMetadata(fileStream);
            }
        }

        /// <summary>
        /// Método que se encarga de leer un archivo de Metadata y regresa una lista de los registros del CVS
        /// </summary>
        /// <param name="stream">Stream a leer</param>
        public static List<ComprobanteMetadataModel> LeerMetadata(Stream stream)
        {
            using (var reader = new StreamReader(ExtraeZip(stream)))
            {
                //Salta la primera línea
                reader.ReadLine();

                var registros = new List<ComprobanteMetadataModel>();
                string linea;
                while ((linea = reader.ReadLine()) != null)
                {
                    var fila = Parse(linea);
                    registros.Add(fila);
                }
                return registros;
            }
        }

        private static Stream ExtraeZip(Stream data)
        {
            using (var zip = ZipStorer.Open(data, FileAccess.Read))
            {
                var zipEntries = zip.ReadCentralDir();

                var file = new MemoryStream();
                zip.ExtractFile(zipEntries[0], file);
                file.Seek(0, SeekOrigin.Begin);

                return file;
            }
        }

        private static ComprobanteMetadataModel Parse(string line)
        {
            var val = line.Split('~');

            var ret = new ComprobanteMetadataModel()
            {
                Uuid = val[0],
                RfcEmisor = val[1],
                NombreEmisor = val[2],
                RfcReceptor = val[3],
                NombreReceptor = val[4],
                RfcPac = val[5],
                FechaEmision = Convert.ToDateTime(val[6]),
                FechaCertificacionSat = Convert.ToDateTime(val[7]),
                Monto = val[8],
                EfectoComprobante = val[9],
                Estatus = Convert.ToBoolean(Convert.ToInt32(val[10])),
                FechaCancelacion = string.IsNullOrEmpty(val[11]) ? new DateTime?() : Convert.ToDateTime(val[11])
            };

            return ret;
        }
    }
}
