/*
 * Declares the keys for one object kind's settings in an IPropertyBag, with typed accessors and
 * labels that forward to the bag under those keys.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DV_HANA
		{
			#region Constants
			public const string UseExternalName = "EXTNAM";
			public const string HelpKeyword = "HelpKeyword";
			public const string Location = "LOC";
			public const string Name = "NAME";
			public const string SchemaName = "SCHEMA";
			#endregion

			#region Accessors
			public static string UseExternalName_DisplayName
			{
				get
				{
					return "Use external name";
				}
			}
			public static string GetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseExternalName);
			}
			public static void SetUseExternalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value passes through Properties.ValueInConstants against
				// UseExternalName_Values before being stored; the helper's result is unused.
				Properties.ValueInConstants<string>(value, typeof(UseExternalName_Values));
				properties.SetPropertyValue(UseExternalName, value);
			}
			public static string HelpKeyword_DisplayName
			{
				get
				{
					return "HelpKeyword";
				}
			}
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			#endregion
		}
	}
}
