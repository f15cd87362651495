using System;
using System.IO;

namespace Tests.RetCont
{
    public static class StandInRetCont
    {
        public static string Temporal(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }
    }
}
