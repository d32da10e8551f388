using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Control type for an attribute or variable
	/// </summary>
	public enum ControlType { Unknown, TextBox, TextArea, Combo, Check, Image, Label, Prompt, DateTimePicker, UserControl }
}
