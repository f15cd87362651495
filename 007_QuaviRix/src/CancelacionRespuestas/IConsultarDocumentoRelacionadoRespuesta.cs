/*
 * Declares a dual COM interface exposing two arrays of DocumentosRelacionados and a result string
 * as read-write properties.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("7697A08B-2683-468B-A913-A47C419E132E"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IConsultarDocumentoRelacionadoRespuesta
    {
        /// <summary>
        /// Array properties cross COM as SAFEARRAYs of the DocumentosRelacionados class, so clients
        /// receive elements of that class type.
        /// </summary>
        [ComVisible(true), DispId(1)]
        DocumentosRelacionados[] Hijos { get; set; }
        [ComVisible(true), DispId(2)]
        DocumentosRelacionados[] Padres { get; set; }
        [ComVisible(true), DispId(3)]
        string Resultado { get; set; }
    }
}
