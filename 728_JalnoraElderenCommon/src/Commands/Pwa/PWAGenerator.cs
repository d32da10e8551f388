/*
 * Registers a generator that runs after the specify-and-generate stage and claims no object
 * classes. For every build it hands back a single PwaCommand built from the build arguments and
 * the object list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.Pwa
{
	public class PwaGenerator : IExternalGenerator
	{
		public IEnumerable<Guid> Objects
		{
			get
			{
				yield break;
			}
		}

		public GeneratorLifecycle ExecutionPoint => GeneratorLifecycle.AfterSpecifyGenerate;

		public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
		{
			yield return new PwaCommand(args, objectListCalcCommand);
		}
	}
}
