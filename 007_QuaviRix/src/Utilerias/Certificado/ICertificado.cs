/*
 * Declares a dual COM interface whose seven string properties are get-only and whose one method
 * takes a path string and returns a bool.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Certificado
{
    /// <summary>
    /// Changing this GUID, or any DispId below, breaks COM clients already registered or bound
    /// against the current values.
    /// </summary>
    [Guid("0B5C80CD-32F0-419C-9B21-9F307DCDAAB5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ICertificado
    {
        [ComVisible(true)]
        [DispId(1)]
        string CertificadoBase64 { get; }

        [ComVisible(true)]
        [DispId(2)]
        string Issuer { get; }

        [ComVisible(true)]
        [DispId(3)]
        string MensajeError { get; }

        [ComVisible(true)]
        [DispId(4)]
        string Serie { get; }

        [ComVisible(true)]
        [DispId(5)]
        string Subject { get; }

        [ComVisible(true)]
        [DispId(6)]
        string ValidoDesdeString { get; }

        [ComVisible(true)]
        [DispId(7)]
        string ValidoHastaString { get; }

        [ComVisible(true)]
        [DispId(8)]
        bool LeerCertificado(string rutaCertificado);
    }
}
