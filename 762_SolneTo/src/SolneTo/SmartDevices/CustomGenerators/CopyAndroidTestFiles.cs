/*
 * Copies a Kotlin UI test source, stored as a wiki file in the model, into the Android project's
 * UI test sources directory when test mode is enabled. When test mode is off, that directory is
 * deleted instead. GenerateFile writes nothing unless both the directory and the wiki file exist.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common.Wiki;

namespace SolneTo.SmartDevices.CustomGenerators
{
	class CopyAndroidTestFiles : ICustomGenerator
	{
		private KBModel _model;

		public CopyAndroidTestFiles(KBModel model) : base()
		{
			this._model = model;
		}
		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null) throw new ArgumentException();

			string testTargetDirectory = Path.Combine(mainData.AndroidProjectPath, mainData.AndroidUiTestsSourcesDir);

			if (mainData.IsEnabledTestMode)
			{
				GenerateFile(testTargetDirectory, mainData.Name);
			}
			else if (Directory.Exists(testTargetDirectory))
			{
				// Deletion is recursive, so everything under the test sources directory is
				// removed, not just the generated file.
				Directory.Delete(testTargetDirectory, recursive: true);
			}
			// The result is true on every path that returns; failures from file operations
			// propagate as exceptions.
			return true;
		}

		protected void GenerateFile(string testTargetDirectory, string mainName)
		{
			// The directory is never created here, so the file is copied only into a directory
			// that already exists.
			if (!Directory.Exists(testTargetDirectory))
			{
				return;
			}

			// For a main named Foo, the wiki file Source/FooTest.kt is looked up and written as
			// FooTest.kt in the target directory.
			string qualifiedName = mainName + "Test";
			string sourcePath = string.Format(@"Source/{0}.kt", qualifiedName);
			WikiFileKBObject appSplash = WikiFileKBObject.Get(_model, new QualifiedName(sourcePath));
			
			if(appSplash == null)
			{
				return;
			}	

			string targetPath = string.Format(@"{0}.kt", qualifiedName);
			targetPath = Path.Combine(testTargetDirectory, targetPath);
			BlobKBObjectHelper.SaveWikiBlobPartFile(appSplash.BlobPart, targetPath, CopyCondition.AlwaysCopy);
		}
	}
}
