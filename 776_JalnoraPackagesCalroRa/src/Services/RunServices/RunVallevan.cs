/*
 * Handles only the reorganization program for this target. GetEntry returns a csc.exe build driven
 * by a response file and a command that runs the resulting Reorganization.exe, and empty strings
 * for every other step or program. Execute opens and closes an output section and reports success
 * without running anything.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunVallevan : RunBase
	{
		public RunVallevan(GxEnvironment environment) : base(environment)
		{
		}

		public override string ReorgPgmName(KBModel model)
		{
			return "Reorganization";
		}
		
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, IEquatable<string> mainType, EntryName entryName)
		{
			bool isDevMenu = pgmType.Equals(Guid.Empty);
			switch(entryName)
			{
				case EntryName.Make:
					if(isReorg)
					{
						// The compiler path comes from the windir environment variable plus a
						// Framework folder named by FrameworkVersion, which defaults to v4.0.30319
						// when unset. If that csc.exe does not exist, the v3.5 folder is used.
						string windir = Environment.GetEnvironmentVariable("windir");
						string frameworkVersion = Environment.GetEnvironmentVariable("FrameworkVersion");
						if (string.IsNullOrEmpty(frameworkVersion))
						{
							frameworkVersion = "v4.0.30319";
						}
						string cscFile = string.Format(@"{0}\Microsoft.NET\Framework\{1}\csc.exe", windir, frameworkVersion);
						if (!File.Exists(cscFile))
						{
							cscFile = string.Format(@"{0}\Microsoft.NET\Framework\v3.5\csc.exe", windir, frameworkVersion); //backwards compat
						}
						// The @ argument makes csc read its options from Reorganization.rsp under
						// the DKL_REOR_PATH folder.
						return cscFile + @" @""%ModelPath%\%DKL_REOR_PATH%\Reorganization.rsp""";
					}
					return "";
				case EntryName.Execute:
					// The exe gets CrtOpt when the database is being created and ReoOpt otherwise.
					if (isReorg)
						return createDataBase ? @"""%ModelPath%\%DKL_REOR_PATH%\bin\Reorganization.exe"" %CrtOpt%" : @"""%ModelPath%\%DKL_REOR_PATH%\bin\Reorganization.exe"" %ReoOpt%";
					return "";
				default:
					return "";
			}
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// No GxObjName is set, because these templates name Reorganization directly.
			tokens["ModelPath"] = beldeLia.TargetFullPath;
			AddTokensFromProperties(tokens, "Compiler", "Make", "WebRoot", "ReoOpt/ReorganizationOptions",
			"CrtOpt/CreateDataBaseOptions","DKL_REOR_PATH");
			
			return tokens;
		}
		
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			const string sectionName = "Execution";
			output.StartSection(sectionName, Messages.Execution);
			bool success = true;
			output.EndSection(sectionName, Messages.Execution, success);
			return success;
		}
	}
}
