using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;

/// <summary>
/// Loads assemblies embedded as resources
/// </summary>
public class EmbeddedAssembly
{
    static Dictionary<string, Assembly> dic = null; //dictionary of embedded assemblies
    static HashSet<string> loadedResources = new HashSet<string>(); //embedded resources already loaded

    /// <param name="embeddedResource">namespace of dll including its initial folder in the project. eg: MyLibrary.dll located in ProjectFolder/MyAssemblies/MyLibrary.dll
    ///                                ' will be 'MyAssemblies.MyLibrary.dll</param>
    /// <param name="fileName">the name of the executable file e.g: MyLibrary.dll</param>
    public static void Load(string embeddedResource, string fileName)
    {
        if (loadedResources.Contains(embeddedResource))
            return;

        if (dic == null)
            dic = new Dictionary<string, Assembly>();

        byte[] ba = null; //bytes of the dll

        Assembly asm = null; //the loaded library  will be loaded from disk or bytes

        Assembly curAsm = Assembly.GetExecutingAssembly(); //get the current library which is loading the assemblies

        //read the dll resource
        using (Stream stm = curAsm.GetManifestResourceStream(embeddedResource))
        {
            if (stm == null)
                throw new Exception(embeddedResource + " is not found in Embedded Resources.");

            ba = new byte[(int)stm.Length]; //array of same size of the dll file
            stm.Read(ba, 0, (int)stm.Length);
            try
            {
                asm = Assembly.Load(ba); //dll binary loaded in memory
                if (!dic.Any(a => a.Key == asm.FullName))
                {
                    dic.Add(asm.FullName, asm);
                }
                loadedResources.Add(embeddedResource);
                return;
            }
            catch
            {
                //if a dependency is not found when loading from bytes will trigger an exception
                //handled FileNotFoundException catch
            }
        }

        bool fileOk = false; //flag to be used to detect that file is already dumped to disk

        string tempFile = ""; //full path of the executable that will be copied to disk

        //compute hash of dll in bytes  
        using (var sha1 = new SHA1CryptoServiceProvider())
        {
            //hash of dll in bytes
            var hash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);

            tempFile = Path.GetTempPath() + fileName; //if need to dump to disk get the tempFile

            if (File.Exists(tempFile)) //file already dumped?
            {
                byte[] bb = File.ReadAllBytes(tempFile); //if already there load it from disk and compare to hash of bytes

                //compute hash of file in disk
                string hash2 = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", string.Empty);

                //if hashes are same then no need to write bytes to disk
                if (hash == hash2)
                {
                    fileOk = true;
                }
                else
                {
                    fileOk = false;
                }
            }
            else
            {
                fileOk = false;
            }
        }

        //dump file to disk if needed
        if (!fileOk)
        {
            File.WriteAllBytes(tempFile, ba);
        }

        asm = Assembly.LoadFile(tempFile);  //load da assembly from disk

        if (!dic.Any(a => a.Key == asm.FullName))
        {
            dic.Add(asm.FullName, asm);
        }
        loadedResources.Add(embeddedResource);
    }

    /// <summary>
    /// Return a dependency dll given the string 'assemblyFullName'
    /// </summary>
    public static Assembly Get(string assemblyFullName)
    {
        if (dic == null || dic.Count == 0) return null;
        else if (dic.ContainsKey(assemblyFullName)) return dic[assemblyFullName];
        else return null;
    }
}
