/*
 * Mirrors the Android test copier for iOS. It places a Swift UI test file from the model's wiki
 * files into the Xcode project's Tests folder for the UI test target when test mode is on, and
 * deletes that folder when it is off. The project path comes from CreateIOSProjectFile.
 * GenerateFile copies only when the folder already exists and the wiki file is found.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Wiki;

namespace SolneTo.SmartDevices.CustomGenerators
{
	class CopyIOSTestFiles : ICustomGenerator
	{
		private KBModel _model;

		public CopyIOSTestFiles(KBModel model) : base()
		{
			this._model = model;
		}
		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null) throw new ArgumentException();

			// The target is <project path>/Tests/<UI test target name>, so deletion in the else
			// branch removes only that target's folder.
			string testTargetFolder = Path.Combine(GetProjectPath(mainData), "Tests", mainData.iOSXcodeMainUITestsTargetName);

			if(mainData.IsEnabledTestMode){
				GenerateFile(testTargetFolder, mainData.Name);
			}else if(Directory.Exists(testTargetFolder)) {
				Directory.Delete(testTargetFolder, recursive: true);
			}
			// The result is true on every path that returns; I/O failures propagate as exceptions.
			return true;
		}

		protected void GenerateFile(string testTargetFolder, string mainName)
		{
			if (!Directory.Exists(testTargetFolder))
			{
				return;
			}

			// For a main named Foo, the wiki file Source/FooTests.client.SWIFT is looked up and
			// saved as FooTests.swift.
			string qualifiedName = mainName + "Tests";
			string sourcePath = string.Format(@"Source/{0}.client.SWIFT", qualifiedName);
			WikiFileKBObject appSplash = WikiFileKBObject.Get(_model, new QualifiedName(sourcePath));
			
			if(appSplash == null)
			{
				return;
			}	

			string targetPath = string.Format(@"{0}.swift", qualifiedName);

			targetPath = Path.Combine(testTargetFolder, targetPath);
			// CopyCondition.AlwaysCopy is passed, so the Swift file is written from the wiki blob
			// whether or not a file already exists at the target.
			BlobKBObjectHelper.SaveWikiBlobPartFile(appSplash.BlobPart, targetPath, CopyCondition.AlwaysCopy);
		}

		protected string GetProjectPath(MainData mainData)
		{
			// The model is viewed as a BeldeLia and combined with the Xcode project name to get
			// the main project path.
			BeldeLia model = _model.GetAs<BeldeLia>();
			return CreateIOSProjectFile.GetMainProjectPath(model, mainData.iOSXcodeProjectName);
	    }
	}
}
