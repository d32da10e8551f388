/*
 * Before generation, detects an iOS output folder that still holds Objective-C sources while the
 * model has a Swift generator, and renames that folder aside. Do takes the first Swift generator,
 * resolves its output path and scans it for .m files. If any exist, it moves the folder and
 * reports a warning on success, or an error when the path layout is not recognised. Undo is not
 * supported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using System.IO;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Commands
{
	public class CheckIOSGeneratorCommand : ICheckIOSGeneratorCommand
	{
		public CheckIOSGeneratorCommand(IObjectListCommand objectListCommand, DevelopmentWorkingSet modelSet)
		{
			m_objectListCommand = objectListCommand;
			m_modelSet = modelSet;
		}

		public CommandKey Key
		{
			get { return new CommandKey(); }
		}

		public bool Do()
		{
			bool ret = true;
			// Nothing is checked unless the object list command is going to call the generator; in
			// that case Do returns true untouched.
			if (m_objectListCommand.CallGenerator)
			{
				BeldeLia model = m_modelSet.WorkingModel.GetAs<BeldeLia>();
				GeneratorType from = GeneratorType.Swift;
				IEnumerable<GxGenerator> environments = model.Generators.Where(env => env.GeneratorType == from);
				bool generatingOldLanguage = environments.Count() > 0;

				if (generatingOldLanguage)
				{
					// Only the first matching generator's output path is examined.
					GxGenerator genEnv = environments.ToArray()[0];
					string path = Helpers.KBModelHelper.GetFullPath(genEnv);
					if (!ShouldGenerateIntoPath(path, from))
					{
						string movedPath = MoveOldGeneratedFiles(path);
						// A null backup path means no folder was moved, which makes the command
						// fail.
						ret = movedPath != null;
						PrintChangedGeneratorMessage(from, ret, movedPath);
					}
				}
			}
			return ret;
		}

		private bool ShouldGenerateIntoPath(string path, GeneratorType genType)
		{
			if (Directory.Exists(path))
			{
				// Looks for sources of the other language: .m files when checking Swift, .swift
				// otherwise. A missing directory counts as nothing to clean.
				string extension = genType == GeneratorType.Swift ? "*.m" : "*.swift";
				IEnumerable<string> files = Directory.EnumerateFiles(path, extension, SearchOption.AllDirectories);
				return files.Count() == 0;
			}
			return true;
		}

		private void PrintChangedGeneratorMessage(GeneratorType genType, bool success, string movedPath)
		{
			string genTypeStr = genType == GeneratorType.Swift ? "Swift" : "Objective-C";
			string toReplaceStr = genType == GeneratorType.Swift ? "Objective-C" : "Swift";
			if (success)
			{
				string warnMsg = Messages.FormatSwiftReplacingObjectiveCWarningMessage(genTypeStr, toReplaceStr, movedPath);
				((IOutputTarget)CommonServices.Output).AddWarningLine(warnMsg);
			}
			else
			{
				string errMsg = Messages.FormatSwiftReplacingObjectiveCErrorMessage(genTypeStr, toReplaceStr);
				((IOutputTarget)CommonServices.Output).AddErrorLine(errMsg);
			}
		}

		private string MoveOldGeneratedFiles(string path)
		{
			string backupDir = null;
			// Only the layout ...\iOS\gxcommon is moved; any other path returns null. Example:
			// ...\KB\iOS\gxcommon gives ...\KB\iOS, which is renamed to ...\KB\iOS.backup.
			if (Path.GetFileName(path) == "gxcommon")
			{
				string appDir = Directory.GetParent(path).FullName;
				if (Path.GetFileName(appDir) == "iOS")
				{
					backupDir = Path.ChangeExtension(appDir, ".backup");
					Directory.Move(appDir, backupDir);
				}
			}
			return backupDir;
		}

		public bool Undo()
		{
			throw new NotSupportedException();
		}

		readonly IObjectListCommand m_objectListCommand;
		readonly DevelopmentWorkingSet m_modelSet;
	}
}
