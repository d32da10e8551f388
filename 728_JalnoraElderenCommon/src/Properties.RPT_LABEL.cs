namespace Jalnora.Elderen.Common {

	#region public static partial class Properties 
	public static partial class Properties {
		#region Group RPT_LABEL 
		#region public static class RPT_LABEL 
		public static partial class RPT_LABEL {
			/// <summary>
			/// Each key string equals its RPT_GENERIC counterpart. Label values written here are
			/// read by RPT_GENERIC accessors on the same bag, and values written there are read
			/// here.
			/// </summary>
			public const string Alignment = "RPT_ALIGNMENT";
			public const string BackColor = "RPT_BACKCOLOR";
			public const string BorderColor = "RPT_BORDERCOLOR";
			public const string Borders = "RPT_BORDERS";
			public const string BorderWidth = "RPT_BORDERWIDTH";
			public const string Font = "RPT_FONT";
			public const string ForeColor = "RPT_FORECOLOR";
			public const string Height = "RPT_HEIGHT";
			public const string Id = "RPT_ID";
			public const string Name = "RPT_INTERNAL_NAME";
			public const string Text = "RPT_TEXT";
			public const string TextMode = "RPT_TEXT_MODE";
			public const string Visible = "RPT_VISIBLE";
			public const string Width = "RPT_WIDTH";
			public const string WordWrap = "RPT_WORDWRAP";
			public const string X = "RPT_X";
			public const string Y = "RPT_Y";
			/// <summary>
			/// Display Name for property Alignment
			/// </summary>
			public static string Alignment_DisplayName {
				get { return "Alignment"; }
			}

			/// <summary>
			/// Get property Alignment value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.Parts.Layout.Alignment GetAlignment(Jalnora.Common.Properties.IPropertyBag properties) {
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
				// Reads "RPT_BACKCOLOR", the key RPT_GENERIC.SetBackColor writes.
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
