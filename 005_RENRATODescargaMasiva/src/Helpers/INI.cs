namespace RENRATO.DescargaMasiva.Helpers
{
    // Settings file of the program (Global.fileINI).
    public class INI
    {
        public string Path { get; }

        public INI(string path)
        {
            Path = path;
        }
    }
}
