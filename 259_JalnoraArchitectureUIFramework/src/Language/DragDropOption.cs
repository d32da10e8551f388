using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// An option the drag and drop managers offer for a drop.
	/// </summary>
	public class DragDropOption
	{
	}
}
