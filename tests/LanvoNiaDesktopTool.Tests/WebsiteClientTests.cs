using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using LanvoNia.org_Desktop_Tool;
using Xunit;

namespace LanvoNiaDesktopTool.Tests
{
    [Collection("Site")]
    public class WebsiteClientTests
    {
        [Fact]
        public void LookupReadsTheExtensionItsProgramsAndTheirIcons()
        {
            List<FileExtension> Extensions = WebsiteClient.LookupFileExtension("CAB");

            FileExtension Cab = Assert.Single(Extensions);
            Assert.Equal("Microsoft Cabinet Compressed Archive", Cab.FullName);
            Assert.Equal(new[] { "CabViewer", "ArchivePacker" }, Cab.Programs.ConvertAll(Program => Program.Name));

            LanvoNiaProgram CabViewer = Cab.Programs[0];
            Assert.Equal(@"HKEY_CURRENT_USER\Software\LanvoNia Stand-in\CabViewer", CabViewer.InstalledKey);
            Assert.Equal("Path", CabViewer.InstalledValue);
            Assert.Equal("", CabViewer.InstalledExe);
            LanvoNiaProgram Packer = Cab.Programs[1];
            Assert.Equal("InstallDir", Packer.InstalledValue);
            Assert.Equal("packer.exe", Packer.InstalledExe);
            Assert.Equal("https://" + SiteFixture.Domain + "/static/setup/archivepacker-setup.exe", Packer.SetupFileURL);

            Assert.True(Cache.IsDataCached("Iconcabviewer.png"));
            Assert.Equal(File.ReadAllBytes("img/cabviewer.png"), Cache.ReadCache("Iconcabviewer.png"));
        }

        [Fact]
        public void UnknownExtensionFailsWithItsMessage()
        {
            // The lowercase extension comes back uppercased in the message, with its leading dot.
            Assert.ThrowsAny<Exception>(() => WebsiteClient.LookupFileExtension("xyz"));
            Assert.Equal("LanvoNia.org doesn't have any information about .XYZ files. What would you like to do?", WebsiteClient.ErrorMessage);
        }

        [Fact]
        public void CachedCopyIsUsedUntilTheSiteHasANewerOne()
        {
            DateTime Cached = new DateTime(2026, 3, 1, 10, 0, 0);
            FileExtension Extension = new FileExtension { ID = 1, Name = "CAB", FullName = "Cached copy", LastModified = Cached };
            // Cache entries are keyed by the type's name plus its ID, so these seeds sit exactly
            // where FromID looks.
            Cache.WriteCache("FileExtension1", Serialize(Extension));
            LanvoNiaProgram Program = new LanvoNiaProgram { ID = 1, Name = "Cached program", LastModified = Cached };
            Cache.WriteCache("Program1", Serialize(Program));

            // With the same LastModified as the cached copy, FromID returns the cached copy
            // without fetching.
            Assert.Equal("Cached copy", FileExtension.FromID(1, Cached).FullName);
            Assert.Equal("Cached program", LanvoNiaProgram.FromID(1, Cached).Name);

            // One second newer makes the cached copy stale, so the site's copy is fetched.
            Assert.Equal("Microsoft Cabinet Compressed Archive", FileExtension.FromID(1, Cached.AddSeconds(1)).FullName);
            Assert.Equal("CabViewer", LanvoNiaProgram.FromID(1, Cached.AddSeconds(1)).Name);
            // That fetch replaced the cache entry, so the old timestamp now returns the site's
            // copy.
            Assert.Equal("Microsoft Cabinet Compressed Archive", FileExtension.FromID(1, Cached).FullName);
        }

        [Fact]
        public void CacheHoldingAnotherTypeIsRefused()
        {
            Cache.WriteCache("Program77", Serialize(new List<string> { "not a program" }));

            // The cached bytes hold a list, not a program, so reading them throws.
            Assert.Throws<SerializationException>(() => LanvoNiaProgram.FromID(77, DateTime.MinValue));
        }

        private static byte[] Serialize(object Value)
        {
            // Uses the same BinaryFormatter format as the cache entries FromID reads.
            MemoryStream Stream = new MemoryStream();
            new BinaryFormatter().Serialize(Stream, Value);
            return Stream.ToArray();
        }
    }
}
