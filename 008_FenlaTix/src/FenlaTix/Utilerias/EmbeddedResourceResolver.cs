/*
 * Lets XML readers resolve external references, such as included schemas, from resources embedded
 * in an assembly instead of from disk or network. The resource names are listed once, at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace FenlaTix.Utilerias
{
    public class EmbeddedResourceResolver : XmlUrlResolver
    {
        private Assembly assembly;
        private List<string> mapResourceNames;

        public EmbeddedResourceResolver()
        {
            assembly = Assembly.GetExecutingAssembly();
            mapResourceNames = assembly.GetManifestResourceNames().ToList();
        }

        public EmbeddedResourceResolver(Assembly assembly)
        {
            this.assembly = assembly;
            mapResourceNames = assembly.GetManifestResourceNames().ToList();
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // Only the file name of the URI is used: the first manifest resource name ending with
            // it is opened, whatever its folder.
            var urlFile = Path.GetFileName(absoluteUri.AbsolutePath);
            var name = mapResourceNames.Where(l => l.EndsWith(urlFile)).FirstOrDefault();
            return assembly.GetManifestResourceStream(name);
        }
    }
}
