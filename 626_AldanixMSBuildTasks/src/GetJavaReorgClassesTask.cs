/*
 * Reads the bld12reorg.info file in WebPath and exposes, through ClassesNames, the class files
 * named by its AdditionalClasses entries. Each listed name other than gxcfg yields a path to
 * <name>.class under PackageDir, plus <name>__default.class when that file exists. Any failure is
 * logged and returns false, and ClassesNames is then left unassigned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Aldanix.MSBuild.Tasks
{
    public class GetJavaReorgClassesTask : Task
    {
        private ITaskItem m_WebPath;
        private ITaskItem m_PkgDir;
        private ITaskItem[] m_ClassesNames;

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

        [Output]
        public ITaskItem[] ClassesNames
        {
            get { return m_ClassesNames; }
        }

        public override bool Execute()
        {
            try
            {
                List<ITaskItem> l_Classes = new List<ITaskItem>();
                // The info file must exist in WebPath; if it is missing, ReadAllLines throws and
                // the task fails.
                string[] l_InfoLines = File.ReadAllLines(Path.Combine(m_WebPath.ItemSpec, "bld12reorg.info"));
                foreach (string infoLine in l_InfoLines)
                {
                    // The key is lowercased before comparison, so "AdditionalClasses=..." matches;
                    // a line holding only the key with no '=' makes l_Pair[1] throw, which fails
                    // the task.
                    string[] l_Pair = infoLine.Trim().Split('=');
                    if (l_Pair[0].ToLower() == "additionalclasses")
                    {
                        // Names are split on ';' or ',' and empty entries are dropped, e.g.
                        // "reorg;gxcfg,,mytable" yields reorg, gxcfg and mytable, and gxcfg is
                        // then skipped in any case.
                        string[] l_Classes1 = l_Pair[1].Trim().Split(new char[]{';', ','}, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string className in l_Classes1)
                        {
                            if (className.ToLower() != "gxcfg")
                            {
                                string classPath = Path.Combine(m_WebPath.ItemSpec, m_PkgDir.ItemSpec);
                                classPath = Path.Combine(classPath, className);
								// The .class path is added without an existence check, while the
								// __default variant needs the file to exist, e.g. "reorg" gives
								// ".../reorg.class" and possibly ".../reorg__default.class".
								l_Classes.Add(new TaskItem(classPath + ".class"));									
                                classPath = classPath + "__default.class";
                                if (File.Exists(classPath))
                                {
                                    l_Classes.Add(new TaskItem(classPath));
                                }
								
                            }
                        }
                    }
                }
                // Assigned only after every line is read, so a failure midway leaves no partial
                // list.
                m_ClassesNames = l_Classes.ToArray();
            }
            catch (Exception ex)
            {
                Log.LogError("Error getting java reorganization classes: " + ex.Message);
                return false;
            }
            return true;
        }
    }
}
