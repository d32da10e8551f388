/*
 * Reads and writes four settings in an IPropertyBag, each through a key constant, a display name
 * and a typed Get/Set pair. The data source and the generator are stored as custom type objects,
 * the web-generator flag as a bool and the user mode as an int. No setter here validates its
 * argument, so each value is stored as passed.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RNTCONTEXT 
		{
			public const string DataSource = "DataSource";
			public static string DataSource_DisplayName { get { return DataSource; } }
			public static Jalnora.Elderen.Common.CustomTypes.DbmsCustomAllType GetDataSource(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DbmsCustomAllType>(DataSource);
			}
			public static void SetDataSource(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DbmsCustomAllType value) 
			{
				properties.SetPropertyValue(DataSource, value);
			}

			public const string Generator = "Generator";
			public static string Generator_DisplayName { get { return Generator; } }
			public static Jalnora.Elderen.Common.CustomTypes.GeneratorCustomAllType GetGenerator(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GeneratorCustomAllType>(Generator);
			}
			public static void SetGenerator(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GeneratorCustomAllType value) 
			{
				properties.SetPropertyValue(Generator, value);
			}

			/// <summary>
			/// The key "IS_WEB_GEN" is the same as RPG.IsWebGenerator, so on one bag both names
			/// read and write the same entry.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }
			public static bool GetIsWebGenerator(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(IsWebGenerator);
			}
			public static void SetIsWebGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(IsWebGenerator, value);
			}

			/// <summary>
			/// UserMode is a plain int with no list of allowed values here, so any number,
			/// including 0 and negative values, is stored.
			/// </summary>
			public const string UserMode = "UserMode";
			public static string UserMode_DisplayName { get { return UserMode; } }
			public static int GetUserMode(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(UserMode);
			}
			public static void SetUserMode(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(UserMode, value);
			}

		}
	}
}
