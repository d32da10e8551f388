using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// What a drag and drop manager inserts for a drop.
	/// </summary>
	public class DropResult
	{
	}
}
