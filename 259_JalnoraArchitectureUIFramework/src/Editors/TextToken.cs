using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// A token of the text of a text view.
	/// </summary>
	public class TextToken
	{
	}
}
