/*
 * Groups the string values used for platform settings: operating system, size, label position,
 * device kind, navigation style and layout orientation. Each value is display text with its spaces
 * kept, as in "Any Size" or "Phone or Tablet".
 */
namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	public class SettingsPlatformElement
	{
		public static class OSValue
		{
			public const string AnyPlatform = "Any Platform";
			public const string Android = "Android";
			public const string Apple = "Apple";
			public const string Windows = "Windows";
			public const string Web = "Web";
			public const string WeChat = "WeChat";
		}

		public static class SizeValue
		{
			public const string AnySize = "Any Size";
			public const string Small = "Small";
			public const string Medium = "Medium";
			public const string Large = "Large";
		}

		/// <summary>
		/// Unlike the labels element's set, this set has no Platform Default value.
		/// </summary>
		public static class LabelPositionValue
		{
			public const string None = "None";
			public const string Left = "Left";
			public const string Top = "Top";
			public const string Right = "Right";
			public const string Bottom = "Bottom";
			public const string Float = "Float";
		}

		public static class DeviceKindValue
		{
			public const string AnyDeviceKind = "Any Device Kind";
			public const string PhoneOrTablet = "Phone or Tablet";
			public const string TV = "TV";
			public const string Watch = "Watch";
		}

		public static class NavigationStyleValue
		{
			public const string Default = "Default";
			public const string Flip = "Flip";
			public const string Split = "Split";
		}
		public static class DefaultLayoutOrientationValue
		{
			public const string Any = "Any";
			public const string Landscape = "Landscape";
			public const string Portrait = "Portrait";
		}
	}
}
