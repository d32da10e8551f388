using System;
using System.Linq;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Class that defines GX properties for Report object.
	/// </summary>
	public static partial class Properties
	{
		#region RPT_LABEL

		/// <summary>
		/// Class that defines GX properties for Report Label object.
		/// </summary>
		public static partial class RPT_LABEL
		{
			#region BackColor

			/// <summary>
			/// Sets the value to the BackColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				// The value is stored as a System.Drawing.Color. Any read of this key has to use
				// the same Color type argument.
				properties.SetPropertyValue(BackColor, value);
			}

			#endregion // BackColor

			#region BorderColor

			/// <summary>
			/// Gets the display name of the BorderColor property.
			/// </summary>
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			/// <summary>
			/// Gets the value from the BorderColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetBorderColor(IPropertyBag properties)
			{
				// The type argument has to stay Color to match what SetBorderColor stores under
				// this key.
				return properties.GetPropertyValue<Color>(BorderColor);
			}
			/// <summary>
			/// Sets the value to the BorderColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorderColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			#endregion // BorderColor

			#region Borders

			/// <summary>
			/// Gets the display name of the Borders property.
			/// </summary>
			public static string Borders_DisplayName { get { return "Borders"; } }
			/// <summary>
			/// Gets the value from the Borders property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static ApplyBorders GetBorders(IPropertyBag properties)
			{
				// ApplyBorders is the same type RPT_RECT uses for its Borders entry.
				return properties.GetPropertyValue<ApplyBorders>(Borders);
			}
			/// <summary>
			/// Sets the value to the Borders property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorders(IPropertyBag properties, ApplyBorders value)
			{
				// This stores the ApplyBorders value under the label's Borders key; GetBorders
				// reads it back with the same type.
				properties.SetPropertyValue(Borders, value);
			}

			#endregion // Borders

			#region BorderWidth

			/// <summary>
			/// Gets the display name of the BorderWidth property.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			/// <summary>
			/// Gets the value from the BorderWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetBorderWidth(IPropertyBag properties)
			{
				// The width is read as Int32, the type SetBorderWidth stores.
				return properties.GetPropertyValue<Int32>(BorderWidth);
			}
			/// <summary>
			/// Sets the value to the BorderWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorderWidth(IPropertyBag properties, Int32 value)
			{
				// No range check is made here, so zero or negative widths are stored as given.
				properties.SetPropertyValue(BorderWidth, value);
			}

			#endregion // BorderWidth

			#region Font

			/// <summary>
			/// Gets the display name of the Font property.
			/// </summary>
			public static string Font_DisplayName { get { return "Font"; } }
			/// <summary>
			/// Gets the value from the Font property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static System.Drawing.Font GetFont(IPropertyBag properties)
			{
				// Font in the type argument is System.Drawing.Font, written out in full; the bare
				// Font in the argument is the label's key member of the same name.
				return properties.GetPropertyValue<System.Drawing.Font>(Font);
			}
			/// <summary>
			/// Sets the value to the Font property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
			{
				// This stores the Font reference given by the caller. The type matches the one
				// GetFont reads back.
				properties.SetPropertyValue(Font, value);
			}

			#endregion // Font

			#region ForeColor

			/// <summary>
			/// Gets the display name of the ForeColor property.
			/// </summary>
			public static string ForeColor_DisplayName { get { return "ForeColor"; } }
			/// <summary>
			/// Gets the value from the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetForeColor(IPropertyBag properties)
			{
				// The type argument has to stay Color to match SetForeColor.
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			/// <summary>
			/// Sets the value to the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}

			#endregion // ForeColor

			#region Height

			/// <summary>
			/// Gets the display name of the Height property.
			/// </summary>
			public static string Height_DisplayName { get { return "Height"; } }
			/// <summary>
			/// Gets the value from the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetHeight(IPropertyBag properties)
			{
				// This is read as Int32, the type SetHeight stores.
				return properties.GetPropertyValue<Int32>(Height);
			}
			/// <summary>
			/// Sets the value to the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetHeight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative height is stored as given.
				properties.SetPropertyValue(Height, value);
			}

			#endregion // Height

			#region Id

			/// <summary>
			/// Gets the display name of the Id property.
			/// </summary>
			public static string Id_DisplayName { get { return "Id"; } }
			/// <summary>
			/// Gets the value from the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetId(IPropertyBag properties)
			{
				// This is read as Int32, the type SetId stores.
				return properties.GetPropertyValue<Int32>(Id);
			}
			/// <summary>
			/// Sets the value to the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetId(IPropertyBag properties, Int32 value)
			{
				// No uniqueness check is made here; two labels may be given the same Id.
				properties.SetPropertyValue(Id, value);
			}

			#endregion // Id

			#region Name

			/// <summary>
			/// Gets the display name of the Name property.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			/// <summary>
			/// Gets the value from the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetName(IPropertyBag properties)
			{
				// The name is read as String, the type SetName stores.
				return properties.GetPropertyValue<String>(Name);
			}
			/// <summary>
			/// Sets the value to the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetName(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Name, value);
			}

			#endregion // Name

			#region Text

			/// <summary>
			/// Gets the display name of the Text property.
			/// </summary>
			public static string Text_DisplayName { get { return "Text"; } }
			/// <summary>
			/// Gets the value from the Text property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetText(IPropertyBag properties)
			{
				// The text is read as String, the type SetText stores.
				return properties.GetPropertyValue<String>(Text);
			}
			/// <summary>
			/// Sets the value to the Text property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetText(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Text, value);
			}

			#endregion // Text

			#region TextMode

			/// <summary>
			/// Gets the display name of the TextMode property.
			/// </summary>
			public static string TextMode_DisplayName { get { return "TextMode"; } }
			/// <summary>
			/// Gets the value from the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetTextMode(IPropertyBag properties)
			{
				// This is read as Boolean, the type SetTextMode stores.
				return properties.GetPropertyValue<Boolean>(TextMode);
			}
			/// <summary>
			/// Sets the value to the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetTextMode(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(TextMode, value);
			}

			#endregion // TextMode

			#region Visible

			/// <summary>
			/// Gets the display name of the Visible property.
			/// </summary>
			public static string Visible_DisplayName { get { return "Visible"; } }
			/// <summary>
			/// Gets the value from the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetVisible(IPropertyBag properties)
			{
				// This is read as Boolean, the type SetVisible stores.
				return properties.GetPropertyValue<Boolean>(Visible);
			}
			/// <summary>
			/// Sets the value to the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetVisible(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(Visible, value);
			}

			#endregion // Visible

			#region Width

			/// <summary>
			/// Gets the display name of the Width property.
			/// </summary>
			public static string Width_DisplayName { get { return "Width"; } }
			/// <summary>
			/// Gets the value from the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetWidth(IPropertyBag properties)
			{
				// This is read as Int32, the type SetWidth stores.
				return properties.GetPropertyValue<Int32>(Width);
			}
			/// <summary>
			/// Sets the value to the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetWidth(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative width is stored as given.
				properties.SetPropertyValue(Width, value);
			}

			#endregion // Width

			#region WordWrap

			/// <summary>
			/// Gets the display name of the WordWrap property.
			/// </summary>
			public static string WordWrap_DisplayName { get { return "WordWrap"; } }
			/// <summary>
			/// Gets the value from the WordWrap property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetWordWrap(IPropertyBag properties)
			{
				// This is read as Boolean, the type SetWordWrap stores.
				return properties.GetPropertyValue<Boolean>(WordWrap);
			}
			/// <summary>
			/// Sets the value to the WordWrap property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetWordWrap(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(WordWrap, value);
			}

			#endregion // WordWrap

			#region X

			/// <summary>
			/// Gets the display name of the X property.
			/// </summary>
			public static string X_DisplayName { get { return "X"; } }
			/// <summary>
			/// Gets the value from the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetX(IPropertyBag properties)
			{
				// This is read as Int32, the type SetX stores.
				return properties.GetPropertyValue<Int32>(X);
			}
			/// <summary>
			/// Sets the value to the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetX(IPropertyBag properties, Int32 value)
			{
				// No bounds check against the page is made here; negative positions are stored as
				// given.
				properties.SetPropertyValue(X, value);
			}

			#endregion // X

			#region Y

			/// <summary>
			/// Gets the display name of the Y property.
			/// </summary>
			public static string Y_DisplayName { get { return "Y"; } }
			/// <summary>
			/// Gets the value from the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetY(IPropertyBag properties)
			{
				// This is read as Int32, the type SetY stores.
				return properties.GetPropertyValue<Int32>(Y);
			}
			/// <summary>
			/// Sets the value to the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetY(IPropertyBag properties, Int32 value)
			{
				// No bounds check against the page is made here; negative positions are stored as
				// given.
				properties.SetPropertyValue(Y, value);
			}

			#endregion // Y

		}

		#endregion	// RPT_LABEL

		#region RPT_LAYOUT

		/// <summary>
		/// Class that defines GX properties for Report Layout object.
		/// </summary>
		public static partial class RPT_LAYOUT
		{
			/// <summary>
			/// Gets the name of the AttributeFont property: "RPT_ATT_FONT".
			/// </summary>
			public const string AttributeFont = "RPT_ATT_FONT";
			/// <summary>
			/// Gets the name of the PaperHeight property: "RPT_PAPER_HEIGHT".
			/// </summary>
			public const string PaperHeight = "RPT_PAPER_HEIGHT";
			/// <summary>
			/// Gets the name of the PaperOrientation property: "RPT_PAPER_ORIENTATION".
			/// </summary>
			public const string PaperOrientation = "RPT_PAPER_ORIENTATION";
			/// <summary>
			/// Gets the name of the PaperSize property: "RPT_PAPER_SIZE".
			/// </summary>
			public const string PaperSize = "RPT_PAPER_SIZE";
			/// <summary>
			/// Gets the name of the PaperWidth property: "RPT_PAPER_WIDTH".
			/// </summary>
			public const string PaperWidth = "RPT_PAPER_WIDTH";
			/// <summary>
			/// Gets the name of the RightMargin property: "RPT_RIGHT_MARGIN".
			/// </summary>
			public const string RightMargin = "RPT_RIGHT_MARGIN";
			/// <summary>
			/// Gets the name of the TextMode property: "RPT_TEXT_MODE".
			/// </summary>
			public const string TextMode = "RPT_TEXT_MODE";
			/// <summary>
			/// Gets the name of the TextBlockFont property: "RPT_TXT_FONT".
			/// </summary>
			public const string TextBlockFont = "RPT_TXT_FONT";

			#region AttributeFont

			/// <summary>
			/// Gets the display name of the AttributeFont property.
			/// </summary>
			public static string AttributeFont_DisplayName { get { return "AttributeFont"; } }
			/// <summary>
			/// Gets the value from the AttributeFont property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static System.Drawing.Font GetAttributeFont(IPropertyBag properties)
			{
				// "RPT_ATT_FONT" and TextBlockFont's "RPT_TXT_FONT" are two separate entries.
				// Reading one says nothing about the other.
				return properties.GetPropertyValue<System.Drawing.Font>(AttributeFont);
			}
			/// <summary>
			/// Sets the value to the AttributeFont property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetAttributeFont(IPropertyBag properties, System.Drawing.Font value)
			{
				// Only the attribute font entry is written; the text block font keeps its value.
				properties.SetPropertyValue(AttributeFont, value);
			}

			#endregion // AttributeFont

			#region PaperHeight

			/// <summary>
			/// Gets the display name of the PaperHeight property.
			/// </summary>
			public static string PaperHeight_DisplayName { get { return "PaperHeight"; } }
			/// <summary>
			/// Gets the value from the PaperHeight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetPaperHeight(IPropertyBag properties)
			{
				// PaperHeight is its own Int32 entry. It is not derived from PaperSize here, so a
				// Custom size relies on this value being set.
				return properties.GetPropertyValue<Int32>(PaperHeight);
			}
			/// <summary>
			/// Sets the value to the PaperHeight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetPaperHeight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here, so zero or negative heights are stored as given.
				// PaperSize is not changed by this call.
				properties.SetPropertyValue(PaperHeight, value);
			}
			#endregion // PaperHeight
			#region PaperOrientation

			#region Enumerations

			/// <summary>
			/// Defines the constants applicable to the PaperOrientation property.
			/// </summary>
			/// <remarks>The values of this enumeration must be the same as the specified in the
			/// 'PaperOrientation_Values' class in order to keep the UI in sync.</remarks>
			public enum PaperOrientation_Enum
			{
				/// <summary>
				/// Gets "Portrait".
				/// <para>The value of this constant is: 0.</para>
				/// </summary>
				[EnumerationValue(PaperOrientation_Values.Portrait)]
				Portrait = PaperOrientation_Values.Portrait,
				/// <summary>
				/// Gets "Landscape".
				/// <para>The value of this constant is: 1.</para>
				/// </summary>
				[EnumerationValue(PaperOrientation_Values.Landscape)]
				Landscape = PaperOrientation_Values.Landscape,

			}

			/// <summary>
			/// Defines the constants applicable to the PaperOrientation property.
			/// </summary>
			public static class PaperOrientation_Values
			{
				/// <summary>
				/// 'Portrait'
				/// </summary>
				public const Int32 Portrait = 0;
				/// <summary>
				/// 'Landscape'
				/// </summary>
				public const Int32 Landscape = 1;
			}

			#endregion // Enumerations

			/// <summary>
			/// Gets the display name of the PaperOrientation property.
			/// </summary>
			public static string PaperOrientation_DisplayName { get { return "PaperOrientation"; } }
			/// <summary>
			/// Gets the value from the PaperOrientation property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetPaperOrientation(IPropertyBag properties)
			{
				// The stored Int32 is returned as is, with no constant check on read, so a value
				// put under this key by other means comes back unchanged. Compare it against
				// PaperOrientation_Values, or cast it to PaperOrientation_Enum, whose members are
				// assigned from the same constants.
				return properties.GetPropertyValue<Int32>(PaperOrientation);
			}
			/// <summary>
			/// Sets the value to the PaperOrientation property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			/// <exception cref="ArgumentException">Value must be one of the following constants defined in 'PaperOrientation_Values':
			/// Portrait, Landscape.</exception>
			public static void SetPaperOrientation(IPropertyBag properties, Int32 value)
			{
				// The check runs before the write, so when it throws the ArgumentException
				// documented above, the bag keeps its previous orientation. Only 0 (Portrait) and
				// 1 (Landscape) are constants of PaperOrientation_Values, so a value such as 2 or
				// -1 is not among them.
				ValueInConstants(value, typeof(PaperOrientation_Values));
				// This is reached only after the constant check has returned, so every orientation
				// written through this helper is 0 or 1.
				properties.SetPropertyValue(PaperOrientation, value);
			}

			#endregion // PaperOrientation

			#region PaperSize

			#region Enumerations

			/// <summary>
			/// Defines the constants applicable to the PaperSize property.
			/// </summary>
			/// <remarks>The values of this enumeration must be the same as the specified in the
			/// 'PaperSize_Values' class in order to keep the UI in sync.</remarks>
			public enum PaperSize_Enum
			{
				/// <summary>
				/// Gets "Letter"; 8.5 x 11 in.
				/// <para>The value of this constant is: 1.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Letter)]
				Letter = PaperSize_Values.Letter,
				/// <summary>
				/// Gets "Legal".
				/// <para>The value of this constant is: 5.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Legal)]
				Legal = PaperSize_Values.Legal,
				/// <summary>
				/// Gets "Executive".
				/// <para>The value of this constant is: 7.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Executive)]
				Executive = PaperSize_Values.Executive,
				/// <summary>
				/// Gets "A3"; 297 × 420 mm.
				/// <para>The value of this constant is: 8.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.A3)]
				A3 = PaperSize_Values.A3,
				/// <summary>
				/// Gets "A4"; 210 × 297 mm.
				/// <para>The value of this constant is: 9.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.A4)]
				A4 = PaperSize_Values.A4,
				/// <summary>
				/// Gets "A5".
				/// <para>The value of this constant is: 11.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.A5)]
				A5 = PaperSize_Values.A5,
				/// <summary>
				/// Gets "B4".
				/// <para>The value of this constant is: 12.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.B4)]
				B4 = PaperSize_Values.B4,
				/// <summary>
				/// Gets "B5".
				/// <para>The value of this constant is: 13.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.B5)]
				B5 = PaperSize_Values.B5,
				/// <summary>
				/// Gets "Envelope 9".
				/// <para>The value of this constant is: 19.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Envelope9)]
				Envelope9 = PaperSize_Values.Envelope9,
				/// <summary>
				/// Gets "Envelope 10".
				/// <para>The value of this constant is: 20.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Envelope10)]
				Envelope10 = PaperSize_Values.Envelope10,
				/// <summary>
				/// Gets "Envelope DL".
				/// <para>The value of this constant is: 27.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.EnvelopeDl)]
				EnvelopeDl = PaperSize_Values.EnvelopeDl,
				/// <summary>
				/// Gets "Envelope C5".
				/// <para>The value of this constant is: 28.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.EnvelopeC5)]
				EnvelopeC5 = PaperSize_Values.EnvelopeC5,
				/// <summary>
				/// Gets "Envelope B5".
				/// <para>The value of this constant is: 34.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.EnvelopeB5)]
				EnvelopeB5 = PaperSize_Values.EnvelopeB5,
				/// <summary>
				/// Gets "Envelope Monarch".
				/// <para>The value of this constant is: 37.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.EnvelopeMonarch)]
				EnvelopeMonarch = PaperSize_Values.EnvelopeMonarch,
				/// <summary>
				/// Gets 'Custom'.
				/// <para>The value of this constant is: 256.</para>
				/// </summary>
				[EnumerationValue(PaperSize_Values.Custom)]
				Custom = PaperSize_Values.Custom,

			}

			/// <summary>
			/// Defines the constants applicable to the PaperSize property.
			/// </summary>
			public static class PaperSize_Values
			{
				/// <summary>
				/// 'Letter'; 8.5 x 11 in.
				/// </summary>
				public const Int32 Letter = 1;
				/// <summary>
				/// 'Legal'
				/// </summary>
				public const Int32 Legal = 5;
				/// <summary>
				/// 'Executive'
				/// </summary>
				public const Int32 Executive = 7;
				/// <summary>
				/// 'A3'; 297 × 420 mm.
				/// </summary>
				public const Int32 A3 = 8;
				/// <summary>
				/// 'A4'; 210 × 297 mm.
				/// </summary>
				public const Int32 A4 = 9;
				/// <summary>
				/// 'A5'
				/// </summary>
				public const Int32 A5 = 11;
				/// <summary>
				/// 'B4'
				/// </summary>
				public const Int32 B4 = 12;
				/// <summary>
				/// 'B5'
				/// </summary>
				public const Int32 B5 = 13;
				/// <summary>
				/// 'Envelope 9'
				/// </summary>
				public const Int32 Envelope9 = 19;
				/// <summary>
				/// 'Envelope 10'
				/// </summary>
				public const Int32 Envelope10 = 20;
				/// <summary>
				/// 'Envelope DL'
				/// </summary>
				public const Int32 EnvelopeDl = 27;
				/// <summary>
				/// 'Envelope C5'
				/// </summary>
				public const Int32 EnvelopeC5 = 28;
				/// <summary>
				/// 'Envelope B5'
				/// </summary>
				public const Int32 EnvelopeB5 = 34;
				/// <summary>
				/// 'Envelope Monarch'
				/// </summary>
				public const Int32 EnvelopeMonarch = 37;
				/// <summary>
				/// 'Custom'
				/// </summary>
				public const Int32 Custom = 256;
			}

			#endregion // Enumerations

			/// <summary>
			/// Gets the display name of the PaperSize property.
			/// </summary>
			public static string PaperSize_DisplayName { get { return "PaperSize"; } }
			/// <summary>
			/// Gets the value from the PaperSize property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetPaperSize(IPropertyBag properties)
			{
				// No constant check is made on read; the raw Int32 comes back as stored.
				// PaperSize_Enum members are assigned from PaperSize_Values, so a cast maps 256 to
				// Custom and 9 to A4.
				return properties.GetPropertyValue<Int32>(PaperSize);
			}
			/// <summary>
			/// Sets the value to the PaperSize property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			/// <exception cref="ArgumentException">Value must be one of the following constants defined in 'PaperSize_Values':
			/// Letter, Legal, Executive, A3, A4, A5, B4, B5, Envelope9, Envelope10, EnvelopeDl, EnvelopeC5, EnvelopeB5, EnvelopeMonarch, Custom.</exception>
			public static void SetPaperSize(IPropertyBag properties, Int32 value)
			{
				// Validation comes before the write, so a rejected size never reaches the bag. The
				// constants are sparse: 1, 5, 7, 8, 9, 11, 12, 13, 19, 20, 27, 28, 34, 37 and 256.
				// Numbers that fall inside that range but are not listed, such as 2, 10 or 255,
				// are not among them.
				ValueInConstants(value, typeof(PaperSize_Values));
				// This is reached only after the constant check has returned, so every size
				// written through this helper is one of the fifteen PaperSize_Values constants.
				properties.SetPropertyValue(PaperSize, value);
			}

			#endregion // PaperSize

			#region PaperWidth

			/// <summary>
			/// Gets the display name of the PaperWidth property.
			/// </summary>
			public static string PaperWidth_DisplayName { get { return "PaperWidth"; } }
			/// <summary>
			/// Gets the value from the PaperWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetPaperWidth(IPropertyBag properties)
			{
				// PaperWidth is its own Int32 entry and is not derived from PaperSize here.
				return properties.GetPropertyValue<Int32>(PaperWidth);
			}
			/// <summary>
			/// Sets the value to the PaperWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetPaperWidth(IPropertyBag properties, Int32 value)
			{
				// No range check is made here, so zero or negative widths are stored as given.
				// PaperSize and PaperHeight are not touched.
				properties.SetPropertyValue(PaperWidth, value);
			}

			#endregion // PaperWidth

			#region RightMargin

			/// <summary>
			/// Gets the display name of the RightMargin property.
			/// </summary>
			public static string RightMargin_DisplayName { get { return "RightMargin"; } }
			/// <summary>
			/// Gets the value from the RightMargin property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetRightMargin(IPropertyBag properties)
			{
				// The margin is read as a raw Int32, with no relation to the paper width checked
				// here.
				return properties.GetPropertyValue<Int32>(RightMargin);
			}
			/// <summary>
			/// Sets the value to the RightMargin property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetRightMargin(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a margin larger than PaperWidth is stored as given.
				properties.SetPropertyValue(RightMargin, value);
			}

			#endregion // RightMargin

			#region TextMode

			/// <summary>
			/// Gets the display name of the TextMode property.
			/// </summary>
			public static string TextMode_DisplayName { get { return "TextMode"; } }
			/// <summary>
			/// Gets the value from the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetTextMode(IPropertyBag properties)
			{
				// "RPT_TEXT_MODE" is the same key string used by RPT_LINE, RPT_PRINTB and
				// RPT_RECT, each read as Boolean. On one bag these helpers address the same entry.
				return properties.GetPropertyValue<Boolean>(TextMode);
			}
			/// <summary>
			/// Sets the value to the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetTextMode(IPropertyBag properties, Boolean value)
			{
				// This writes the shared "RPT_TEXT_MODE" entry, so a later read through any
				// element class on the same bag sees this value.
				properties.SetPropertyValue(TextMode, value);
			}

			#endregion // TextMode

			#region TextBlockFont

			/// <summary>
			/// Gets the display name of the TextBlockFont property.
			/// </summary>
			public static string TextBlockFont_DisplayName { get { return "TextBlockFont"; } }
			/// <summary>
			/// Gets the value from the TextBlockFont property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static System.Drawing.Font GetTextBlockFont(IPropertyBag properties)
			{
				// This reads "RPT_TXT_FONT", a separate entry from the attribute font
				// "RPT_ATT_FONT".
				return properties.GetPropertyValue<System.Drawing.Font>(TextBlockFont);
			}
			/// <summary>
			/// Sets the value to the TextBlockFont property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetTextBlockFont(IPropertyBag properties, System.Drawing.Font value)
			{
				// Only the text block font entry is written; the attribute font keeps its value.
				properties.SetPropertyValue(TextBlockFont, value);
			}

			#endregion // TextBlockFont

		}

		#endregion	// RPT_LAYOUT

		#region RPT_LINE

		/// <summary>
		/// Class that defines GX properties for Report Line object.
		/// </summary>
		public static class RPT_LINE
		{
			/// <summary>
			/// Gets the name of the Alignment property: "RPT_ALIGNMENT".
			/// </summary>
			public const string Alignment = "RPT_ALIGNMENT";
			/// <summary>
			/// Gets the name of the ForeColor property: "RPT_FORECOLOR".
			/// </summary>
			public const string ForeColor = "RPT_FORECOLOR";
			/// <summary>
			/// Gets the name of the Height property: "RPT_HEIGHT".
			/// </summary>
			public const string Height = "RPT_HEIGHT";
			/// <summary>
			/// Gets the name of the Id property: "RPT_ID".
			/// </summary>
			public const string Id = "RPT_ID";
			/// <summary>
			/// Gets the name of the Name property: "RPT_INTERNAL_NAME".
			/// </summary>
			public const string Name = "RPT_INTERNAL_NAME";
			/// <summary>
			/// Gets the name of the LineDirection property: "RPT_LINEDIRECTION".
			/// </summary>
			public const string LineDirection = "RPT_LINEDIRECTION";
			/// <summary>
			/// Gets the name of the LineWidth property: "RPT_LINEWIDTH".
			/// </summary>
			public const string LineWidth = "RPT_LINEWIDTH";
			/// <summary>
			/// Gets the name of the BorderStyle property: "RPT_STYLE_LINE".
			/// </summary>
			public const string BorderStyle = "RPT_STYLE_LINE";
			/// <summary>
			/// Gets the name of the TextMode property: "RPT_TEXT_MODE".
			/// </summary>
			public const string TextMode = "RPT_TEXT_MODE";
			/// <summary>
			/// Gets the name of the Visible property: "RPT_VISIBLE".
			/// </summary>
			public const string Visible = "RPT_VISIBLE";
			/// <summary>
			/// Gets the name of the Width property: "RPT_WIDTH".
			/// </summary>
			public const string Width = "RPT_WIDTH";
			/// <summary>
			/// Gets the name of the X property: "RPT_X".
			/// </summary>
			public const string X = "RPT_X";
			/// <summary>
			/// Gets the name of the Y property: "RPT_Y".
			/// </summary>
			public const string Y = "RPT_Y";

			#region Alignment

			/// <summary>
			/// Gets the display name of the Alignment property.
			/// </summary>
			public static string Alignment_DisplayName { get { return "Alignment"; } }
			/// <summary>
			/// Gets the value from the Alignment property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Alignment GetAlignment(IPropertyBag properties)
			{
				// In the type argument, Alignment names the Alignment type, because C# type-name
				// lookup ignores the const field of that name. In the call argument it names the
				// key "RPT_ALIGNMENT".
				return properties.GetPropertyValue<Alignment>(Alignment);
			}
			/// <summary>
			/// Sets the value to the Alignment property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetAlignment(IPropertyBag properties, Alignment value)
			{
				// "RPT_ALIGNMENT" is the same key string that RPT_RECT uses, so on one bag both
				// helpers write the same entry with the same Alignment type.
				properties.SetPropertyValue(Alignment, value);
			}

			#endregion // Alignment

			#region ForeColor

			/// <summary>
			/// Gets the display name of the ForeColor property.
			/// </summary>
			public static string ForeColor_DisplayName { get { return "ForeColor"; } }
			/// <summary>
			/// Gets the value from the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetForeColor(IPropertyBag properties)
			{
				// "RPT_FORECOLOR" is the same key and Color type that RPT_RECT uses.
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			/// <summary>
			/// Sets the value to the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				// This writes the shared "RPT_FORECOLOR" entry.
				properties.SetPropertyValue(ForeColor, value);
			}

			#endregion // ForeColor

			#region Height

			/// <summary>
			/// Gets the display name of the Height property.
			/// </summary>
			public static string Height_DisplayName { get { return "Height"; } }
			/// <summary>
			/// Gets the value from the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetHeight(IPropertyBag properties)
			{
				// "RPT_HEIGHT" is shared with RPT_PRINTB and RPT_RECT, each as Int32.
				return properties.GetPropertyValue<Int32>(Height);
			}
			/// <summary>
			/// Sets the value to the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetHeight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative height is stored as given.
				properties.SetPropertyValue(Height, value);
			}

			#endregion // Height

			#region Id

			/// <summary>
			/// Gets the display name of the Id property.
			/// </summary>
			public static string Id_DisplayName { get { return "Id"; } }
			/// <summary>
			/// Gets the value from the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetId(IPropertyBag properties)
			{
				// "RPT_ID" is shared with RPT_PRINTB and RPT_RECT, each as Int32.
				return properties.GetPropertyValue<Int32>(Id);
			}
			/// <summary>
			/// Sets the value to the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetId(IPropertyBag properties, Int32 value)
			{
				// No uniqueness check is made here; the value is stored as given.
				properties.SetPropertyValue(Id, value);
			}

			#endregion // Id

			#region Name

			/// <summary>
			/// Gets the display name of the Name property.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			/// <summary>
			/// Gets the value from the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetName(IPropertyBag properties)
			{
				// The key is "RPT_INTERNAL_NAME", not a key spelled from the display name "Name".
				// Lookups by display name must go through Name_DisplayName.
				return properties.GetPropertyValue<String>(Name);
			}
			/// <summary>
			/// Sets the value to the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetName(IPropertyBag properties, String value)
			{
				// RPT_PRINTB and RPT_RECT use the same "RPT_INTERNAL_NAME" key, so the three Name
				// setters write one shared entry on a given bag.
				properties.SetPropertyValue(Name, value);
			}

			#endregion // Name

			#region LineDirection

			/// <summary>
			/// Gets the display name of the LineDirection property.
			/// </summary>
			public static string LineDirection_DisplayName { get { return "LineDirection"; } }
			/// <summary>
			/// Gets the value from the LineDirection property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Direction GetLineDirection(IPropertyBag properties)
			{
				// This is read as Direction under "RPT_LINEDIRECTION", the type SetLineDirection
				// stores.
				return properties.GetPropertyValue<Direction>(LineDirection);
			}
			/// <summary>
			/// Sets the value to the LineDirection property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetLineDirection(IPropertyBag properties, Direction value)
			{
				// This stores the Direction value. Width, Height and the line style keys are not
				// changed.
				properties.SetPropertyValue(LineDirection, value);
			}

			#endregion // LineDirection

			#region LineWidth

			/// <summary>
			/// Gets the display name of the LineWidth property.
			/// </summary>
			public static string LineWidth_DisplayName { get { return "LineWidth"; } }
			/// <summary>
			/// Gets the value from the LineWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetLineWidth(IPropertyBag properties)
			{
				// "RPT_LINEWIDTH" is a different entry from Width ("RPT_WIDTH"), so reading one
				// never reflects a change to the other.
				return properties.GetPropertyValue<Int32>(LineWidth);
			}
			/// <summary>
			/// Sets the value to the LineWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetLineWidth(IPropertyBag properties, Int32 value)
			{
				// This writes only the line-width key; the element's Width entry keeps its value.
				// No range check is made here.
				properties.SetPropertyValue(LineWidth, value);
			}

			#endregion // LineWidth

			#region BorderStyle

			#region Enumerations

			/// <summary>
			/// Defines the constants applicable to the BorderStyle property.
			/// </summary>
			/// <remarks>The values of this enumeration must be the same as the specified in the
			/// 'BorderStyle_Values' class in order to keep the UI in sync.</remarks>
			public enum BorderStyle_Enum
			{
				/// <summary>
				/// Gets "Solid".
				/// <para>The value of this constant is: 0.</para>
				/// </summary>
				[EnumerationValue(BorderStyle_Values.Solid)]
				Solid = BorderStyle_Values.Solid,
				/// <summary>
				/// Gets "Dotted".
				/// <para>The value of this constant is: 2.</para>
				/// </summary>
				[EnumerationValue(BorderStyle_Values.Dotted)]
				Dotted = BorderStyle_Values.Dotted,
				/// <summary>
				/// Gets "Dashed".
				/// <para>The value of this constant is: 3.</para>
				/// </summary>
				[EnumerationValue(BorderStyle_Values.Dashed)]
				Dashed = BorderStyle_Values.Dashed,
				/// <summary>
				/// Gets "Long dashed".
				/// <para>The value of this constant is: 4.</para>
				/// </summary>
				[EnumerationValue(BorderStyle_Values.LongDashed)]
				LongDashed = BorderStyle_Values.LongDashed,
				/// <summary>
				/// Gets "Long dot-dashed".
				/// <para>The value of this constant is: 5.</para>
				/// </summary>
				[EnumerationValue(BorderStyle_Values.LongDotDashed)]
				LongDotDashed = BorderStyle_Values.LongDotDashed,

			}

			/// <summary>
			/// Defines the constants applicable to the BorderStyle property.
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// 'Solid'
				/// </summary>
				public const Int32 Solid = 0;
				/// <summary>
				/// 'Dotted'
				/// </summary>
				public const Int32 Dotted = 2;
				/// <summary>
				/// 'Dashed'
				/// </summary>
				public const Int32 Dashed = 3;
				/// <summary>
				/// 'Long dashed'
				/// </summary>
				public const Int32 LongDashed = 4;
				/// <summary>
				/// 'Long dot-dashed'
				/// </summary>
				public const Int32 LongDotDashed = 5;
			}

			#endregion // Enumerations

			/// <summary>
			/// Gets the display name of the BorderStyle property.
			/// </summary>
			public static string BorderStyle_DisplayName { get { return "BorderStyle"; } }
			/// <summary>
			/// Gets the value from the BorderStyle property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetBorderStyle(IPropertyBag properties)
			{
				// This reads the line key "RPT_STYLE_LINE" as an Int32. RPT_RECT.BorderStyle
				// shares the display name "BorderStyle" but uses key "RPT_STYLE" and type
				// MultipleBorderStyleType, so the two are separate entries and cannot be swapped.
				// No constant check is made here on read.
				return properties.GetPropertyValue<Int32>(BorderStyle);
			}
			/// <summary>
			/// Sets the value to the BorderStyle property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			/// <exception cref="ArgumentException">Value must be one of the following constants defined in 'BorderStyle_Values':
			/// Solid, Dotted, Dashed, LongDashed, LongDotDashed.</exception>
			public static void SetBorderStyle(IPropertyBag properties, Int32 value)
			{
				// This follows the same order as the paper setters: check first, then store. The
				// line style constants are 0, 2, 3, 4 and 5, and 1 is not one of them, so a caller
				// counting styles upward from 0 has to skip it.
				ValueInConstants(value, typeof(BorderStyle_Values));
				// This is reached only after the constant check has returned, so every line style
				// written through this helper is 0, 2, 3, 4 or 5.
				properties.SetPropertyValue(BorderStyle, value);
			}

			#endregion // BorderStyle

			#region TextMode

			/// <summary>
			/// Gets the display name of the TextMode property.
			/// </summary>
			public static string TextMode_DisplayName { get { return "TextMode"; } }
			/// <summary>
			/// Gets the value from the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetTextMode(IPropertyBag properties)
			{
				// This is the same "RPT_TEXT_MODE" key and Boolean type as the layout, print block
				// and rectangle helpers.
				return properties.GetPropertyValue<Boolean>(TextMode);
			}
			/// <summary>
			/// Sets the value to the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetTextMode(IPropertyBag properties, Boolean value)
			{
				// This writes the shared "RPT_TEXT_MODE" entry.
				properties.SetPropertyValue(TextMode, value);
			}

			#endregion // TextMode

			#region Visible

			/// <summary>
			/// Gets the display name of the Visible property.
			/// </summary>
			public static string Visible_DisplayName { get { return "Visible"; } }
			/// <summary>
			/// Gets the value from the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetVisible(IPropertyBag properties)
			{
				// "RPT_VISIBLE" is shared with RPT_PRINTB and RPT_RECT, each as Boolean.
				return properties.GetPropertyValue<Boolean>(Visible);
			}
			/// <summary>
			/// Sets the value to the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetVisible(IPropertyBag properties, Boolean value)
			{
				// This writes the shared "RPT_VISIBLE" entry.
				properties.SetPropertyValue(Visible, value);
			}

			#endregion // Visible

			#region Width

			/// <summary>
			/// Gets the display name of the Width property.
			/// </summary>
			public static string Width_DisplayName { get { return "Width"; } }
			/// <summary>
			/// Gets the value from the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetWidth(IPropertyBag properties)
			{
				// "RPT_WIDTH" here is the element's width, not LineWidth ("RPT_LINEWIDTH").
				return properties.GetPropertyValue<Int32>(Width);
			}
			/// <summary>
			/// Sets the value to the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetWidth(IPropertyBag properties, Int32 value)
			{
				// This leaves LineWidth unchanged. No range check is made here.
				properties.SetPropertyValue(Width, value);
			}

			#endregion // Width

			#region X

			/// <summary>
			/// Gets the display name of the X property.
			/// </summary>
			public static string X_DisplayName { get { return "X"; } }
			/// <summary>
			/// Gets the value from the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetX(IPropertyBag properties)
			{
				// "RPT_X" is shared with RPT_PRINTB and RPT_RECT, each as Int32.
				return properties.GetPropertyValue<Int32>(X);
			}
			/// <summary>
			/// Sets the value to the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetX(IPropertyBag properties, Int32 value)
			{
				// No bounds check is made here; negative positions are stored as given.
				properties.SetPropertyValue(X, value);
			}

			#endregion // X

			#region Y

			/// <summary>
			/// Gets the display name of the Y property.
			/// </summary>
			public static string Y_DisplayName { get { return "Y"; } }
			/// <summary>
			/// Gets the value from the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetY(IPropertyBag properties)
			{
				// "RPT_Y" is shared with RPT_PRINTB and RPT_RECT, each as Int32.
				return properties.GetPropertyValue<Int32>(Y);
			}
			/// <summary>
			/// Sets the value to the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetY(IPropertyBag properties, Int32 value)
			{
				// No bounds check is made here; negative positions are stored as given.
				properties.SetPropertyValue(Y, value);
			}

			#endregion // Y

		}

		#endregion	// RPT_LINE

		#region RPT_PRINTB

		/// <summary>
		/// Class that defines GX properties for Report Print Block object.
		/// </summary>
		public static class RPT_PRINTB
		{
			/// <summary>
			/// Gets the name of the Height property: "RPT_HEIGHT".
			/// </summary>
			public const string Height = "RPT_HEIGHT";
			/// <summary>
			/// Gets the name of the Id property: "RPT_ID".
			/// </summary>
			public const string Id = "RPT_ID";
			/// <summary>
			/// Gets the name of the Name property: "RPT_INTERNAL_NAME".
			/// </summary>
			public const string Name = "RPT_INTERNAL_NAME";
			/// <summary>
			/// Gets the name of the Text property: "RPT_TEXT".
			/// </summary>
			public const string Text = "RPT_TEXT";
			/// <summary>
			/// Gets the name of the TextMode property: "RPT_TEXT_MODE".
			/// </summary>
			public const string TextMode = "RPT_TEXT_MODE";
			/// <summary>
			/// Gets the name of the Visible property: "RPT_VISIBLE".
			/// </summary>
			public const string Visible = "RPT_VISIBLE";
			/// <summary>
			/// Gets the name of the Width property: "RPT_WIDTH".
			/// </summary>
			public const string Width = "RPT_WIDTH";
			/// <summary>
			/// Gets the name of the X property: "RPT_X".
			/// </summary>
			public const string X = "RPT_X";
			/// <summary>
			/// Gets the name of the Y property: "RPT_Y".
			/// </summary>
			public const string Y = "RPT_Y";

			#region Height

			/// <summary>
			/// Gets the display name of the Height property.
			/// </summary>
			public static string Height_DisplayName { get { return "Height"; } }
			/// <summary>
			/// Gets the value from the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetHeight(IPropertyBag properties)
			{
				// This is the same "RPT_HEIGHT" key and Int32 type as the line and rectangle
				// helpers.
				return properties.GetPropertyValue<Int32>(Height);
			}
			/// <summary>
			/// Sets the value to the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetHeight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative height is stored as given.
				properties.SetPropertyValue(Height, value);
			}

			#endregion // Height

			#region Id

			/// <summary>
			/// Gets the display name of the Id property.
			/// </summary>
			public static string Id_DisplayName { get { return "Id"; } }
			/// <summary>
			/// Gets the value from the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetId(IPropertyBag properties)
			{
				// This is the same "RPT_ID" key and Int32 type as the line and rectangle helpers.
				return properties.GetPropertyValue<Int32>(Id);
			}
			/// <summary>
			/// Sets the value to the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetId(IPropertyBag properties, Int32 value)
			{
				// No uniqueness check is made here; the value is stored as given.
				properties.SetPropertyValue(Id, value);
			}

			#endregion // Id

			#region Name

			/// <summary>
			/// Gets the display name of the Name property.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			/// <summary>
			/// Gets the value from the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetName(IPropertyBag properties)
			{
				// The key is "RPT_INTERNAL_NAME", the same string used by RPT_LINE and RPT_RECT.
				return properties.GetPropertyValue<String>(Name);
			}
			/// <summary>
			/// Sets the value to the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetName(IPropertyBag properties, String value)
			{
				// This writes the shared "RPT_INTERNAL_NAME" entry; the display name "Name" is
				// used only for presentation.
				properties.SetPropertyValue(Name, value);
			}

			#endregion // Name

			#region Text

			/// <summary>
			/// Gets the display name of the Text property.
			/// </summary>
			public static string Text_DisplayName { get { return "Text"; } }
			/// <summary>
			/// Gets the value from the Text property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetText(IPropertyBag properties)
			{
				// The text is read as String from "RPT_TEXT", the type SetText stores.
				return properties.GetPropertyValue<String>(Text);
			}
			/// <summary>
			/// Sets the value to the Text property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetText(IPropertyBag properties, String value)
			{
				// This stores the string given by the caller under "RPT_TEXT".
				properties.SetPropertyValue(Text, value);
			}

			#endregion // Text

			#region TextMode

			/// <summary>
			/// Gets the display name of the TextMode property.
			/// </summary>
			public static string TextMode_DisplayName { get { return "TextMode"; } }
			/// <summary>
			/// Gets the value from the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetTextMode(IPropertyBag properties)
			{
				// This is the same "RPT_TEXT_MODE" key and Boolean type as the layout, line and
				// rectangle helpers.
				return properties.GetPropertyValue<Boolean>(TextMode);
			}
			/// <summary>
			/// Sets the value to the TextMode property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetTextMode(IPropertyBag properties, Boolean value)
			{
				// This writes the shared "RPT_TEXT_MODE" entry.
				properties.SetPropertyValue(TextMode, value);
			}

			#endregion // TextMode

			#region Visible

			/// <summary>
			/// Gets the display name of the Visible property.
			/// </summary>
			public static string Visible_DisplayName { get { return "Visible"; } }
			/// <summary>
			/// Gets the value from the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Boolean GetVisible(IPropertyBag properties)
			{
				// This is the same "RPT_VISIBLE" key and Boolean type as the line and rectangle
				// helpers.
				return properties.GetPropertyValue<Boolean>(Visible);
			}
			/// <summary>
			/// Sets the value to the Visible property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetVisible(IPropertyBag properties, Boolean value)
			{
				// This writes the shared "RPT_VISIBLE" entry.
				properties.SetPropertyValue(Visible, value);
			}

			#endregion // Visible

			#region Width

			/// <summary>
			/// Gets the display name of the Width property.
			/// </summary>
			public static string Width_DisplayName { get { return "Width"; } }
			/// <summary>
			/// Gets the value from the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetWidth(IPropertyBag properties)
			{
				// This is the same "RPT_WIDTH" key and Int32 type as the line and rectangle
				// helpers.
				return properties.GetPropertyValue<Int32>(Width);
			}
			/// <summary>
			/// Sets the value to the Width property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetWidth(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative width is stored as given.
				properties.SetPropertyValue(Width, value);
			}

			#endregion // Width

			#region X

			/// <summary>
			/// Gets the display name of the X property.
			/// </summary>
			public static string X_DisplayName { get { return "X"; } }
			/// <summary>
			/// Gets the value from the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetX(IPropertyBag properties)
			{
				// This is the same "RPT_X" key and Int32 type as the line and rectangle helpers.
				return properties.GetPropertyValue<Int32>(X);
			}
			/// <summary>
			/// Sets the value to the X property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetX(IPropertyBag properties, Int32 value)
			{
				// No bounds check is made here; negative positions are stored as given.
				properties.SetPropertyValue(X, value);
			}

			#endregion // X

			#region Y

			/// <summary>
			/// Gets the display name of the Y property.
			/// </summary>
			public static string Y_DisplayName { get { return "Y"; } }
			/// <summary>
			/// Gets the value from the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetY(IPropertyBag properties)
			{
				// This is the same "RPT_Y" key and Int32 type as the line and rectangle helpers.
				return properties.GetPropertyValue<Int32>(Y);
			}
			/// <summary>
			/// Sets the value to the Y property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetY(IPropertyBag properties, Int32 value)
			{
				// No bounds check is made here; negative positions are stored as given.
				properties.SetPropertyValue(Y, value);
			}

			#endregion // Y

		}

		#endregion	// RPT_PRINTB

		#region RPT_RECT

		/// <summary>
		/// Class that defines GX properties for Report Rectangle object.
		/// </summary>
		public static partial class RPT_RECT
		{
			/// <summary>
			/// Gets the name of the Alignment property: "RPT_ALIGNMENT".
			/// </summary>
			public const string Alignment = "RPT_ALIGNMENT";
			/// <summary>
			/// Gets the name of the BackColor property: "RPT_BACKCOLOR".
			/// </summary>
			public const string BackColor = "RPT_BACKCOLOR";
			/// <summary>
			/// Gets the name of the BorderColor property: "RPT_BORDERCOLOR".
			/// </summary>
			public const string BorderColor = "RPT_BORDERCOLOR";
			/// <summary>
			/// Gets the name of the Borders property: "RPT_BORDERS".
			/// </summary>
			public const string Borders = "RPT_BORDERS";
			/// <summary>
			/// Gets the name of the BorderWidth property: "RPT_BORDERWIDTH".
			/// </summary>
			public const string BorderWidth = "RPT_BORDERWIDTH";
			/// <summary>
			/// Gets the name of the CornerRadius property: "RPT_CORNER_RADIUS".
			/// </summary>
			public const string CornerRadius = "RPT_CORNER_RADIUS";
			/// <summary>
			/// Gets the name of the CornerRadiusBottomLeft property: "RPT_CORNER_RADIUS_BOTTOMLEFT".
			/// </summary>
			public const string CornerRadiusBottomLeft = "RPT_CORNER_RADIUS_BOTTOMLEFT";
			/// <summary>
			/// Gets the name of the CornerRadiusBottomRight property: "RPT_CORNER_RADIUS_BOTTOMRIGHT".
			/// </summary>
			public const string CornerRadiusBottomRight = "RPT_CORNER_RADIUS_BOTTOMRIGHT";
			/// <summary>
			/// Gets the name of the CornerRadiusTopLeft property: "RPT_CORNER_RADIUS_TOPLEFT".
			/// </summary>
			public const string CornerRadiusTopLeft = "RPT_CORNER_RADIUS_TOPLEFT";
			/// <summary>
			/// Gets the name of the CornerRadiusTopRight property: "RPT_CORNER_RADIUS_TOPRIGHT".
			/// </summary>
			public const string CornerRadiusTopRight = "RPT_CORNER_RADIUS_TOPRIGHT";
			/// <summary>
			/// Gets the name of the ForeColor property: "RPT_FORECOLOR".
			/// </summary>
			public const string ForeColor = "RPT_FORECOLOR";
			/// <summary>
			/// Gets the name of the Height property: "RPT_HEIGHT".
			/// </summary>
			public const string Height = "RPT_HEIGHT";
			/// <summary>
			/// Gets the name of the Id property: "RPT_ID".
			/// </summary>
			public const string Id = "RPT_ID";
			/// <summary>
			/// Gets the name of the Name property: "RPT_INTERNAL_NAME".
			/// </summary>
			public const string Name = "RPT_INTERNAL_NAME";
			/// <summary>
			/// Gets the name of the BorderStyle property: "RPT_STYLE".
			/// </summary>
			public const string BorderStyle = "RPT_STYLE";
			/// <summary>
			/// Gets the name of the BorderStyleBottom property: "RPT_STYLE_BOTTOM".
			/// </summary>
			public const string BorderStyleBottom = "RPT_STYLE_BOTTOM";
			/// <summary>
			/// Gets the name of the BorderStyleLeft property: "RPT_STYLE_LEFT".
			/// </summary>
			public const string BorderStyleLeft = "RPT_STYLE_LEFT";
			/// <summary>
			/// Gets the name of the BorderStyleRight property: "RPT_STYLE_RIGHT".
			/// </summary>
			public const string BorderStyleRight = "RPT_STYLE_RIGHT";
			/// <summary>
			/// Gets the name of the BorderStyleTop property: "RPT_STYLE_TOP".
			/// </summary>
			public const string BorderStyleTop = "RPT_STYLE_TOP";
			/// <summary>
			/// Gets the name of the TextMode property: "RPT_TEXT_MODE".
			/// </summary>
			public const string TextMode = "RPT_TEXT_MODE";
			/// <summary>
			/// Gets the name of the Visible property: "RPT_VISIBLE".
			/// </summary>
			public const string Visible = "RPT_VISIBLE";
			/// <summary>
			/// Gets the name of the Width property: "RPT_WIDTH".
			/// </summary>
			public const string Width = "RPT_WIDTH";
			/// <summary>
			/// Gets the name of the X property: "RPT_X".
			/// </summary>
			public const string X = "RPT_X";
			/// <summary>
			/// Gets the name of the Y property: "RPT_Y".
			/// </summary>
			public const string Y = "RPT_Y";

			#region Alignment

			/// <summary>
			/// Gets the display name of the Alignment property.
			/// </summary>
			public static string Alignment_DisplayName { get { return "Alignment"; } }
			/// <summary>
			/// Gets the value from the Alignment property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Alignment GetAlignment(IPropertyBag properties)
			{
				// As in RPT_LINE, Alignment in the type argument is the type and in the argument
				// is the key constant "RPT_ALIGNMENT".
				return properties.GetPropertyValue<Alignment>(Alignment);
			}
			/// <summary>
			/// Sets the value to the Alignment property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetAlignment(IPropertyBag properties, Alignment value)
			{
				// This shares the key and value type with RPT_LINE.SetAlignment, so either helper
				// can be used on a bag holding this entry.
				properties.SetPropertyValue(Alignment, value);
			}

			#endregion // Alignment

			#region BackColor

			/// <summary>
			/// Gets the display name of the BackColor property.
			/// </summary>
			public static string BackColor_DisplayName { get { return "BackColor"; } }
			/// <summary>
			/// Gets the value from the BackColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetBackColor(IPropertyBag properties)
			{
				// BackColor uses "RPT_BACKCOLOR", a separate entry from ForeColor and BorderColor.
				return properties.GetPropertyValue<Color>(BackColor);
			}
			/// <summary>
			/// Sets the value to the BackColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				// Only the background entry is written; the foreground and border colours keep
				// their values.
				properties.SetPropertyValue(BackColor, value);
			}

			#endregion // BackColor

			#region BorderColor

			/// <summary>
			/// Gets the display name of the BorderColor property.
			/// </summary>
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			/// <summary>
			/// Gets the value from the BorderColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetBorderColor(IPropertyBag properties)
			{
				// "RPT_BORDERCOLOR" is read as Color, the type SetBorderColor stores.
				return properties.GetPropertyValue<Color>(BorderColor);
			}
			/// <summary>
			/// Sets the value to the BorderColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorderColor(IPropertyBag properties, Color value)
			{
				// Only the border colour entry is written; BackColor and ForeColor keep their
				// values.
				properties.SetPropertyValue(BorderColor, value);
			}

			#endregion // BorderColor

			#region Borders

			/// <summary>
			/// Gets the display name of the Borders property.
			/// </summary>
			public static string Borders_DisplayName { get { return "Borders"; } }
			/// <summary>
			/// Gets the value from the Borders property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static ApplyBorders GetBorders(IPropertyBag properties)
			{
				// "RPT_BORDERS" holds an ApplyBorders value, separate from the style keys
				// RPT_STYLE and RPT_STYLE_TOP/BOTTOM/LEFT/RIGHT.
				return properties.GetPropertyValue<ApplyBorders>(Borders);
			}
			/// <summary>
			/// Sets the value to the Borders property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorders(IPropertyBag properties, ApplyBorders value)
			{
				// This writes only "RPT_BORDERS"; none of the border style entries change.
				properties.SetPropertyValue(Borders, value);
			}

			#endregion // Borders

			#region BorderWidth

			/// <summary>
			/// Gets the display name of the BorderWidth property.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			/// <summary>
			/// Gets the value from the BorderWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetBorderWidth(IPropertyBag properties)
			{
				// This is read as Int32 from "RPT_BORDERWIDTH", the type SetBorderWidth stores.
				return properties.GetPropertyValue<Int32>(BorderWidth);
			}
			/// <summary>
			/// Sets the value to the BorderWidth property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetBorderWidth(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative border width is stored as given.
				properties.SetPropertyValue(BorderWidth, value);
			}

			#endregion // BorderWidth

			#region CornerRadius

			/// <summary>
			/// Gets the display name of the CornerRadius property.
			/// </summary>
			public static string CornerRadius_DisplayName { get { return "CornerRadius"; } }
			/// <summary>
			/// Gets the value from the CornerRadius property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static MultipleCornerRadiusType GetCornerRadius(IPropertyBag properties)
			{
				// The composite radius lives under "RPT_CORNER_RADIUS". That is a different key
				// from the four per-corner Int32 keys, and this getter does not read or merge
				// them.
				return properties.GetPropertyValue<MultipleCornerRadiusType>(CornerRadius);
			}
			/// <summary>
			/// Sets the value to the CornerRadius property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetCornerRadius(IPropertyBag properties, MultipleCornerRadiusType value)
			{
				// Only the composite key is written. The four per-corner entries keep whatever
				// values they had before this call.
				properties.SetPropertyValue(CornerRadius, value);
			}

			#endregion // CornerRadius

			#region CornerRadiusBottomLeft

			/// <summary>
			/// Gets the display name of the CornerRadiusBottomLeft property.
			/// </summary>
			public static string CornerRadiusBottomLeft_DisplayName { get { return "CornerRadiusBottomLeft"; } }
			/// <summary>
			/// Gets the value from the CornerRadiusBottomLeft property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetCornerRadiusBottomLeft(IPropertyBag properties)
			{
				// This corner has its own Int32 entry, independent of the composite CornerRadius
				// key.
				return properties.GetPropertyValue<Int32>(CornerRadiusBottomLeft);
			}
			/// <summary>
			/// Sets the value to the CornerRadiusBottomLeft property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetCornerRadiusBottomLeft(IPropertyBag properties, Int32 value)
			{
				// No range check is made here, so zero or negative radii are stored as given. The
				// composite CornerRadius entry is not updated by this call.
				properties.SetPropertyValue(CornerRadiusBottomLeft, value);
			}

			#endregion // CornerRadiusBottomLeft

			#region CornerRadiusBottomRight

			/// <summary>
			/// Gets the display name of the CornerRadiusBottomRight property.
			/// </summary>
			public static string CornerRadiusBottomRight_DisplayName { get { return "CornerRadiusBottomRight"; } }
			/// <summary>
			/// Gets the value from the CornerRadiusBottomRight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetCornerRadiusBottomRight(IPropertyBag properties)
			{
				// This reads the bottom-right Int32 entry only; the composite CornerRadius value
				// is not consulted.
				return properties.GetPropertyValue<Int32>(CornerRadiusBottomRight);
			}
			/// <summary>
			/// Sets the value to the CornerRadiusBottomRight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetCornerRadiusBottomRight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here. Only "RPT_CORNER_RADIUS_BOTTOMRIGHT" changes; the
				// other corners and the composite key are untouched.
				properties.SetPropertyValue(CornerRadiusBottomRight, value);
			}

			#endregion // CornerRadiusBottomRight

			#region CornerRadiusTopLeft

			/// <summary>
			/// Gets the display name of the CornerRadiusTopLeft property.
			/// </summary>
			public static string CornerRadiusTopLeft_DisplayName { get { return "CornerRadiusTopLeft"; } }
			/// <summary>
			/// Gets the value from the CornerRadiusTopLeft property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetCornerRadiusTopLeft(IPropertyBag properties)
			{
				// This reads the top-left Int32 entry only; the composite CornerRadius value is
				// not consulted.
				return properties.GetPropertyValue<Int32>(CornerRadiusTopLeft);
			}
			/// <summary>
			/// Sets the value to the CornerRadiusTopLeft property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetCornerRadiusTopLeft(IPropertyBag properties, Int32 value)
			{
				// No range check is made here. Only "RPT_CORNER_RADIUS_TOPLEFT" changes; the other
				// corners and the composite key are untouched.
				properties.SetPropertyValue(CornerRadiusTopLeft, value);
			}

			#endregion // CornerRadiusTopLeft

			#region CornerRadiusTopRight

			/// <summary>
			/// Gets the display name of the CornerRadiusTopRight property.
			/// </summary>
			public static string CornerRadiusTopRight_DisplayName { get { return "CornerRadiusTopRight"; } }
			/// <summary>
			/// Gets the value from the CornerRadiusTopRight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetCornerRadiusTopRight(IPropertyBag properties)
			{
				// This reads the top-right Int32 entry only; the composite CornerRadius value is
				// not consulted.
				return properties.GetPropertyValue<Int32>(CornerRadiusTopRight);
			}
			/// <summary>
			/// Sets the value to the CornerRadiusTopRight property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetCornerRadiusTopRight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here. Only "RPT_CORNER_RADIUS_TOPRIGHT" changes; the
				// other corners and the composite key are untouched.
				properties.SetPropertyValue(CornerRadiusTopRight, value);
			}

			#endregion // CornerRadiusTopRight

			#region ForeColor

			/// <summary>
			/// Gets the display name of the ForeColor property.
			/// </summary>
			public static string ForeColor_DisplayName { get { return "ForeColor"; } }
			/// <summary>
			/// Gets the value from the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Color GetForeColor(IPropertyBag properties)
			{
				// This is the same "RPT_FORECOLOR" key and Color type as RPT_LINE.
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			/// <summary>
			/// Sets the value to the ForeColor property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				// This writes the shared "RPT_FORECOLOR" entry.
				properties.SetPropertyValue(ForeColor, value);
			}

			#endregion // ForeColor

			#region Height

			/// <summary>
			/// Gets the display name of the Height property.
			/// </summary>
			public static string Height_DisplayName { get { return "Height"; } }
			/// <summary>
			/// Gets the value from the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetHeight(IPropertyBag properties)
			{
				// This is the same "RPT_HEIGHT" key and Int32 type as the line and print block
				// helpers.
				return properties.GetPropertyValue<Int32>(Height);
			}
			/// <summary>
			/// Sets the value to the Height property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetHeight(IPropertyBag properties, Int32 value)
			{
				// No range check is made here; a zero or negative height is stored as given.
				properties.SetPropertyValue(Height, value);
			}

			#endregion // Height

			#region Id

			/// <summary>
			/// Gets the display name of the Id property.
			/// </summary>
			public static string Id_DisplayName { get { return "Id"; } }
			/// <summary>
			/// Gets the value from the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static Int32 GetId(IPropertyBag properties)
			{
				// This is the same "RPT_ID" key and Int32 type as the line and print block
				// helpers.
				return properties.GetPropertyValue<Int32>(Id);
			}
			/// <summary>
			/// Sets the value to the Id property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetId(IPropertyBag properties, Int32 value)
			{
				// No uniqueness check is made here; the value is stored as given.
				properties.SetPropertyValue(Id, value);
			}

			#endregion // Id

			#region Name

			/// <summary>
			/// Gets the display name of the Name property.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			/// <summary>
			/// Gets the value from the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static String GetName(IPropertyBag properties)
			{
				// The key is "RPT_INTERNAL_NAME", the same string used by RPT_LINE and RPT_PRINTB.
				return properties.GetPropertyValue<String>(Name);
			}
			/// <summary>
			/// Sets the value to the Name property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			/// <param name="value">Value to set.</param>
			public static void SetName(IPropertyBag properties, String value)
			{
				// This writes the shared "RPT_INTERNAL_NAME" entry, as the line and print block
				// setters do.
				properties.SetPropertyValue(Name, value);
			}

			#endregion // Name

			#region BorderStyle

			/// <summary>
			/// Gets the display name of the BorderStyle property.
			/// </summary>
			public static string BorderStyle_DisplayName { get { return "BorderStyle"; } }
			/// <summary>
			/// Gets the value from the BorderStyle property.
			/// </summary>
			/// <param name="properties">Specifies a IPropertyBag with the target properties.</param>
			public static MultipleBorderStyleType GetBorderStyle(IPropertyBag properties)
			{
				// This reads key "RPT_STYLE" as a MultipleBorderStyleType, unlike RPT_LINE's Int32
				// "RPT_STYLE_LINE". It is also a separate entry from the per-side keys
				// RPT_STYLE_TOP, RPT_STYLE_BOTTOM, RPT_STYLE_LEFT and RPT_STYLE_RIGHT, and this
				// getter does not combine them.
				return properties.GetPropertyValue<MultipleBorderStyleType>(BorderStyle);
			}

			#endregion // BorderStyle

		}

		#endregion	// RPT_RECT
	}
}
