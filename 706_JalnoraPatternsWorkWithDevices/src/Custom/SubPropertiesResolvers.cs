/*
 * Declares resolvers that take their default from the best-matching sibling platform through
 * PlatformParentDefaultResolver. Three of them only name the inherited property.
 * LabelPositionResolver also accepts the inherited value when the source has the same OS and watch
 * status, and otherwise falls back to a fixed position for each OS.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class DefaultLayoutOrientationResolver : PlatformParentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "DefaultLayoutOrientation"; }
		}
	}

	public class ThemeResolver : PlatformParentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "ThemeReference"; }
		}
	}

	public class AdditionalThemesResolver : PlatformParentDefaultResolver
	{
		protected override string PropertyName
		{
			get { return "AdditionalThemesReference"; }
		}
	}

	public class LabelPositionResolver : PlatformParentDefaultResolver
	{
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string thisOS = properties.GetPropertyValue<string>("OS");
			bool isWatch = properties.GetPropertyValue<string>("DeviceKind") == "Watch";

			PatternInstanceElement parentPlatform = GetBestMatch(properties, PropertyName);
			if (parentPlatform != null)
			{
				string siblOS = parentPlatform.Attributes.GetPropertyValue<string>("OS");
				bool siblIsWatch = parentPlatform.Attributes.GetPropertyValue<string>("DeviceKind") == "Watch";

				// The inherited value is used when the source platform set it explicitly, or when
				// the source has the same OS and the same watch status. The second case can hold
				// for a PlatformOverrideParent, which need not have an explicit value.
				if (!parentPlatform.Attributes.IsPropertyDefault(PropertyName) || ((thisOS == siblOS) && (isWatch == siblIsWatch)))
				{
					value = parentPlatform.Attributes.GetPropertyValue(PropertyName);
					return true;
				}
			}

			// The fallback gives "Top" for Android and Web, "Top" for an Apple watch and "Left"
			// for other Apple devices. Any other OS gets no default.
			switch (thisOS)
			{
				case "Android":
				case "Web":
					{
						value = "Top";
						return true;
					}
				case "Apple":
					{
						if (isWatch)
						{
							value = "Top";
						}
						else
						{
							value = "Left";
						}

						return true;
					}
			}

			value = null;
			return false;
		}

		public override string[] GetDependencies()
		{
			return s_Dependencies;
		}

		protected override string PropertyName
		{
			get { return "LabelPosition"; }
		}

		/// <summary>
		/// The default depends on these properties, unlike the base class, which reports none.
		/// </summary>
		private static readonly string[] s_Dependencies = new string[] { "Theme", "OS", "DeviceKind" };
	}
}
