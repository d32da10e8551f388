using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Framework.Commands;
using System.Drawing;
using Jalnora.Common.Location;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Interface implemented by patterns to modify the behavior of the pattern editor.
	/// </summary>
	public interface IPatternEditorHelper
	{
		/// <summary>
		/// This method is invoked by the building system when an element is being
		/// added under the parent. This allows the implementation to make any required changes to the
		/// element (e.g. setting default values for attributes).
		/// </summary>
		/// <param name="element"></param>
		void InitializeElement(PatternInstanceElement element);

		/// <summary>
		/// This overload initializes the new element from a source KBObject.
		/// </summary>
		void InitializeElement(PatternInstanceElement element, KBObject sourceObject);

		/// <summary>
		/// This method is invoked to compute the list of commands copied over on the editor, for the part.
		/// </summary>
		/// <param name="onElement">Requesting instance element.</param>
		/// <returns>An enumeration of <see cref="IPatternEditorCommand"/> implementations.</returns>
		IEnumerable<IPatternEditorCommand> GetCommands(PatternInstanceElement onElement);

		/// <summary>
		/// This method is invoked by the building system when an element and editor is being
		/// calculated. This allows the implementation to make any required changes to the
		/// caption name and icon (e.g. name and icon to be used on the taskbar, or separator representation).
		/// </summary>
		/// <param name="element"></param>
		bool CustomShowElement(PatternInstanceElement element, ref string caption, ref Icon icon);

		/// <summary>
		/// Gets the new name for the part.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// This method is called when <see cref="ReplaceBaseEditor"/> is <c>true</c>.
		/// </remarks>
		string GetPartName();

		/// <summary>
		/// Gets the new description for the part (viewable in the design).
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// This method is called when <see cref="ReplaceBaseEditor"/> is <c>true</c>.
		/// </remarks>
		string GetPartDescription();

		/// <summary>
		/// Gets the new icon of the editor.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// This method is called when <see cref="ReplaceBaseEditor"/> is <c>true</c>.
		/// </remarks>
		Icon GetPartIcon();


		/// <summary>
		/// Flag that indicates that the editor should be replaced by some other editor.
		/// </summary>
		bool ReplaceBaseEditor { get; }

		/// <summary>
		/// Flag that indicates that the comparer should be replaced by some other comparer.
		/// </summary>
		bool ReplaceBaseComparar { get; }

		/// <summary>
		/// Gets the caption to show in the sites of the editors.
		/// </summary>
		string BaseEditorCaption
		{
			get;
		}

		/// <summary>
		/// Gets the new name of the editor.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// This method is called when <see cref="ReplaceBaseEditor"/> is <c>true</c>.
		/// </remarks>
		IEnumerable<IPatternEditor> CreateEditors();

		/// <summary>
		/// Redirects the <see cref="IPosition"/> implementation to its correct value.
		/// </summary>
		/// <param name="position">The <see cref="IPosition"/> to be redirected.</param>
		/// <returns>A new <see cref="IPosition"/> representing the position</returns>
		/// <remarks>
		/// This method is called whenevr the position is moved
		/// to a <see cref="Jalnora.Common.Language.MultiSourceTextWriter"/> part
		/// that doesn't correspond to the current source.
		/// </remarks>
		IPosition RedirectPosition(IPosition position);

		/// <summary>
		/// Init the the command manager that track or no an element.
		/// </summary>
		/// <param name="commandManager">Command manager to be initialized.</param>
		/// <remarks>
		/// This method is called when <see cref="ReplaceBaseEditor"/> is <c>true</c>.
		/// </remarks>
		void InitializeCommandManager(IMultipleEditorCommandManager commandManager);
	}
}
