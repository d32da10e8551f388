namespace Jalnora.Elderen.Common
{
	using Jalnora.Common;
	using Jalnora.Common.Properties;

	/// <summary>
	/// Properties accessors and constants.
	/// </summary>
	public static partial class Properties
	{
		/// <summary>
		/// Properties for class 'AttributeSDClassThemeStyle'.
		/// There is 4 properties, 0 are inherited.
		/// </summary>
		public static partial class AttributeSDClassThemeStyle
		{
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string CanRename_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// This is display text only. The bag is keyed by this class's CanRename
					// constant, so changing this string does not move stored values.
					return "CanRename";
				}
			}
			/// <summary>
			/// Get value of property CanRename from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetCanRename(IPropertyBag properties)
			{
				// Reads the entry named by the CanRename constant, not by the "CanRename" label
				// above.
				return properties.GetPropertyValue<bool>(Properties.AttributeSDClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Set value of property CanRename into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of CanRename.</param>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				// Any bool is stored; nothing is checked.
				properties.SetPropertyValue(Properties.AttributeSDClassThemeStyle.CanRename, value);
			}
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Description_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Display text only; it does not name the bag entry.
					return "Description";
				}
			}
			/// <summary>
			/// Get value of property Description from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetDescription(IPropertyBag properties)
			{
				// Keyed by this class's Description constant, not by the label.
				return properties.GetPropertyValue<string>(Properties.AttributeSDClassThemeStyle.Description);
			}
			/// <summary>
			/// Set value of property Description into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Description.</param>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.AttributeSDClassThemeStyle.Description, value);
			}
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Name_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Display text only; the bag entry is named by the Name constant.
					return "Name";
				}
			}
			/// <summary>
			/// Get value of property Name from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetName(IPropertyBag properties)
			{
				// Keyed by this class's Name constant, not by the label.
				return properties.GetPropertyValue<string>(Properties.AttributeSDClassThemeStyle.Name);
			}
			/// <summary>
			/// Set value of property Name into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Name.</param>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.AttributeSDClassThemeStyle.Name, value);
			}
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Transformation_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Display text only; the bag entry is named by the Transformation constant.
					return "Transformation";
				}
			}
			/// <summary>
			/// Get value of property Transformation from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference</returns>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				// The value is a ThemeTransformationReference object, not text.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Properties.AttributeSDClassThemeStyle.Transformation);
			}
			/// <summary>
			/// Set value of property Transformation into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Transformation.</param>
			public static void SetTransformation(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Properties.AttributeSDClassThemeStyle.Transformation, value);
			}
			/// <summary>
			/// Enumeration values of attribute 'BorderStyle'.
			/// </summary>
			public enum BorderStyle_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// dashed.
				/// </summary>
				[EnumerationValue("dashed")]
				Dashed = 1,
				/// <summary>
				/// dotted.
				/// </summary>
				[EnumerationValue("dotted")]
				Dotted = 2,
				/// <summary>
				/// double.
				/// </summary>
				[EnumerationValue("double")]
				Double = 3,
				/// <summary>
				/// none.
				/// </summary>
				[EnumerationValue("none")]
				None = 4,
				/// <summary>
				/// solid.
				/// </summary>
				[EnumerationValue("solid")]
				Solid = 5,
			}

			/// <summary>
			/// String values for enumeration 'BorderStyle_Enum'.
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// Null is 0 in BorderStyle_Enum, so default(BorderStyle_Enum) maps to this empty
				/// string, not to "none".
				/// </summary>
				public const string Null = "";
				/// <summary>
				/// After Null, the enum numbers run in alphabetical order of these strings. Adding
				/// a style in the middle renumbers every later member, so anything that keeps the
				/// numbers instead of the strings would shift. Each constant must equal the
				/// EnumerationValue of the enum member with the same name.
				/// </summary>
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}
			/// <summary>
			/// Enumeration values of attribute 'FontCategory'.
			/// </summary>
			public enum FontCategory_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// body.
				/// </summary>
				[EnumerationValue("body")]
				Body = 1,
				/// <summary>
				/// caption1.
				/// </summary>
				[EnumerationValue("caption1")]
				Caption1 = 2,
				/// <summary>
				/// caption2.
				/// </summary>
				[EnumerationValue("caption2")]
				Caption2 = 3,
				/// <summary>
				/// footnote.
				/// </summary>
				[EnumerationValue("footnote")]
				Footnote = 4,
				/// <summary>
				/// headline.
				/// </summary>
				[EnumerationValue("headline")]
				Headline = 5,
				/// <summary>
				/// subheadline.
				/// </summary>
				[EnumerationValue("subheadline")]
				Subheadline = 6,
			}

			/// <summary>
			/// String values for enumeration 'FontCategory_Enum'.
			/// </summary>
			public static class FontCategory_Values
			{
				/// <summary>
				/// Same pattern as the border list: Null is 0, the enum's default, and maps to "".
				/// </summary>
				public const string Null = "";
				public const string Body = "body";
				/// <summary>
				/// The digit is part of the stored string, so Caption1 is "caption1" with no space.
				/// </summary>
				public const string Caption1 = "caption1";
				public const string Caption2 = "caption2";
				public const string Footnote = "footnote";
				public const string Headline = "headline";
				public const string Subheadline = "subheadline";
			}
			/// <summary>
			/// Enumeration values of attribute 'FontStyle'.
			/// </summary>
			public enum FontStyle_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// italic.
				/// </summary>
				[EnumerationValue("italic")]
				Italic = 1,
				/// <summary>
				/// normal.
				/// </summary>
				[EnumerationValue("normal")]
				Normal = 2,
			}

			/// <summary>
			/// String values for enumeration 'FontStyle_Enum'.
			/// </summary>
			public static class FontStyle_Values
			{
				/// <summary>
				/// default(FontStyle_Enum) is Null, which maps to "", distinct from "normal".
				/// </summary>
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
			}
			/// <summary>
			/// Enumeration values of attribute 'FontWeight'.
			/// </summary>
			public enum FontWeight_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// 900 black.
				/// </summary>
				[EnumerationValue("black")]
				V_900Black = 1,
				/// <summary>
				/// 700 bold.
				/// </summary>
				[EnumerationValue("bold")]
				V_700Bold = 2,
				/// <summary>
				/// 800 extra bold.
				/// </summary>
				[EnumerationValue("extraBold")]
				V_800Extrabold = 3,
				/// <summary>
				/// 200 extra light.
				/// </summary>
				[EnumerationValue("extraLight")]
				V_200Extralight = 4,
				/// <summary>
				/// 300 light.
				/// </summary>
				[EnumerationValue("light")]
				V_300Light = 5,
				/// <summary>
				/// 500 medium.
				/// </summary>
				[EnumerationValue("medium")]
				V_500Medium = 6,
				/// <summary>
				/// 400 normal.
				/// </summary>
				[EnumerationValue("normal")]
				V_400Normal = 7,
				/// <summary>
				/// 600 semi bold.
				/// </summary>
				[EnumerationValue("semiBold")]
				V_600Semibold = 8,
				/// <summary>
				/// 100 thin.
				/// </summary>
				[EnumerationValue("thin")]
				V_100Thin = 9,
			}

			/// <summary>
			/// String values for enumeration 'FontWeight_Enum'.
			/// </summary>
			public static class FontWeight_Values
			{
				/// <summary>
				/// Null (0) maps to the empty string. It is distinct from "normal", which belongs
				/// to V_400Normal.
				/// </summary>
				public const string Null = "";
				/// <summary>
				/// The enum numbers follow the alphabetical order of these strings, not the weight.
				/// V_900Black is 1 and V_100Thin is 9, so comparing FontWeight_Enum values
				/// numerically does not compare weights.
				/// </summary>
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				/// <summary>
				/// The stored strings are camelCase ("extraBold", "semiBold") and must match the
				/// EnumerationValue attributes character for character.
				/// </summary>
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
			}
			/// <summary>
			/// Enumeration values of attribute 'LabelHorizontalAlignment'.
			/// </summary>
			public enum LabelHorizontalAlignment_Enum
			{
				/// <summary>
				/// Center.
				/// </summary>
				[EnumerationValue("Center")]
				Center = 0,
				/// <summary>
				/// Default.
				/// </summary>
				[EnumerationValue("Default")]
				Default = 1,
				/// <summary>
				/// Justify.
				/// </summary>
				[EnumerationValue("Justify")]
				Justify = 2,
				/// <summary>
				/// Left.
				/// </summary>
				[EnumerationValue("Left")]
				Left = 3,
				/// <summary>
				/// Right.
				/// </summary>
				[EnumerationValue("Right")]
				Right = 4,
			}

			/// <summary>
			/// String values for enumeration 'LabelHorizontalAlignment_Enum'.
			/// </summary>
			public static class LabelHorizontalAlignment_Values
			{
				/// <summary>
				/// This enum has no Null member. default(LabelHorizontalAlignment_Enum) is
				/// therefore Center (0), not Default (1), and there is no empty-string value in
				/// this list.
				/// </summary>
				public const string Center = "Center";
				/// <summary>
				/// "Default" is a listed value in its own right, written capitalised like the rest
				/// of this list. The font and border lists use lower case.
				/// </summary>
				public const string Default = "Default";
				public const string Justify = "Justify";
				public const string Left = "Left";
				public const string Right = "Right";
			}
			/// <summary>
			/// Enumeration values of attribute 'LabelVerticalAlignment'.
			/// </summary>
			public enum LabelVerticalAlignment_Enum
			{
				/// <summary>
				/// Bottom.
				/// </summary>
				[EnumerationValue("Bottom")]
				Bottom = 0,
				/// <summary>
				/// Default.
				/// </summary>
				[EnumerationValue("Default")]
				Default = 1,
				/// <summary>
				/// Middle.
				/// </summary>
				[EnumerationValue("Middle")]
				Middle = 2,
				/// <summary>
				/// Top.
				/// </summary>
				[EnumerationValue("Top")]
				Top = 3,
			}

			/// <summary>
			/// String values for enumeration 'LabelVerticalAlignment_Enum'.
			/// </summary>
			public static class LabelVerticalAlignment_Values
			{
				/// <summary>
				/// As with horizontal alignment there is no Null member, so
				/// default(LabelVerticalAlignment_Enum) is Bottom (0), not Default (1).
				/// </summary>
				public const string Bottom = "Bottom";
				public const string Default = "Default";
				public const string Middle = "Middle";
				public const string Top = "Top";
			}
			/// <summary>
			/// Enumeration values of attribute 'TextDecoration'.
			/// </summary>
			public enum TextDecoration_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// line-through.
				/// </summary>
				[EnumerationValue("line-through")]
				LineThrough = 1,
				/// <summary>
				/// none.
				/// </summary>
				[EnumerationValue("none")]
				None = 2,
			}

			/// <summary>
			/// String values for enumeration 'TextDecoration_Enum'.
			/// </summary>
			public static class TextDecoration_Values
			{
				/// <summary>
				/// default(TextDecoration_Enum) is Null, which maps to "", not to "none".
				/// </summary>
				public const string Null = "";
				/// <summary>
				/// The stored string keeps the hyphen, although the member name drops it.
				/// </summary>
				public const string LineThrough = "line-through";
				public const string None = "none";
			}
		}

		/// <summary>
		/// Properties for class 'BASE'.
		/// There is 2 properties, 0 are inherited.
		/// </summary>
		public static class BASE
		{
			/// <summary>
			/// Property Description. Description of current object.
			/// </summary>
			public const string Description = "Description";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Description_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Unlike the theme style classes, the label here is the key itself. Renaming
					// the Description constant changes both the shown text and the bag entry that
					// is read and written.
					return Properties.BASE.Description;
				}
			}
			/// <summary>
			/// Get value of property Description from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetDescription(IPropertyBag properties)
			{
				// BASE uses the plain keys "Description" and "Name", while the theme style classes
				// use "ThemeStyleDescription" and "ThemeStyleName". One bag can hold both, and
				// this getter never sees the theme style value.
				return properties.GetPropertyValue<string>(Properties.BASE.Description);
			}
			/// <summary>
			/// Set value of property Description into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Description.</param>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				// Writes only the "Description" entry. A value set here is not visible through the
				// theme style classes' GetDescription, which read "ThemeStyleDescription".
				properties.SetPropertyValue(Properties.BASE.Description, value);
			}
			/// <summary>
			/// Property Name. Name of current object.
			/// </summary>
			public const string Name = "Name";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Name_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// As with Description, the label and the key are one string, "Name".
					return Properties.BASE.Name;
				}
			}
			/// <summary>
			/// Get value of property Name from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetName(IPropertyBag properties)
			{
				// Reads "Name", not "ThemeStyleName".
				return properties.GetPropertyValue<string>(Properties.BASE.Name);
			}
			/// <summary>
			/// Set value of property Name into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Name.</param>
			public static void SetName(IPropertyBag properties, string value)
			{
				// Writes only the "Name" entry; the theme style name entry is left as it was.
				properties.SetPropertyValue(Properties.BASE.Name, value);
			}
		}

		/// <summary>
		/// Properties for class 'BaseCSSClassThemeStyle'.
		/// There is 5 properties, 0 are inherited.
		/// </summary>
		public static class BaseCSSClassThemeStyle
		{
			/// <summary>
			/// Property ResponsiveRuleId. Id Extern CSS class.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is the key "ResponsiveRuleId". The same key is declared in
					// BaseSDBoxClassThemeStyle, BaseSDClassThemeStyle and
					// BaseSDTextClassThemeStyle, so all their helpers address one bag entry.
					return Properties.BaseCSSClassThemeStyle.ResponsiveRuleId;
				}
			}
			/// <summary>
			/// Get value of property ResponsiveRuleId from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				// Returns the stored text as it is; nothing here checks its form.
				return properties.GetPropertyValue<string>(Properties.BaseCSSClassThemeStyle.ResponsiveRuleId);
			}
			/// <summary>
			/// Set value of property ResponsiveRuleId into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of ResponsiveRuleId.</param>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseCSSClassThemeStyle.ResponsiveRuleId, value);
			}
			/// <summary>
			/// Property CanRename. Specific about t36023.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string CanRename_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label "CanRename" is not the key. The bag entry is
					// "ThemeStyleCanRename".
					return "CanRename";
				}
			}
			/// <summary>
			/// Get value of property CanRename from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetCanRename(IPropertyBag properties)
			{
				// "ThemeStyleCanRename" is also the CanRename key in BaseSDBoxClassThemeStyle,
				// BaseSDClassThemeStyle and BaseSDTextClassThemeStyle. A flag set through any of
				// them is read back here, and changing the key in one class splits the stored
				// value.
				return properties.GetPropertyValue<bool>(Properties.BaseCSSClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Set value of property CanRename into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of CanRename.</param>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				// Any bool is accepted and stored under the shared "ThemeStyleCanRename" key.
				properties.SetPropertyValue(Properties.BaseCSSClassThemeStyle.CanRename, value);
			}
			/// <summary>
			/// Property Description. Description of current object.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Description_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Description", but the key is "ThemeStyleDescription". That key
					// is shared with the other theme style classes and is separate from BASE's
					// "Description".
					return "Description";
				}
			}
			/// <summary>
			/// Get value of property Description from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetDescription(IPropertyBag properties)
			{
				// Reads "ThemeStyleDescription"; BASE.GetDescription on the same bag reads a
				// different entry.
				return properties.GetPropertyValue<string>(Properties.BaseCSSClassThemeStyle.Description);
			}
			/// <summary>
			/// Set value of property Description into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Description.</param>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseCSSClassThemeStyle.Description, value);
			}
			/// <summary>
			/// Property ExternalClass. External class.
			/// </summary>
			public const string ExternalClass = "ThemeStyleExternalClass";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string ExternalClass_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label and the key differ in wording too: "External class" is shown,
					// "ThemeStyleExternalClass" is stored.
					return "External class";
				}
			}
			/// <summary>
			/// Get value of property ExternalClass from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				// Read as a bool. Of the classes in this file, only this one declares the
				// "ThemeStyleExternalClass" key.
				return properties.GetPropertyValue<bool>(Properties.BaseCSSClassThemeStyle.ExternalClass);
			}
			/// <summary>
			/// Set value of property ExternalClass into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of ExternalClass.</param>
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.BaseCSSClassThemeStyle.ExternalClass, value);
			}
			/// <summary>
			/// Property Name. Name of current object.
			/// </summary>
			public const string Name = "ThemeStyleName";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Name_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Name"; the key is "ThemeStyleName".
					return "Name";
				}
			}
			/// <summary>
			/// Get value of property Name from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetName(IPropertyBag properties)
			{
				// Reads the same entry as BaseSDBoxClassThemeStyle.GetName and
				// BaseSDClassThemeStyle.GetName, not the one BASE.GetName reads.
				return properties.GetPropertyValue<string>(Properties.BaseCSSClassThemeStyle.Name);
			}
			/// <summary>
			/// Set value of property Name into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Name.</param>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseCSSClassThemeStyle.Name, value);
			}
		}

		/// <summary>
		/// Properties for class 'BaseSDBoxClassThemeStyle'.
		/// There is 21 properties, 0 are inherited.
		/// </summary>
		public static class BaseSDBoxClassThemeStyle
		{
			/// <summary>
			/// Property AnimationDuration. Animation Duration.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string AnimationDuration_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label has a space and the key "AnimationDuration" has none.
					// BaseSDTextClassThemeStyle declares the same key, so both classes share the
					// entry.
					return "Animation Duration";
				}
			}
			/// <summary>
			/// Get value of property AnimationDuration from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				// Stored as text. Nothing here parses it or checks a unit, so its format is set by
				// whoever writes it.
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.AnimationDuration);
			}
			/// <summary>
			/// Set value of property AnimationDuration into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of AnimationDuration.</param>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				// Stored unchecked, unlike SetBorderStyle.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.AnimationDuration, value);
			}
			/// <summary>
			/// Property ResponsiveRuleId. Id Extern CSS class.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// As in the other classes, the label is the key "ResponsiveRuleId" itself.
					return Properties.BaseSDBoxClassThemeStyle.ResponsiveRuleId;
				}
			}
			/// <summary>
			/// Get value of property ResponsiveRuleId from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.ResponsiveRuleId);
			}
			/// <summary>
			/// Set value of property ResponsiveRuleId into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of ResponsiveRuleId.</param>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.ResponsiveRuleId, value);
			}
			/// <summary>
			/// Property BottomLeftRadius. Bottom left Radius.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BottomLeftRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Each corner radius has its own key ("sd_border_bottom_left_radius" here),
					// separate from "sd_border_radius" and "sd_borders_radius".
					return "Bottom Left Radius";
				}
			}
			/// <summary>
			/// Get value of property BottomLeftRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.BottomLeftRadius);
			}
			/// <summary>
			/// Set value of property BottomLeftRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BottomLeftRadius.</param>
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				// Writes only this corner's entry. The BorderRadius and SdBordersRadius entries
				// are left as they were.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BottomLeftRadius, value);
			}
			/// <summary>
			/// Property BottomRightRadius. Bottom Right Radius.
			/// </summary>
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BottomRightRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Bottom Right Radius";
				}
			}
			/// <summary>
			/// Get value of property BottomRightRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.BottomRightRadius);
			}
			/// <summary>
			/// Set value of property BottomRightRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BottomRightRadius.</param>
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				// Writes only the bottom right corner; the other corners and the aggregate radius
				// entries are not touched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BottomRightRadius, value);
			}
			/// <summary>
			/// Property BorderColor. Border Color.
			/// </summary>
			public const string BorderColor = "sd_border_color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BorderColor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Border Color";
				}
			}
			/// <summary>
			/// Get value of property BorderColor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
				// The border colour is stored as a ColorType2 object, not as a string like the
				// radii and margins.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDBoxClassThemeStyle.BorderColor);
			}
			/// <summary>
			/// Set value of property BorderColor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BorderColor.</param>
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BorderColor, value);
			}
			/// <summary>
			/// Property BorderRadius. border radius member.
			/// </summary>
			public const string BorderRadius = "sd_border_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BorderRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Border Radius";
				}
			}
			/// <summary>
			/// Get value of property BorderRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBorderRadius(IPropertyBag properties)
			{
				// This is a single-string radius under "sd_border_radius". The typed multi-corner
				// value lives under "sd_borders_radius".
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.BorderRadius);
			}
			/// <summary>
			/// Set value of property BorderRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BorderRadius.</param>
			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				// Setting this does not write the four corner keys or "sd_borders_radius".
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BorderRadius, value);
			}
			/// <summary>
			/// Property BorderStyle. Border Style.
			/// </summary>
			public const string BorderStyle = "sd_border_style";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BorderStyle_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Border Style";
				}
			}
			/// <summary>
			/// Get value of property BorderStyle from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBorderStyle(IPropertyBag properties)
			{
				// Returns the raw string, not BorderStyle_Enum. The expected contents are the
				// BorderStyle_Values constants.
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.BorderStyle);
			}
			/// <summary>
			/// Set value of property BorderStyle into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BorderStyle.</param>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Only this setter sends its value through ValueInConstants, passing the
				// BorderStyle_Values type nested in this class. Every other setter in this file
				// stores whatever it is given. The constants in that type are "", "dashed",
				// "dotted", "double", "none" and "solid".
				ValueInConstants<string>(value, typeof(Properties.BaseSDBoxClassThemeStyle.BorderStyle_Values));
				// The store comes after the ValueInConstants call, so whatever that call does with
				// an unlisted value happens before the bag is touched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BorderStyle, value);
			}
			/// <summary>
			/// Enumeration values of attribute 'BorderStyle'.
			/// </summary>
			public enum BorderStyle_Enum
			{
				/// <summary>
				///  Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// dashed.
				/// </summary>
				[EnumerationValue("dashed")]
				Dashed = 1,
				/// <summary>
				/// dotted.
				/// </summary>
				[EnumerationValue("dotted")]
				Dotted = 2,
				/// <summary>
				/// double.
				/// </summary>
				[EnumerationValue("double")]
				Double = 3,
				/// <summary>
				/// none.
				/// </summary>
				[EnumerationValue("none")]
				None = 4,
				/// <summary>
				/// solid.
				/// </summary>
				[EnumerationValue("solid")]
				Solid = 5,
			}

			/// <summary>
			/// String values for enumeration 'BorderStyle_Enum'.
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// SetBorderStyle names this class, not the copy in AttributeSDClassThemeStyle.
				/// Both hold the same six strings, so editing one list alone lets the two copies
				/// drift apart.
				/// </summary>
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}
			/// <summary>
			/// Property TopLeftRadius. Top left radors.
			/// </summary>
			public const string TopLeftRadius = "sd_border_top_left_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string TopLeftRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Top Left Radius";
				}
			}
			/// <summary>
			/// Get value of property TopLeftRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.TopLeftRadius);
			}
			/// <summary>
			/// Set value of property TopLeftRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of TopLeftRadius.</param>
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				// Writes only the top left corner's string entry.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.TopLeftRadius, value);
			}
			/// <summary>
			/// Property TopRightRadius. Top right radius.
			/// </summary>
			public const string TopRightRadius = "sd_border_top_right_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string TopRightRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Top Right Radius";
				}
			}
			/// <summary>
			/// Get value of property TopRightRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.TopRightRadius);
			}
			/// <summary>
			/// Set value of property TopRightRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of TopRightRadius.</param>
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				// Writes only the top right corner's string entry.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.TopRightRadius, value);
			}
			/// <summary>
			/// Property BorderWidth. Border width.
			/// </summary>
			public const string BorderWidth = "sd_border_width";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BorderWidth_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Border Width";
				}
			}
			/// <summary>
			/// Get value of property BorderWidth from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				// The width is text, like the radii; nothing here checks a unit.
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.BorderWidth);
			}
			/// <summary>
			/// Set value of property BorderWidth into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BorderWidth.</param>
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.BorderWidth, value);
			}
			/// <summary>
			/// Property SdBordersRadius. Borders Radius.
			/// </summary>
			public const string SdBordersRadius = "sd_borders_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string SdBordersRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// This label is the same as BorderRadius_DisplayName ("Border Radius")
					// although the keys differ ("sd_borders_radius" here, "sd_border_radius"
					// there). The label alone cannot tell the two entries apart.
					return "Border Radius";
				}
			}
			/// <summary>
			/// Get value of property SdBordersRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				// A typed SDMultipleBRadiusType value, kept apart from the four corner strings and
				// from "sd_border_radius".
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(Properties.BaseSDBoxClassThemeStyle.SdBordersRadius);
			}
			/// <summary>
			/// Set value of property SdBordersRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of SdBordersRadius.</param>
			public static void SetSdBordersRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
			{
				// Does not write the four corner keys or "sd_border_radius".
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.SdBordersRadius, value);
			}
			/// <summary>
			/// Property Margin. Margin.
			/// </summary>
			public const string Margin = "sd_margin";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Margin_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Margin";
				}
			}
			/// <summary>
			/// Get value of property Margin from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				// Margin holds an SDMultipleMarginType under "sd_margin". This is apart from the
				// four string keys sd_margin_top, sd_margin_right, sd_margin_bottom and
				// sd_margin_left.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Properties.BaseSDBoxClassThemeStyle.Margin);
			}
			/// <summary>
			/// Set value of property Margin into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Margin.</param>
			public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
			{
				// Does not update the four single-side margin entries.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.Margin, value);
			}
			/// <summary>
			/// Property MarginBottom. Margin bottom.
			/// </summary>
			public const string MarginBottom = "sd_margin_bottom";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string MarginBottom_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Margin Bottom";
				}
			}
			/// <summary>
			/// Get value of property MarginBottom from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.MarginBottom);
			}
			/// <summary>
			/// Set value of property MarginBottom into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of MarginBottom.</param>
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				// Writes only the bottom margin string; "sd_margin" is untouched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.MarginBottom, value);
			}
			/// <summary>
			/// Property MarginLeft. Margin left.
			/// </summary>
			public const string MarginLeft = "sd_margin_left";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string MarginLeft_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Margin Left";
				}
			}
			/// <summary>
			/// Get value of property MarginLeft from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.MarginLeft);
			}
			/// <summary>
			/// Set value of property MarginLeft into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of MarginLeft.</param>
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				// Writes only the left margin string; "sd_margin" is untouched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.MarginLeft, value);
			}
			/// <summary>
			/// Property MarginRight. Margin right.
			/// </summary>
			public const string MarginRight = "sd_margin_right";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string MarginRight_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Margin Right";
				}
			}
			/// <summary>
			/// Get value of property MarginRight from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.MarginRight);
			}
			/// <summary>
			/// Set value of property MarginRight into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of MarginRight.</param>
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				// Writes only the right margin string; "sd_margin" is untouched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.MarginRight, value);
			}
			/// <summary>
			/// Property MarginTop. Margin top.
			/// </summary>
			public const string MarginTop = "sd_margin_top";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string MarginTop_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Margin Top";
				}
			}
			/// <summary>
			/// Get value of property MarginTop from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.MarginTop);
			}
			/// <summary>
			/// Set value of property MarginTop into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of MarginTop.</param>
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				// Writes only the top margin string; "sd_margin" is untouched.
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.MarginTop, value);
			}
			/// <summary>
			/// Property Animated. Specific about t36023.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Animated_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Animated"; the key is "ThemeAnimated", which
					// BaseSDTextClassThemeStyle also declares.
					return "Animated";
				}
			}
			/// <summary>
			/// Get value of property Animated from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetAnimated(IPropertyBag properties)
			{
				// Read as a bool from the shared "ThemeAnimated" entry.
				return properties.GetPropertyValue<bool>(Properties.BaseSDBoxClassThemeStyle.Animated);
			}
			/// <summary>
			/// Set value of property Animated into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Animated.</param>
			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.Animated, value);
			}
			/// <summary>
			/// Property CanRename. Specific about t36023.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string CanRename_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label "CanRename" differs from the key "ThemeStyleCanRename".
					return "CanRename";
				}
			}
			/// <summary>
			/// Get value of property CanRename from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetCanRename(IPropertyBag properties)
			{
				// Same entry as BaseCSSClassThemeStyle.GetCanRename and
				// BaseSDClassThemeStyle.GetCanRename.
				return properties.GetPropertyValue<bool>(Properties.BaseSDBoxClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Set value of property CanRename into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of CanRename.</param>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.CanRename, value);
			}
			/// <summary>
			/// Property Description. Description of current object.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Description_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Description"; the key is "ThemeStyleDescription".
					return "Description";
				}
			}
			/// <summary>
			/// Get value of property Description from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.Description);
			}
			/// <summary>
			/// Set value of property Description into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Description.</param>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.Description, value);
			}
			/// <summary>
			/// Property Name. Name of current object.
			/// </summary>
			public const string Name = "ThemeStyleName";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Name_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Name"; the key is "ThemeStyleName".
					return "Name";
				}
			}
			/// <summary>
			/// Get value of property Name from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetName(IPropertyBag properties)
			{
				// Shares "ThemeStyleName" with the other theme style classes, not "Name" with
				// BASE.
				return properties.GetPropertyValue<string>(Properties.BaseSDBoxClassThemeStyle.Name);
			}
			/// <summary>
			/// Set value of property Name into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Name.</param>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.Name, value);
			}
			/// <summary>
			/// Property Transformation. Transformation.
			/// </summary>
			public const string Transformation = "ThemeTransformationReference";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Transformation_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Transformation"; the key is "ThemeTransformationReference".
					return "Transformation";
				}
			}
			/// <summary>
			/// Get value of property Transformation from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference</returns>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				// A ThemeTransformationReference object under a key that BaseSDTextClassThemeStyle
				// also declares.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Properties.BaseSDBoxClassThemeStyle.Transformation);
			}
			/// <summary>
			/// Set value of property Transformation into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Transformation.</param>
			public static void SetTransformation(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Properties.BaseSDBoxClassThemeStyle.Transformation, value);
			}
		}

		/// <summary>
		/// Properties for class 'BaseSDClassThemeStyle'.
		/// There is 4 properties, 0 are inherited.
		/// </summary>
		public static class BaseSDClassThemeStyle
		{
			/// <summary>
			/// Property ResponsiveRuleId. Id Extern CSS class.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is the key "ResponsiveRuleId", shared with the other theme style
					// classes.
					return Properties.BaseSDClassThemeStyle.ResponsiveRuleId;
				}
			}
			/// <summary>
			/// Get value of property ResponsiveRuleId from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDClassThemeStyle.ResponsiveRuleId);
			}
			/// <summary>
			/// Set value of property ResponsiveRuleId into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of ResponsiveRuleId.</param>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDClassThemeStyle.ResponsiveRuleId, value);
			}
			/// <summary>
			/// Property CanRename. Specific about t36023.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string CanRename_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label "CanRename" differs from the key "ThemeStyleCanRename".
					return "CanRename";
				}
			}
			/// <summary>
			/// Get value of property CanRename from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>bool</returns>
			public static bool GetCanRename(IPropertyBag properties)
			{
				// Reads the same shared "ThemeStyleCanRename" entry as the box and CSS style
				// classes.
				return properties.GetPropertyValue<bool>(Properties.BaseSDClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Set value of property CanRename into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of CanRename.</param>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.BaseSDClassThemeStyle.CanRename, value);
			}
			/// <summary>
			/// Property Description. Description of current object.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Description_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Description"; the key is "ThemeStyleDescription".
					return "Description";
				}
			}
			/// <summary>
			/// Get value of property Description from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDClassThemeStyle.Description);
			}
			/// <summary>
			/// Set value of property Description into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Description.</param>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDClassThemeStyle.Description, value);
			}
			/// <summary>
			/// Property Name. Name of current object.
			/// </summary>
			public const string Name = "ThemeStyleName";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Name_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Name"; the key is "ThemeStyleName".
					return "Name";
				}
			}
			/// <summary>
			/// Get value of property Name from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetName(IPropertyBag properties)
			{
				// Shares "ThemeStyleName" with the other theme style classes, not "Name" with
				// BASE.
				return properties.GetPropertyValue<string>(Properties.BaseSDClassThemeStyle.Name);
			}
			/// <summary>
			/// Set value of property Name into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Name.</param>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDClassThemeStyle.Name, value);
			}
		}

		/// <summary>
		/// Properties for class 'BaseSDTextClassThemeStyle'.
		/// There is 35 properties, 0 are inherited.
		/// </summary>
		public static partial class BaseSDTextClassThemeStyle
		{
			/// <summary>
			/// Property AnimationDuration. Animation Duration.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string AnimationDuration_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Same key "AnimationDuration" as in BaseSDBoxClassThemeStyle, so the two
					// classes read one entry.
					return "Animation Duration";
				}
			}
			/// <summary>
			/// Get value of property AnimationDuration from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				// Stored as text; nothing here checks its form or unit.
				return properties.GetPropertyValue<string>(Properties.BaseSDTextClassThemeStyle.AnimationDuration);
			}
			/// <summary>
			/// Set value of property AnimationDuration into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of AnimationDuration.</param>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.AnimationDuration, value);
			}
			/// <summary>
			/// Property BackgroundColor. Background Color.
			/// </summary>
			public const string BackgroundColor = "background_color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BackgroundColor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The key "background_color" has no "sd_" prefix, unlike the border and margin
					// keys.
					return "Background Color";
				}
			}
			/// <summary>
			/// Get value of property BackgroundColor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				// Stored as a ColorType2 object.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDTextClassThemeStyle.BackgroundColor);
			}
			/// <summary>
			/// Set value of property BackgroundColor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BackgroundColor.</param>
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.BackgroundColor, value);
			}
			/// <summary>
			/// Property BackgroundImage. Background ImageK.
			/// </summary>
			public const string BackgroundImage = "background_image";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BackgroundImage_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Background Image";
				}
			}
			/// <summary>
			/// Get value of property BackgroundImage from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference</returns>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				// A LocalizableImageReference under "background_image". The highlighted image uses
				// its own key, "sd_highlighted_image".
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.BaseSDTextClassThemeStyle.BackgroundImage);
			}
			/// <summary>
			/// Set value of property BackgroundImage into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BackgroundImage.</param>
			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.BackgroundImage, value);
			}
			/// <summary>
			/// Property Forecolor. Forecolor.
			/// </summary>
			public const string Forecolor = "color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string Forecolor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Forecolor", but the key is just "color".
					return "Forecolor";
				}
			}
			/// <summary>
			/// Get value of property Forecolor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				// A ColorType2 object under "color"; the highlighted colour is a separate entry.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDTextClassThemeStyle.Forecolor);
			}
			/// <summary>
			/// Set value of property Forecolor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of Forecolor.</param>
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.Forecolor, value);
			}
			/// <summary>
			/// Property CustomProperties. Custom Properties.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string CustomProperties_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The label is "Custom Properties"; the key "customCssProperties" is
					// camelCase, unlike the snake_case style keys.
					return "Custom Properties";
				}
			}
			/// <summary>
			/// Get value of property CustomProperties from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				// The whole block is one string. Nothing here splits, parses or checks it.
				return properties.GetPropertyValue<string>(Properties.BaseSDTextClassThemeStyle.CustomProperties);
			}
			/// <summary>
			/// Set value of property CustomProperties into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of CustomProperties.</param>
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.CustomProperties, value);
			}
			/// <summary>
			/// Property HighlightedBackgroundColor. Highlighted Background Color.
			/// </summary>
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string HighlightedBackgroundColor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The key is "highlighted_background_color", separate from "background_color".
					return "Highlighted Background Color";
				}
			}
			/// <summary>
			/// Get value of property HighlightedBackgroundColor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDTextClassThemeStyle.HighlightedBackgroundColor);
			}
			/// <summary>
			/// Set value of property HighlightedBackgroundColor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of HighlightedBackgroundColor.</param>
			public static void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.HighlightedBackgroundColor, value);
			}
			/// <summary>
			/// Property HighlightedForecolor. Highlighted Forecolor.
			/// </summary>
			public const string HighlightedForecolor = "highlighted_color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string HighlightedForecolor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// The key is "highlighted_color", separate from "color".
					return "Highlighted Forecolor";
				}
			}
			/// <summary>
			/// Get value of property HighlightedForecolor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDTextClassThemeStyle.HighlightedForecolor);
			}
			/// <summary>
			/// Set value of property HighlightedForecolor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of HighlightedForecolor.</param>
			public static void SetHighlightedForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.HighlightedForecolor, value);
			}
			/// <summary>
			/// Property ResponsiveRuleId. Id Extern CSS class.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// As elsewhere, the label is the key "ResponsiveRuleId".
					return Properties.BaseSDTextClassThemeStyle.ResponsiveRuleId;
				}
			}
			/// <summary>
			/// Get value of property ResponsiveRuleId from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDTextClassThemeStyle.ResponsiveRuleId);
			}
			/// <summary>
			/// Set value of property ResponsiveRuleId into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of ResponsiveRuleId.</param>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.ResponsiveRuleId, value);
			}
			/// <summary>
			/// Property BottomLeftRadius. Bottom left Radius.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BottomLeftRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					// Same key as the corner radius in BaseSDBoxClassThemeStyle, so values written
					// through either class meet in one entry.
					return "Bottom Left Radius";
				}
			}
			/// <summary>
			/// Get value of property BottomLeftRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				// Reads "sd_border_bottom_left_radius", shared with the box style class.
				return properties.GetPropertyValue<string>(Properties.BaseSDTextClassThemeStyle.BottomLeftRadius);
			}
			/// <summary>
			/// Set value of property BottomLeftRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BottomLeftRadius.</param>
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.BottomLeftRadius, value);
			}
			/// <summary>
			/// Property BottomRightRadius. Bottom Right Radius.
			/// </summary>
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BottomRightRadius_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Bottom Right Radius";
				}
			}
			/// <summary>
			/// Get value of property BottomRightRadius from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>string</returns>
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.BaseSDTextClassThemeStyle.BottomRightRadius);
			}
			/// <summary>
			/// Set value of property BottomRightRadius into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BottomRightRadius.</param>
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.BottomRightRadius, value);
			}
			/// <summary>
			/// Property BorderColor. Border Color.
			/// </summary>
			public const string BorderColor = "sd_border_color";
			/// <summary>
			/// Return name of display property.
			/// </summary>
			public static string BorderColor_DisplayName
			{
				// Provide a name used for displaying information.
				get
				{
					return "Border Color";
				}
			}
			/// <summary>
			/// Get value of property BorderColor from bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties with value.</param>
			/// <returns>Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2</returns>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
				// Reads "sd_border_color", the same entry as
				// BaseSDBoxClassThemeStyle.GetBorderColor.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.BaseSDTextClassThemeStyle.BorderColor);
			}
			/// <summary>
			/// Set value of property BorderColor into bag of properties.
			/// </summary>
			/// <param name="properties"> Bag of properties to recieve the value.</param>
			/// <param name="value"> Value of BorderColor.</param>
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Properties.BaseSDTextClassThemeStyle.BorderColor, value);
			}
			/// <summary>
			/// Property BorderRadius. Border Radius.
			/// </summary>
			public const string BorderRadius = "sd_border_radius";
			/// <summary>
			/// Property BorderStyle. Border Style.
			/// </summary>
			public const string BorderStyle = "sd_border_style";
			/// <summary>
			/// Property TopLeftRadius. Top Left Radius.
			/// </summary>
			public const string TopLeftRadius = "sd_border_top_left_radius";
			/// <summary>
			/// Property TopRightRadius. Top Right Radius.
			/// </summary>
			public const string TopRightRadius = "sd_border_top_right_radius";
			/// <summary>
			/// Property BorderWidth. Border Width.
			/// </summary>
			public const string BorderWidth = "sd_border_width";
			/// <summary>
			/// Property SdBordersRadius. Borders Radius.
			/// </summary>
			public const string SdBordersRadius = "sd_borders_radius";
			/// <summary>
			/// Property Font. Font.
			/// </summary>
			public const string Font = "sd_font";
			/// <summary>
			/// Property FontCategory. Font Category.
			/// </summary>
			public const string FontCategory = "sd_font_category";
			/// <summary>
			/// Property FontFamily. Font Family.
			/// </summary>
			public const string FontFamily = "sd_font_family";
			/// <summary>
			/// Property FontSize. Font Size.
			/// </summary>
			public const string FontSize = "sd_font_size";
			/// <summary>
			/// Property FontStyle. Font Style.
			/// </summary>
			public const string FontStyle = "sd_font_style";
			/// <summary>
			/// Property FontWeight. Font Weight.
			/// </summary>
			public const string FontWeight = "sd_font_weight";
			/// <summary>
			/// Property HighlightedBackgroundImage. Highlighted Background Image.
			/// </summary>
			public const string HighlightedBackgroundImage = "sd_highlighted_image";
			/// <summary>
			/// Property Margin. Margin.
			/// </summary>
			public const string Margin = "sd_margin";
			/// <summary>
			/// Property MarginBottom. Margin bottom.
			/// </summary>
			public const string MarginBottom = "sd_margin_bottom";
			/// <summary>
			/// Property MarginLeft. Margin left.
			/// </summary>
			public const string MarginLeft = "sd_margin_left";
			/// <summary>
			/// Property MarginRight. Margin right.
			/// </summary>
			public const string MarginRight = "sd_margin_right";
			/// <summary>
			/// Property MarginTop. Margin top.
			/// </summary>
			public const string MarginTop = "sd_margin_top";
			/// <summary>
			/// Property TextDecoration. Text Decoration.
			/// </summary>
			public const string TextDecoration = "sd_text_decoration";
			/// <summary>
			/// Property Animated. Animated.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			/// <summary>
			/// Property CanRename. Can rename.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Property Description. Description of current object.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Property Name. Name of current object.
			/// </summary>
			public const string Name = "ThemeStyleName";
			/// <summary>
			/// Property Transformation. Transformation.
			/// </summary>
			public const string Transformation = "ThemeTransformationReference";
		}
	}
}
