/*
 * Holds one file extension and its related programs, and loads it by ID. A serialized copy from
 * the cache is used while it is at least as new as the caller's timestamp; otherwise the data is
 * fetched through WebsiteClient.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace LanvoNia.org_Desktop_Tool
{
    [Serializable]
    public class FileExtension
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string UrlName { get; set; }
        public string Description { get; set; }
        public List<LanvoNiaProgram> Programs { get; set; }
        public DateTime LastModified { get; set; }

        /// <summary>
        /// The cache key is "FileExtension" plus the ID, so ID 7 reads the entry "FileExtension7".
        /// </summary>
        public static FileExtension FromID(int ID, DateTime LastModified)
        {
            if (Cache.IsDataCached("FileExtension" + ID))
            {
                byte[] myByteArray = Cache.ReadCache("FileExtension" + ID);
                BinaryFormatter serializer = new BinaryFormatter();
                // Without this binder the formatter would create any type named in the cached
                // bytes.
                serializer.Binder = new CacheTypeBinder();
                MemoryStream ms = new MemoryStream(myByteArray);

                FileExtension Extension = (FileExtension)serializer.Deserialize(ms);
                // Equal timestamps count as fresh. A caller stamp later than the cached one means
                // the copy is stale, and the method falls through to the download.
                if (LastModified <= Extension.LastModified)
                {

                    return Extension;
                }
            }
            return WebsiteClient.GetFileExtensionFromID(ID);
        }
    }
}
