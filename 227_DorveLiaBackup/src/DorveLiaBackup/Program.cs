/*
 * Runs one backup pass of SQL Server databases using command-line settings. It backs up the GAM
 * database first, then the Storage database; both names come from the web.config one folder above
 * the executable. It then backs up each knowledge base listed by the storage catalog, using that
 * KB's own connection file. Every backup goes through BackupDatabase, which builds
 * root/service/name folders, names the file after a fixed daily hour and minute, and then calls
 * RemoveFull or RemoveDiff to trim old files by reading type and date from fixed positions in
 * their names. Errors are wrapped with context at each level and end in a printed message and exit
 * code 1.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using Jalnora.NormeTra;
using GeneXus.Server.Common;
using NormeTra.Common.Catalog;
using System.Reflection;
using NormeTra.Common.Helpers;

namespace DorveLiaBackup
{
    class Program
    {
        /// <summary>
        /// Cached value for CalroRaPath, filled on first read.
        /// </summary>
        private static string _CalroRaPath;
        private static string CalroRaPath
        {
            get
            {
                if (string.IsNullOrEmpty(_CalroRaPath))
                {
                    // Uses the GX app setting when present; otherwise falls back to a BinGenexus
                    // folder under the parent of the directory GetParent returns for the
                    // application base directory.
                    _CalroRaPath = System.Configuration.ConfigurationManager.AppSettings["GX"] ??
                        Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "BinGenexus");
                }
                return _CalroRaPath;
            }
        }

        private const string DLL = ".dll";
        /// <summary>
        /// Looks for the requested assembly as &lt;simple name&gt;.dll in CalroRaPath. Version,
        /// culture and key in args.Name are ignored because only AssemblyName.Name is used.
        /// Returning null lets the runtime report its normal load failure.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string assemblyPath = Path.Combine(CalroRaPath, new AssemblyName(args.Name).Name + DLL);
            if (!File.Exists(assemblyPath))
            {
                return null;
            }
            Assembly assembly = Assembly.LoadFrom(assemblyPath);
            if (assembly != null)
            {
                return assembly;
            }
            return null;
        }
        private static int Main(string[] args)
        {
            // The handler is registered before InternalMain is called, and InternalMain is a
            // separate method, so the types it uses are resolved through the handler when it is
            // compiled.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            return InternalMain(args);
        }
        
        private static int InternalMain(string[] args)
        {
            try
            {
                // Argument layout: 0 backup root, 1 service, 2 hour, 3 minute, 4 file name format,
                // 5 backup type, 6 maximum backups kept, 7 SQL Server data source, 8 auth mode,
                // and 9 and 10 user and password when the auth mode is not E.
                string rootbackups = args[0].ToString();
                string service = args[1].ToString();
                int hour = Int32.Parse(args[2]);
                int minute = Int32.Parse(args[3]);
                string format = args[4].ToString();
                string type = args[5].ToString();

                // path is this executable's folder; the web.config lookups go one level above it.
                System.IO.FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
                string path = fi.DirectoryName;
                int maxbackups = Int32.Parse(args[6]);
                string dbms = args[7].ToString();
                string authmode = args[8].ToString();

                string dbuser = "";
                string dbpwd = "";

                // Any auth mode other than E means a SQL login, so eleven arguments are required;
                // with E, nine are enough.
                if (!authmode.Equals("E"))
                {
                    dbuser = args[9].ToString();
                    dbpwd = args[10].ToString();
                }

                const string knowledgebaseconnection = "knowledgebase.connection";

                Program p = new Program();

                // BackupGAM and BackupStorage share this one builder. Each sets InitialCatalog
                // before its backup, so the Storage call overwrites the catalog the GAM call set.
                SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder();

                if (!authmode.Equals("E"))
                {
                    connStr.DataSource = dbms;
                    connStr.IntegratedSecurity = false;
                    connStr.UserID = dbuser;
                    connStr.Password = dbpwd;
                }
                else
                {
                    connStr.DataSource = dbms;
                    connStr.IntegratedSecurity = true;
                    connStr.UserID = "";
                    connStr.Password = "";
                }


                //GAM
                p.BackupGAM(connStr, rootbackups, service, hour, minute, format, type, maxbackups, path);

                //Storage
                p.BackupStorage(connStr, rootbackups, service, hour, minute, format, type, maxbackups, path);


                System.Console.WriteLine("Starting KB Backup");

                List<KBCatalogEntry> kbs = new List<KBCatalogEntry>();

                GeneXus.Utils.GXBaseCollection<SdtCatalogData> catalogdata = null;

                // The collection is filled through the out parameter and is indexed from 1 to
                // Count.
                new storagecataloginteropgetkbs().execute(out catalogdata);
                for (int i = 1; i <= catalogdata.Count; i++)
                {

                    SdtCatalogData item = (SdtCatalogData)catalogdata.Item(i);
                    // If a KBCatalogEntry cannot be built, that entry is reported and left out
                    // while the rest continue.
                    try
                    {
                        KBCatalogEntry kb;

                        // An empty Guid selects the constructor that takes no Guid.
                        if (item.gxTpr_Guid.Equals(string.Empty))
                        {
                            kb = new KBCatalogEntry(item.gxTpr_Name, item.gxTpr_Location, item.gxTpr_Additionalinfo_Blob, item.gxTpr_Active);
                        }
                        else
                        {
                            kb = new KBCatalogEntry(item.gxTpr_Guid, item.gxTpr_Name, item.gxTpr_Location, item.gxTpr_Additionalinfo_Blob, item.gxTpr_Active);
                        }

                        kbs.Add(kb);

                    }
                    catch
                    {
                        System.Console.WriteLine("Skipping KB " + item.gxTpr_Name);
                    }
                }

                foreach (KBCatalogEntry kbEntry in kbs)
                {
                    // Server and database come from the knowledgebase.connection file in the KB's
                    // location; only the authentication settings are taken from the command line.
                    SqlConnectionStringBuilder connStrkb = new SqlConnectionStringBuilder(Jalnora.Udm.Layers.Common.KBConnectionInfo.FromFile(Path.Combine(kbEntry.Location, knowledgebaseconnection)).ConnectionStringFull);

                    if (!authmode.Equals("E"))
                    {
                        connStrkb.IntegratedSecurity = false;
                        connStrkb.UserID = dbuser;
                        connStrkb.Password = dbpwd;
                    }
                    else
                    {
                        connStrkb.IntegratedSecurity = true;
                    }

                    // The KB name, not its database name, becomes the backup subfolder. An
                    // exception here stops the remaining KBs.
                    p.BackupKB(connStrkb, rootbackups, service, hour, minute, format, type, maxbackups, kbEntry.Name);
                }

            }
            catch (Exception e)
            {
                // Every failure ends here, including missing or non-numeric arguments, with a UTC
                // timestamp and exit code 1; success returns 0.
                System.Console.WriteLine(System.DateTime.UtcNow.ToString() + ": " + e.Message);
                return 1;
            }
            return 0;
        }

        private string GetSpaceBackupFolder(string root, string service)
        {
            return Path.Combine(root, service);
        }

        private string GetKbBackupFolder(string spaceBackupFolder, string kb)
        {
            return Path.Combine(spaceBackupFolder, kb);
        }

        /// <summary>
        /// Builds the name for the most recent scheduled time at or before now in UTC, so every run
        /// on the same day gets the same name.
        /// </summary>
        private string GetBackupFileName(int hour, int min, string fileBackupFormat)
        {
            var date = System.DateTime.UtcNow;
            // Steps back one hour at a time until the UTC hour matches. For example, at 01:15 with
            // hour 23, it goes back two hours to 23:15 of the previous day. With hour between 0
            // and 23, it stops within 24 steps.
            for (; date.Hour != hour; date = date.AddHours(-1)) { }
            date = new DateTime(date.Year, date.Month, date.Day, hour, min, 0);
            // The "s" pattern gives yyyy-MM-ddTHH:mm:ss. Replace then turns every colon in the
            // whole result into a dash, giving yyyy-MM-ddTHH-mm-ss inside the format.
            return String.Format(fileBackupFormat, date.ToString("s", System.Globalization.CultureInfo.InvariantCulture)).Replace(":", "-");
        }
        /// <summary>
        /// True if any file name in the folder contains both "backup" and "full", ignoring case.
        /// </summary>
        private bool ExistsPreviousFull(string path)
        {
            bool exists = false;
            string[] archives = Directory.GetFiles(path);
            string name;

            for (int i = 0; i < archives.Length; i++)
            {
                name = Path.GetFileName(archives[i]);
                if (name.ToLower().Contains("backup") && name.ToLower().Contains("full"))
                {
                    exists = true;
                }
            }
            return exists;
        }


        /// <summary>
        /// Creates root, service and name folders as needed, then backs up into the name folder.
        /// Full backups always run; a Diff backup runs only if a full backup file is already there,
        /// and otherwise nothing happens and no error is raised.
        /// </summary>
        public void BackupDatabase(SqlConnectionStringBuilder connString, string rootbackups, string service, string kbname, int hour, int min, string fileBackupFormat, string type, int maxback)
        {
            if (!Directory.Exists(rootbackups))
            {
                Directory.CreateDirectory(rootbackups);
            }
            string spaceBackupFolder = GetSpaceBackupFolder(rootbackups, service);
            if (!Directory.Exists(spaceBackupFolder))
            {
                Directory.CreateDirectory(spaceBackupFolder);
            }
            string kbBackupFolder = GetKbBackupFolder(spaceBackupFolder, kbname);
            if (!Directory.Exists(kbBackupFolder))
            {
                Directory.CreateDirectory(kbBackupFolder);
            }
            string fileName = GetBackupFileName(hour, min, fileBackupFormat);

            string fullFileName = Path.Combine(kbBackupFolder, fileName);
            // The name depends only on the date, hour and minute, so a second run on the same day
            // for the same database throws here.
            if (File.Exists(fullFileName))
            {
                throw new Exception("File \"" + fullFileName + "\" already exists");
            }

            BackupSqlDBHelper.BackupType backupType;
            Enum.TryParse(type, out backupType);
            if (backupType == BackupSqlDBHelper.BackupType.Full || (backupType == BackupSqlDBHelper.BackupType.Diff && ExistsPreviousFull(kbBackupFolder)))
            {
                BackupSqlDBHelper.BackupDatabase(connString, kbBackupFolder, fileName, backupType);
                if (backupType == BackupSqlDBHelper.BackupType.Full)
                    RemoveFull(kbBackupFolder, maxback);
                else RemoveDiff(kbBackupFolder, maxback);
            }
        }
        /// <summary>
        /// Deletes the oldest full backups beyond maxback, but keeps any full backup that diffs
        /// taken before the next full still depend on.
        /// </summary>
        private void RemoveFull(string kbBackupFolder, int maxback)
        {
            try
            {
                List<string> filenames = GetBackupNames(kbBackupFolder, "Full");
                if (filenames.Count > maxback)
                {
                    filenames.Sort();

                    // Sorting works as date order because every name shares the same prefix and a
                    // fixed date position. With 5 fulls and maxback 3, i is 0 and 1, and each is
                    // compared with the following full, so the newest always has a successor.
                    for (int i = 0; i < filenames.Count - maxback; i++)
                    {
                        if (CanBeDeleted(kbBackupFolder, filenames[i], filenames[i + 1]))
                        {
                            File.Delete(Path.Combine(kbBackupFolder, filenames[i]));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error removing full backups: " + e.Message);
            }
        }
        /// <summary>
        /// Keeps the newest maxback diff files and deletes the rest.
        /// </summary>
        private void RemoveDiff(string kbBackupFolder, int maxback)
        {
            try
            {
                List<string> filenames = GetBackupNames(kbBackupFolder, "Diff");
                if (filenames.Count > maxback)
                {
                    filenames.Sort();
                    // Sorted and reversed, the list runs newest first. With 5 diffs and maxback 3,
                    // indexes 3 and 4, the two oldest, are deleted.
                    filenames.Reverse();

                    for (int i = maxback; i < filenames.Count; i++)
                    {
                        File.Delete(Path.Combine(kbBackupFolder, filenames[i].ToString()));
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error removing diff backups: " + e.Message);
            }
        }

        /// <summary>
        /// A full backup may be deleted only if no diff is dated at or after it and strictly before
        /// the next full.
        /// </summary>
        private bool CanBeDeleted(string kbBackupFolder, string backfile, string nextback)
        {
            try
            {
                bool res = true;
                DateTime from = GetDateBackup(backfile);
                DateTime to = GetDateBackup(nextback);
                List<string> directories = GetBackupNames(kbBackupFolder, "Diff");

                foreach (string directory in directories)
                {
                    // DateTime.CompareTo returns 1 when the instance is later, so this matches a
                    // diff where from is not later than the diff and to is later than it.
                    if (from.CompareTo(GetDateBackup(Path.GetFileName(directory))) != 1 && to.CompareTo(GetDateBackup(Path.GetFileName(directory))) == 1)
                    {
                        res = false;
                        break;
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                throw new Exception("Error in function CanBeDeleted: " + e.Message);
            }
        }

        /// <summary>
        /// Reads the four characters at index 8. For example, a name with an eight-character prefix
        /// followed by Full matches.
        /// </summary>
        private bool IsFullBackup(string filename)
        {
            return filename.Substring(8, 4).Equals("Full");
        }

        /// <summary>
        /// Any file not marked Full at that position is listed as Diff, and callers later parse
        /// every listed name for a date.
        /// </summary>
        private List<string> GetBackupNames(string kbBackupFolder, string type)
        {
            try
            {
                List<string> res = new List<string>();
                string[] directories = Directory.GetFiles(kbBackupFolder);

                foreach (string directory in directories)
                {
                    if ((type.Equals("Full") && IsFullBackup(Path.GetFileName(directory))) || (type.Equals("Diff") && !IsFullBackup(Path.GetFileName(directory))))
                    {
                        res.Add(Path.GetFileName(directory));
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                throw new Exception("Error in function GetDatesFullBackup: " + e.Message);
            }
        }
        /// <summary>
        /// Reads the date from fixed indexes: year at 13–16, month 18–19, day 21–22, hour 24–25 and
        /// minute 27–28. This fits a one-character separator after the type, then the
        /// yyyy-MM-ddTHH-mm pattern.
        /// </summary>
        private System.DateTime GetDateBackup(string filename)
        {
            int year = Int32.Parse(filename.Substring(13, 4));
            int month = Int32.Parse(filename.Substring(18, 2));
            int day = Int32.Parse(filename.Substring(21, 2));
            int hour = Int32.Parse(filename.Substring(24, 2));
            int minutes = Int32.Parse(filename.Substring(27, 2));
            return new DateTime(year, month, day, hour, minutes, 0);
        }

        /// <summary>
        /// Walks web.config down through configuration and appSettings, and returns the setting
        /// whose key is Connection-GAM-DB.
        /// </summary>
        private string GetDatabaseGAM(string binpath)
        {
            string gamdb;


            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Path.Combine(binpath, "..\\web.config"));
                System.Xml.XmlNodeList list = doc.ChildNodes;
                int i = 0;
                int j = 0;

                while (i < list.Count && !list[i].Name.Equals("configuration"))
                { i++; }
                if (i < list.Count)
                {
                    list = list[i].ChildNodes;
                    i = 0;
                    while (i < list.Count && !list[i].Name.Equals("appSettings"))
                    { i++; }
                    if (i < list.Count)
                    {
                        list = list[i].ChildNodes;
                        for (i = 0; i < list.Count; i++)
                            {
                            System.Xml.XmlAttributeCollection attrCol = list[i].Attributes;
                            j = 0;
                            if (attrCol != null)
                            {
                                for (; j < attrCol.Count; j++)
                                {
                                    // Takes the attribute right after key, such as value in an add
                                    // element written with key first.
                                    if ((attrCol[j].Name.Equals("key")) && (attrCol[j].Value.Equals("Connection-GAM-DB")))
                                    {
                                        gamdb = attrCol[j + 1].Value.ToString().Trim();
                                        return gamdb;
                                    }

                                }
                            }
                            
                        }
                        // These throws are caught just below and rewrapped, so the caller sees the
                        // "Error getting GAM database name" prefix in front of them.
                        throw new Exception("Connection-GAM-DB tag not found.");
                    }
                    throw new Exception("appSettings tag not found.");
                }
                throw new Exception("configuration tag not found.");
            }
            catch (Exception e)
            {
                throw new Exception("Error getting GAM database name: " + e.Message);
            }
        }

        /// <summary>
        /// Same walk as GetDatabaseGAM, but matches the Connection-Default-DB key.
        /// </summary>
        private string GetDatabaseStorage(string binpath)
        {
            string storagedb;


            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Path.Combine(binpath, "..\\web.config"));
                System.Xml.XmlNodeList list = doc.ChildNodes;
                int i = 0;
                int j = 0;

                while (i < list.Count && !list[i].Name.Equals("configuration"))
                { i++; }
                if (i < list.Count)
                {
                    list = list[i].ChildNodes;
                    i = 0;
                    while (i < list.Count && !list[i].Name.Equals("appSettings"))
                    { i++; }
                    if (i < list.Count)
                    {
                        list = list[i].ChildNodes;
                        for (i = 0; i < list.Count; i++)
                        {
                            System.Xml.XmlAttributeCollection attrCol = list[i].Attributes;
                            j = 0;
                            if (attrCol != null)
                            {
                                for (; j < attrCol.Count; j++)
                                {
                                    if ((attrCol[j].Name.Equals("key")) && (attrCol[j].Value.Equals("Connection-Default-DB")))
                                    {
                                        storagedb = attrCol[j + 1].Value.ToString().Trim();
                                        return storagedb;
                                    }
                                }
                            }
                            
                        }
                        throw new Exception("Connection-Default-DB tag not found.");
                    }
                    throw new Exception("appSettings tag not found.");
                }
                throw new Exception("configuration tag not found.");
            }
            catch (Exception e)
            {
                throw new Exception("Error getting Storage database name: " + e.Message);
            }
        }
        /// <summary>
        /// Sets the shared builder's catalog to the GAM database and backs it up into the GAM
        /// subfolder.
        /// </summary>
        public void BackupGAM(SqlConnectionStringBuilder connStr, string rootbackups, string service, int hour, int min, string fileFormat, string type, int maxbackups, string binpath)
        {
            try
            {
                string gamdb = GetDatabaseGAM(binpath);
                connStr.InitialCatalog = gamdb;
                BackupDatabase(connStr, rootbackups, service, "GAM", hour, min, fileFormat, type, maxbackups);
            }
            catch (Exception e)
            {
                throw new Exception("Error backing up GAM database: " + e.Message);
            }
        }
        /// <summary>
        /// Sets the shared builder's catalog to the Storage database and backs it up into the
        /// Storage subfolder.
        /// </summary>
        public void BackupStorage(SqlConnectionStringBuilder connStr, string rootbackups, string service, int hour, int min, string fileFormat, string type, int maxbackups, string binpath)
        {
            try
            {
                string storagedb = GetDatabaseStorage(binpath);
                connStr.InitialCatalog = storagedb;
                BackupDatabase(connStr, rootbackups, service, "Storage", hour, min, fileFormat, type, maxbackups);
            }
            catch (Exception e)
            {
                throw new Exception("Error backing up Storage database: " + e.Message);
            }
        }
        /// <summary>
        /// The builder already targets the KB's database from its connection file; dbName only
        /// names the subfolder and the error message.
        /// </summary>
        public void BackupKB(SqlConnectionStringBuilder connStr, string rootbackups, string service, int hour, int min, string fileFormat, string type, int maxbackups, string dbName)
        {
            try
            {
                BackupDatabase(connStr, rootbackups, service, dbName, hour, min, fileFormat, type, maxbackups);
            }
            catch (Exception e)
            {
                throw new Exception("Error backing up database \"" + connStr.InitialCatalog + "\" for KB \"" + dbName + "\": " + e.Message);
            }

        }
    }
}
