using System;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// Makes tool windows by their id, so that packages can create tool windows that the main
	/// window does not know.
	/// </summary>
	public interface IToolWindowFactory
	{
		IToolWindow CreateTool(Guid toolWindow);
	}
}
