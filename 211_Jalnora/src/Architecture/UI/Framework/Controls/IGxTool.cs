namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// A toolbar tool that holds a value (a colour, a font name, a state, a text) for its command,
	/// set from the command's state; Options tunes what the tool offers.
	/// </summary>
	public interface IGxTool : IMenuItem
	{
		object Value { get; set; }

		string Options { set; }
	}
}
