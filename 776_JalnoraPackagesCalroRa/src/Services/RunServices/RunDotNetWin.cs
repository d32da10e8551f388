/*
 * Supplies the command templates and token values used to build and run generated programs as
 * desktop executables. GetEntry returns templates with %Name% placeholders, GetTokens and
 * GetModelTokens fill the matching dictionary, and Execute and PostCompileList hand both to the
 * base BuildCommand, TestCommand and ExecuteCommand calls. Builds run syrizo scripts. Runs start
 * the generated exe from the model's bin folder with any user parameters.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	/// <summary>
	/// Desktop target: builds with syrizo scripts and runs the generated exe from the bin folder.
	/// </summary>
	public class RunDotNetWin : RunBase
	{
		public RunDotNetWin(GxEnvironment environment) : base(environment)
		{
		}

		public override string ReorgPgmName(KBModel model)
		{
			return "reor"; //We cant use REORGANIZATION(Reorganization), because it has uppercase letter
		}		
		
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, IEquatable<string> mainType, EntryName entryName)
		{
			// Guid.Empty marks the developer menu, which has its own build script. Reorganization
			// is tested first and wins when both apply.
			bool isDevMenu = pgmType.Equals(Guid.Empty);

			switch(entryName)
			{
				case EntryName.Make:
					if(isReorg) 
						return @"syrizo ""%ModelPath%\bldReorganization.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" -arg:mdlpath=""%ModelPath%"" ";
					if(isDevMenu)
						return @"syrizo ""%ModelPath%\bldDevelopermenu.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" -arg:mdlpath=""%ModelPath%"" ";
						
					return @"syrizo ""%ModelPath%\bld%GxObjName%.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" -arg:mdlpath=""%ModelPath%"" ";
				case EntryName.Execute:
					if (isReorg)
						return createDataBase ? @"""%ModelPath%\bin\%GxObjName%.exe"" %CrtOpt%" : @"""%ModelPath%\bin\%GxObjName%.exe"" %ReoOpt%";							
					// There is no space before %Parameters% because GetTokens supplies the leading
					// space itself, so an empty parameter list leaves the quoted path on its own.
					return @"""%ModelPath%\bin\%GxObjName%.exe""%Parameters%";
				case EntryName.Package:
					// Package and AfterMake return file paths instead of commands: the compiled
					// dll and the generated C# source.
					return @"%ModelPath%\bin\%GxObjName%.dll";
				case EntryName.AfterMake:
					return @"%ModelPath%\%GxObjName%.cs";
				case EntryName.PostCompile:
					// Unlike Make, this entry passes /noconfig to syrizo.
					return @"syrizo ""%ModelPath%\bldAssemblies.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" /noconfig -arg:mdlpath=""%ModelPath%""";
				default:
					return "";
			}
		}

		/// <summary>
		/// Runs the model-wide bldAssemblies.cs build once. A null command counts as success with
		/// nothing to run. Exceptions are logged and shown and leave the result false, and the
		/// finally block closes the output section in every case.
		/// </summary>
		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			IOutputService output = CommonServices.Output;
			const string sectionName = "Assemblies Compilation";
			string section = Messages.AssembliesCompilation;
			output.StartSection(sectionName, section);
			bool success = false;
			try
			{
				IDictionary<string, string> tokens = this.GetModelTokens(model);
				string commandLines;
				success = BuildCommand(model, tokens, false, false, Guid.Empty, string.Empty, EntryName.PostCompile, out commandLines) &&
					(commandLines == null || ExecuteCommand(tokens, commandLines, true));
				
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				output.AddErrorLine(e.ToString());
			}
			finally
			{
				output.EndSection(sectionName, section, success);
			}
			return success;
		}
		
		/// <summary>
		/// Tokens for model-level steps. There is no GxObjName or Parameters, since the PostCompile
		/// template needs neither.
		/// </summary>
		private IDictionary<string, string> GetModelTokens(KBModel model)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			AddTokensFromProperties(tokens, "Compiler", "Make", "WebRoot", "ReoOpt/ReorganizationOptions",
			                           "CrtOpt/CreateDataBaseOptions", "OVERWRITE_VIRTUALDIR");
			
			return tokens;
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			
			// Only a name exactly equal to RunBase.REORGANIZATION (a case-sensitive match) keeps
			// its casing; every other program name is lowercased.
			string tempPgmName = GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
			
			//Executable files are always lowercase.
			if (tempPgmName.Equals(RunBase.REORGANIZATION))
				tokens["GxObjName"] = tempPgmName;
			else
				tokens["GxObjName"] = tempPgmName.ToLower();
		
			// Example: execParams "a b" gives Parameters " a b", so the Execute command becomes
			// "...\bin\customer.exe" a b. Null or empty gives no trailing text.
			if (string.IsNullOrEmpty(execParams))
				tokens["Parameters"] = "";
			else
				tokens["Parameters"] = " " + execParams;
				
			AddTokensFromProperties(tokens, "Compiler", "Make", "WebRoot", "ReoOpt/ReorganizationOptions",
			                           "CrtOpt/CreateDataBaseOptions");
			
			return tokens;
		}

		/// <summary>
		/// Builds the Execute command for the object, checks it with TestCommand, and runs it. The
		/// chain stops at the first false. Unlike the mobile runner, the last ExecuteCommand
		/// argument here is false.
		/// </summary>
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			const string sectionName = "Execution";
			output.StartSection(sectionName, Messages.Execution);
			bool success = false;
			try
			{
				Guid type;
				string name;
				bool isMain;
				string similarTypeMain;
				GetProgramInfo(model, objKey, out type, out name, out isMain, out similarTypeMain);
				
				IDictionary<string, string> tokens = GetTokens(model, type, name, isMain, execParams);
				string commandLines;
				if (BuildCommand(model, tokens, false, false, type, similarTypeMain, EntryName.Execute, out commandLines) &&
					TestCommand(model, tokens, commandLines, true) &&
					ExecuteCommand(tokens, commandLines, false))
					success = true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				output.AddErrorLine(e.ToString());
			}
			finally
			{
				output.EndSection(sectionName, Messages.Execution, success);
				// Drops the base class's process reference after every run, even when an exception
				// was caught.
				m_CurrentProcess = null;
			}
			return success;
		}
	}
}
