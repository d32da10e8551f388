/*
 * Visual FoxPro run service. GetTokens fills the model path, the program name and a few
 * properties, and GetEntry turns them into a launch command. Execute and Reorganize drive
 * RunBase's BuildCommand and ExecuteCommand with those tokens. Compilation is a no-op that returns
 * true, and the HTML entry yields null. Both Execute and Reorganize close their output section
 * with the outcome and turn exceptions into error lines instead of throwing.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Framework;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Common.Helpers.Environment;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Common.Framework.Options;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Elderen.Common.Objects.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.AgnosticCode;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Services.Tasks;
using Jalnora.Elderen.Common.Categories;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Properties.VisualFoxPro;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunVFP : RunBase
	{
		public RunVFP(GxGenerator environment)
			: base(environment)
		{
		}

		public override string ReorgPgmName(KBModel model)
		{
			// Reorganize passes this name as the program, so it becomes GxObjName in the launch
			// command.
			return "reorgmenu";
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName)
		{
			return GetEntry(model, tokens, isReorg, createDataBase, pgmType, mainType, entryName, false);
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName, bool isRebuild)
		{
			switch (entryName)
			{
				case RunBase.EntryName.HTML:
					return null;
				case RunBase.EntryName.Execution:
					string optParams = "";
					// Example: a reorganization with database creation yields "%VFPPath%"
					// "%ModelPath%\%GxObjName%"  %CrtOpt%, with two spaces before the option. An
					// ordinary run keeps only the trailing space.
					if (isReorg || IsCommandLine(pgmType, mainType))
					{
						if (isReorg)
							optParams = createDataBase ? " %CrtOpt%" : " %ReoOpt%";
						return "\"%VFPPath%\" \"%ModelPath%\\%GxObjName%\" " + optParams;
					}
					else
						return "\"%VFPPath%\" \"%ModelPath%\\%GxObjName%\" " + optParams;
				case RunBase.EntryName.HTMLFile:
					return "%ModelPath%\\%GxObjName%";
				case RunBase.EntryName.Web:
					return null;
			}

			return "";
		}


		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{

			// Starts from an empty dictionary rather than the base tokens, so only the keys set
			// here exist for substitution.
			IDictionary<string, string> tokens = new Dictionary<string, string>();

			// ModelPath here is the BeldeLia target folder, not the model path used by the Java
			// service.
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			tokens["GxObjName"] = RunBase.GetPgmFileName(this.m_CurrentEnvironment, pgmType, pgmName, isMain);

			this.AddTokensFromProperties(tokens, new string[] {
				"VFPPath",
				"ReoOpt/ReorganizationOptions",
				"CrtOpt/CreateDataBaseOptions"
			});
            
            return tokens;
		}

		public override bool Compile(KBModel model, EntityKey objKey, bool rebuild)
		{
			// Server Compilation is not supported.
			return true;
		}



		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
		
			IOutputService output = CommonServices.Output;

			output.StartSection("Execution", Messages.Execution);
			bool result = false;

			try
			{
			
				Guid pgmType;
				string pgmname;
				bool isMain;
				string pgmDesc;
				// Fills the program type, file name, main flag and description that drive the
				// tokens and the choice of command.
				GetProgramInfo(model, objKey, out pgmType, out pgmname, out isMain, out pgmDesc);

				IDictionary<string, string> tokens = this.GetTokens(model, pgmType, pgmname, isMain, execParams);

				string entry;
				// Each step runs only if the previous one succeeded: build the Execution command,
				// test it, then execute it. The result stays false if any of them fails.
				if (this.BuildCommand(model, tokens, false, false, pgmType, pgmDesc, EntryName.Execution, out entry))
				{
					if (TestCommand(model, tokens, entry, true))
					{
						if (this.ExecuteCommand(tokens, entry, false))
							result = true;
					}
				}

			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				output.AddErrorLine(e.ToString());
			}
			finally
			{
				output.EndSection("Execution", Messages.Execution, result);
				// Cleared in finally so that no process reference survives this call, even after
				// an exception.
				this.m_CurrentProcess = null;
			}
			return result;
		}

		public override bool Reorganize(KBModel model, ReorganizeOptions options)
		{
			CommonServices.Output.StartSection("Reorganization", Messages.Execution);
			bool result = false;

			try
			{
				// Reorganization uses Guid.Empty as the program type and reorgmenu as the program
				// name. The CreateDatabase flag picks %CrtOpt% over %ReoOpt%.
				IDictionary<string, string> tokens = this.GetTokens(model, Guid.Empty, ReorgPgmName(model), true, null);
				bool createDataBase = (options & ReorganizeOptions.CreateDatabase) == ReorganizeOptions.CreateDatabase;
				string entry;
				// Unlike Execute, the built command is executed without a TestCommand step.
				if (this.BuildCommand(model, tokens, true, createDataBase, Guid.Empty, string.Empty, EntryName.Execution, out entry))
				{
					if (ExecuteCommand(tokens, entry, true))
						result = true;
				}
			}
			catch (Exception e)
			{
				// Errors are written to the output but, unlike in Execute, are not passed to
				// ExceptionManager.
				CommonServices.Output.AddErrorLine(e.ToString());
			}

			CommonServices.Output.EndSection("Reorganization", Messages.Execution, result);
			return result;
		}

	}
}
