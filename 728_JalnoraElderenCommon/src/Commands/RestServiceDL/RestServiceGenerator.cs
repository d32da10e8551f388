/*
 * Contributes the REST, OData and Protocol Buffer data-layer commands after the
 * specify-and-generate stage. It does so only when CalroRaServices reports both the REST specifier
 * and the REST generator as available, and otherwise yields nothing. It claims no object classes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands.RestServiceDL
{
	public class RestServiceGenerator : IExternalGenerator
	{
		public IEnumerable<Guid> Objects
		{
			get { yield break; }
		}

		public GeneratorLifecycle ExecutionPoint
		{
			get { return GeneratorLifecycle.AfterSpecifyGenerate; }
		}

		public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
		{
			if (CalroRaServices.IsRestServiceDLSpecifierAvailable && CalroRaServices.IsRestServiceDLGeneratorAvailable )
			{
				// The specify command is yielded before the three generate commands, and each of
				// those receives the design model's KB version.
				yield return new RestServiceDLSpecifyCommand(args.TargetModel, objectListCalcCommand);
				yield return new RestServiceDLGenerateCommand(args.TargetModel, args.DesignModel.KBVersion);
				yield return new ODataServiceDLGenerateCommand(args.TargetModel, args.DesignModel.KBVersion);
				yield return new ProtocolBufferDLGenerateCommand(args.TargetModel, args.DesignModel.KBVersion);
			}
		}
	}
}
