/*
 * Gives typed, named access to entries of an IPropertyBag for several kinds of form element. Each
 * nested class holds the string keys under which values are stored, a display label for each
 * property, and a Get/Set pair that calls GetPropertyValue<T> or SetPropertyValue with that key.
 * The classes keep no state of their own: callers pass the bag to every method, so all values live
 * in the bag. Where a property is limited to a fixed set, a *_Values class lists the allowed
 * stored values, and the setter hands the value and that class's type to ValueInConstants before
 * writing. A matching *_Enum mirrors each set, and every member names its stored value through
 * EnumerationValue.
 */
namespace Jalnora.Elderen.Common
{
	/// <summary>Properties</summary>
	public static partial class Properties
	{
		public static partial class FORMIMG
		{
			/// <summary>
			/// Writes the value under the key held by FORMIMG's Top constant, with no check, so
			/// zero or negative coordinates reach the bag unchanged.
			/// </summary>
			public static void SetTop(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Top, value);
			}

			/// <summary>
			/// This label is all lowercase, unlike the capitalized labels used for the other
			/// properties.
			/// </summary>
			public static string Visible_DisplayName { get { return "visible"; } }
			/// <summary>
			/// Reads the flag as a bool from the bag, using the key in FORMIMG's Visible constant.
			/// </summary>
			public static bool GetVisible(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
		 	}
			public static void SetVisible(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(Visible, value);
			}

			/// <summary>
			/// Width is held as an int, like the other position and size values in these classes.
			/// </summary>
			public static string Width_DisplayName { get { return "Width"; } }
			public static int GetWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
		 	}
			/// <summary>
			/// There is no range check, so a zero or negative width is stored as given.
			/// </summary>
			public static void SetWidth(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Width, value);
			}

		}
		public static partial class FORMLINE
		{
			/// <summary>
			/// Each member's number equals its EnumerationValue argument and the matching constant
			/// in Orientation_Values. An int read by GetOrientation can therefore be cast to this
			/// enum directly; for example, 1 becomes Vertical.
			/// </summary>
			public enum Orientation_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue(0)]  Horizontal = 0,
				[global::Jalnora.Common.EnumerationValue(1)]  Vertical = 1,
			};
			/// <summary>
			/// SetOrientation passes this class's type to ValueInConstants. Its two constants carry
			/// the same numbers as the enum above.
			/// </summary>
			public static class Orientation_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}

			// Properties
			public const string Enabled = "Enabled";
			/// <summary>
			/// ForeColor is the key for the System.Drawing.Color value. Its text-colour counterpart
			/// is kept under a separate key, declared next.
			/// </summary>
			public const string ForeColor = "ForeColor";
			/// <summary>
			/// Stored under "ForeColorText", a key distinct from ForeColor. The Color value and the
			/// TextColor value are therefore separate entries, and setting one leaves the other as
			/// it was.
			/// </summary>
			public const string Forecolortext = "ForeColorText";
			public const string FormType = "FormType";
			public const string FromDefault = "FromDefault";
			public const string FromStyle = "FromStyle";
			public const string Height = "Height";
			public const string HelpKeyword = "HelpKeyword";
			public const string Left = "Left";
			/// <summary>
			/// LineWidth is a key of this class only; FORMRECT uses BorderWidth for its line
			/// thickness.
			/// </summary>
			public const string LineWidth = "LineWidth";
			public const string Name = "Name";
			/// <summary>
			/// The stored value under this key is a plain int, checked against Orientation_Values
			/// when set through SetOrientation.
			/// </summary>
			public const string Orientation = "Orientation";
			public const string Tag = "Tag";
			public const string Top = "Top";
			/// <summary>
			/// This key is lowercase, unlike the other keys here, and the display label below uses
			/// the same lowercase text.
			/// </summary>
			public const string Visible = "visible";
			public const string Width = "Width";

			/// <summary>
			/// Every property below has the same shape: a display label, a getter that reads the
			/// key's value as the stated type, and a setter that writes it. No default or
			/// conversion is applied here, so what a read returns for a key never written depends
			/// on the bag.
			/// </summary>
			public static string Enabled_DisplayName { get { return "Enabled"; } }
			public static bool GetEnabled(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
		 	}
			public static void SetEnabled(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(Enabled, value);
			}

			/// <summary>
			/// The colour is typed as System.Drawing.Color for both reading and writing.
			/// </summary>
			public static string ForeColor_DisplayName { get { return "ForeColor"; } }
			public static global::System.Drawing.Color GetForeColor(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::System.Drawing.Color>(ForeColor);
		 	}
			public static void SetForeColor(global::Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Color value)
			{
				 properties.SetPropertyValue(ForeColor, value);
			}

			/// <summary>
			/// This label is the same as ForeColor's, although the key and value type differ. Code
			/// that picks properties by label rather than by key cannot tell the two apart.
			/// </summary>
			public static string Forecolortext_DisplayName { get { return "ForeColor"; } }
			public static global::Jalnora.Elderen.Common.CustomTypes.TextColor GetForecolortext(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.TextColor>(Forecolortext);
		 	}
			public static void SetForecolortext(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.TextColor value)
			{
				 properties.SetPropertyValue(Forecolortext, value);
			}

			/// <summary>
			/// FormType is stored as a free string with no check against any list of values.
			/// </summary>
			public static string FormType_DisplayName { get { return "FormType"; } }
			public static string GetFormType(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
		 	}
			public static void SetFormType(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(FormType, value);
			}

			/// <summary>
			/// FromDefault and FromStyle are independent bools, so setting one never changes the
			/// other.
			/// </summary>
			public static string FromDefault_DisplayName { get { return "FromDefault"; } }
			public static bool GetFromDefault(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromDefault);
		 	}
			public static void SetFromDefault(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(FromDefault, value);
			}

			public static string FromStyle_DisplayName { get { return "FromStyle"; } }
			public static bool GetFromStyle(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromStyle);
		 	}
			public static void SetFromStyle(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(FromStyle, value);
			}

			public static string Height_DisplayName { get { return "Height"; } }
			public static int GetHeight(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Height);
		 	}
			public static void SetHeight(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Height, value);
			}

			/// <summary>
			/// HelpKeyword is held as an int, not a string, so both the getter and the setter use
			/// int.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return "HelpKeyword"; } }
			public static int GetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
		 	}
			public static void SetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(HelpKeyword, value);
			}

			public static string Left_DisplayName { get { return "Left"; } }
			public static int GetLeft(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Left);
		 	}
			public static void SetLeft(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Left, value);
			}

			/// <summary>
			/// Line thickness is an int with no range check; 0 or a negative number is written
			/// unchanged.
			/// </summary>
			public static string LineWidth_DisplayName { get { return "LineWidth"; } }
			public static int GetLineWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LineWidth);
		 	}
			public static void SetLineWidth(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(LineWidth, value);
			}

			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
		 	}
			public static void SetName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The getter returns the raw int rather than Orientation_Enum, so callers cast the
			/// result themselves if they want the enum.
			/// </summary>
			public static string Orientation_DisplayName { get { return "Orientation"; } }
			public static int GetOrientation(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Orientation);
		 	}
			public static void SetOrientation(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// This check runs before the write, and its result is discarded. If it throws for
				// a value outside Orientation_Values, the bag is left untouched. Example:
				// SetOrientation(bag, 1) passes the Vertical value and then stores 1 under
				// "Orientation".
				Properties.ValueInConstants<int>(value, typeof(Properties.FORMLINE.Orientation_Values));
				 properties.SetPropertyValue(Orientation, value);
			}

			/// <summary>
			/// Tag is a free string with no check against any list of values.
			/// </summary>
			public static string Tag_DisplayName { get { return "Tag"; } }
			public static string GetTag(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
		 	}
			public static void SetTag(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Tag, value);
			}

			public static string Top_DisplayName { get { return "Top"; } }
			public static int GetTop(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Top);
		 	}
			public static void SetTop(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Top, value);
			}

			/// <summary>
			/// The label repeats the lowercase key "visible".
			/// </summary>
			public static string Visible_DisplayName { get { return "visible"; } }
			public static bool GetVisible(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
		 	}
			public static void SetVisible(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(Visible, value);
			}

			public static string Width_DisplayName { get { return "Width"; } }
			public static int GetWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
		 	}
			public static void SetWidth(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Width, value);
			}

		}
		public static partial class FORMRECT
		{
			/// <summary>
			/// Members are numbered 0 to 2, matching both their EnumerationValue arguments and
			/// BorderStyle_Values. The stored int 2 therefore reads back as V_3d.
			/// </summary>
			public enum BorderStyle_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue(0)]  None = 0,
				[global::Jalnora.Common.EnumerationValue(1)]  Single = 1,
				[global::Jalnora.Common.EnumerationValue(2)]  V_3d = 2,
			};
			/// <summary>
			/// SetBorderStyle passes this class's type to ValueInConstants. Its None, Single and
			/// V_3d constants hold 0, 1 and 2.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const int None = 0;
				public const int Single = 1;
				public const int V_3d = 2;
			}

			// Properties
			public const string BackColor = "BackColor";
			/// <summary>
			/// BorderStyle holds one of the ints above, while BorderWidth, declared next, holds an
			/// unchecked thickness.
			/// </summary>
			public const string BorderStyle = "BorderStyle";
			public const string BorderWidth = "BorderWidth";
			public const string Enabled = "Enabled";
			public const string ForeColor = "ForeColor";
			public const string Forecolortext = "ForeColorText";
			public const string FormType = "FormType";
			public const string FromDefault = "FromDefault";
			public const string FromStyle = "FromStyle";
			public const string Height = "Height";
			public const string HelpKeyword = "HelpKeyword";
			public const string Left = "Left";
			public const string Name = "Name";
			/// <summary>
			/// The member and its label say Caption, but the value is stored under
			/// "PROP_RNT_CAPTION". Code that reads the bag directly must use this key.
			/// </summary>
			public const string Caption = "PROP_RNT_CAPTION";
			public const string Tag = "Tag";
			public const string Top = "Top";
			public const string Visible = "visible";
			public const string Width = "Width";

			/// <summary>
			/// BackColor is a key of FORMRECT only; FORMLINE has ForeColor but no BackColor.
			/// </summary>
			public static string BackColor_DisplayName { get { return "BackColor"; } }
			public static global::System.Drawing.Color GetBackColor(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::System.Drawing.Color>(BackColor);
		 	}
			public static void SetBackColor(global::Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Color value)
			{
				 properties.SetPropertyValue(BackColor, value);
			}

			public static string BorderStyle_DisplayName { get { return "BorderStyle"; } }
			/// <summary>
			/// The getter returns the stored int, not BorderStyle_Enum.
			/// </summary>
			public static int GetBorderStyle(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyle);
		 	}
			public static void SetBorderStyle(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// The check runs before the write, with its result ignored, so only a throw from
				// it can stop the value being stored. Example: SetBorderStyle(bag, 2) passes
				// V_3d's value and stores 2.
				Properties.ValueInConstants<int>(value, typeof(Properties.FORMRECT.BorderStyle_Values));
				 properties.SetPropertyValue(BorderStyle, value);
			}

			/// <summary>
			/// BorderWidth is written with no check, unlike BorderStyle, so any int, including a
			/// negative one, is stored.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			public static int GetBorderWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderWidth);
		 	}
			public static void SetBorderWidth(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(BorderWidth, value);
			}

			public static string Enabled_DisplayName { get { return "Enabled"; } }
			public static bool GetEnabled(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
		 	}
			public static void SetEnabled(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(Enabled, value);
			}

			public static string ForeColor_DisplayName { get { return "ForeColor"; } }
			public static global::System.Drawing.Color GetForeColor(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::System.Drawing.Color>(ForeColor);
		 	}
			public static void SetForeColor(global::Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Color value)
			{
				 properties.SetPropertyValue(ForeColor, value);
			}

			/// <summary>
			/// This label is again "ForeColor", shared with the Color-typed property of FORMRECT,
			/// while the key is "ForeColorText".
			/// </summary>
			public static string Forecolortext_DisplayName { get { return "ForeColor"; } }
			public static global::Jalnora.Elderen.Common.CustomTypes.TextColor GetForecolortext(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.TextColor>(Forecolortext);
		 	}
			public static void SetForecolortext(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.TextColor value)
			{
				 properties.SetPropertyValue(Forecolortext, value);
			}

			public static string FormType_DisplayName { get { return "FormType"; } }
			public static string GetFormType(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
		 	}
			public static void SetFormType(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(FormType, value);
			}

			public static string FromDefault_DisplayName { get { return "FromDefault"; } }
			public static bool GetFromDefault(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromDefault);
		 	}
			public static void SetFromDefault(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(FromDefault, value);
			}

			public static string FromStyle_DisplayName { get { return "FromStyle"; } }
			public static bool GetFromStyle(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromStyle);
		 	}
			public static void SetFromStyle(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(FromStyle, value);
			}

			public static string Height_DisplayName { get { return "Height"; } }
			public static int GetHeight(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Height);
		 	}
			public static void SetHeight(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Height, value);
			}

			/// <summary>
			/// As in FORMLINE, HelpKeyword is an int property.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return "HelpKeyword"; } }
			public static int GetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
		 	}
			public static void SetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(HelpKeyword, value);
			}

			public static string Left_DisplayName { get { return "Left"; } }
			public static int GetLeft(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Left);
		 	}
			public static void SetLeft(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Left, value);
			}

			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
		 	}
			public static void SetName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The label reads "Caption", while the key is "PROP_RNT_CAPTION".
			/// </summary>
			public static string Caption_DisplayName { get { return "Caption"; } }
			public static string GetCaption(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Caption);
		 	}
			public static void SetCaption(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Caption, value);
			}

			public static string Tag_DisplayName { get { return "Tag"; } }
			public static string GetTag(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
		 	}
			public static void SetTag(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Tag, value);
			}

			public static string Top_DisplayName { get { return "Top"; } }
			public static int GetTop(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Top);
		 	}
			public static void SetTop(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Top, value);
			}

			/// <summary>
			/// The label and the key are both lowercase "visible".
			/// </summary>
			public static string Visible_DisplayName { get { return "visible"; } }
			public static bool GetVisible(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
		 	}
			public static void SetVisible(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(Visible, value);
			}

			/// <summary>
			/// The width is an int with no check on its range.
			/// </summary>
			public static string Width_DisplayName { get { return "Width"; } }
			public static int GetWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
		 	}
			public static void SetWidth(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Width, value);
			}

		}
		public static partial class FormSDClassThemeStyle
		{
			/// <summary>
			/// Members have no explicit numbers, so they count from 0 in declaration order, giving
			/// Callout 0 through Replace 4. The bag holds the attribute's string, not this number,
			/// so reordering the members changes the numbers but not what is stored.
			/// </summary>
			public enum CallType_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("callout")]  Callout,
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default,
				[global::Jalnora.Common.EnumerationValue("popup")]  Popup,
				[global::Jalnora.Common.EnumerationValue("push")]  Push,
				[global::Jalnora.Common.EnumerationValue("replace")]  Replace,
			};
			/// <summary>
			/// These are the strings that SetCallType checks against and then stores. Default is
			/// "gx_default", the same default string used by the other sets in this class.
			/// </summary>
			public static class CallType_Values
			{
				public const string Callout = "callout";
				public const string Default = "gx_default";
				public const string Popup = "popup";
				public const string Push = "push";
				public const string Replace = "replace";
			}
			/// <summary>
			/// The numbers are explicit here, 0 to 2 in the order Default, Resize, Scroll. The
			/// stored value is still the string.
			/// </summary>
			public enum ContentSizeChange_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default = 0,
				[global::Jalnora.Common.EnumerationValue("resize")]  Resize = 1,
				[global::Jalnora.Common.EnumerationValue("scroll")]  Scroll = 2,
			};
			/// <summary>
			/// SetContentSizeChange checks against these three strings before writing.
			/// </summary>
			public static class ContentSizeChange_Values
			{
				public const string Default = "gx_default";
				public const string Resize = "resize";
				public const string Scroll = "scroll";
			}
			/// <summary>
			/// Fifteen members are numbered 0 to 14 in alphabetical order of their strings. Fade is
			/// 3, but the bag stores "gx_fade", never 3.
			/// </summary>
			public enum EnterEffect_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("gx_curl_down")]  CurlDownIosOnly = 0,
				[global::Jalnora.Common.EnumerationValue("gx_curl_up")]  CurlUpIosOnly = 1,
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default = 2,
				[global::Jalnora.Common.EnumerationValue("gx_fade")]  Fade = 3,
				[global::Jalnora.Common.EnumerationValue("gx_flip_from_left")]  FlipFromLeftIosOnly = 4,
				[global::Jalnora.Common.EnumerationValue("gx_flip_from_right")]  FlipFromRightIosOnly = 5,
				[global::Jalnora.Common.EnumerationValue("gx_none")]  None = 6,
				[global::Jalnora.Common.EnumerationValue("gx_push_down")]  PushDown = 7,
				[global::Jalnora.Common.EnumerationValue("gx_push_left")]  PushLeft = 8,
				[global::Jalnora.Common.EnumerationValue("gx_push_right")]  PushRight = 9,
				[global::Jalnora.Common.EnumerationValue("gx_push_up")]  PushUp = 10,
				[global::Jalnora.Common.EnumerationValue("gx_slide_down")]  SlideDown = 11,
				[global::Jalnora.Common.EnumerationValue("gx_slide_left")]  SlideLeft = 12,
				[global::Jalnora.Common.EnumerationValue("gx_slide_right")]  SlideRight = 13,
				[global::Jalnora.Common.EnumerationValue("gx_slide_up")]  SlideUp = 14,
			};
			/// <summary>
			/// SetEnterEffect checks against these fifteen strings. The same fifteen strings appear
			/// in ExitEffect_Values.
			/// </summary>
			public static class EnterEffect_Values
			{
				public const string CurlDownIosOnly = "gx_curl_down";
				public const string CurlUpIosOnly = "gx_curl_up";
				public const string Default = "gx_default";
				public const string Fade = "gx_fade";
				public const string FlipFromLeftIosOnly = "gx_flip_from_left";
				public const string FlipFromRightIosOnly = "gx_flip_from_right";
				public const string None = "gx_none";
				public const string PushDown = "gx_push_down";
				public const string PushLeft = "gx_push_left";
				public const string PushRight = "gx_push_right";
				public const string PushUp = "gx_push_up";
				public const string SlideDown = "gx_slide_down";
				public const string SlideLeft = "gx_slide_left";
				public const string SlideRight = "gx_slide_right";
				public const string SlideUp = "gx_slide_up";
			}
			/// <summary>
			/// These members have implicit numbers, but they are declared in the same order as
			/// EnterEffect_Enum. Each member therefore gets the same number as its enter-effect
			/// twin; for example, SlideUp is 14 in both.
			/// </summary>
			public enum ExitEffect_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("gx_curl_down")]  CurlDownIosOnly,
				[global::Jalnora.Common.EnumerationValue("gx_curl_up")]  CurlUpIosOnly,
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default,
				[global::Jalnora.Common.EnumerationValue("gx_fade")]  Fade,
				[global::Jalnora.Common.EnumerationValue("gx_flip_from_left")]  FlipFromLeftIosOnly,
				[global::Jalnora.Common.EnumerationValue("gx_flip_from_right")]  FlipFromRightIosOnly,
				[global::Jalnora.Common.EnumerationValue("gx_none")]  None,
				[global::Jalnora.Common.EnumerationValue("gx_push_down")]  PushDown,
				[global::Jalnora.Common.EnumerationValue("gx_push_left")]  PushLeft,
				[global::Jalnora.Common.EnumerationValue("gx_push_right")]  PushRight,
				[global::Jalnora.Common.EnumerationValue("gx_push_up")]  PushUp,
				[global::Jalnora.Common.EnumerationValue("gx_slide_down")]  SlideDown,
				[global::Jalnora.Common.EnumerationValue("gx_slide_left")]  SlideLeft,
				[global::Jalnora.Common.EnumerationValue("gx_slide_right")]  SlideRight,
				[global::Jalnora.Common.EnumerationValue("gx_slide_up")]  SlideUp,
			};
			/// <summary>
			/// SetExitEffect checks against these strings, which are identical to
			/// EnterEffect_Values.
			/// </summary>
			public static class ExitEffect_Values
			{
				public const string CurlDownIosOnly = "gx_curl_down";
				public const string CurlUpIosOnly = "gx_curl_up";
				public const string Default = "gx_default";
				public const string Fade = "gx_fade";
				public const string FlipFromLeftIosOnly = "gx_flip_from_left";
				public const string FlipFromRightIosOnly = "gx_flip_from_right";
				public const string None = "gx_none";
				public const string PushDown = "gx_push_down";
				public const string PushLeft = "gx_push_left";
				public const string PushRight = "gx_push_right";
				public const string PushUp = "gx_push_up";
				public const string SlideDown = "gx_slide_down";
				public const string SlideLeft = "gx_slide_left";
				public const string SlideRight = "gx_slide_right";
				public const string SlideUp = "gx_slide_up";
			}
			/// <summary>
			/// Dark, Default and Light are numbered 0 to 2. Only the strings reach the bag.
			/// </summary>
			public enum InputViewAppearance_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("dark")]  Dark = 0,
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default = 1,
				[global::Jalnora.Common.EnumerationValue("light")]  Light = 2,
			};
			/// <summary>
			/// SetInputViewAppearance checks against these three strings.
			/// </summary>
			public static class InputViewAppearance_Values
			{
				public const string Dark = "dark";
				public const string Default = "gx_default";
				public const string Light = "light";
			}
			/// <summary>
			/// Custom is one of the five allowed sizes. The free-form TargetHeight and TargetWidth
			/// strings sit beside it with no check of their own.
			/// </summary>
			public enum TargetSize_Enum : int
			{
				[global::Jalnora.Common.EnumerationValue("custom")]  Custom = 0,
				[global::Jalnora.Common.EnumerationValue("gx_default")]  Default = 1,
				[global::Jalnora.Common.EnumerationValue("large")]  Large = 2,
				[global::Jalnora.Common.EnumerationValue("medium")]  Medium = 3,
				[global::Jalnora.Common.EnumerationValue("small")]  Small = 4,
			};
			/// <summary>
			/// SetTargetSize checks against these strings before storing.
			/// </summary>
			public static class TargetSize_Values
			{
				public const string Custom = "custom";
				public const string Default = "gx_default";
				public const string Large = "large";
				public const string Medium = "medium";
				public const string Small = "small";
			}

			// Properties
			public const string LoadingAnimationClass = "idLoadingAnimationClass";
			/// <summary>
			/// ResponsiveRuleId is one of the few keys in this class without the "sd_" or
			/// "ThemeStyle" prefix.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			/// <summary>
			/// The string values from CallType_Values are stored under "sd_call_type".
			/// </summary>
			public const string CallType = "sd_call_type";
			/// <summary>
			/// The key is "sd_close_effect", although the member and its label say ExitEffect.
			/// </summary>
			public const string ExitEffect = "sd_close_effect";
			public const string ContentSizeChange = "sd_content_size_change";
			public const string EnterEffect = "sd_enter_effect";
			public const string InputViewAppearance = "sd_input_view_appearance";
			/// <summary>
			/// TargetHeight and TargetWidth are stored as strings, not ints, under "sd_" keys.
			/// </summary>
			public const string TargetHeight = "sd_target_height";
			public const string TargetName = "sd_target_name";
			public const string TargetSize = "sd_target_size";
			public const string TargetWidth = "sd_target_width";
			/// <summary>
			/// CanRename and Description share the "ThemeStyle" key prefix with Name.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// The key is "ThemeStyleName". In the same bag, a theme style's name and the "Name"
			/// entry used by FORMLINE and FORMRECT are separate values.
			/// </summary>
			public const string Name = "ThemeStyleName";

			/// <summary>
			/// The label contains spaces, while the key is "idLoadingAnimationClass". The value is
			/// typed as an AnimationThemeClassReference rather than a string.
			/// </summary>
			public static string LoadingAnimationClass_DisplayName { get { return "Loading Animation Class"; } }
			public static global::Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference GetLoadingAnimationClass(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference>(LoadingAnimationClass);
		 	}
			public static void SetLoadingAnimationClass(global::Jalnora.Common.Properties.IPropertyBag properties, global::Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference value)
			{
				 properties.SetPropertyValue(LoadingAnimationClass, value);
			}

			/// <summary>
			/// ResponsiveRuleId is a free string with no check against a list of values.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return "ResponsiveRuleId"; } }
			public static string GetResponsiveRuleId(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
		 	}
			public static void SetResponsiveRuleId(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			public static string CallType_DisplayName { get { return "Call Type"; } }
			/// <summary>
			/// The getter returns the stored string, such as "push", not a CallType_Enum member.
			/// </summary>
			public static string GetCallType(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CallType);
		 	}
			public static void SetCallType(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write, and its result is unused. Example:
				// SetCallType(bag, CallType_Values.Popup) checks "popup" and then stores "popup"
				// under "sd_call_type". A CallType_Enum member cannot be passed, because the
				// setter takes a string.
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.CallType_Values));
				 properties.SetPropertyValue(CallType, value);
			}

			public static string ExitEffect_DisplayName { get { return "Exit Effect"; } }
			/// <summary>
			/// The getter reads from "sd_close_effect" and returns strings such as "gx_none".
			/// </summary>
			public static string GetExitEffect(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExitEffect);
		 	}
			public static void SetExitEffect(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against ExitEffect_Values before it reaches
				// "sd_close_effect". Since the enter-effect list is identical, any string accepted
				// there is checked the same way here.
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.ExitEffect_Values));
				 properties.SetPropertyValue(ExitEffect, value);
			}

			public static string ContentSizeChange_DisplayName { get { return "Content Size Change"; } }
			public static string GetContentSizeChange(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ContentSizeChange);
		 	}
			public static void SetContentSizeChange(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Example: passing "resize" checks it against ContentSizeChange_Values, then
				// stores "resize" under "sd_content_size_change".
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.ContentSizeChange_Values));
				 properties.SetPropertyValue(ContentSizeChange, value);
			}

			public static string EnterEffect_DisplayName { get { return "Enter Effect"; } }
			/// <summary>
			/// The getter returns the stored string, such as "gx_fade". Mapping it back to
			/// EnterEffect_Enum means matching it to a member's EnumerationValue string, not its
			/// number.
			/// </summary>
			public static string GetEnterEffect(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterEffect);
		 	}
			public static void SetEnterEffect(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Example: SetEnterEffect(bag, EnterEffect_Values.Fade) checks "gx_fade" and
				// stores it under "sd_enter_effect". The enum's number 3 plays no part.
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.EnterEffect_Values));
				 properties.SetPropertyValue(EnterEffect, value);
			}

			public static string InputViewAppearance_DisplayName { get { return "Input View Appearance"; } }
			public static string GetInputViewAppearance(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InputViewAppearance);
		 	}
			public static void SetInputViewAppearance(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The three allowed strings are "dark", "gx_default" and "light". The check runs
				// before the write, so the bag changes only after it returns.
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.InputViewAppearance_Values));
				 properties.SetPropertyValue(InputViewAppearance, value);
			}

			/// <summary>
			/// TargetHeight is a string with no ValueInConstants check, unlike TargetSize, so any
			/// text, including an empty string, is stored as given.
			/// </summary>
			public static string TargetHeight_DisplayName { get { return "Target Height"; } }
			public static string GetTargetHeight(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetHeight);
		 	}
			public static void SetTargetHeight(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(TargetHeight, value);
			}

			/// <summary>
			/// TargetName is also unchecked free text, stored under "sd_target_name".
			/// </summary>
			public static string TargetName_DisplayName { get { return "Target Name"; } }
			public static string GetTargetName(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetName);
		 	}
			public static void SetTargetName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(TargetName, value);
			}

			public static string TargetSize_DisplayName { get { return "Target Size"; } }
			/// <summary>
			/// The getter returns one of the TargetSize strings, such as "medium", as it was
			/// stored.
			/// </summary>
			public static string GetTargetSize(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetSize);
		 	}
			public static void SetTargetSize(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Example: SetTargetSize(bag, "large") checks "large" against TargetSize_Values
				// and then stores it under "sd_target_size".
				Properties.ValueInConstants<string>(value, typeof(Properties.FormSDClassThemeStyle.TargetSize_Values));
				 properties.SetPropertyValue(TargetSize, value);
			}

			/// <summary>
			/// TargetWidth, like TargetHeight, is an unchecked string rather than a number.
			/// </summary>
			public static string TargetWidth_DisplayName { get { return "Target Width"; } }
			public static string GetTargetWidth(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetWidth);
		 	}
			public static void SetTargetWidth(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(TargetWidth, value);
			}

			/// <summary>
			/// The label is "CanRename", while the key is "ThemeStyleCanRename".
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename"; } }
			public static bool GetCanRename(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
		 	}
			public static void SetCanRename(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(CanRename, value);
			}

			/// <summary>
			/// The label is "Description", while the key is "ThemeStyleDescription".
			/// </summary>
			public static string Description_DisplayName { get { return "Description"; } }
			public static string GetDescription(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
		 	}
			public static void SetDescription(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// The label is "Name", but reads and writes go to "ThemeStyleName", the key held by
			/// this class's Name constant.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(global::Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
		 	}
			public static void SetName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Name, value);
			}

		}
	}
}
