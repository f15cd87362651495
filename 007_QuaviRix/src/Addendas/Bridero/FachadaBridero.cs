/*
 * Exposes to COM a class that passes every call, arguments unchanged, to a QuasaRo FachadaBridero
 * created along with it; each COM object owns its own inner instance, so whatever the inner facade
 * keeps between calls stays with that one COM object.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Bridero;

namespace QuaviRix.Addendas.Bridero
{
    /// <summary>
    /// Fixed identity under which COM clients find this class; it has to stay the same across
    /// builds for registered clients to keep working.
    /// </summary>
    [Guid("1FD463E0-8FE5-45A9-9E8F-0FBB72E72D18")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Bridero.FachadaBridero")]
    [ComVisible(true)]
    public class FachadaBridero : IFachadaBridero
    {
        /// <summary>
        /// Created in the constructor and used by all five methods; none of them replaces it.
        /// </summary>
        private QuasaRo.Addendas.Bridero.FachadaBridero _fachada;
        public FachadaBridero()
        {
            _fachada = new QuasaRo.Addendas.Bridero.FachadaBridero();
        }

        [ComVisible(true)]
        public void P01Operacion(string tipoOperacion)
        {
            _fachada.P01Operacion(tipoOperacion);
        }

        [ComVisible(true)]
        public string P02CrearPatente(string valor)
        {
            return _fachada.P02CrearPatente(valor);
        }

        [ComVisible(true)]
        public void P03AgregarGuia(string patente, string guia)
        {
            _fachada.P03AgregarGuia(patente, guia);
        }

        [ComVisible(true)]
        public void P02AgregarPatenteGuia(string valor, string guia)
        {
            _fachada.P02AgregarPatenteGuia(valor, guia);
        }

        [ComVisible(true)]
        public void GuardarCfdiV33ConAddenda(string xmlOrigen, string xmlDestino)
        {
            _fachada.GuardarCfdiV33ConAddenda(xmlOrigen, xmlDestino);
        }
    }
}
