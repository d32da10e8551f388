/*
 * Creates file objects in the knowledge base from a file the user picks on disk. Construct calls
 * Create, which picks the dialog by parent, checks the file's size and builds the object under a
 * module; Construct then tags it with the given category when one is passed. DoDefaultAction saves
 * the object and brings the Files tool window forward.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.Common.Objects;
using System.IO;

namespace Jalnora.Elderen.UI.Common.ObjectBuilders
{
	public class FileBuilder : IUIObjectBuilder
	{
		public KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory)
		{
			WikiFileKBObject obj = Create(name, description, parent);
			if (obj != null && inCategory != null)
				obj.AddCategory(inCategory);
			return obj;
		}

		public void DoDefaultAction(KBObject obj)
		{
			if (obj != null)
			{
				obj.Save();
				UIServices.ToolWindows.FocusToolWindow(EldeRen.UI.Resources.ToolWindowsGuid.Files);
			}
		}

		private WikiFileKBObject Create(string name, string description, IKBObjectParent parent)
		{
			string fileName = null;
			// With no parent, the custom new-file dialog opens, seeded with the proposed name;
			// otherwise a standard open-file dialog is shown.
			if (parent == null) // Create in root
			{
				using (Dialogs.NewFileDialog dialog = new Dialogs.NewFileDialog())
				{
					if (!String.IsNullOrEmpty(name))
						dialog.SetInitialName(name);

					if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					{
						fileName = dialog.FileName;
					}
				}
			}
			else 
			{
				using (OpenFileDialog dialog = new OpenFileDialog())
				{
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						fileName = dialog.FileName;
					}
				}
			}

			if (!String.IsNullOrEmpty(fileName))
			{
				if (ValidFile(fileName))
				{
					// A parent that is not a Module, or no parent at all, puts the file in the
					// design model's root module.
					Module parentModule = parent as Module;
					if (parentModule == null)
						parentModule = UIServices.KB.WorkingEnvironment.DesignModel.RootModule;

					return BlobKBObjectHelper.CreateFileObject(parentModule, fileName, name, fileName, description);
				}
			}
			return null;
		}

		private static bool ValidFile(string name)
		{
			try
			{
				FileInfo info = new FileInfo(name);
		        // Whole kilobytes are compared with 102400 KB, which is 100 MB. 104,857,600 bytes
		        // gives 102400 and passes; 104,858,624 bytes gives 102401 and is rejected.
		        if (info.Length / 1024 > 102400L)
		        {
		        	Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Jalnora.Elderen.Common.Resources.Messages.FormatFileTooBig(100L));
		            return false;
		        }
		        return true;
			}
			catch (Exception ex)
			{
				// Any failure while reading the file's length, such as a missing path, is reported
				// and counts as invalid.
				Jalnora.Common.Exceptions.ExceptionManager.HandleException(ex);
			}
			return false;
		}
	}
}
