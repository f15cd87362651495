using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace QuasaRo.Reporting
{
    /// <summary>
    /// Generador de reportes: junta los parámetros, colecciones, objetos e imágenes de un reporte
    /// y los entrega al motor de reportes con su plantilla para obtener el PDF.
    /// </summary>
    public class ReportSourceGenerator
    {
        private readonly byte[] plantilla;
        private readonly string nombreReporte;
        private readonly Dictionary<string, object> parametros = new Dictionary<string, object>();
        private readonly Dictionary<string, IEnumerable> colecciones = new Dictionary<string, IEnumerable>();
        private readonly List<object> objetos = new List<object>();
        private readonly Dictionary<string, byte[]> imagenes = new Dictionary<string, byte[]>();

        /// <summary>
        /// Crea un generador con la plantilla (trdx) de la ruta indicada.
        /// </summary>
        public ReportSourceGenerator(string licencia, string rutaPlantilla, string nombreReporte)
            : this(File.ReadAllBytes(rutaPlantilla), nombreReporte)
        {
        }

        /// <summary>
        /// Crea un generador con el contenido de la plantilla.
        /// </summary>
        public ReportSourceGenerator(byte[] plantilla, string nombreReporte)
        {
            this.plantilla = plantilla;
            this.nombreReporte = nombreReporte;
        }

        public void AddParameter(string name, object value)
        {
            AddParameter(name, value, false);
        }

        /// <summary>
        /// Agrega un parámetro; visible lo muestra en el área de parámetros del visor, que un PDF no tiene.
        /// </summary>
        public void AddParameter(string name, object value, bool visible)
        {
            parametros[name] = value;
        }

        public void AddCollection(string name, IEnumerable items)
        {
            colecciones[name] = items;
        }

        public void AddObject(object objeto)
        {
            objetos.Add(objeto);
        }

        public void AddImage(string name, byte[] imagen)
        {
            imagenes[name] = imagen;
        }

        public void AddImage(string name, string imagePath)
        {
            AddImage(name, File.ReadAllBytes(imagePath));
        }

        public byte[] GeneratePdf()
        {
            return MotorReportes.GenerarPdf(plantilla, nombreReporte, parametros, colecciones, objetos, imagenes);
        }

        public void SavePdf(string path)
        {
            File.WriteAllBytes(path, GeneratePdf());
        }
    }
}
