/*
 * Copies a set of knowledge-base objects back into a model by exporting them to a temporary .xpz
 * file and then importing that file. It also resolves or creates a folder path inside a model.
 * Import writes the export, polls for the file, imports it with no backup and deletes it.
 * GetFolder walks a path separated by slashes or backslashes, one segment at a time.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Collections;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

namespace Jalnora.EldeRen.Inspectors.Common
{
    class ExternalObjectImporter
    {
        public static void Import(KBModel model, string name, List<KBObject> kbObjects)
        {
			string tmpA = Path.Combine(Path.GetTempPath(), name + ".xpz");
			
			ExportOptions options = new ExportOptions();
			options.OutputLevel = TraceLevel.Error;
			BLServices.KnowledgeManager.Export(model, kbObjects, tmpA, options);
			
			DateTime maxTime = DateTime.Now;
			
			// Checks once per second until the file appears or about 20 seconds have passed since
			// the export call returned.
			while (!File.Exists(tmpA) && maxTime.AddSeconds(20) > DateTime.Now) {
				Thread.Sleep(1000);
			}
			
			if (!File.Exists(tmpA)) {
				throw new Exception("Temporary " + tmpA + " not found");
			}

			// Imports into the same model the objects came from; the temporary file is deleted
			// only if the import does not throw.
			BLServices.KnowledgeManager.ImportFile(tmpA, model, ImportOptions.NoBackup);

			File.Delete(tmpA);
							
        }

        public static IKBObjectParent GetFolder(string fldNames, KBModel model, IKBObjectParent parent)
        {
            IKBObjectParent result = parent;
            IKBObjectParent aux = parent;
            
            // Each segment is looked up by name alone. A missing one is created under the folder
            // reached so far, so "A/B" with neither present creates A under the parent and then B
            // inside A.
            foreach (string folderName in fldNames.Split(new char[2] { '/', '\\' }))
            {
            	// Empty segments, from leading, trailing or doubled separators, leave the current
            	// folder unchanged.
            	if (!string.IsNullOrEmpty(folderName)) {
	                aux = Folder.Get(model, new QualifiedName(folderName));
            	}
                if (aux == null)
                {
                    Folder folder = Folder.Create(model);
                    folder.Name = folderName;
                    folder.Parent = (KBObject)result;
                    folder.Save();
                    aux = (IKBObjectParent)folder;
                }
                result = aux;
            }
            return aux;
        }        
    }
}
