using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Interface to explicitly track or not some attributes or complete element types.
	/// </summary>
	/// <seealso cref="Jalnora.Packages.Patterns.Custom.IMultipleEditorCommandManagerContainer"/>
	public interface IMultipleEditorCommandManager
	{
		/// <summary>
		/// Specified the entire <paramref name="elementType"/> to be track.
		/// </summary>
		/// <param name="elementType">Element Type Name</param>
		void TrackElementType(string elementType);

		/// <summary>
		/// Specifies to do not track the entire <paramref name="elementType"/>.
		/// </summary>
		/// <param name="elementType">Element Type Name</param>
		void ExcludeTrackElementType(string elementType);

		/// <summary>
		/// Specifies that the <see cref="ICommand"/> does not make the element dirty.
		/// </summary>
		/// <param name="elementType">Element Type</param>
		void IgnoreTrackElementType(string elementType);

		/// <summary>
		/// Specified the <paramref name="attributeName"/> of element <paramref name="elementType"/>
		/// to be track.
		/// </summary>
		/// <param name="elementType">Element Type Name</param>
		/// <param name="attributeName">Attribute of Element Type</param>
		void TrackAttribute(string elementType, string attributeName);

		/// <summary>
		/// Clear dirty bit on element for the given attribute.
		/// </summary>
		/// <param name="element">Instance Element.</param>
		/// <param name="attributeName">Attribute of Element Type</param>
		void ClearDirty(PatternInstanceElement element, string attributeName);

		/// <summary>
		/// Force a dirty bit on element for the given attribute.
		/// </summary>
		/// <param name="element">Instance Element.</param>
		/// <param name="attributeName">Attribute of Element Type</param>
		void ForceDirty(PatternInstanceElement element, string attributeName);
	}

	/// <summary>
	/// Interface to get the <see cref="IMultipleEditorCommandManager"/>.
	/// </summary>
	public interface IMultipleEditorCommandManagerContainer
	{
		/// <summary>
		/// Get the <see cref="IMultipleEditorCommandManager"/>
		/// </summary>
		IMultipleEditorCommandManager CommandManager
		{
			get;
		}
	}
}
