/*
 * Declares a dual COM interface of six void members: GenerarPdfDeXml takes three paths in one
 * call, while the other five take names, paths and values separately.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [
        ComVisible(true),
        Guid("7A7EE97E-D21C-4FA6-8E99-988A22664FA6"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaRpt
    {
        [ComVisible(true), DispId(1)]
        void GenerarPdfDeXml(string rutaXml,string rutaNombrePdf,string rutaPlantilla);
        [ComVisible(true), DispId(2)]
        void P01IniciarDisenador(string rutaPlantillaTrdx, string nombreReporte);
        [ComVisible(true), DispId(3)]
        void AddImage(string name, string imagePath);
        /// <summary>
        /// value is typed object, so it crosses COM as a VARIANT; AddParameterS takes string values
        /// under a separate name rather than as an overload, which keeps one DispId per name.
        /// </summary>
        [ComVisible(true), DispId(4)]
        void AddParameter(string name, object value);
        [ComVisible(true), DispId(5)]
        void AddParameterS(string name, string value);
        [ComVisible(true), DispId(6)]
        void SavePdf(string path);
    }
}
