/*
 * Declares a dual COM interface of seven read-write properties: a response code, two error
 * messages, a success flag, a remaining-credits count, an XML string and an operation message.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo;

namespace QuaviRix
{
    [
        ComVisible(true),
        Guid("F33326AA-A66D-4DC4-A14C-C84D0B3B457A"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRespuestaTFD
    {
        [ComVisible(true), DispId(1)]
        string CodigoRespuesta { get; set; }
        [ComVisible(true), DispId(2)]
        string MensajeError { get; set; }
        [ComVisible(true), DispId(3)]
        string MensajeErrorDetallado { get; set; }
        [ComVisible(true), DispId(4)]
        bool OperacionExitosa { get; set; }        
        /// <summary>
        /// CreditosRestantes is the only int member; it crosses COM as a 32-bit integer, while
        /// every other member apart from the bool is a string.
        /// </summary>
        [ComVisible(true), DispId(5)]
        int CreditosRestantes { get; set; }     
        [ComVisible(true), DispId(6)]
        string XmlFile { get; set; }     
        [ComVisible(true), DispId(7)]
        string MensajeOperacion { get; set; }  
    }
}
