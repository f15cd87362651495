using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pfic
{
    /// <summary>
    /// Interface para exponer los metodos publicos de la clase FachadaPfic
    /// </summary>
    [
    ComVisible(true),
    Guid("5EC3CD8F-327A-427D-838A-0D6026C245EE"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaPfic
    {
        /// <summary>
        /// Añadir descripciones de marca y placa
        /// </summary>
        /// <param name="claveVehicular">Tipo vehiculo de 1 a 6</param>
        /// <param name="placa">Placa del vehiculo</param>
        /// <param name="rFcpf">RFC de la persona física</param>
        /// <param name="cfd">Comprobante</param>
        [ComVisible(true), DispId(1)]
        void AgregarComplemento(string claveVehicular, string placa, string rFcpf, Comprobante cfd);
    }

}
