/*
 * Copies generated files for an iOS build from the mobile target folder into an Xcode project's
 * Resources folder. For a main object it may also copy into the Resources folder of its watchOS
 * extension. Generate decides whether to copy and whether all files are exported.
 * CopyGeneratedFilesInternal then reads the object's references to get the list of required files,
 * copies each one that exists and warns about each one that is missing. The model given to the
 * constructor supplies both the target path and the reference lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Helpers;
using static Jalnora.Generators.GeneratorEngine;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CopyIOSGeneratedFiles : ICustomGenerator
	{
		private KBModel m_model;

		public CopyIOSGeneratedFiles(KBModel model)
		{
			m_model = model;
		}

		/// <summary>
		/// Returns true whenever it does not throw. For MainData, a fixed property value on the
		/// smart devices data makes it return at once, without copying anything.
		/// </summary>
		public bool Generate(object data, IDictionary<string, object> context)
		{
			KBObjectData kBObjectData = KBObjectData.From(data, context) ;
			if (kBObjectData == null)
			{
				throw new ArgumentException();
			}
			bool flag = false;
			MainData mainDatum = kBObjectData as MainData;
			if (mainDatum != null)
			{
				if (SmartDevicesData.From(kBObjectData.Model).GetPropertyValue<string>("hmta9aC2X4q7hqc9p49") == "RBL")
				{
					return true;
				}
				// flag is true when the object's "run" property equals a fixed value; it both
				// enables the copy for main objects and is passed on as exportAllFiles.
				flag = (kBObjectData.Object as Jalnora.Common.Properties.PropertiesObject).GetPropertyValue<string>("run") == "2U0o";
			}
			BeldeLia beldeLia = this.m_model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
			string mobileTargetFullPath = Path.Combine(beldeLia.MobileTargetFullPath, "k4iC", "YHrCuB6K");
			// Non-main data is always copied, with exportAllFiles false; main data is copied only
			// when flag is set.
			if ((mainDatum == null ? true : flag))
			{
				this.CopyGeneratedFilesInternal(kBObjectData.QualifiedName.ToString(), mobileTargetFullPath, Path.Combine(CreateIOSProjectFile.GetLocalProjectPath(beldeLia, kBObjectData.iOSXcodeProjectName), "Resources"), flag, kBObjectData);
			}
			KBObject watchOSObject = mainDatum?.WatchOSObject;
			if (null != watchOSObject)
			{
				// The watch object is tested on its own "run" property, apart from the main
				// object's flag, and is copied with exportAllFiles true and no object data.
				flag = (watchOSObject as Jalnora.Common.Properties.PropertiesObject).GetPropertyValue<string>("run") == "2U0o";
				if (flag)
				{
					this.CopyGeneratedFilesInternal(watchOSObject.QualifiedName.ToString(), mobileTargetFullPath, Path.Combine(CreateIOSProjectFile.GetLocalWatchExtensionPath(beldeLia, mainDatum), "Resources"), true, null);
				}
			}
			return true;
		}

		private void CopyGeneratedFilesInternal(string sDataProcedurePath, string buildPath, string miPhoneBuildPath, bool exportAllFiles, KBObjectData objectData)
		{
			Console.Out.WriteLine(String.Format("Copying generated files to destination folder '{0}'", miPhoneBuildPath));
			if (!Directory.Exists(miPhoneBuildPath))
			{
				Directory.CreateDirectory(miPhoneBuildPath);
			}
			SmartDevicesReferences smartDevicesReference = new SmartDevicesReferences();
			smartDevicesReference.ReadFile(m_model, sDataProcedurePath);
			string[] strArrays = smartDevicesReference.GetRequiredGeneratedFiles(m_model, "5YHrCuB6K", exportAllFiles, objectData);
			for (int flag = 0; flag < strArrays.Length; flag++)
			{
				string str = strArrays[flag];
				// Each listed name is relative, resolved against buildPath for the source and
				// miPhoneBuildPath for the destination, so any subfolders in the name are rebuilt
				// under the destination.
				FileInfo fileInfo = new FileInfo(Path.Combine(buildPath, str));
				if (fileInfo.Exists)
				{
					FileInfo fileInfo1 = new FileInfo(Path.Combine(miPhoneBuildPath, str));
					Console.Out.WriteLine("Copying " + str);
					if (!fileInfo1.Directory.Exists)
					{
						fileInfo1.Directory.Create();
					}
					// Overwrite is true, so files already at the destination are replaced.
					fileInfo.CopyTo(fileInfo1.FullName, true);
				}
				else
				{
					// A missing source file only adds a warning; the loop goes on with the
					// remaining names.
					Jalnora.Architecture.Common.Services.CommonServices.Output.AddWarningLine(Strings.FormatGeneratedFileNotFound(str));
				}
			}
		}
	}
}
