/*
 * Decides whether the backend's GAMDesignSystem.css needs its style import refreshed and, if so,
 * hands the work to DesignSystemUtils.UpdateStyle. A per-style state file under Library/GAM/.state
 * records the last update. An update runs on forceBuild, when that state file is missing, or when
 * the web copy of the CSS is newer than it. ForceStyleUpdate deletes the state file so the next
 * check runs an update.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using EldeRen.Utils.Backend;
using System;
using System.IO;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.GAM
{
	internal class GamBackendHelper
	{
		const string BACKEND_STYLE_CSS_FILENAME = "GAMDesignSystem.css";

		public static bool UpdateBackendStyle(KBModel targetModel, bool forceBuild = false)
		{
			if (!MustUpdateBackendStyle(targetModel, forceBuild, out var stylename, out var backendStateFilename))
			{
				// No update is needed, so this counts as success.
				return true;
			}

			CommonServices.Output.AddLine(Messages.GamBackendStyleUpdate);
			var generator = targetModel.GetAs<BeldeLia>().Generator;
			// When the generator's Generator value is 12, resources live under
			// GAM_Backend/static/GAMResources; otherwise they sit directly under the generator
			// folder as GAMResources.
			bool usesStaticResources = generator.Generator == 12;
			var backendResourcesPath = usesStaticResources ?
				Path.Combine(generator.GetFullPath(), "GAM_Backend", "static", "GAMResources") :
				Path.Combine(generator.GetFullPath(), "GAMResources");
			if (!Directory.Exists(backendResourcesPath))
			{
				CommonServices.Output.AddLine(Messages.FormatGamBackendInstallationUnavailable(backendResourcesPath));
				// A missing backend folder is reported as a message but still returns true.
				return true;
			}
			return DesignSystemUtils.UpdateStyle(targetModel, backendResourcesPath, BACKEND_STYLE_CSS_FILENAME, backendStateFilename, stylename, Messages.FormatGAMBackendUpdateStyleFail);
		}

		private static bool MustUpdateBackendStyle(KBModel targetModel, bool forceBuild, out string stylename, out string backendStateFilename)
		{
			backendStateFilename = GetBackendStateFile(targetModel, out stylename);
			if (forceBuild)
				return true;

			var fiState = new FileInfo(backendStateFilename);
			if (!fiState.Exists)
				return true;

			// After creating the KB, the Resources/GAMResources folder CAN de deleted by the user
			var fiTarget = new FileInfo(Path.Combine(targetModel.GetFullPath(), "web", "GAMResources", "English", BACKEND_STYLE_CSS_FILENAME));
			// If the web CSS file is absent while the state file exists, no update is made.
			return fiTarget.Exists && fiState.LastWriteTimeUtc < fiTarget.LastWriteTimeUtc;
		}

		private static string GetBackendStateFile(KBModel targetModel, out string stylename)
		{
			KBModel model = targetModel.GetDesignModel();
			var reference = model.GetPropertyValue<KBObjectReference>("GamBackendStyleOverride");
			// A style name is set only when the design model's GamBackendStyleOverride property
			// references an object; otherwise it stays null.
			stylename = KBObjectReference.IsNone(reference) ? null : reference.GetFullQualifiedName(model);
			return GetBackendStateFile(targetModel.GetFullPath(), stylename);
		}

		private static string GetBackendStateFile(string targetPath, string stylename)
		{
			// .state is a folder here. It is created as a side effect, even by callers that only
			// read the file name.
			var path = Path.Combine(targetPath, "Library", GAMConstants.LIBRARY_NAME, ".state");
			// After creating the KB, the Library folder CAN de deleted by the user
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			// Each style gets its own state file: StyleNONE.state when there is no style, or
			// Style_Foo.state for style Foo. Changing the style therefore looks like a missing
			// state file.
			if (stylename == null)
				stylename = "NONE";
			else
				stylename = "_" + stylename;
			return Path.Combine(path, "Style" + stylename + ".state");
		}

		internal static bool ForceStyleUpdate(KBModel targetModel)
		{
			string filename = GetBackendStateFile(targetModel, out string _);
			try
			{
				if (File.Exists(filename))
					File.Delete(filename);
				// Also returns true when there was no state file; false only when the delete
				// throws.
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Cannot force GAM style update", ex);
				return false;
			}
		}
	}
}
