/*
 * Holds database connection settings and writes them to disk as a small XML-style text file.
 * SaveTo finds the target file and makes sure its folder exists. It then writes every non-null
 * public property as an element inside one ConnectionInformation element, followed by fixed and
 * machine-specific elements.
 */
namespace BuildServer.Data
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Security;
    using System.Text;

    [Serializable()]
    public class RemoteConnectionInfo
    {
        private const string INFO_FILENAME = "knowledgebase.connection";
        private const string ROOT = "KnowledgeBaseConnection";
        private const string COMMONSECTION = "ConnectionInformation";
        private const string USERSECTION = "UserInformation";

        public string DBName { get; set; }
        public string ServerInstance { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }

        public void SaveTo(string path)
        {
            var dirpath = path;
            // The check is case-sensitive. A path that already ends in the file name is used as it
            // is, and any other path is treated as a folder, so "C:\kb" becomes
            // "C:\kb\knowledgebase.connection".
            if (!path.EndsWith(INFO_FILENAME))
            {
                dirpath = Path.Combine(path, INFO_FILENAME);
            }
            var dir = new FileInfo(dirpath).DirectoryName;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            var cont = new StringBuilder();
            cont.AppendFormat("<{0}>", COMMONSECTION);
            // IntegratedSecurity is a bool and is never null, so it is always written as True or
            // False.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(this))
            {
                if (p.GetValue(this) != null)
                {
                    // SecurityElement.Escape turns characters such as < and & into entities, so a
                    // value cannot break the element structure.
                    cont.AppendFormat("\r\n\t<{0}>{1}</{0}>", p.Name, SecurityElement.Escape(p.GetValue(this).ToString()));
                }
            }
            cont.Append("\r\n\t<CreateDbInKbFolder>false</CreateDbInKbFolder>");
            // Directory records the folder that holds the file, not the path passed in.
            cont.AppendFormat("\r\n\t<Directory>{0}</Directory>", dir);
            cont.AppendFormat("\r\n\t<HostName>{0}</HostName>", Environment.MachineName);
            cont.AppendFormat("\r\n</{0}>", COMMONSECTION);
            File.WriteAllText(dirpath, cont.ToString());
        }
    }
}
