/*
 * Exposes typed getters and setters for the settings of a text block class theme style, plus a
 * display label for each setting and paired enum/constant tables for keyword-valued settings.
 * Every getter passes a per-setting key to the caller's IPropertyBag through GetPropertyValue<T>.
 * Every setter passes the same key to SetPropertyValue, so a getter/setter pair always meets on
 * one bag entry. Four setters (TextTransform, VerticalAlign, Visibility, WhiteSpace) first call
 * ValueInConstants with the incoming string and a _Values constants class. The methods shown keep
 * no state of their own; all values live in the bag the caller supplies. In each enum, every
 * member's EnumerationValue string equals the same-named constant in the matching _Values class,
 * so the two forms convert one-to-one.
 */
using System;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Passes the TextTransform key to the bag and asks for a string. Nothing here checks
			/// or converts the result, so the caller gets whatever the bag yields for that key.
			/// </summary>
			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}

			/// <summary>
			/// Unlike most string setters in this class, this one does not store the value at once;
			/// it first hands the value and the TextTransform_Values type to ValueInConstants.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// This call runs before the store. If it throws, SetPropertyValue is never reached
				// and the bag keeps its previous TextTransform entry. Swapping the two lines would
				// write the value before the call runs.
				ValueInConstants(value, typeof(TextTransform_Values));
				// Writes under the same TextTransform key that GetTextTransform reads, so the
				// getter sees exactly what is stored here.
				properties.SetPropertyValue(TextTransform, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the after-content setting. The label has spaces and lower-case words, so
			/// it is not the same text as the member or key name and cannot stand in for the key.
			/// </summary>
			public static string TextAfterContent_DisplayName
			{
				get
				{
					return "Text after content";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Asks the bag for a CssContent, not a string, under the TextAfterContent key. The
			/// type argument must match the type the setter stores.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CssContent GetTextAfterContent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CssContent>(TextAfterContent);
			}

			/// <summary>
			/// No ValueInConstants step runs here, so any CssContent reference the caller passes,
			/// null included, goes straight to SetPropertyValue.
			/// </summary>
			public static void SetTextAfterContent(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CssContent value)
			{
				properties.SetPropertyValue(TextAfterContent, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the before-content setting, worded in parallel with the after-content
			/// label above.
			/// </summary>
			public static string TextBeforeContent_DisplayName
			{
				get
				{
					return "Text before content";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Mirrors GetTextAfterContent but uses the TextBeforeContent key. The two keys differ,
			/// so before-content and after-content are read and written as separate entries.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CssContent GetTextBeforeContent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CssContent>(TextBeforeContent);
			}

			/// <summary>
			/// Stores the CssContent as given. Like its after-content twin, it has no check step
			/// before the write.
			/// </summary>
			public static void SetTextBeforeContent(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CssContent value)
			{
				properties.SetPropertyValue(TextBeforeContent, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// This label is the bare member name with no spaces, unlike labels such as "Text
			/// before content".
			/// </summary>
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Returns bool, a value type, so the caller always gets true or false and never null
			/// from this method.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			/// <summary>
			/// Both true and false go through the same SetPropertyValue call, with no check first.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label identical to the member name, as with "Name" and "Width".
			/// </summary>
			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the description as a plain string under the Description key.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			/// <summary>
			/// Free text: no ValueInConstants call, so any string, empty or null included, is
			/// passed on to the bag unchanged.
			/// </summary>
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the ExternalClass flag.
			/// </summary>
			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Second bool flag in this class. Like GetCanRename, it always yields true or false.
			/// </summary>
			public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}

			/// <summary>
			/// Stores the flag under ExternalClass with no other step.
			/// </summary>
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the Name setting.
			/// </summary>
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the style's name as a string. This class does nothing to keep names unique or
			/// non-empty.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			/// <summary>
			/// Stores the name as given. Any rule about allowed or duplicate names lies outside
			/// these methods.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// First of five class-reference labels (Focused, Highlighted, Hovered, Link, Visited).
			/// Each is title-cased with a space before "Class".
			/// </summary>
			public static string FocusedClass_DisplayName
			{
				get
				{
					return "Focused Class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Returns a TextBlockThemeClassReference. The focused, highlighted, hovered, link and
			/// visited getters share this type and differ only in the key passed to the bag.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(FocusedClass);
			}

			/// <summary>
			/// Stores the reference under FocusedClass. The reference is passed on as given, with
			/// no check that it points at an existing class.
			/// </summary>
			public static void SetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(FocusedClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the highlighted-class reference.
			/// </summary>
			public static string HighlightedClass_DisplayName
			{
				get
				{
					return "Highlighted Class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Same pattern as GetFocusedClass, keyed by HighlightedClass.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(HighlightedClass);
			}

			/// <summary>
			/// Writes the highlighted reference. Setting it leaves the focused, hovered, link and
			/// visited entries untouched, because each uses its own key.
			/// </summary>
			public static void SetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(HighlightedClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the hovered-class reference.
			/// </summary>
			public static string HoveredClass_DisplayName
			{
				get
				{
					return "Hovered Class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the hovered reference under the HoveredClass key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(HoveredClass);
			}

			/// <summary>
			/// Stores the hovered reference with no check step.
			/// </summary>
			public static void SetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the link-class reference.
			/// </summary>
			public static string LinkClass_DisplayName
			{
				get
				{
					return "Link Class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the link reference under the LinkClass key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetLinkClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(LinkClass);
			}

			/// <summary>
			/// Stores the link reference with no check step.
			/// </summary>
			public static void SetLinkClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(LinkClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the visited-class reference.
			/// </summary>
			public static string VisitedClass_DisplayName
			{
				get
				{
					return "Visited Class";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the visited reference under the VisitedClass key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetVisitedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(VisitedClass);
			}

			/// <summary>
			/// Stores the visited reference with no check step.
			/// </summary>
			public static void SetVisitedClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(VisitedClass, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the Top setting.
			/// </summary>
			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Top is held as a plain string. No numeric parsing or range check happens in this
			/// method.
			/// </summary>
			public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}

			/// <summary>
			/// Any text reaches the bag, because Top has no constants class passed to
			/// ValueInConstants.
			/// </summary>
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the Vertical setting.
			/// </summary>
			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads Vertical as an unparsed string.
			/// </summary>
			public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}

			/// <summary>
			/// Stores Vertical with no check.
			/// </summary>
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the VerticalShadow setting, written with a space.
			/// </summary>
			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads VerticalShadow as an unparsed string.
			/// </summary>
			public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}

			/// <summary>
			/// Stores VerticalShadow with no check.
			/// </summary>
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// This label keeps the member name without a space, while "Vertical Shadow" just above
			/// has one.
			/// </summary>
			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the vertical alignment string under the VerticalAlign key.
			/// </summary>
			public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}

			/// <summary>
			/// One of the four setters that call ValueInConstants before storing.
			/// </summary>
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the VerticalAlign_Values type. If this call throws, the write below does
				// not happen and the old value stays in the bag.
				ValueInConstants(value, typeof(VerticalAlign_Values));
				// Runs only after the call above returns normally.
				properties.SetPropertyValue(VerticalAlign, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the Visibility setting.
			/// </summary>
			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads visibility as a string, not as an enum.
			/// </summary>
			public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}

			/// <summary>
			/// Checked setter: ValueInConstants receives the value and the Visibility_Values type
			/// first.
			/// </summary>
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Must stay ahead of the store so that a value this call rejects by throwing never
				// reaches the bag.
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label kept as the member name, without a space.
			/// </summary>
			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads the white-space setting as a string.
			/// </summary>
			public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}

			/// <summary>
			/// Checked setter, following the same call-then-store order as SetVisibility.
			/// </summary>
			public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Uses WhiteSpace_Values as the constants class to check against.
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label for the Width setting.
			/// </summary>
			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Width is a free string. No unit or number handling happens in this method.
			/// </summary>
			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			/// <summary>
			/// Stored as given, with no ValueInConstants step.
			/// </summary>
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Label kept as the member name, without a space.
			/// </summary>
			public static string WordSpacing_DisplayName
			{
				get
				{
					return "WordSpacing";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// Reads word spacing as a string.
			/// </summary>
			public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}

			/// <summary>
			/// Stored unchecked.
			/// </summary>
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// The label is hyphenated as "Z-Index", while the member and key name is ZIndex.
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{

			/// <summary>
			/// The z-index is returned as a string with no integer conversion.
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}

			/// <summary>
			/// Because there is no integer conversion here, the setter accepts any text, numeric or
			/// not.
			/// </summary>
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
		}
	}
	public static partial class Properties
	{
		public static partial class TextBlockClassThemeStyle
		{
			/// <summary>
			/// Each member carries an EnumerationValue string equal to the same-named constant in
			/// BackgroundAttachment_Values. For example, Fixed maps to "fixed" in both places.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// The Null member is paired with the Null constant exactly as the other members
				/// are with theirs.
				/// </summary>
				[EnumerationValue("")]
				Null,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("scroll")]
				Scroll,
			}
			/// <summary>
			/// String form of the enum above. Adding, renaming or removing a member in one without
			/// the other breaks the one-to-one pairing.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			/// <summary>
			/// Five members. The CSS-style keywords with hyphens ("repeat-x") map to PascalCase
			/// member names (RepeatX).
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("no-repeat")]
				NoRepeat,
				[EnumerationValue("repeat")]
				Repeat,
				[EnumerationValue("repeat-x")]
				RepeatX,
				[EnumerationValue("repeat-y")]
				RepeatY,
			}
			/// <summary>
			/// Keep these constants in step with BackgroundRepeat_Enum.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}
			/// <summary>
			/// Ten members. None ("none") is a separate member from Null, so the two are distinct
			/// choices.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("dashed")]
				Dashed,
				[EnumerationValue("dotted")]
				Dotted,
				[EnumerationValue("double")]
				Double,
				[EnumerationValue("groove")]
				Groove,
				[EnumerationValue("inset")]
				Inset,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("outset")]
				Outset,
				[EnumerationValue("ridge")]
				Ridge,
				[EnumerationValue("solid")]
				Solid,
			}
			/// <summary>
			/// String counterparts of BorderStyle_Enum, one constant per member.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string Groove = "groove";
				public const string Inset = "inset";
				public const string None = "none";
				public const string Outset = "outset";
				public const string Ridge = "ridge";
				public const string Solid = "solid";
			}
			/// <summary>
			/// Offers "inherit" but not "padding-box". MozBoxSizing_Enum below has the reverse, so
			/// values cannot be copied between the two without checking.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("inherit")]
				Inherit,
			}
			/// <summary>
			/// String counterparts of BoxSizing_Enum.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			/// <summary>
			/// Like BorderStyle, Clear has both None ("none") and Null as separate members.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("both")]
				Both,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right,
			}
			/// <summary>
			/// String counterparts of Clear_Enum.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			/// <summary>
			/// Largest table here, with 34 members. It includes both "hand" and "pointer" as
			/// separate members, each with its own string.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("alias")]
				Alias,
				[EnumerationValue("all-scroll")]
				AllScroll,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("cell")]
				Cell,
				[EnumerationValue("col-resize")]
				ColResize,
				[EnumerationValue("context-menu")]
				ContextMenu,
				[EnumerationValue("copy")]
				Copy,
				[EnumerationValue("crosshair")]
				Crosshair,
				[EnumerationValue("default")]
				Default,
				[EnumerationValue("e-resize")]
				EResize,
				[EnumerationValue("ew-resize")]
				EwResize,
				[EnumerationValue("hand")]
				Hand,
				[EnumerationValue("help")]
				Help,
				[EnumerationValue("move")]
				Move,
				[EnumerationValue("ne-resize")]
				NeResize,
				[EnumerationValue("nesw-resize")]
				NeswResize,
				[EnumerationValue("no-drop")]
				NoDrop,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("not-allowed")]
				NotAllowed,
				[EnumerationValue("n-resize")]
				NResize,
				[EnumerationValue("ns-resize")]
				NsResize,
				[EnumerationValue("nw-resize")]
				NwResize,
				[EnumerationValue("nwse-resize")]
				NwseResize,
				[EnumerationValue("pointer")]
				Pointer,
				[EnumerationValue("progress")]
				Progress,
				[EnumerationValue("row-resize")]
				RowResize,
				[EnumerationValue("se-resize")]
				SeResize,
				[EnumerationValue("s-resize")]
				SResize,
				[EnumerationValue("sw-resize")]
				SwResize,
				[EnumerationValue("text")]
				Text,
				[EnumerationValue("vertical-text")]
				VerticalText,
				[EnumerationValue("wait")]
				Wait,
				[EnumerationValue("w-resize")]
				WResize,
			}
			/// <summary>
			/// String counterparts of Cursor_Enum. Each hyphenated keyword keeps its hyphen only in
			/// the string.
			/// </summary>
			public static class Cursor_Values
			{
				public const string Null = "";
				public const string Alias = "alias";
				public const string AllScroll = "all-scroll";
				public const string Auto = "auto";
				public const string Cell = "cell";
				public const string ColResize = "col-resize";
				public const string ContextMenu = "context-menu";
				public const string Copy = "copy";
				public const string Crosshair = "crosshair";
				public const string Default = "default";
				public const string EResize = "e-resize";
				public const string EwResize = "ew-resize";
				public const string Hand = "hand";
				public const string Help = "help";
				public const string Move = "move";
				public const string NeResize = "ne-resize";
				public const string NeswResize = "nesw-resize";
				public const string NoDrop = "no-drop";
				public const string None = "none";
				public const string NotAllowed = "not-allowed";
				public const string NResize = "n-resize";
				public const string NsResize = "ns-resize";
				public const string NwResize = "nw-resize";
				public const string NwseResize = "nwse-resize";
				public const string Pointer = "pointer";
				public const string Progress = "progress";
				public const string RowResize = "row-resize";
				public const string SeResize = "se-resize";
				public const string SResize = "s-resize";
				public const string SwResize = "sw-resize";
				public const string Text = "text";
				public const string VerticalText = "vertical-text";
				public const string Wait = "wait";
				public const string WResize = "w-resize";
			}
			/// <summary>
			/// Twenty-two members, from plain "block" to table parts such as "table-row-group".
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("block")]
				Block,
				[EnumerationValue("flex")]
				Flex,
				[EnumerationValue("grid")]
				Grid,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("inline")]
				Inline,
				[EnumerationValue("inline-block")]
				InlineBlock,
				[EnumerationValue("inline-flex")]
				InlineFlex,
				[EnumerationValue("inline-grid")]
				InlineGrid,
				[EnumerationValue("inline-table")]
				InlineTable,
				[EnumerationValue("list-item")]
				ListItem,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("run-in")]
				RunIn,
				[EnumerationValue("table")]
				Table,
				[EnumerationValue("table-caption")]
				TableCaption,
				[EnumerationValue("table-cell")]
				TableCell,
				[EnumerationValue("table-column")]
				TableColumn,
				[EnumerationValue("table-column-group")]
				TableColumnGroup,
				[EnumerationValue("table-footer-group")]
				TableFooterGroup,
				[EnumerationValue("table-header-group")]
				TableHeaderGroup,
				[EnumerationValue("table-row")]
				TableRow,
				[EnumerationValue("table-row-group")]
				TableRowGroup,
			}
			/// <summary>
			/// String counterparts of Display_Enum.
			/// </summary>
			public static class Display_Values
			{
				public const string Null = "";
				public const string Block = "block";
				public const string Flex = "flex";
				public const string Grid = "grid";
				public const string Inherit = "inherit";
				public const string Inline = "inline";
				public const string InlineBlock = "inline-block";
				public const string InlineFlex = "inline-flex";
				public const string InlineGrid = "inline-grid";
				public const string InlineTable = "inline-table";
				public const string ListItem = "list-item";
				public const string None = "none";
				public const string RunIn = "run-in";
				public const string Table = "table";
				public const string TableCaption = "table-caption";
				public const string TableCell = "table-cell";
				public const string TableColumn = "table-column";
				public const string TableColumnGroup = "table-column-group";
				public const string TableFooterGroup = "table-footer-group";
				public const string TableHeaderGroup = "table-header-group";
				public const string TableRow = "table-row";
				public const string TableRowGroup = "table-row-group";
			}
			/// <summary>
			/// Four members. "left", "none" and "right" reuse the same strings as Clear_Enum, but
			/// each enum is its own type.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right,
			}
			/// <summary>
			/// String counterparts of Float_Enum.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			/// <summary>
			/// Four members: Null, Italic, Normal and Oblique.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("italic")]
				Italic,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("oblique")]
				Oblique,
			}
			/// <summary>
			/// String counterparts of FontStyle_Enum.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			/// <summary>
			/// Three members: Null, Normal and SmallCaps ("small-caps").
			/// </summary>
			public enum FontVariant_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("small-caps")]
				SmallCaps,
			}
			/// <summary>
			/// String counterparts of FontVariant_Enum.
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			/// <summary>
			/// Numeric weights need the V_ prefix because a C# identifier cannot start with a
			/// digit. Only the digits go into the string: V_400Normal maps to "400" while Normal
			/// maps to "normal", and V_700Bold maps to "700" while Bold maps to "bold". Those pairs
			/// are different strings even though their names look alike.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")]
				Null,
				/// <summary>
				/// The word after the number in the member name does not appear in the stored
				/// string. This member maps to "100" only.
				/// </summary>
				[EnumerationValue("100")]
				V_100Thin,
				[EnumerationValue("200")]
				V_200Extralight,
				[EnumerationValue("300")]
				V_300Light,
				[EnumerationValue("400")]
				V_400Normal,
				[EnumerationValue("500")]
				V_500Medium,
				[EnumerationValue("600")]
				V_600Semibold,
				[EnumerationValue("700")]
				V_700Bold,
				[EnumerationValue("800")]
				V_800Extrabold,
				[EnumerationValue("900")]
				V_900Black,
				[EnumerationValue("bold")]
				Bold,
				[EnumerationValue("bolder")]
				Bolder,
				[EnumerationValue("lighter")]
				Lighter,
				[EnumerationValue("normal")]
				Normal,
			}
			/// <summary>
			/// String counterparts of FontWeight_Enum. Fourteen constants, matching the fourteen
			/// enum members.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_100Thin = "100";
				public const string V_200Extralight = "200";
				public const string V_300Light = "300";
				public const string V_400Normal = "400";
				public const string V_500Medium = "500";
				public const string V_600Semibold = "600";
				public const string V_700Bold = "700";
				public const string V_800Extrabold = "800";
				public const string V_900Black = "900";
				public const string Bold = "bold";
				public const string Bolder = "bolder";
				public const string Lighter = "lighter";
				public const string Normal = "normal";
			}
			/// <summary>
			/// Five members, including Null.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("active")]
				Active,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("disabled")]
				Disabled,
				[EnumerationValue("inactive")]
				Inactive,
			}
			/// <summary>
			/// String counterparts of ImeMode_Enum.
			/// </summary>
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			}
			/// <summary>
			/// Only two choices: Null or "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset,
			}
			/// <summary>
			/// String counterparts of Inset_Enum.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			/// <summary>
			/// Three members: Null, Inside and Outside.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside,
			}
			/// <summary>
			/// String counterparts of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			/// <summary>
			/// Nine members. It has LowerAlpha, LowerRoman and UpperRoman, but no upper-alpha
			/// member.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("circle")]
				Circle,
				[EnumerationValue("decimal")]
				Decimal,
				[EnumerationValue("disc")]
				Disc,
				[EnumerationValue("lower-alpha")]
				LowerAlpha,
				[EnumerationValue("lower-roman")]
				LowerRoman,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("square")]
				Square,
				[EnumerationValue("upper-roman")]
				UpperRoman,
			}
			/// <summary>
			/// String counterparts of ListStyleType_Enum.
			/// </summary>
			public static class ListStyleType_Values
			{
				public const string Null = "";
				public const string Circle = "circle";
				public const string Decimal = "decimal";
				public const string Disc = "disc";
				public const string LowerAlpha = "lower-alpha";
				public const string LowerRoman = "lower-roman";
				public const string None = "none";
				public const string Square = "square";
				public const string UpperRoman = "upper-roman";
			}
			/// <summary>
			/// Adds "padding-box" and leaves out "inherit", in contrast to BoxSizing_Enum.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("padding-box")]
				PaddingBox,
			}
			/// <summary>
			/// String counterparts of MozBoxSizing_Enum.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}
			/// <summary>
			/// Five members, including Null.
			/// </summary>
			public enum Overflow_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("hidden")]
				Hidden,
				[EnumerationValue("scroll")]
				Scroll,
				[EnumerationValue("visible")]
				Visible,
			}
			/// <summary>
			/// String counterparts of Overflow_Enum.
			/// </summary>
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			}
			/// <summary>
			/// Six members. "fixed" is also used by BackgroundAttachment_Enum, but under a separate
			/// enum type.
			/// </summary>
			public enum Position_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("absolute")]
				Absolute,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("relative")]
				Relative,
				[EnumerationValue("static")]
				Static,
			}
			/// <summary>
			/// String counterparts of Position_Enum.
			/// </summary>
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			}
			/// <summary>
			/// Five members: Null, Center, Justify, Left and Right.
			/// </summary>
			public enum TextAlign_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("center")]
				Center,
				[EnumerationValue("justify")]
				Justify,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("right")]
				Right,
			}
			/// <summary>
			/// String counterparts of TextAlign_Enum.
			/// </summary>
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}
			/// <summary>
			/// Six members. None ("none") is distinct from Null, as in BorderStyle and Clear.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("blink")]
				Blink,
				[EnumerationValue("line-through")]
				LineThrough,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("overline")]
				Overline,
				[EnumerationValue("underline")]
				Underline,
			}
			/// <summary>
			/// String counterparts of TextDecoration_Enum.
			/// </summary>
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";
			}
			/// <summary>
			/// Three members: Null, Clip ("clip") and Ellipsis ("ellipsis"), tagged with
			/// EnumerationValue like the enums above.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("clip")]
				Clip,
				[EnumerationValue("ellipsis")]
				Ellipsis,
			}
		}
	}
}
