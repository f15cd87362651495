using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;

public class EmbeddedAssembly
{

	private static Dictionary<string, Assembly> dic;
	private static HashSet<string> loadedResources = new HashSet<string>();

	public EmbeddedAssembly()
	{
	}

	public static void Load(string embeddedResource, string fileName) {
		if (loadedResources.Contains(embeddedResource))
			return;

		if (dic == null)
			dic = new Dictionary<string, Assembly>();

		byte[] ba = null;
		Assembly asm = null;
		Assembly curAsm = Assembly.GetExecutingAssembly();
		using (var stm = curAsm.GetManifestResourceStream(embeddedResource)) {
			// Either the file is not existed or it is not mark as embedded resource
			if (stm == null)
				throw new Exception(embeddedResource + " is not found in Embedded Resources.");
			
			// Get byte[] from the file from embedded resource
			ba = new byte[(int)stm.Length];
			stm.Read(ba, 0, (int)stm.Length);
			try {
				asm = Assembly.Load(ba);

				if (!dic.Any(a => a.Key == asm.FullName))
						dic.Add(asm.FullName, asm);

				loadedResources.Add(embeddedResource);
				return;
			} catch {}
		}

		// Fix for 32 bit loading
		bool fileOk = false;
		var filePath = "";
		using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
		{
			var fileHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);
			filePath = Path.GetTempPath() + fileName;
			if (File.Exists(filePath))
			{
				var existingFile = File.ReadAllBytes(filePath);
				var existingFileHash = BitConverter.ToString(sha1.ComputeHash(existingFile)).Replace("-", string.Empty);
				if (fileHash == existingFileHash)
				{
					fileOk = true;
				}
				else fileOk = false;
			}
			else fileOk = false;
		}
		if (!fileOk)
		{
			File.WriteAllBytes(filePath, ba);
		}
		asm = Assembly.LoadFile(filePath);

		if (!dic.Any(a => a.Key == asm.FullName))
				dic.Add(asm.FullName, asm);
		loadedResources.Add(embeddedResource);
	}

	//Just incase Fusion cannot resolve, we are creating one...
	public static Assembly Get(string assemblyFullName)
	{
		// if dic is null, there is no assembly in it.
		if (dic == null)
			return null;
		
		// if dic does not contain the assemblyFullName
		if (!dic.ContainsKey(assemblyFullName))
			return null;
		return dic[assemblyFullName];
	}
}
