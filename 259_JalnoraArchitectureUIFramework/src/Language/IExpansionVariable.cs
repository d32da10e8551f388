using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Variable of an IExpansionEntry
	/// </summary>
	public interface IExpansionVariable
	{
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; }

		/// <summary>
		/// Gets the display name.
		/// </summary>
		/// <value>The display name.</value>
		string DisplayName { get; }

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		Type Type { get; }

		/// <summary>
		/// Gets the default.
		/// </summary>
		/// <value>The default.</value>
		object Default { get; }
	}
}
