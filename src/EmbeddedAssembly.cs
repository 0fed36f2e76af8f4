using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;

/// <summary>
/// Caches assemblies loaded from embedded resources, keyed by full name, so Get can hand back the
/// same Assembly object later.
/// </summary>
public class EmbeddedAssembly
{
    static Dictionary<string, Assembly> dic;

    /// <summary>
    /// Loads an assembly from an embedded resource
    /// </summary>
    public static void Load(string embeddedResource, string fileName)
    {
        // The cache is created on the first Load; until then Get returns null for every name.
        if (dic == null)
        {
            dic = new Dictionary<string, Assembly>();
        }
        byte[] ba = null;
        Assembly asm = null;
        using (var stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResource))
        {
            // A missing resource throws at once, because there are no bytes to write to the temp
            // file.
            if(stm == null)
            {
                throw new Exception(embeddedResource + " is not found in Embedded Resources.");
            }
            //Retrieve the byte array from the associated embedded resource
            ba = new byte[(int)stm.Length];
            stm.Read(ba, 0, (int)stm.Length);
                // Loading straight from the bytes is tried first, and any failure falls through to
                // the temp-file route. An assembly loaded before keeps its first cached copy.
                try
                {
                    //Load the assembly in the application's domain
                    asm = Assembly.Load(ba);
                    //Add the name and assembly to the dictionary for future use
                    if (!dic.ContainsKey(asm.FullName))
                        dic.Add(asm.FullName, asm);
                    //Return the loaded assembly
                    return;
                }
                catch
                {
                    //If we've gotten here, then the Load failed!
                }
        }
        //If we've gotten here, then that means the Load failed, so let's do it the hard way!

        bool filesAreIdentical = false;
        string path = String.Empty;
        // An existing temp copy is reused only when its SHA-1 matches the embedded bytes;
        // otherwise it is overwritten.
        using (var sha1 = new SHA1CryptoServiceProvider())
        {
            var embeddedResourceHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);

            // The file name is appended to the temp path as given, so resources with the same
            // fileName share one file.
            path = Path.GetTempPath() + fileName;

            //check to see if the file is already where we're going to put it, so we don't have to redo it.
            if (File.Exists(path))
            {
                var fileBytes = File.ReadAllBytes(path);
                var fileHash = BitConverter.ToString(sha1.ComputeHash(fileBytes)).Replace("-", string.Empty);
                if (embeddedResourceHash == fileHash)
                {
                    filesAreIdentical = true;
                }
                else
                {
                    filesAreIdentical = false;
                }
            }
            else
            {
                filesAreIdentical = false;
            }

            if (!filesAreIdentical)
            {
                //write the file out to the temp path
                File.WriteAllBytes(path, ba);
            }
            //Load the assembly
            //Load the assembly in the application's domain
            asm = Assembly.LoadFile(path);
        }

        //Add the name and assembly to the dictionary for future use
        if (!dic.ContainsKey(asm.FullName))
            dic.Add(asm.FullName, asm);
    }

    /// <summary>
    /// Returns an assembly if it is available, otherwise null
    /// </summary>
    public static Assembly Get(string assemblyFullName)
    {
        // A missing cache, an empty cache and an unknown name all give null.
        if (dic == null || dic.Count == 0)
        {
            return null;
        }
        if (dic.ContainsKey(assemblyFullName))
        {
            return dic[assemblyFullName];
        }
        return null;
    }
}
