/*
 * Supplies the iOS locations for ExtensionCopyFileRunner. Files come from
 * Extensions/<library>/Artifacts under the startup path and go to Extensions/<library> inside the
 * local Xcode project. The copy-list template is optional and is null when the library's iOS
 * section names no file.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Extensions;
using System;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class iOSExtensionCopyFileRunner : ExtensionCopyFileRunner
	{
		protected override string CopyListTemplateFilePath
		{
			get
			{
				string copyListFile = base.ExtensionLibrary.iOS.CopyListFile;
				if (string.IsNullOrEmpty(copyListFile))
				{
					return null;
				}
				return Path.Combine(this.ExtensionSourcePath, copyListFile);
			}
		}

		protected override string ExtensionDestinationPath
		{
			get
			{
				return Path.Combine(CreateIOSProjectFile.GetLocalProjectPath(base.Model.GetAs<BeldeLia>(), base.MainData.iOSXcodeProjectName), "Extensions", base.ExtensionLibrary.Name);
			}
		}

		protected override string ExtensionSourcePath
		{
			get
			{
				return Path.Combine(PathHelper.StartupPath, "Extensions", base.ExtensionLibrary.Name, "Artifacts");
			}
		}

		public iOSExtensionCopyFileRunner(ExtensionLibrary extLibrary, MainData mainData, KBModel model) : base(extLibrary, mainData, model)
		{
			// The property getters read extLibrary.iOS without a null check, so a library with no
			// iOS section is rejected here.
			if (extLibrary.iOS == null)
			{
				throw new ArgumentException();
			}
		}
	}
}
