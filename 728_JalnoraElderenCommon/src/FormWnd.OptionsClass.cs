/*
 * Typed get and set helpers for a window form's settings, each stored in an IPropertyBag. Each
 * pair reads or writes one key through GetPropertyValue<T> and SetPropertyValue. The bag is the
 * only state they share: nothing is cached here, so GetWidth returns whatever SetWidth or any
 * other writer last stored under the same key. The display-name properties supply a label for each
 * key; most return the key constant itself, while ControlsOffsetX, ControlsOffsetY and
 * InternalCaption return fixed text. Only SetWindowState runs a step before writing, handing the
 * value to ValueInConstants with WindowState_Values.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FORMWND
		{
			/// <summary>
			/// FormType is the one key in this class with a getter and setter but no display-name
			/// property beside them.
			/// </summary>
			public static string GetFormType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
			}

			public static void SetFormType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FormType, value);
			}

			/// <summary>
			/// The label is the key string itself, so changing the FromDefault key value also
			/// changes the text shown for it.
			/// </summary>
			public static string FromDefault_DisplayName { get { return FromDefault; } }
			public static bool GetFromDefault(IPropertyBag properties)
			{
				// The type requested from the bag must match the type used when storing;
				// FromDefault is both read and written as bool.
				return properties.GetPropertyValue<bool>(FromDefault);
			}

			public static void SetFromDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromDefault, value);
			}

			public static string FromStyle_DisplayName { get { return FromStyle; } }
			public static bool GetFromStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromStyle);
			}

			public static void SetFromStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromStyle, value);
			}

			public static string Height_DisplayName { get { return Height; } }

			public static int GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Height);
			}

			public static void SetHeight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }

			/// <summary>
			/// HelpKeyword is stored and read as an int, not as text, so callers must pass a
			/// number.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			/// <summary>
			/// Unlike most labels here, this returns fixed text rather than the key constant, so it
			/// stays the same if the key value changes.
			/// </summary>
			public static string ControlsOffsetX_DisplayName { get { return "ControlsOffsetX"; } }

			public static int GetControlsOffsetX(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ControlsOffsetX);
			}

			public static void SetControlsOffsetX(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ControlsOffsetX, value);
			}

			public static string ControlsOffsetY_DisplayName { get { return "ControlsOffsetY"; } }

			public static int GetControlsOffsetY(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ControlsOffsetY);
			}

			public static void SetControlsOffsetY(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ControlsOffsetY, value);
			}

			public static string Left_DisplayName { get { return Left; } }

			public static int GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Left);
			}

			public static void SetLeft(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Left, value);
			}

			public static string Name_DisplayName { get { return Name; } }

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Tag_DisplayName { get { return Tag; } }

			public static string GetTag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
			}

			public static void SetTag(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Tag, value);
			}

			/// <summary>
			/// The label has a space, "Internal Caption", so it does not match the InternalCaption
			/// identifier.
			/// </summary>
			public static string InternalCaption_DisplayName { get { return "Internal Caption"; } }

			public static string GetInternalCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalCaption);
			}

			public static void SetInternalCaption(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalCaption, value);
			}

			public static string Top_DisplayName { get { return Top; } }

			public static int GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Top);
			}

			public static void SetTop(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Top, value);
			}

			public static string Visible_DisplayName { get { return Visible; } }

			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
			}

			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Visible, value);
			}

			public static string Width_DisplayName { get { return Width; } }

			public static int GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
			}

			public static void SetWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Width, value);
			}

			public static string WindowState_DisplayName { get { return WindowState; } }

			/// <summary>
			/// Each member's number equals its WindowState_Values constant, and EnumerationValue
			/// carries that same number, so a cast and a constant agree:
			/// (int)WindowState_Enum.Maximized2 is 2.
			/// </summary>
			public enum WindowState_Enum
			{
				[EnumerationValue(WindowState_Values.Normal0)]
				Normal0 = WindowState_Values.Normal0,
				[EnumerationValue(WindowState_Values.Minimized1)]
				Minimized1 = WindowState_Values.Minimized1,
				[EnumerationValue(WindowState_Values.Maximized2)]
				Maximized2 = WindowState_Values.Maximized2,
			}
			/// <summary>
			/// SetWindowState passes this constants class to ValueInConstants, so a new state needs
			/// a constant here and a matching enum member above to keep the two equal.
			/// </summary>
			public static class WindowState_Values
			{
				public const int Normal0 = 0;
				public const int Minimized1 = 1;
				public const int Maximized2 = 2;
			}

			/// <summary>
			/// Returns the raw int, not the enum; a stored 1 cast to WindowState_Enum gives
			/// Minimized1.
			/// </summary>
			public static int GetWindowState(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(WindowState);
			}

			public static void SetWindowState(IPropertyBag properties, int value)
			{
				// The check runs before the write, so whatever ValueInConstants does with a value
				// outside 0 to 2 happens before the bag is changed.
				ValueInConstants(value, typeof(WindowState_Values));
				properties.SetPropertyValue(WindowState, value);
			}
		}
	}
}
