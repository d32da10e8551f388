using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// A group of attributes
	/// </summary>
	public interface IAttributesItem
	{
		/// <summary>
		/// The ID of the group
		/// </summary>
		string Id { get; }

		/// <summary>
		/// The name of the attributes
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The type of the attributes
		/// </summary>
		ITypedObject TypeInfo { get; }

		/// <summary>
		/// What this attribute is based on
		/// </summary>
		string BasedOn { get; }

		/// <summary>
		/// True if it's an enumerated attribute
		/// </summary>
		bool IsEnum { get; }

		/// <summary>
		/// The description of the element. This may contain unresolved substitution
		/// strings; use <see cref="ResolvedDescription"/> to obtain the real value
		/// instead.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// The description with substitution strings resolved
		/// </summary>
		/// <returns>The resolved description</returns>
		string ResolvedDescription();

		/// <summary>
		/// True if the attribute can be visible
		/// </summary>
		bool Visible { get; }

		/// <summary>
		/// The class for the value in views
		/// </summary>
		string ThemeClass { get; }

		/// <summary>
		/// The attribute's format
		/// </summary>
		string Format { get; }

		/// <summary>
		/// The link
		/// </summary>
		LinkElement Link { get; }

		/// <summary>
		/// True if this component supports a link for a value
		/// </summary>
		bool SupportsLink { get; }
	}
}
