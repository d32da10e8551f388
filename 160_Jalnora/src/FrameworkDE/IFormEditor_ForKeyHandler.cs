using System.ComponentModel.Design;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// What FormKeyHandler needs of a form designer: whether it has the focus, and its menu
	/// command and selection services.
	/// </summary>
	public interface IFormEditor_ForKeyHandler
	{
		bool ContainsFocus { get; }

		IMenuCommandService MenuService { get; }

		ISelectionService SelectionService { get; }
	}
}
