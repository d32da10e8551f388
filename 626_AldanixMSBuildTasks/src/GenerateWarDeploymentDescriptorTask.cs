/*
 * Builds an XML descriptor that lists the files and servlet names to package, and writes it to
 * DescriptorName under WebPath. Execute collects the names of every .class file directly in
 * PackageDir and adds a fixed set of extra files. It then scans the .java files in SourceDir whose
 * names start with one of the listed prefixes and don't end in _impl.java, keeping those whose
 * text declares a class extending GXWebPanelStub or GXWebObjectStub. Both lists are written with
 * the com/gxflow/ prefix under an xml root element. Any exception is logged and makes the task
 * return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Aldanix.MSBuild.Tasks
{
    public class GenerateWarDeploymentDescriptorTask : Task
    {
        private ITaskItem m_WebPath;
        private ITaskItem m_PkgDir;
        private ITaskItem m_SrcDir;
        private ITaskItem m_DescriptorName;

        [Required]
        public ITaskItem WebPath
        {
            set { m_WebPath = value; }
            get { return m_WebPath; }
        }

        [Required]
        public ITaskItem PackageDir
        {
            set { m_PkgDir = value; }
            get { return m_PkgDir; }
        }

        [Required]
        public ITaskItem SourceDir
        {
            set { m_SrcDir = value; }
            get { return m_SrcDir; }
        }

        [Required]
        public ITaskItem DescriptorName
        {
            set { m_DescriptorName = value; }
            get { return m_DescriptorName; }
        }

        public override bool Execute()
        {
            try
            {
                List<string> classFiles = new List<string>();
                List<string> servlets = new List<string>();

                DirectoryInfo webDir = new DirectoryInfo(m_WebPath.ItemSpec);
                // PackageDir and SourceDir are resolved relative to WebPath, e.g. WebPath
                // "C:\out\web" and PackageDir "com\gxflow" give "C:\out\web\com\gxflow"; an
                // absolute PackageDir replaces WebPath, as Path.Combine does.
                DirectoryInfo packageDir = new DirectoryInfo(Path.Combine(m_WebPath.ItemSpec, m_PkgDir.ItemSpec));
                DirectoryInfo sourcesDir = new DirectoryInfo(Path.Combine(m_WebPath.ItemSpec, m_SrcDir.ItemSpec));

                // Matching ignores case and only needs the pattern somewhere in the file, so a
                // file containing "public class wfmain extends GXWebPanelStub" marks wfmain as a
                // servlet.
                Regex scriptRegexp = new Regex(@"class\s+\w+\s+extends\s+(GXWebPanelStub|GXWebObjectStub)", RegexOptions.IgnoreCase);
                
                string[] webPrefixes = new string[] { 
                    "cytenex",
                    "awf",
                    "apwf",
                    "wf",
                    "dwf",
                    "sdtwf",
                    "sdtca",
                    "structsdtwf",
                    "structsdtca",
                    "pca"
                };

                // Only the top level of PackageDir is searched, and only bare file names are kept,
                // without their directory.
                foreach (FileInfo finfo in packageDir.GetFiles("*.class"))
                {
                    classFiles.Add(finfo.Name);
                }

                // These entries are added whether or not the files exist, so ParmData.class or
                // ServletUpload.class is listed twice if the *.class scan already found it.
                classFiles.Add("ParmData.class");
                classFiles.Add("ServletUpload.class");
                classFiles.Add("client.cfg");
                classFiles.Add("GXflowImages.txt");
                classFiles.Add("Images.txt");
                classFiles.Add("messages.eng.txt");
                classFiles.Add("messages.jap.txt");
                classFiles.Add("messages.por.txt");
                classFiles.Add("messages.spa.txt");

                // A file is opened and read only after its name passes the prefix and _impl.java
                // checks.
                foreach (FileInfo srcfile in sourcesDir.GetFiles("*.java"))
                {
                    foreach (string pref in webPrefixes)
                    {
                        if (srcfile.Name.StartsWith(pref, StringComparison.InvariantCultureIgnoreCase) &&
                            !srcfile.Name.EndsWith("_impl.java", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using (StreamReader sr = new StreamReader(srcfile.FullName))
                            {
                                if (scriptRegexp.IsMatch(sr.ReadToEnd()))
                                {
                                    // The servlet name is the file name with ".java" removed, e.g.
                                    // "wfmain.java" gives "wfmain".
                                    servlets.Add(srcfile.Name.Replace(".java", String.Empty));
                                }
                            }
                        }
                    }
                }

                servlets.Add("ServletUpload");
               
                string gxflowPrefix = "com/gxflow/";

                // An existing descriptor at this path is overwritten.
                using (StreamWriter sw = new StreamWriter(Path.Combine(m_WebPath.ItemSpec, m_DescriptorName.ItemSpec)))
                {
                    XmlWriterSettings opts = new XmlWriterSettings();
                    opts.Indent = true;

                    using (XmlWriter writer = XmlWriter.Create(sw, opts))
                    {
                        writer.WriteStartElement("xml");
                        writer.WriteStartElement("ClassFiles");
                        foreach (string cls in classFiles)
                        {
                            // Each entry gets the prefix, e.g. "wfmain.class" is written as
                            // "com/gxflow/wfmain.class".
                            writer.WriteElementString("ClassFile", gxflowPrefix + cls);
                        }
                        // GXflowImages.txt is also written here without the prefix, in addition to
                        // the prefixed entry from the fixed list.
                        writer.WriteElementString("ClassFile", @"GXflowImages.txt");
                        writer.WriteEndElement();
                        writer.WriteStartElement("Servlets");
                        foreach (string servlet in servlets)
                        {
                            writer.WriteElementString("Servlet", gxflowPrefix + servlet);
                        }
                        writer.WriteEndElement();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for any failure, such as a missing PackageDir or SourceDir making
                // GetFiles throw, or an unreadable source file.
                Log.LogError("Error getting java reorganization classes : " + ex.Message);
                return false;
            }
            return true;
        }
    }
}
