namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// A tool window whose name or icon can change while it is shown, so its host can update the
	/// caption and the tab.
	/// </summary>
	public interface IToolChange
	{
		event ToolNameChangeHandler ToolNameChanged;

		event IconChangeHandler IconChanged;
	}
}
