using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The kinds of members an intelli tip shows.
	/// </summary>
	public enum IntelliSenseTypes
	{
		IntelliProperty,
		IntelliMethod,
		Event
	}
}
