using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Commands
{
	/// <summary>
	/// The chain of command targets the command manager asks, in order: the targets before the
	/// packages (focused window, documents, ...), the package that declares a command, and the
	/// targets after the packages.
	/// </summary>
	public interface ICommandTargetManager
	{
		IEnumerable<ICommandTarget> BeforePackageChainOfCommand();

		IEnumerable<ICommandTarget> AfterPackageChainOfCommand();

		/// <summary>
		/// The package with the given id as a command target, or null.
		/// </summary>
		ICommandTarget GetPackage(Guid guid);
	}
}
