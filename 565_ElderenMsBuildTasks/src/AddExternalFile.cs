/*
 * Imports one file from disk into the design model as a WikiFileKBObject and places it under a
 * module. Execute resolves the Parent module and then calls the static AddExternaFile, which
 * BulkAddExternalFiles also calls once per item. AddExternaFile looks up existing objects by name.
 * Based on IfExists, it then creates a new object, replaces the existing object's content, or
 * leaves that object as it is and warns. An output section groups the messages, and any exception
 * is reported and makes the result false.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using System;
using System.IO;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
	public class AddExternalFile : JalnoraTask
	{		
		[Microsoft.Build.Framework.Required]
		public string File { get; set; }				

		public string Object { get; set; }

		/// <summary>
		/// Compared by exact string equality with the WhenExistsMode names, so any value other than
		/// Create or Overwrite keeps an existing object's content unchanged. That includes the
		/// default Ignore.
		/// </summary>
		public string IfExists { get; set; } = WhenExistsMode.Ignore.ToString();

		public string Parent { get; set; }		
		
		public override bool Execute()
		{
			base.OutputSubscribe();
			bool ret = false;
			CommonServices.Output.StartSection(Resources.Messages.AddExternalFile, Resources.Messages.AddExternalFile);
			
			try
			{
				// A null Parent falls back to the root module's name, and the resolved module
				// becomes the parent of the object that is saved.
				var parent = Module.Get(KB.DesignModel, new QualifiedName(Parent ?? KB.DesignModel.RootModule.Name));
				
				ret = AddExternaFile(File, Object, IfExists, parent, KB);
			}
			catch (Exception Ex)
			{
				CommonServices.Output.AddErrorLine(Ex);
				ret = false;
			}
			finally
			{
				CommonServices.Output.EndSection(Resources.Messages.AddExternalFile, Resources.Messages.AddExternalFile, ret);
				base.OutputUnsubscribe();
			}

			return ret;
		}

        internal static bool AddExternaFile(string filePath, string objectName, string ifExists, Module parent, KnowledgeBase kb)
        {
			// A missing file only produces a warning. It returns false before anything is looked
			// up or created.
			if (!System.IO.File.Exists(filePath))
			{
				CommonServices.Output.AddWarningLine(Resources.Messages.FormatGTM0089_FileNotFound(filePath));
				return false;
			}

            // The default name comes from the file name with its dots replaced, so 'logo.png'
            // becomes 'logo_png'.
            if (string.IsNullOrEmpty(objectName))
                objectName = Path.GetFileName(filePath).Replace(".", "_");

            bool multipleObjectExists = false;

            WikiFileKBObject mainKBObject = null;

            //Verify if object exists in KBObject Collection...
            if (!string.IsNullOrEmpty(objectName))
            {
                // The name may list several candidates separated by semicolons, and every matching
                // WikiFileKBObject is gathered.
                System.Collections.Generic.IEnumerable<string> objectNames = objectName.Split(';');
                var kbObjectCollection = ObjectNameListHelper.GetObjects(kb.DesignModel, objectNames, ObjClass.WikiFileKBObject, true);
                if (kbObjectCollection != null)
                {
                    // With more than one match, only IfExists=Create sets multipleObjectExists.
                    // Otherwise a warning is written and mainKBObject stays null, so the branch
                    // below still creates an object under objectName.
                    if (kbObjectCollection.Count() > 1)
                    {
                        multipleObjectExists = WhenExistsMode.Create.ToString().Equals(ifExists);

                        if (!multipleObjectExists)
                            CommonServices.Output.AddWarningLine(Resources.Messages.FormatGTM0090_AmbiguousFileNameForceCreation(objectName,
                                string.Join(",", kbObjectCollection.Select(x => x.QualifiedNameString)), "IfExists", "Create"));
                    }
                    else if (kbObjectCollection.Count() == 1)
                        mainKBObject = kbObjectCollection.ElementAt(0) as WikiFileKBObject;
                }
            }

            // Force Create when the object was set
            if ((mainKBObject != null && WhenExistsMode.Create.ToString().Equals(ifExists)) || multipleObjectExists)
            {
                KBObjectDescriptor descriptorRef = KBObjectDescriptor.Get(ObjClass.WikiFileKBObject);
                // Asks the descriptor's provider for a default name based on objectName. The
                // result replaces objectName for the creation that follows.
                objectName = descriptorRef.Provider.GetDefaultName(kb.DesignModel, objectName, descriptorRef);
                mainKBObject = null;
            }

            if (mainKBObject == null)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatAddingExternalFileAs(filePath, objectName));
                mainKBObject = BlobKBObjectHelper.CreateFileObject(kb.DesignModel, filePath, objectName);
            }
            else if (WhenExistsMode.Overwrite.ToString().Equals(ifExists))
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatUpdatingExternalFileAs(mainKBObject.GetFullName(), filePath));
                mainKBObject = BlobKBObjectHelper.UpdateFileContent(mainKBObject, filePath);
            }
            else
                CommonServices.Output.AddWarningLine(Resources.Messages.FormatGTM0091_IgnoreUpdateFile(objectName, "IfExists", "Create", "Overwrite"));
			
            // The Ignore path also reaches here with mainKBObject set, so the existing object is
            // reparented and saved in that case too.
            if (mainKBObject != null)
            {
                mainKBObject.Parent = parent;
                mainKBObject.Save();
            }

			// Returns true once the file check has passed, even when an existing object was left
			// unchanged.
			return true;
        }
    }
}
