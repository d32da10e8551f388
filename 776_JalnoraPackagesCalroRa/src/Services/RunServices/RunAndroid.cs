/*
 * Extends the Java Windows runner for Android targets. When a module is compiled, the files
 * already generated for the module's objects are packed into a single archive, and then the base
 * compile runs. Generated file paths are lower-cased, except that structure-type classes keep the
 * case of their file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Messages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Linq;
using System.Security.Cryptography;
using Jalnora.Architecture.Common.Services;
namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunAndroid : RunJavaWin
	{
		public RunAndroid(Jalnora.Elderen.Common.Entities.GxGenerator environment)
			: base(environment)
		{
		}
		/// <summary>
		/// The zip step only runs when the key is a Module that resolves. Every other case goes
		/// straight to the base compile, and so does a module after it has been zipped.
		/// </summary>
		public override bool CustomCompileCommand(KBModel model, EntityKey objKey)
		{
			if (objKey!= null && objKey.Type == Architecture.Common.KBObjectClasses.Module)
			{
				Module module = KBObject.Get(model, objKey) as Module;
				if (module != null)
				{
					HashSet<int> processedObjs = new HashSet<int>();
					string moduleName = ObjectModuleHelper.SignificantQualifiedName(module);
					BeldeLia beldeLia = model.GetAs<BeldeLia>();
					string provider = "Android";
					GxGenerator sdEnv = GetSdGenerator(beldeLia);
					if (sdEnv != null)
					{
						string sdPlatform = sdEnv.Properties.GetPropertyValueString("idMainMobilePlatform");
						if (sdPlatform != null && sdPlatform.ToLower() == "huawei")
						{
							provider = "Android";
						}
					}
					string fullPath = Path.Combine(beldeLia.MobileTargetFullPath, provider);

					// The PACKAGE value turns into a folder path, so "a.b.c" becomes "a\b\c" under
					// gxcommon.
					string pkg = PropertyAccessor.GetValueString(m_CurrentEnvironment, "PACKAGE").Replace('.', '\\');
					string gxcommonFolder = Path.Combine(fullPath, "gxcommon");

					string moduleDirPath = Path.Combine(gxcommonFolder, pkg);
					string moduleObjName = Path.Combine(fullPath, GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Android, module));
					CommonServices.Output.AddLine(Messages.FormatBuildingFile(moduleObjName));
					List<string> fileList = new List<string>();
					HashSet<string> processedKeyList = new HashSet<string>();
					// These sets are new on each call and are handed to
					// GetObjectsInModuleFileNames. The call keeps nothing between modules.
					HashSet<string> pendingProcessKeyList = new HashSet<string>();
					IEnumerable<string> fileNames = GetObjectsInModuleFileNames(module, moduleDirPath, processedKeyList, pendingProcessKeyList);
					foreach (string fileName in fileNames)
					{
						var fileFullPath = Path.Combine(moduleDirPath, fileName);
						// Names that have no file on disk are skipped without any message. Only
						// files that exist are packed and reported.
						if (File.Exists(fileFullPath))
						{
							fileList.Add(fileFullPath);
							CommonServices.Output.AddLine(Messages.FormatPackingFile(fileName));
						}
					}
					// The archive is written to the module's output artifact path, with
					// gxcommonFolder given as the root folder.
					Zipper.ZipFiles(fileList.ToArray(), gxcommonFolder, moduleObjName);
				}
			}	
			return base.CustomCompileCommand(model, objKey);
		}

		public static Jalnora.Elderen.Common.Entities.GxGenerator GetSdGenerator(BeldeLia beldeLia)
		{
			return Jalnora.Elderen.Common.Helpers.GeneratorHelper.GetSDGenerator(beldeLia);
		}
		/// <summary>
		/// For structure classes only the directory is lower-cased. For example,
		/// "C:\Out\SdtItem.java" becomes "c:\out\SdtItem.java", while any other object gives
		/// "c:\out\sdtitem.java".
		/// </summary>
		protected override IEnumerable<string> GetFullFileNames(KBObject obj, string path, string fileName)
		{
			foreach (string fullFileName in base.GetFullFileNames(obj, path, fileName))
			{
				if (IsStructureClass(obj, fileName))
					yield return Path.Combine(Path.GetDirectoryName(fullFileName).ToLower(), Path.GetFileName(fullFileName));
				else
					yield return fullFileName.ToLower();
			}
		}

		private static bool IsStructureClass(KBObject obj, string fileName)
		{
			return (obj.Type == ObjClass.SDT || obj.Type == ObjClass.ExternalObject || IsBusinessComponentSDT(obj, fileName));
		}

		/// <summary>
		/// A business component counts here only when fileName equals the SDT file name the Android
		/// generator produces for that object's significant name.
		/// </summary>
		private static bool IsBusinessComponentSDT(KBObject obj, string fileName)
		{
			return (fileName == GeneratorHelper.GetSDTFileName(obj.GetSignificantName(), GeneratorType.Android)) && KBObjectHelper.IsBusinessComponent(obj);
		}
	}
}
