using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Commands;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// A generator registered in IGeneratorsService2 that adds its own commands to a build,
	/// before or after specification and generation.
	/// </summary>
	public interface IExternalGenerator
	{
		/// <summary>
		/// The object types it generates.
		/// </summary>
		IEnumerable<Guid> Objects { get; }

		GeneratorLifecycle ExecutionPoint { get; }

		IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand);
	}
}
