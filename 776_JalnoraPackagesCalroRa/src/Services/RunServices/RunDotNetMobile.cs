/*
 * Supplies the command lines and token values used to build and run generated programs on a mobile
 * device target. GetEntry returns command templates with %Name% placeholders, and GetTokens or
 * GetModelTokens fill a dictionary whose keys match those placeholders. Execute and
 * PostCompileList pass both to the base BuildCommand, TestCommand and ExecuteCommand calls. Builds
 * go through syrizo scripts with /noconfig, and runs go through SelveVia.exe with the chosen
 * device. Both public operations open an output section and close it in a finally block.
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
using Jalnora.Elderen.Common.Objects.Mobile;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	/// <summary>
	/// Programs are built with syrizo build scripts and run through SelveVia.exe against the
	/// selected device.
	/// </summary>
	public class RunDotNetMobile : RunBase
	{
		public RunDotNetMobile(GxEnvironment environment) : base(environment)
		{
		}

		public override string ReorgPgmName(KBModel model)
		{
			return "reor";
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, IEquatable<string> mainType, EntryName entryName)
		{
			// A Guid.Empty program type marks the developer menu, which has its own build script
			// and .inf file instead of ones named after the object.
			bool isDevMenu = pgmType.Equals(Guid.Empty);
			switch(entryName)
			{
				case EntryName.Make:
					// Reorganization is checked before the developer menu, so a reorg call with an
					// empty type still gets bldReorganization.cs.
					if (isReorg)
						return @"syrizo ""%ModelPath%\bldReorganization.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" /noconfig -arg:mdlpath=""%ModelPath%""";
					if (isDevMenu)
						return @"syrizo ""%ModelPath%\bldDevelopermenu.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" /noconfig -arg:mdlpath=""%ModelPath%""";

					return @"syrizo ""%ModelPath%\bld%GxObjName%.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" /noconfig -arg:mdlpath=""%ModelPath%""";
				case EntryName.Execute:
					if (isReorg)
					{
						// Reorganization runs add one quoted option set: CrtOpt when the database
						// is being created, ReoOpt otherwise. The arguments before it are the .inf
						// file, the bin folder, the object name, the device and the SDK deploy
						// value.
						return createDataBase ? @"""%ModelPath%\bin\SelveVia.exe"" ""%ModelPath%\bin\%GxObjName%.inf"" ""%ModelPath%\bin"" %GxObjName% ""%Device%""  %DEPLOY_MOBILE_SDK% ""%CrtOpt%""" : @"""%ModelPath%\bin\SelveVia.exe"" ""%ModelPath%\bin\%GxObjName%.inf"" ""%ModelPath%\bin"" %GxObjName% ""%Device%"" %DEPLOY_MOBILE_SDK% ""%ReoOpt%""";
					}
					if (isDevMenu)
						return @"""%ModelPath%\bin\SelveVia.exe"" ""%ModelPath%\bin\Developermenu.inf"" ""%ModelPath%\bin"" Developermenu ""%Device%"" %DEPLOY_MOBILE_SDK%";
					
					return @"""%ModelPath%\bin\SelveVia.exe"" ""%ModelPath%\bin\%GxObjName%.inf"" ""%ModelPath%\bin"" %GxObjName% ""%Device%""  %DEPLOY_MOBILE_SDK%";
				case EntryName.Package:
					// Package and AfterMake return file paths, not commands: the compiled dll and
					// the generated C# source.
					return @"%ModelPath%\bin\%GxObjName%.dll";
				case EntryName.AfterMake:
					return @"%ModelPath%\%GxObjName%.cs";
				// Assemblies are built in one step with bldAssemblies.cs, so this template uses no
				// %GxObjName% and works with the tokens from GetModelTokens.
				case EntryName.PostCompile:
					return @"syrizo ""%ModelPath%\bldAssemblies.cs"" -r:GxBaseBuilder.dll -arg:csc=""%Compiler%"" /noconfig -arg:mdlpath=""%ModelPath%""";					
				default:
					return "";
			}
		}

		/// <summary>
		/// Builds the model's assemblies once. A null command from BuildCommand counts as success
		/// with nothing to run. An exception is logged and written to output and leaves the result
		/// false, and the finally block closes the section with that result.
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
		/// Model-wide tokens: the same set as GetTokens minus GxObjName, because no single program
		/// is involved.
		/// </summary>
		private IDictionary<string, string> GetModelTokens(KBModel model)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			AddTokensFromProperties(tokens, "Compiler", "Device", "ReoOpt/ReorganizationOptions",
			                           "CrtOpt/CreateDataBaseOptions", "DEPLOY_MOBILE_SDK");			
			return tokens;
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			
			//Mobile executables: executable files are always lowercase when phone is the server
			string tempCall = GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
			// Equals is case-sensitive, so only a name exactly equal to RunBase.REORGANIZATION
			// keeps its casing; any other name, such as "Customer", becomes "customer".
			if (tempCall.Equals(RunBase.REORGANIZATION))
				tokens["GxObjName"] = tempCall;
			else
				tokens["GxObjName"] = tempCall.ToLower();
		
			AddTokensFromProperties(tokens, "Compiler", "Device", "ReoOpt/ReorganizationOptions",
			                           "CrtOpt/CreateDataBaseOptions", "DEPLOY_MOBILE_SDK");			
			return tokens;
		}

		/// <summary>
		/// Resolves the object to its type and name, builds the Execute command, and runs it only
		/// if TestCommand passes. The chain stops at the first false.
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
					ExecuteCommand(tokens, commandLines, true))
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
				// Clears the base class's process reference after every run, whether it succeeded
				// or threw.
				m_CurrentProcess = null;
			}
			return success;
		}
		
		/// <summary>
		/// Every program type except web panels can run on this target.
		/// </summary>
		protected override bool ValidProgramType(Guid pgmType)
		{
			return pgmType != ObjClass.WebPanel;
		}
	}
}
