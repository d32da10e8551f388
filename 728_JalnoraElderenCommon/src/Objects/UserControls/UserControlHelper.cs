/*
 * Copies a user control's runtime files into a model's web target folder. CopyControl works out
 * each source and target path from the control definition and passes each pair to CopyFile.
 * CopyFile resolves the source under the knowledge base location and the target under the BeldeLia
 * web target path. Last, CopyControl deploys the control's base library if it has one.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Prolog;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Elderen.Services.UserControls;
using Jalnora.Udm.Framework;
using IOFile = System.IO.File;

namespace Jalnora.Elderen.Common.Objects.UserControls
{
	public class UserControlHelper
	{
		//Copy Resources to Target Web Folder
		private static void CopyFile(KBModel model, string fromFile, string relativeOutFile)
		{
			string outFile = System.IO.Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, relativeOutFile);

			// outFile names the target directory, not a file. It is created when missing so the
			// copy below has somewhere to write, and an existing file of the same name is
			// overwritten.
			if (!System.IO.Directory.Exists(outFile))
			{
				System.IO.Directory.CreateDirectory(outFile);
			}

			System.IO.File.Copy(System.IO.Path.Combine(model.KB.Location, fromFile), System.IO.Path.Combine(outFile, System.IO.Path.GetFileName(fromFile)), true);
		}

		/// <summary>
		/// This copies web version of JS/CSS/Angular application to the web folder 
		/// and also copies Server Side DLL.
		/// </summary>
		public static void CopyControl(KBModel model, UserControl uc)
		{
			ControlDefinition def = uc.GetDefinition();
			string fromFile, toFile;

			// KB-specific controls take their render file straight from
			// UserControls\ResourceBaseDirectory and put it in the UserControls web folder. Other
			// controls get their paths from GetRelativeFileName: a render of "js/ctl.js" under
			// base "MyCtl" gives source "UserControls\MyCtl\js\ctl.js" and target "MyCtl\js".
			if (def.KBSpecific)
			{
				fromFile = "UserControls\\" + def.ResourceBaseDirectory + "\\" + def.RuntimeRender;
				toFile = "UserControls";
			}
			else
				UserControlsAriGenerator.GetRelativeFileName(def, def.RuntimeRender, false, out fromFile, out toFile);
			CopyFile(model, fromFile, toFile);

			if (!String.IsNullOrEmpty(def.ServerRender))
			{
				CopyFile(model, "UserControls\\" + def.ResourceBaseDirectory + "\\" + def.ServerRender, "gxusercontrols");
			}

			if (!String.IsNullOrEmpty(def.Metadata))
			{
				CopyFile(model, "UserControls\\" + def.ResourceBaseDirectory + "\\" + def.Metadata, "gxmetadata");
			}

			uc.GetBaseLibrary()?.DeployTo(model);
		}

		public static void CopyResources(KBModel model)
		{
		}
	}
}
