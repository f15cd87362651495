/*
 * Exposes PDF generation to COM clients in two ways. GenerarPdfDeXml turns one XML file, with an
 * optional template, into a PDF in a single call. P01IniciarDisenador instead creates a report
 * generator, which AddImage, AddParameter, AddParameterS and SavePdf then fill and save. That
 * generator field is shared state, so P01IniciarDisenador must run before the other report calls.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using QuasaRo;
using QuasaRo.Reporting;

namespace QuaviRix
{
    [ProgId("QuaviRix.FachadaRpt")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F4686FAE-C2A6-4203-9944-76230F0C53EB")]
    [ComVisible(true)]
    public class FachadaRpt : IFachadaRpt
    {
        /// <summary>
        /// Stays null until P01IniciarDisenador runs. Before then, AddImage, AddParameter and
        /// SavePdf throw NullReferenceException.
        /// </summary>
        private ReportSourceGenerator _reportSourceGenerator;

        //Metodo para cargar las dependencias de la libreria
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaRpt()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
            // The same remove-then-add pattern keeps one subscription of this class's static
            // handler, however many instances are created.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        [ComVisible(true)]
        public void GenerarPdfDeXml(string rutaXml, string rutaNombrePdf, string rutaPlantilla)
        {
            if (!File.Exists(rutaXml))
                throw new Exception("El xml no existe en la ruta especificada "+ rutaXml);

            byte[] plantilla = null;

            // A missing or empty template path is not an error. plantilla stays null and
            // GeneradorPdf receives null.
            if (!string.IsNullOrEmpty(rutaPlantilla) && File.Exists(rutaPlantilla))
            {
                plantilla = File.ReadAllBytes(rutaPlantilla);
            }

            // This read sits outside the try, so I/O errors here reach the caller unwrapped.
            // Errors from generation or from writing go through CGlobal.EnvuelveException, and
            // whatever that returns is thrown.
            byte[] xmlBytes = File.ReadAllBytes(rutaXml);
            try
            {

                GeneradorPdf generadorPdf = new GeneradorPdf(xmlBytes, plantilla);
                byte[] bytesPdf = generadorPdf.GenerarPdf();

                File.WriteAllBytes(rutaNombrePdf, bytesPdf);
            }
            catch (Exception exception)
            {

                throw CGlobal.EnvuelveException(exception);
            }
        }

        [ComVisible(true)]
        public void P01IniciarDisenador(string rutaPlantillaTrdx, string nombreReporte)
        {
            if (string.IsNullOrEmpty(nombreReporte))
                nombreReporte = "Reporte";

            // Each call replaces the generator, discarding any images and parameters added to the
            // previous one.
            _reportSourceGenerator = new ReportSourceGenerator("SYNEBEX SC - 2018 -", rutaPlantillaTrdx, nombreReporte);
        }

        [ComVisible(true)]
        public void AddImage(string name, string imagePath)
        {
            _reportSourceGenerator.AddImage(name, imagePath);
        }

        [ComVisible(true)]
        public void AddParameter(string name, object value)
        {
            _reportSourceGenerator.AddParameter(name, value, false);
            
        }

        [ComVisible(true)]
        public void AddParameterS(string name, string value)
        {
            // String values go through the object overload, so both methods end in the same
            // generator call with false as the third argument.
            AddParameter(name, value);
        }

        [ComVisible(true)]
        public void SavePdf(string path)
        {
            _reportSourceGenerator.SavePdf(path);
        }
    }
}
