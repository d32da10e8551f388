/*
 * Groups the property keys and typed accessors for a single image object kept in an IPropertyBag.
 * Most properties follow one pattern: a const string key, a _DisplayName getter for the label, a
 * Get method that reads the bag with GetPropertyValue<T> under that key, and a Set method that
 * writes with SetPropertyValue. Density, Layer and RenderingMode are stored as strings. Their
 * enums and _Values classes list the allowed text, and their setters call ValueInConstants with
 * that _Values type before writing. The accessors keep no state of their own, so every read and
 * write goes straight to the bag passed in.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// The class is not partial and declares neither ValueInConstants nor ThemeClassName. Both
		/// are reached unqualified, so they resolve to members of the enclosing Properties class.
		/// </summary>
		public static class SINGLEIMAGE
		{
			/// <summary>
			/// The numbers follow the ordinal order of the stored texts, not the density.
			/// V_150HdpiAndroid15xWeb ("_1.5x") is 3, but V_100MdpiAndroid1xIos1xWeb ("_1x") is 4,
			/// since '.' comes before 'x' when characters are compared. Comparing enum numbers
			/// therefore does not rank densities.
			/// </summary>
			public enum Density_Enum
			{
				[Jalnora.Common.EnumerationValue(Density_Values.Unknown)] Unknown = 0,
				[Jalnora.Common.EnumerationValue(Density_Values.V_75LdpiAndroid75xWeb)] V_75LdpiAndroid75xWeb = 1,
				[Jalnora.Common.EnumerationValue(Density_Values.V_125125xWeb)] V_125125xWeb = 2,
				[Jalnora.Common.EnumerationValue(Density_Values.V_150HdpiAndroid15xWeb)] V_150HdpiAndroid15xWeb = 3,
				[Jalnora.Common.EnumerationValue(Density_Values.V_100MdpiAndroid1xIos1xWeb)] V_100MdpiAndroid1xIos1xWeb = 4,
				[Jalnora.Common.EnumerationValue(Density_Values.V_200XhdpiAndroid2xIos2xWeb)] V_200XhdpiAndroid2xIos2xWeb = 5,
				[Jalnora.Common.EnumerationValue(Density_Values.V_300XxhdpiAndroid3xIos3xWeb)] V_300XxhdpiAndroid3xIos3xWeb = 6,
				[Jalnora.Common.EnumerationValue(Density_Values.V_400XxxhdpiAndroid4xWeb)] V_400XxxhdpiAndroid4xWeb = 7,
			}
			
			/// <summary>
			/// Each non-empty text is an underscore, the scale and a trailing x, e.g. "_2x" or
			/// "_0.75x". Unknown maps to the empty string.
			/// </summary>
			public static class Density_Values
			{
				public const string Unknown = "";
				public const string V_75LdpiAndroid75xWeb = "_0.75x";
				public const string V_125125xWeb = "_1.25x";
				public const string V_150HdpiAndroid15xWeb = "_1.5x";
				public const string V_100MdpiAndroid1xIos1xWeb = "_1x";
				public const string V_200XhdpiAndroid2xIos2xWeb = "_2x";
				public const string V_300XxhdpiAndroid3xIos3xWeb = "_3x";
				public const string V_400XxxhdpiAndroid4xWeb = "_4x";
			}
			/// <summary>
			/// The key text also serves as the label that Density_DisplayName returns. Changing the
			/// constant changes both the stored key and that label.
			/// </summary>
			public const string Density = "Density";
			public static string Density_DisplayName { get { return Density; } }
			public static string GetDensity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Density);
			}
			/// <summary>
			/// ValueInConstants runs before SetPropertyValue, so its check against Density_Values
			/// happens before the bag changes. Its result is not used and nothing is converted, so
			/// the raw string, such as "_2x", is what gets stored.
			/// </summary>
			public static void SetDensity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.SINGLEIMAGE.Density_Values));
				properties.SetPropertyValue(Density, value);
			}
			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }
			/// <summary>
			/// Returns the Description string as the bag holds it. The setter below writes without
			/// any check.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			/// <summary>
			/// Key and label differ: the bag key is "DesignSystemOptions", while the label is
			/// "Options". Code that reads the bag directly must use the key.
			/// </summary>
			public const string Options = "DesignSystemOptions";
			public static string Options_DisplayName { get { return "Options"; } }
			public static string GetOptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Options);
			}
			public static void SetOptions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Options, value);
			}
			/// <summary>
			/// The composite FillArea value and the four integer edges below are stored under
			/// separate keys. SetFillArea writes only the FillArea key, and each edge setter writes
			/// only its own key. Keeping the two forms in step is left to the caller.
			/// </summary>
			public const string FillArea = "FillArea";
			public static string FillArea_DisplayName { get { return "Fill Area"; } }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleFillAreaType GetFillArea(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleFillAreaType>(FillArea);
			}
			public static void SetFillArea(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleFillAreaType value)
			{
				properties.SetPropertyValue(FillArea, value);
			}
			public const string FillAreaBottom = "FillAreaBottom";
			public static string FillAreaBottom_DisplayName { get { return "Fill Area Bottom"; } }
			/// <summary>
			/// Reads the bottom edge as an int. Neither this getter nor the edge setters apply a
			/// range check, so whatever int was stored comes back.
			/// </summary>
			public static int GetFillAreaBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FillAreaBottom);
			}
			public static void SetFillAreaBottom(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FillAreaBottom, value);
			}
			public const string FillAreaLeft = "FillAreaLeft";
			public static string FillAreaLeft_DisplayName { get { return "Fill Area Left"; } }
			public static int GetFillAreaLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FillAreaLeft);
			}
			public static void SetFillAreaLeft(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FillAreaLeft, value);
			}
			public const string FillAreaRight = "FillAreaRight";
			public static string FillAreaRight_DisplayName { get { return "Fill Area Right"; } }
			public static int GetFillAreaRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FillAreaRight);
			}
			public static void SetFillAreaRight(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FillAreaRight, value);
			}
			public const string FillAreaTop = "FillAreaTop";
			public static string FillAreaTop_DisplayName { get { return "Fill Area Top"; } }
			public static int GetFillAreaTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FillAreaTop);
			}
			public static void SetFillAreaTop(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FillAreaTop, value);
			}
			/// <summary>
			/// Stored as a bool flag. The accessors only record and return it and do no flipping
			/// themselves.
			/// </summary>
			public const string FlipsForRightToLeft = "FlipsForRightToLeft";
			public static string FlipsForRightToLeft_DisplayName { get { return "Flips for Right to Left"; } }
			public static bool GetFlipsForRightToLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FlipsForRightToLeft);
			}
			public static void SetFlipsForRightToLeft(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FlipsForRightToLeft, value);
			}
			/// <summary>
			/// The property is called Source, but its bag key is "ImageOriginalFullPath". The value
			/// is stored as an unchecked string.
			/// </summary>
			public const string Source = "ImageOriginalFullPath";
			public static string Source_DisplayName { get { return "Source"; } }
			public static string GetSource(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Source);
			}
			public static void SetSource(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Source, value);
			}
			/// <summary>
			/// The bag key is "IsExternalImage", while the member and the label use "IsExternal".
			/// </summary>
			public const string IsExternal = "IsExternalImage";
			public static string IsExternal_DisplayName { get { return "Is External"; } }
			public static bool GetIsExternal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsExternal);
			}
			public static void SetIsExternal(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsExternal, value);
			}
			/// <summary>
			/// Stored as a KBObjectReference under the key "LanguageReference", not as a language
			/// name.
			/// </summary>
			public const string Language = "LanguageReference";
			public static string Language_DisplayName { get { return "Language"; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetLanguage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Language);
			}
			public static void SetLanguage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Language, value);
			}
			/// <summary>
			/// Unlike Float_Enum, None here is the 0 member and maps to the empty string. So
			/// default(Layer_Enum) is None, and None is stored as empty text.
			/// </summary>
			public enum Layer_Enum
			{
				[Jalnora.Common.EnumerationValue(Layer_Values.None)] None = 0,
				[Jalnora.Common.EnumerationValue(Layer_Values.Background)] Background = 1,
				[Jalnora.Common.EnumerationValue(Layer_Values.Foreground)] Foreground = 2,
				[Jalnora.Common.EnumerationValue(Layer_Values.Middle)] Middle = 3,
			}
			
			public static class Layer_Values
			{
				public const string None = "";
				public const string Background = "background";
				public const string Foreground = "foreground";
				public const string Middle = "middle";
			}
			public const string Layer = "Layer";
			public static string Layer_DisplayName { get { return Layer; } }
			public static string GetLayer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Layer);
			}
			/// <summary>
			/// As with SetDensity, the check against Layer_Values precedes the write, and the
			/// string is stored unchanged, e.g. "background".
			/// </summary>
			public static void SetLayer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.SINGLEIMAGE.Layer_Values));
				properties.SetPropertyValue(Layer, value);
			}
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			/// <summary>
			/// There is no empty member: Automatic is 0 and maps to "automatic". So
			/// default(RenderingMode_Enum) is Automatic, and the empty string is not among
			/// RenderingMode_Values.
			/// </summary>
			public enum RenderingMode_Enum
			{
				[Jalnora.Common.EnumerationValue(RenderingMode_Values.Automatic)] Automatic = 0,
				[Jalnora.Common.EnumerationValue(RenderingMode_Values.Original)] Original = 1,
				[Jalnora.Common.EnumerationValue(RenderingMode_Values.Template)] Template = 2,
			}
			
			public static class RenderingMode_Values
			{
				public const string Automatic = "automatic";
				public const string Original = "original";
				public const string Template = "template";
			}
			public const string RenderingMode = "RenderingMode";
			public static string RenderingMode_DisplayName { get { return "Rendering Mode"; } }
			public static string GetRenderingMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RenderingMode);
			}
			/// <summary>
			/// Validates against RenderingMode_Values and then writes the string as given.
			/// </summary>
			public static void SetRenderingMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.SINGLEIMAGE.RenderingMode_Values));
				properties.SetPropertyValue(RenderingMode, value);
			}
			/// <summary>
			/// Mirrors the fill-area group: a composite MultipleScalableAreaType plus four int
			/// edges, each stored under its own key and not kept in step by these methods.
			/// </summary>
			public const string ScalableArea = "ScalableArea";
			public static string ScalableArea_DisplayName { get { return "Scalable Area"; } }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleScalableAreaType GetScalableArea(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleScalableAreaType>(ScalableArea);
			}
			public static void SetScalableArea(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleScalableAreaType value)
			{
				properties.SetPropertyValue(ScalableArea, value);
			}
			public const string ScalableAreaBottom = "ScalableAreaBottom";
			public static string ScalableAreaBottom_DisplayName { get { return "Scalable Area Bottom"; } }
			public static int GetScalableAreaBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ScalableAreaBottom);
			}
			public static void SetScalableAreaBottom(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ScalableAreaBottom, value);
			}
			public const string ScalableAreaLeft = "ScalableAreaLeft";
			public static string ScalableAreaLeft_DisplayName { get { return "Scalable Area Left"; } }
			public static int GetScalableAreaLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ScalableAreaLeft);
			}
			public static void SetScalableAreaLeft(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ScalableAreaLeft, value);
			}
			public const string ScalableAreaRight = "ScalableAreaRight";
			public static string ScalableAreaRight_DisplayName { get { return "Scalable Area Right"; } }
			public static int GetScalableAreaRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ScalableAreaRight);
			}
			public static void SetScalableAreaRight(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ScalableAreaRight, value);
			}
			public const string ScalableAreaTop = "ScalableAreaTop";
			public static string ScalableAreaTop_DisplayName { get { return "Scalable Area Top"; } }
			public static int GetScalableAreaTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ScalableAreaTop);
			}
			public static void SetScalableAreaTop(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ScalableAreaTop, value);
			}
			/// <summary>
			/// A separate bool flag. Setting any scalable area value here does not set it, and
			/// setting it does not touch the areas.
			/// </summary>
			public const string ScalableImage = "ScalableImage";
			public static string ScalableImage_DisplayName { get { return "Scalable Image"; } }
			public static bool GetScalableImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ScalableImage);
			}
			public static void SetScalableImage(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ScalableImage, value);
			}
			/// <summary>
			/// The label comes from ThemeClassName rather than a literal. The accessors qualify the
			/// key as Properties.SINGLEIMAGE.Theme, which is the same "ThemeReference" constant.
			/// </summary>
			public const string Theme = "ThemeReference";
			public static string Theme_DisplayName { get { return ThemeClassName; } }
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetTheme(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.SINGLEIMAGE.Theme);
			}
			public static void SetTheme(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SINGLEIMAGE.Theme, value);
			}
		}
	}
}
