/*
 * Moves a set of knowledge-base objects out through an export file and back in with an import, and
 * resolves or builds a folder chain from a slash-separated path. Import writes the objects to a
 * temp file named after its name argument, waits for the file, imports it without backup and
 * deletes it. GetFolder walks the path segments, reusing each folder it finds and creating missing
 * ones under the previous level.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.EldeRen.Inspectors.Common
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.BL.Framework.Services;
    using System.IO;
    using System.Diagnostics;
    using System.Threading;

    class ExternalObjectImporter
    {
        public static void Import(Jalnora.Architecture.Common.Objects.KBModel model, string name, List<KBObject> kbObjects)
        {
            string tempFile = Path.Combine(Path.GetTempPath(), name + ".xpz");
            ExportOptions opt = new ExportOptions();
            opt.OutputLevel = TraceLevel.Error;
            BLServices.KnowledgeManager.Export(model, kbObjects, tempFile, opt);
            DateTime dt = DateTime.Now;
            // Polls once a second for up to about 20 seconds; if the file never appears, an
            // exception naming the path is thrown and nothing is imported.
            while (!File.Exists(tempFile) && dt.AddSeconds(20) > DateTime.Now)
                Thread.Sleep(1000);

            if (File.Exists(tempFile))
            {
                BLServices.KnowledgeManager.ImportFile(tempFile, model, ImportOptions.NoBackup);
                File.Delete(tempFile);
            }
            else
            {
                throw new Exception("Temporary " + tempFile + " not found");
            }
        }

        public static IKBObjectParent GetFolder(string fldNames, KBModel model, IKBObjectParent parent)
        {
            IKBObjectParent firstParent = parent;
            IKBObjectParent lastParent = parent;
            foreach (string fldName in fldNames.Split(new char[] { '/', '\\' }))
            {
                if (!string.IsNullOrEmpty(fldName))
                {
                    lastParent = Folder.Get(model, new QualifiedName(fldName));
                }
                if (lastParent == null)
                {
                    Folder f = Folder.Create(model);
                    f.Name = fldName;
                    // firstParent holds the previous level, so a created folder nests under the
                    // last resolved one; empty segments, as in "a//b", skip the lookup and keep
                    // the current level.
                    f.Parent = (KBObject)firstParent;
                    f.Save();
                    lastParent = f;
                }
                firstParent = lastParent;
            }

            return lastParent;
        }

    }
}
