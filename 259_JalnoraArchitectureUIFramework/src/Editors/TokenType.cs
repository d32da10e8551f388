using System;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// Token type
	/// </summary>
	public enum TokenType
	{
		/// <summary>Object token</summary>
		Object,
		/// <summary>Variable token</summary>
		Variable,
		/// <summary>Attribute token</summary>
		Attribute,
		/// <summary>String token</summary>
		String
	}
}
