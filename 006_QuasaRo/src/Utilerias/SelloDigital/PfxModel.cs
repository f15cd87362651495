namespace QuasaRo.Utilerias.SelloDigital
{
    /// <summary>
    /// Clase que contiene los datos requeridos para cargar un certificado PFX en memoria
    /// </summary>
    public class PfxModel
    {
        private byte[] _certificado;
        private byte[] _llave;
        private string _clave;

        /// <summary>
        /// Constructor
        /// </summary>
        public PfxModel()
        {

        }

        /// <summary>
        /// Certificado a leer
        /// </summary>
        public byte[] CerFile
        {
            get => _certificado;
            set => _certificado = value;
        }

        /// <summary>
        /// Llave a leer
        /// </summary>
        public byte[] KeyFile
        {
            get => _llave;
            set => _llave = value;
        }

        /// <summary>
        /// Contraseña del certificado y la llave
        /// </summary>
        public string Password
        {
            get => _clave;
            set => _clave = value;
        }
    }
}
