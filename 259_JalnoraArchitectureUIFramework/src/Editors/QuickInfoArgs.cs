using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// The data of a quick info request of a text view.
	/// </summary>
	public class QuickInfoArgs : EventArgs
	{
	}
}
