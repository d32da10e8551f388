namespace Jalnora.Elderen.Common {

	#region public static partial class Properties 
	public static partial class Properties {
		#region Group RPT_IMG 
		#region public static class RPT_IMG 
		/// <summary>
		/// Image controls carry only position, size, visibility, Id and Name, under the same RPT_
		/// keys as RPT_GENERIC, plus the image reference.
		/// </summary>
		public static class RPT_IMG {
			/// <summary>
			/// This key has no RPT_ prefix and is lower case, while its display name is "Image".
			/// Use this constant, not the display text, to read or write.
			/// </summary>
			public const string Image = "imagereference";
			public const string Height = "RPT_HEIGHT";
			public const string Id = "RPT_ID";
			public const string Name = "RPT_INTERNAL_NAME";
			public const string Visible = "RPT_VISIBLE";
			public const string Width = "RPT_WIDTH";
			public const string X = "RPT_X";
			public const string Y = "RPT_Y";
			/// <summary>
			/// Display Name for property Image
			/// </summary>
			public static string Image_DisplayName {
				get { return "Image"; }
			}

			/// <summary>
			/// Get property Image value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetImage(Jalnora.Common.Properties.IPropertyBag properties) {
				// Typed as LocalizableImageReference and read under "imagereference", never under
				// "Image".
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Image);
			}

			/// <summary>
			/// Set property Image value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) {
				properties.SetPropertyValue(/*Not used: Image_DisplayName*/Image, /*Not used: Image_DataType*/value);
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
				// "RPT_HEIGHT" is the key RPT_GENERIC.Height also uses, so both read the same
				// entry of a given bag.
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
				// Shares "RPT_ID" with the other groups, and nothing here checks it for
				// uniqueness.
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
				properties.SetPropertyValue(/*Not used: Name_DisplayName*/Name, /*Not used: Name_DataType*/value);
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
				// No range check: zero or negative sizes are written as given.
				properties.SetPropertyValue(/*Not used: Width_DisplayName*/Width, /*Not used: Width_DataType*/value);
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
				// Coordinates are plain ints with no bounds, shared with RPT_GENERIC through
				// "RPT_X" and "RPT_Y".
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
