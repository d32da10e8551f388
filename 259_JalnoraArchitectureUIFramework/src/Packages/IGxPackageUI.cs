using System;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// A package that gives the IDE views and view controllers for part types; a package without
	/// one for a part returns null.
	/// </summary>
	public interface IGxPackageUI : IGxPackage
	{
		IGxView GetView(Guid partId);
		IGxPartController GetViewController(Guid partId);
		IToolWindow CreateToolWindow(Guid toolWindowId);
		/// <summary>
		/// What runs the package's commands; null when it has none.
		/// </summary>
		Jalnora.Common.Framework.Commands.ICommandTarget GetCommandTarget();
	}
}
