namespace Jalnora.Elderen.Common {

	#region public static partial class Properties 
	public static partial class Properties {
		#region Groups 
		#region public static class RPT_GENERIC 
		/// <summary>
		/// Alignment through Y use the same key strings as RPT_LABEL and, where present, RPT_IMG.
		/// On one property bag, values set through one class read back through another. Changing a
		/// string here alone breaks that link.
		/// </summary>
		public static class RPT_GENERIC {
			/// <summary>
			/// ControlName and EldeRenObject are stored under their own names. The other keys
			/// carry an RPT_ prefix that their display names drop; for example, Height is stored as
			/// "RPT_HEIGHT" but shown as "Height".
			/// </summary>
			public const string ControlName = "ControlName";
			public const string EldeRenObject = "EldeRenObject";
			public const string Alignment = "RPT_ALIGNMENT";
			public const string BackColor = "RPT_BACKCOLOR";
			public const string BorderColor = "RPT_BORDERCOLOR";
			public const string Borders = "RPT_BORDERS";
			public const string BorderWidth = "RPT_BORDERWIDTH";
			public const string Font = "RPT_FONT";
			public const string ForeColor = "RPT_FORECOLOR";
			public const string Height = "RPT_HEIGHT";
			public const string Id = "RPT_ID";
			/// <summary>
			/// Name maps to "RPT_INTERNAL_NAME". It is a separate entry from ControlName.
			/// </summary>
			public const string Name = "RPT_INTERNAL_NAME";
			public const string Text = "RPT_TEXT";
			/// <summary>
			/// The underscore in "RPT_TEXT_MODE" is part of the key. The value is a bool read by
			/// GetTextMode.
			/// </summary>
			public const string TextMode = "RPT_TEXT_MODE";
			public const string Visible = "RPT_VISIBLE";
			public const string Width = "RPT_WIDTH";
			public const string WordWrap = "RPT_WORDWRAP";
			public const string X = "RPT_X";
			public const string Y = "RPT_Y";

			/// <summary>
			/// Display Name for property ControlName
			/// </summary>
			public static string ControlName_DisplayName {
				// Returns the key itself, so the display name follows any change to the
				// ControlName constant.
				get { return ControlName; }
			}

			/// <summary>
			/// Get property ControlName value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static string GetControlName(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(ControlName);
			}

			/// <summary>
			/// Set property ControlName value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetControlName(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(/*Not used: ControlName_DisplayName*/ControlName, /*Not used: ControlName_DataType*/value);
			}
			/// <summary>
			/// Display Name for property EldeRenObject
			/// </summary>
			public static string EldeRenObject_DisplayName {
				get { return EldeRenObject; }
			}

			/// <summary>
			/// Get property EldeRenObject value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetEldeRenObject(Jalnora.Common.Properties.IPropertyBag properties) {
				// Typed as KBObjectReference. The value is stored under "EldeRenObject", the same
				// string its display name returns.
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(EldeRenObject);
			}

			/// <summary>
			/// Set property EldeRenObject value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetEldeRenObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value) {
				properties.SetPropertyValue(/*Not used: EldeRenObject_DisplayName*/EldeRenObject, /*Not used: EldeRenObject_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Alignment
			/// </summary>
			public static string Alignment_DisplayName {
				// Display text only. Reads and writes go through the key "RPT_ALIGNMENT".
				get { return "Alignment"; }
			}

			/// <summary>
			/// Get property Alignment value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.Parts.Layout.Alignment GetAlignment(Jalnora.Common.Properties.IPropertyBag properties) {
				// The key equals RPT_LABEL.Alignment, so this reads what RPT_LABEL.SetAlignment
				// wrote on the same bag.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Parts.Layout.Alignment>(Alignment);
			}

			/// <summary>
			/// Set property Alignment value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetAlignment(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Parts.Layout.Alignment value) {
				properties.SetPropertyValue(/*Not used: Alignment_DisplayName*/Alignment, /*Not used: Alignment_DataType*/value);
			}
			/// <summary>
			/// Display Name for property BackColor
			/// </summary>
			public static string BackColor_DisplayName {
				get { return "BackColor"; }
			}

			/// <summary>
			/// Get property BackColor value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static System.Drawing.Color GetBackColor(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}

			/// <summary>
			/// Set property BackColor value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value) {
				// Writes "RPT_BACKCOLOR", the key RPT_LABEL.GetBackColor reads, so a label's back
				// colour can be set here.
				properties.SetPropertyValue(/*Not used: BackColor_DisplayName*/BackColor, /*Not used: BackColor_DataType*/value);
			}
			/// <summary>
			/// Display Name for property BorderColor
			/// </summary>
			public static string BorderColor_DisplayName {
				get { return "BorderColor"; }
			}

			/// <summary>
			/// Get property BorderColor value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static System.Drawing.Color GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<System.Drawing.Color>(BorderColor);
			}

			/// <summary>
			/// Set property BorderColor value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value) {
				properties.SetPropertyValue(/*Not used: BorderColor_DisplayName*/BorderColor, /*Not used: BorderColor_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Borders
			/// </summary>
			public static string Borders_DisplayName {
				get { return "Borders"; }
			}

			/// <summary>
			/// Get property Borders value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.Parts.Layout.ApplyBorders GetBorders(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Parts.Layout.ApplyBorders>(Borders);
			}

			/// <summary>
			/// Set property Borders value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBorders(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Parts.Layout.ApplyBorders value) {
				properties.SetPropertyValue(/*Not used: Borders_DisplayName*/Borders, /*Not used: Borders_DataType*/value);
			}
			/// <summary>
			/// Display Name for property BorderWidth
			/// </summary>
			public static string BorderWidth_DisplayName {
				get { return "BorderWidth"; }
			}

			/// <summary>
			/// Get property BorderWidth value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(BorderWidth);
			}

			/// <summary>
			/// Set property BorderWidth value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// No range check: a border width of 0 or below is written as given.
				properties.SetPropertyValue(/*Not used: BorderWidth_DisplayName*/BorderWidth, /*Not used: BorderWidth_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Font
			/// </summary>
			public static string Font_DisplayName {
				get { return "Font"; }
			}

			/// <summary>
			/// Get property Font value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static System.Drawing.Font GetFont(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<System.Drawing.Font>(Font);
			}

			/// <summary>
			/// Set property Font value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Font value) {
				properties.SetPropertyValue(/*Not used: Font_DisplayName*/Font, /*Not used: Font_DataType*/value);
			}
			/// <summary>
			/// Display Name for property ForeColor
			/// </summary>
			public static string ForeColor_DisplayName {
				get { return "ForeColor"; }
			}

			/// <summary>
			/// Get property ForeColor value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static System.Drawing.Color GetForeColor(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<System.Drawing.Color>(ForeColor);
			}

			/// <summary>
			/// Set property ForeColor value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetForeColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value) {
				properties.SetPropertyValue(/*Not used: ForeColor_DisplayName*/ForeColor, /*Not used: ForeColor_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Height
			/// </summary>
			public static string Height_DisplayName {
				get { return "Height"; }
			}

			/// <summary>
			/// Get property Height value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetHeight(Jalnora.Common.Properties.IPropertyBag properties) {
				// "RPT_HEIGHT" is shared with RPT_IMG and RPT_LABEL, so all their Height accessors
				// see one value on a given bag.
				return properties.GetPropertyValue<int>(Height);
			}

			/// <summary>
			/// Set property Height value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				properties.SetPropertyValue(/*Not used: Height_DisplayName*/Height, /*Not used: Height_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Id
			/// </summary>
			public static string Id_DisplayName {
				get { return "Id"; }
			}

			/// <summary>
			/// Get property Id value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetId(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(Id);
			}

			/// <summary>
			/// Set property Id value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetId(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Shares "RPT_ID" with RPT_IMG and RPT_LABEL. No uniqueness check is made before
				// the write.
				properties.SetPropertyValue(/*Not used: Id_DisplayName*/Id, /*Not used: Id_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Name
			/// </summary>
			public static string Name_DisplayName {
				get { return "Name"; }
			}

			/// <summary>
			/// Get property Name value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Name);
			}

			/// <summary>
			/// Set property Name value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				// Writes "RPT_INTERNAL_NAME", not the ControlName entry; the two names are set
				// independently.
				properties.SetPropertyValue(/*Not used: Name_DisplayName*/Name, /*Not used: Name_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Text
			/// </summary>
			public static string Text_DisplayName {
				get { return "Text"; }
			}

			/// <summary>
			/// Get property Text value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static string GetText(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Text);
			}

			/// <summary>
			/// Set property Text value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetText(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				// Null or empty text is passed through unchanged.
				properties.SetPropertyValue(/*Not used: Text_DisplayName*/Text, /*Not used: Text_DataType*/value);
			}
			/// <summary>
			/// Display Name for property TextMode
			/// </summary>
			public static string TextMode_DisplayName {
				get { return "TextMode"; }
			}

			/// <summary>
			/// Get property TextMode value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetTextMode(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(TextMode);
			}

			/// <summary>
			/// Set property TextMode value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetTextMode(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: TextMode_DisplayName*/TextMode, /*Not used: TextMode_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Visible
			/// </summary>
			public static string Visible_DisplayName {
				get { return "Visible"; }
			}

			/// <summary>
			/// Get property Visible value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetVisible(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(Visible);
			}

			/// <summary>
			/// Set property Visible value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				// Writes "RPT_VISIBLE", the key RPT_IMG.GetVisible also reads.
				properties.SetPropertyValue(/*Not used: Visible_DisplayName*/Visible, /*Not used: Visible_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Width
			/// </summary>
			public static string Width_DisplayName {
				get { return "Width"; }
			}

			/// <summary>
			/// Get property Width value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetWidth(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(Width);
			}

			/// <summary>
			/// Set property Width value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Any int is written, zero and negatives included.
				properties.SetPropertyValue(/*Not used: Width_DisplayName*/Width, /*Not used: Width_DataType*/value);
			}
			/// <summary>
			/// Display Name for property WordWrap
			/// </summary>
			public static string WordWrap_DisplayName {
				get { return "WordWrap"; }
			}

			/// <summary>
			/// Get property WordWrap value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetWordWrap(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(WordWrap);
			}

			/// <summary>
			/// Set property WordWrap value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetWordWrap(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: WordWrap_DisplayName*/WordWrap, /*Not used: WordWrap_DataType*/value);
			}
			/// <summary>
			/// Display Name for property X
			/// </summary>
			public static string X_DisplayName {
				get { return "X"; }
			}

			/// <summary>
			/// Get property X value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetX(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(X);
			}

			/// <summary>
			/// Set property X value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetX(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// X and Y are plain ints with no bounds check, so negative coordinates are stored
				// unchanged.
				properties.SetPropertyValue(/*Not used: X_DisplayName*/X, /*Not used: X_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Y
			/// </summary>
			public static string Y_DisplayName {
				get { return "Y"; }
			}

			/// <summary>
			/// Get property Y value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetY(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(Y);
			}

			/// <summary>
			/// Set property Y value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetY(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				properties.SetPropertyValue(/*Not used: Y_DisplayName*/Y, /*Not used: Y_DataType*/value);
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
