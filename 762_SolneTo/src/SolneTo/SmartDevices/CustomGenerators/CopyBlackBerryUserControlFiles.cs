/*
 * Copies the BlackBerry 10 support files of every user control the model requires into
 * BB10/Generator/CustomGenerators under the mobile target path. For each required control, it
 * reads the definition and copies its listed files, replacing any existing copies. It also copies
 * the .dll files from the definition's listed subfolders.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using SolneTo.SmartDevices.Helpers;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Common.Helpers.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
    public class CopyBlackBerryUserControlFiles : ICustomGenerator
    {
		KBModel mModel;

		public CopyBlackBerryUserControlFiles(KBModel model)
		{
			mModel = model;
		}

		public bool Generate(object _unused, IDictionary<string, object> context)
		{
			IUserControlsManagerService manager = CalroRaServices.UserControlsManager;
			BeldeLia beldeLia = mModel.GetAs<BeldeLia>();

			IList<string> requiredUserControls = UserControlsHelper.GetRequiredUserControls(mModel, "BB10").ToList();

			string directory = Path.Combine(beldeLia.MobileTargetFullPath, "BB10");
			directory = Path.Combine(directory, "Generator");
			directory = Path.Combine(directory, "CustomGenerators");

			// CreateDirectory also creates any missing parent folders.
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}

			// Add throws if the same control name appears twice in the required list with a
			// non-null class name.
			IDictionary<string, string> classNameByUserControl = new Dictionary<string, string>();

			foreach (string userControl in requiredUserControls)
			{
				ControlDefinition ctrlDef = manager.GetDefinition(userControl);

				if (ctrlDef.BB_ClassName != null)
				{
					classNameByUserControl.Add(userControl, ctrlDef.BB_ClassName);
				}

				SupportFiles supportFiles = ctrlDef.BB_SupportFiles;
				// Support file paths are relative to the folder that holds the control's
				// definition.
				string folder = ctrlDef.GetDefinitionDirectory();

				foreach (string file in supportFiles.Files)
				{
					string source = Path.Combine(folder, file);
					string dest = Path.Combine(directory, file);

					File.Copy(source, dest, true);
				}

				foreach (string subFolder in supportFiles.Directories)
				{
					DirectoryInfo source = new DirectoryInfo(Path.Combine(folder, subFolder));
					DirectoryInfo dest = new DirectoryInfo(Path.Combine(directory, subFolder));

					// Only .dll files from each support subfolder are copied.
					Directories.CopyFiles(source, dest, "*.dll", true);
				}
			}

			// Returns true whenever nothing throws; any copy failure propagates to the caller.
			return true;
		}
    }
}
