/*
 * Registers user-control generation as an external generator that runs before specification and
 * generation. It contributes a single SpecifyUCCommand per build.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	public class UCGenerator : IExternalGenerator
	{
		public IEnumerable<Guid> Objects
		{
			get { yield return ObjClass.UserControl; }
		}

		public GeneratorLifecycle ExecutionPoint
		{
			get { return GeneratorLifecycle.BeforeSpecifyGenerate ; }
		}

		public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
		{
			yield return new SpecifyUCCommand(args, objectListCalcCommand);
		}
	}
}
