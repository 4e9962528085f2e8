/*
 * Keeps byte arrays as files named by the caller, with every check, read and write taken under one
 * shared lock so that threads of this process don't interleave on a file. ReadCache throws when
 * the name was never written, so IsDataCached is the check to make first.
 */
using System;
using System.IO;

namespace LanvoNia.org_Desktop_Tool
{
    /// <summary>
    /// One file per name in a folder under the user's local application data.
    /// </summary>
    public static class Cache
    {
        private static readonly string CacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LanvoNia.org Desktop Tool", "Cache");
        private static readonly object CacheLock = new object();

        public static bool IsDataCached(string Name)
        {
            lock (CacheLock)
            {
                return File.Exists(Path.Combine(CacheFolder, Name));
            }
        }

        public static byte[] ReadCache(string Name)
        {
            lock (CacheLock)
            {
                return File.ReadAllBytes(Path.Combine(CacheFolder, Name));
            }
        }

        public static void WriteCache(string Name, byte[] Data)
        {
            lock (CacheLock)
            {
                // This creates the folder on the first write only, because reads never create it.
                Directory.CreateDirectory(CacheFolder);
                File.WriteAllBytes(Path.Combine(CacheFolder, Name), Data);
            }
        }
    }
}
