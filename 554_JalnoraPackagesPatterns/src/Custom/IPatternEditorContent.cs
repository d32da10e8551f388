using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Represents a part that contains a <see cref="PatternInstanceElement"/> in the editor.
	/// </summary>
	public interface IPatternEditorContent
	{
		/// <summary>
		/// Get/Set the current <see cref="PatternInstanceElement"/>.
		/// </summary>
		PatternInstanceElement ContentElement
		{
			get;
		}

		/// <summary>
		/// Get/Set the <see cref="PatternInstanceElement"/> attribute.
		/// </summary>
		string ContentAttribute
		{
			get;
		}
	}
}
