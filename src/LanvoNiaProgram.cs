/*
 * Describes one installable program, with its setup file URL and installed-key fields, and loads
 * it by ID. It follows the same pattern as FileExtension: read the cache entry "Program" plus the
 * ID, keep it if it is fresh, and otherwise ask WebsiteClient.
 */
using System;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace LanvoNia.org_Desktop_Tool
{
    [Serializable]
    public class LanvoNiaProgram
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string UrlName { get; set; }
        public string Description { get; set; }
        public string CompanyName { get; set; }
        public string Icon { get; set; }
        public string SetupFileURL { get; set; }
        public DateTime LastModified { get; set; }
        public string InstalledKey { get; set; }
        public string InstalledValue { get; set; }
        public string InstalledExe { get; set; }

        /// <summary>
        /// The "Program" prefix keeps these keys apart from FileExtension entries that share the
        /// same numeric ID.
        /// </summary>
        public static LanvoNiaProgram FromID(int ID, DateTime LastModified)
        {
            //Check local cache
            if (Cache.IsDataCached("Program" + ID))
            {
                byte[] myByteArray = Cache.ReadCache("Program" + ID);
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Binder = new CacheTypeBinder();
                MemoryStream ms = new MemoryStream(myByteArray);

                // If the entry holds another allowed type, such as a FileExtension, this cast
                // throws InvalidCastException. A type outside the binder's set throws
                // SerializationException first.
                LanvoNiaProgram Program = (LanvoNiaProgram)serializer.Deserialize(ms);
                // For a cached stamp T, requests stamped T or earlier return the cached copy, and
                // any later stamp downloads.
                if (LastModified <= Program.LastModified)
                {

                    return Program;
                }
            }
            //Cache Miss
            //Download info for program from website
            return WebsiteClient.GetProgramFromID(ID);
        }
    }
}
