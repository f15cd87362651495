// Build tool: XsltAssembly <stylesheet.xslt> <output.dll> <Namespace.Class>
// Compiles the stylesheet into a class that XslCompiledTransform.Load(Type) takes, saved as an assembly
// (the compiled stylesheet assemblies that HRes hands to CadenaOriginal).
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Xsl;

static class Program
{
    static int Main(string[] args)
    {
        string salida = Path.GetFullPath(args[1]);
        var nombre = new AssemblyName(Path.GetFileNameWithoutExtension(salida));
        var ensamblado = AppDomain.CurrentDomain.DefineDynamicAssembly(nombre, AssemblyBuilderAccess.Save, Path.GetDirectoryName(salida));
        var modulo = ensamblado.DefineDynamicModule(Path.GetFileName(salida), Path.GetFileName(salida));
        var tipo = modulo.DefineType(args[2], TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.Abstract);
        using (var lector = XmlReader.Create(args[0]))
        {
            var errores = XslCompiledTransform.CompileToType(lector, XsltSettings.TrustedXslt, new XmlUrlResolver(), false, tipo, Path.GetFileNameWithoutExtension(args[0]));
            foreach (var error in errores) Console.Error.WriteLine(error);
            if (errores.HasErrors) return 1;
        }
        ensamblado.Save(Path.GetFileName(salida));
        return 0;
    }
}
