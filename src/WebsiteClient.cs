/*
 * Fetches file-extension and program records from the LanvoNia.org site as XML, pulls fields out
 * with regular expressions and stores them in a local Cache. LookupFileExtension queries an
 * extension, builds FileExtension and LanvoNiaProgram objects through their FromID methods and
 * downloads any program icons not yet cached. GetProgramFromID and GetFileExtensionFromID each
 * parse one record, store its BinaryFormatter bytes in Cache under a type prefix plus the ID, and
 * return it. All requests go through GetRequest, and ErrorMessage is shared static state that
 * callers read after a failure.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace LanvoNia.org_Desktop_Tool
{
    public static class WebsiteClient
    {
        public static bool Success { get; set; }
        /// <summary>
        /// Set by LookupFileExtension before it can fail, so a caller catching an exception can
        /// show the text that fits the failure.
        /// </summary>
        public static string ErrorMessage { get; set; }

        /// <summary>
        /// Built once when the class is first used, so later changes to Program.BaseDomain are not
        /// seen.
        /// </summary>
        private static string BaseURL = "https://" + Program.BaseDomain + "/";

        public static List<FileExtension> LookupFileExtension(string Extension)
        {
            // Preset before any request, so if the download or parsing throws, the caller sees
            // this connection message.
            ErrorMessage = "There was an error communicating with LanvoNia.org. If you have a firewall, please ensure it is set to allow the LanvoNia.org desktop tool and try again.";
            
            // Lowercased for the request URL; the not-found message below shows it uppercased, so
            // "PDF" gives ".PDF files".
            Extension = Extension.ToLower();

            string XML = GetRequest(BaseURL + "app/check-extension/" + Extension);

            // An unknown extension is signalled by throwing a bare Exception after replacing
            // ErrorMessage; callers must read ErrorMessage, not the exception text.
            if (XML.Contains("<Found>False</Found>"))
            {
                ErrorMessage = "LanvoNia.org doesn't have any information about ." + Extension.ToUpper() + " files. What would you like to do?";
                throw new Exception();
            }

            List<FileExtension> Results = new List<FileExtension>();
            
            // The lazy pattern with [\S\s] spans line breaks and stops at the first closing tag,
            // giving one match per extension block.
            MatchCollection FileExtensions = Regex.Matches(XML, "<FileExtension>([\\S\\s]+?)</FileExtension>");

            foreach (Match ExtensionMatch in FileExtensions)
            {
                // Takes the first <ID> and <LastModified> in the block; int.Parse and
                // DateTime.Parse throw if either is missing.
                int ID = int.Parse(Regex.Match(ExtensionMatch.Groups[1].Value, "<ID>(.+?)</ID>").Groups[1].Value);
                DateTime lastmodified = DateTime.Parse(Regex.Match(ExtensionMatch.Groups[1].Value, "<LastModified>(.+?)</LastModified>").Groups[1].Value);

                FileExtension FE = FileExtension.FromID(ID, lastmodified);
                FE.Programs = new List<LanvoNiaProgram>();
                
                MatchCollection Programs = Regex.Matches(ExtensionMatch.Groups[1].Value, "<Program>([\\S\\s]+?)</Program>");

                foreach (Match ProgramMatch in Programs)
                {
                    ID = int.Parse(Regex.Match(ProgramMatch.Groups[1].Value, "<ID>(.+?)</ID>").Groups[1].Value);
                    lastmodified = DateTime.Parse(Regex.Match(ProgramMatch.Groups[1].Value, "<LastModified>(.+?)</LastModified>").Groups[1].Value);

                    LanvoNiaProgram Prog = LanvoNiaProgram.FromID(ID, lastmodified);
                    FE.Programs.Add(Prog);
                    
                    // An icon is downloaded only when the program names one and the cache has no
                    // "Icon" entry for that name, so each icon file is fetched once.
                    if (Prog.Icon != "" && !Cache.IsDataCached("Icon" + Prog.Icon))
                    {
                        using (WebClient wc = new WebClient())
                        {
                            byte[] iconData = wc.DownloadData(BaseURL + "static/img/" + Prog.Icon);
                            Cache.WriteCache("Icon" + Prog.Icon, iconData);
                        }
                    }
                }

                Results.Add(FE);
            }

            return Results;
        }

        public static LanvoNiaProgram GetProgramFromID(int ID)
        {
            string XML = GetRequest(BaseURL + "app/get-program/" + ID);

            LanvoNiaProgram Prog = new LanvoNiaProgram();
            // Each field is the first match in the whole response; a missing tag gives an empty
            // string, but a missing ID or LastModified makes the parse throw.
            Prog.CompanyName = Regex.Match(XML, "<CompanyName>([\\s\\S]*?)</CompanyName>").Groups[1].Value;
            Prog.Description = Regex.Match(XML, "<Description>([\\s\\S]*?)</Description>").Groups[1].Value;
            Prog.Icon = Regex.Match(XML, "<Icon>([\\s\\S]*?)</Icon>").Groups[1].Value;
            Prog.ID = int.Parse(Regex.Match(XML, "<ID>([\\s\\S]*?)</ID>").Groups[1].Value);
            Prog.LastModified = DateTime.Parse(Regex.Match(XML, "<LastModified>([\\s\\S]*?)</LastModified>").Groups[1].Value);
            Prog.Name = Regex.Match(XML, "<Name>([\\s\\S]*?)</Name>").Groups[1].Value;
            Prog.Version = Regex.Match(XML, "<Version>([\\s\\S]*?)</Version>").Groups[1].Value;
            Prog.UrlName = Regex.Match(XML, "<UrlName>([\\s\\S]*?)</UrlName>").Groups[1].Value;
            Prog.SetupFileURL = Regex.Match(XML, "<SetupURL>([\\s\\S]*?)</SetupURL>").Groups[1].Value;
            string InstallValue = Regex.Match(XML, "<RegValue>([\\s\\S]*?)</RegValue>").Groups[1].Value;
            // RegValue holds parts joined by "::". For "K::V::app.exe" the key is "K", the value
            // "V" and the exe "app.exe", since the greedy .+ runs to the last "::".
            if (InstallValue.Contains("::"))
            {
                Prog.InstalledKey = Regex.Match(InstallValue, "(.*?)::").Groups[1].Value;
                Prog.InstalledValue = Regex.Match(InstallValue, "::([^::]*)").Groups[1].Value;
                Prog.InstalledExe = Regex.Match(InstallValue, ".+::([^::]*)").Groups[1].Value;
                // With only two parts, "K::V", the exe pattern also captures "V", so matching the
                // value means no exe was given and it is cleared.
                if (Prog.InstalledExe == Prog.InstalledValue)
                {
                    Prog.InstalledExe = "";
                }
            }

            // The parsed program is serialized and cached under "Program" plus its ID before being
            // returned.
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, Prog);

            ms.Seek(0, SeekOrigin.Begin);

            byte[] progData = new byte[ms.Length];
            ms.Read(progData, 0, (int)ms.Length);
            ms.Close();

            Cache.WriteCache("Program" + ID, progData);

            return Prog;
        }

        public static FileExtension GetFileExtensionFromID(int ID)
        {
            string XML = GetRequest(BaseURL + "app/get-extension/" + ID);

            FileExtension FE = new FileExtension();
            FE.Description = Regex.Match(XML, "<Description>([\\s\\S]*?)</Description>").Groups[1].Value;
            FE.ID = int.Parse(Regex.Match(XML, "<ID>([\\s\\S]*?)</ID>").Groups[1].Value);
            FE.LastModified = DateTime.Parse(Regex.Match(XML, "<LastModified>([\\s\\S]*?)</LastModified>").Groups[1].Value);
            FE.Name = Regex.Match(XML, "<Name>([\\s\\S]*?)</Name>").Groups[1].Value;
            FE.FullName = Regex.Match(XML, "<FullName>([\\s\\S]*?)</FullName>").Groups[1].Value;
            FE.UrlName = Regex.Match(XML, "<UrlName>([\\s\\S]*?)</UrlName>").Groups[1].Value;

            // Same caching as for programs, under the key "FileExtension" plus the ID.
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, FE);

            ms.Seek(0, SeekOrigin.Begin);

            byte[] extData = new byte[ms.Length];
            ms.Read(extData, 0, (int)ms.Length);
            ms.Close();

            Cache.WriteCache("FileExtension" + ID, extData);

            return FE;
        }
        private static string GetRequest(string URL)
        {
            // DownloadString throws on network or HTTP errors; nothing is caught here, so the
            // exception reaches the caller.
            using (WebClient wc = new WebClient())
            {
                return wc.DownloadString(URL);
            }
        }
    }
}
