/*
 * Text constants for label position choices, plus a fixed display name.
 */
namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	public class SettingsLabelsElement
	{
		public static class LabelPositionValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string None = "None";
			public const string Left = "Left";
			public const string Top = "Top";
			public const string Right = "Right";
			public const string Bottom = "Bottom";
			public const string Float = "Float";
		}

		/// <summary>
		/// Same text for every instance; the class holds no instance state.
		/// </summary>
		public override string ToString()
		{
			return "Labels";
		}
	}
}
