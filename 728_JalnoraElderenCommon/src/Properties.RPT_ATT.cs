namespace Jalnora.Elderen.Common {

	#region public static partial class Properties 
	public static partial class Properties {
		#region Group RPT_ATT 
		#region public static class RPT_ATT 
		public static partial class RPT_ATT {
			/// <summary>
			/// Dimensions is the one enumerated property in this group that is held as a string
			/// rather than an int. Convert a Dimensions_Enum member through its Dimensions_Values
			/// string: Matrix is passed as "2", never as the int 2.
			/// </summary>
			public static void SetDimensions(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				// The check reads the Dimensions_Values strings only, so the accepted inputs are
				// exactly "0", "1" and "2". A value such as "01" or " 1" is not one of those
				// constants. The check runs before the write.
				ValueInConstants(value, typeof(RPT_ATT.Dimensions_Values));
				properties.SetPropertyValue(/*Not used: Dimensions_DisplayName*/Dimensions, /*Not used: Dimensions_DataType*/value);
			}
			/// <summary>
			/// Display Name for property AttType
			/// </summary>
			public static string AttType_DisplayName {
				// For AttType the display name is the storage key itself, so renaming the key
				// renames the display text too. Format, Alignment and the other layout properties
				// return a fixed literal instead.
				get { return AttType; }
			}

			/// <summary>
			/// Get property AttType value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetAttType(Jalnora.Common.Properties.IPropertyBag properties) {
				// Returns the raw int. This property has no allowed-value class, so no constant
				// set defines its range.
				return properties.GetPropertyValue<int>(AttType);
			}

			/// <summary>
			/// Set property AttType value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetAttType(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Unlike ControlType and Format, there is no ValueInConstants check before this
				// write, so any int is stored as given.
				properties.SetPropertyValue(/*Not used: AttType_DisplayName*/AttType, /*Not used: AttType_DataType*/value);
			}
			/// <summary>
			/// Display Name for property BaseAttType
			/// </summary>
			public static string BaseAttType_DisplayName {
				get { return BaseAttType; }
			}

			/// <summary>
			/// Get property BaseAttType value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetBaseAttType(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(BaseAttType);
			}

			/// <summary>
			/// Set property BaseAttType value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBaseAttType(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Written without a ValueInConstants check, like AttType, so any int is accepted.
				properties.SetPropertyValue(/*Not used: BaseAttType_DisplayName*/BaseAttType, /*Not used: BaseAttType_DataType*/value);
			}
			/// <summary>
			/// Display Name for property ColCount
			/// </summary>
			public static string ColCount_DisplayName {
				// Returns the key constant, so display text and key cannot drift apart for this
				// property.
				get { return ColCount; }
			}

			/// <summary>
			/// Get property ColCount value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetColCount(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(ColCount);
			}

			/// <summary>
			/// Set property ColCount value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetColCount(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// No check on the count: zero and negative values are written unchanged.
				properties.SetPropertyValue(/*Not used: ColCount_DisplayName*/ColCount, /*Not used: ColCount_DataType*/value);
			}
			/// <summary>
			/// Display Name for property ColIndex
			/// </summary>
			public static string ColIndex_DisplayName {
				get { return ColIndex; }
			}

			/// <summary>
			/// Get property ColIndex value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.IndexExpression GetColIndex(Jalnora.Common.Properties.IPropertyBag properties) {
				// Read as an IndexExpression, the same type RowIndex uses, rather than the int
				// that ColCount uses.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IndexExpression>(ColIndex);
			}

			/// <summary>
			/// Set property ColIndex value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetColIndex(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IndexExpression value) {
				// Stored as the IndexExpression object passed in. Nothing here compares it with
				// ColCount.
				properties.SetPropertyValue(/*Not used: ColIndex_DisplayName*/ColIndex, /*Not used: ColIndex_DataType*/value);
			}
			/// <summary>
			/// Display Name for property ControlName
			/// </summary>
			public static string ControlName_DisplayName {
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
			/// Display Name for property ControlType
			/// </summary>
			public static string ControlType_DisplayName {
				get { return ControlType; }
			}

			/// <summary>
			/// Get property ControlType value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetControlType(Jalnora.Common.Properties.IPropertyBag properties) {
				// Returns the raw int. Map it with ControlType_Values or by casting to
				// ControlType_Enum, which carry the same numbers; for example, 20 is Image.
				return properties.GetPropertyValue<int>(ControlType);
			}

			/// <summary>
			/// Set property ControlType value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetControlType(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Only 0 to 4, 6, 7 and 20 are in ControlType_Values. So 5 or 8 fail this check,
				// while 6 (ListBox) passes. The check runs before the write.
				ValueInConstants(value, typeof(RPT_ATT.ControlType_Values));
				properties.SetPropertyValue(/*Not used: ControlType_DisplayName*/ControlType, /*Not used: ControlType_DataType*/value);
			}
			#region public enum ControlType_Enum : int 
			/// <summary>
			/// Enumeration values for property ControlType
			/// </summary>
			public enum ControlType_Enum : int {
				/// <summary>
				/// Each EnumerationValue repeats its member's own int. Keep the attribute, the
				/// member value and the ControlType_Values constant of the same name equal.
				/// </summary>
				[Jalnora.Common.EnumerationValue(((int)(0)))]
				ComboBox = 0,
				[Jalnora.Common.EnumerationValue(((int)(1)))]
				RadioButton = 1,
				[Jalnora.Common.EnumerationValue(((int)(2)))]
				Edit = 2,
				[Jalnora.Common.EnumerationValue(((int)(3)))]
				CheckBox = 3,
				[Jalnora.Common.EnumerationValue(((int)(4)))]
				DynamicComboBox = 4,
				/// <summary>
				/// No member has the value 5: the numbering steps from DynamicComboBox (4) to
				/// ListBox (6), and ControlType_Values has the same gap.
				/// </summary>
				[Jalnora.Common.EnumerationValue(((int)(6)))]
				ListBox = 6,
				[Jalnora.Common.EnumerationValue(((int)(7)))]
				DynamicListBox = 7,
				/// <summary>
				/// Adding a member here alone does not make SetControlType accept it, because the
				/// setter checks ControlType_Values, not this enum.
				/// </summary>
				[Jalnora.Common.EnumerationValue(((int)(20)))]
				Image = 20,
			}
			#endregion

			#region public static class ControlType_Values 
			/// <summary>
			/// Constants for allowed values in property ControlType.
			/// </summary>
			public static class ControlType_Values {
				/// <summary>
				/// SetControlType validates against this class. A new control type needs a constant
				/// here with the same number as its ControlType_Enum member.
				/// </summary>
				public const int ComboBox = 0;
				public const int RadioButton = 1;
				public const int Edit = 2;
				public const int CheckBox = 3;
				public const int DynamicComboBox = 4;
				public const int ListBox = 6;
				public const int DynamicListBox = 7;
				public const int Image = 20;
			}
			#endregion
			/// <summary>
			/// Display Name for property FieldSpecifier
			/// </summary>
			public static string FieldSpecifier_DisplayName {
				get { return FieldSpecifier; }
			}

			/// <summary>
			/// Get property FieldSpecifier value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.SDTItemType GetFieldSpecifier(Jalnora.Common.Properties.IPropertyBag properties) {
				// Typed as SDTItemType. FieldSpecName below is a separate string entry, and
				// writing one never updates the other in this code.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SDTItemType>(FieldSpecifier);
			}

			/// <summary>
			/// Set property FieldSpecifier value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetFieldSpecifier(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SDTItemType value) {
				properties.SetPropertyValue(/*Not used: FieldSpecifier_DisplayName*/FieldSpecifier, /*Not used: FieldSpecifier_DataType*/value);
			}
			/// <summary>
			/// Display Name for property FieldSpecName
			/// </summary>
			public static string FieldSpecName_DisplayName {
				get { return FieldSpecName; }
			}

			/// <summary>
			/// Get property FieldSpecName value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static string GetFieldSpecName(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(FieldSpecName);
			}

			/// <summary>
			/// Set property FieldSpecName value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetFieldSpecName(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				// Any string, including null or empty, is passed to the bag without a check.
				properties.SetPropertyValue(/*Not used: FieldSpecName_DisplayName*/FieldSpecName, /*Not used: FieldSpecName_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Format
			/// </summary>
			public static string Format_DisplayName {
				// A fixed literal rather than the key constant, so renaming the Format key leaves
				// this display text unchanged.
				get { return "Format"; }
			}

			/// <summary>
			/// Get property Format value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetFormat(Jalnora.Common.Properties.IPropertyBag properties) {
				// Returns the raw int. SetFormat only lets 0 to 3 through; for example, 3 reads as
				// TextWithMeaningfulSpaces.
				return properties.GetPropertyValue<int>(Format);
			}

			/// <summary>
			/// Set property Format value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetFormat(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Format_Values runs without gaps from 0 to 3, so 4 or -1 fail this check. The
				// value is checked before it is written.
				ValueInConstants(value, typeof(RPT_ATT.Format_Values));
				properties.SetPropertyValue(/*Not used: Format_DisplayName*/Format, /*Not used: Format_DataType*/value);
			}
			#region public enum Format_Enum : int 
			/// <summary>
			/// Enumeration values for property Format
			/// </summary>
			public enum Format_Enum : int {
				/// <summary>
				/// Keep each member's number equal to the Format_Values constant with the same
				/// name; the setter consults only Format_Values.
				/// </summary>
				[Jalnora.Common.EnumerationValue(((int)(0)))]
				Text = 0,
				[Jalnora.Common.EnumerationValue(((int)(1)))]
				Html = 1,
				[Jalnora.Common.EnumerationValue(((int)(2)))]
				RawHtml = 2,
				[Jalnora.Common.EnumerationValue(((int)(3)))]
				TextWithMeaningfulSpaces = 3,
			}
			#endregion

			#region public static class Format_Values 
			/// <summary>
			/// Constants for allowed values in property Format.
			/// </summary>
			public static class Format_Values {
				/// <summary>
				/// This class is the allowed set for SetFormat. A constant added here needs a
				/// Format_Enum member with the same number.
				/// </summary>
				public const int Text = 0;
				public const int Html = 1;
				public const int RawHtml = 2;
				public const int TextWithMeaningfulSpaces = 3;
			}
			#endregion
			/// <summary>
			/// Display Name for property GxObjClass
			/// </summary>
			public static string GxObjClass_DisplayName {
				// The display name is the key constant itself, as for AttType.
				get { return GxObjClass; }
			}

			/// <summary>
			/// Get property GxObjClass value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static int GetGxObjClass(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<int>(GxObjClass);
			}

			/// <summary>
			/// Set property GxObjClass value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetGxObjClass(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// No ValueInConstants check, so any int is stored.
				properties.SetPropertyValue(/*Not used: GxObjClass_DisplayName*/GxObjClass, /*Not used: GxObjClass_DataType*/value);
			}
			/// <summary>
			/// Display Name for property EnumValues
			/// </summary>
			public static string EnumValues_DisplayName {
				// A literal, while the value is read and written under the EnumValues key as a
				// CustomTypes.EnumValues object.
				get { return "EnumValues"; }
			}

			/// <summary>
			/// Get property EnumValues value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.EnumValues GetEnumValues(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.EnumValues>(EnumValues);
			}

			/// <summary>
			/// Set property EnumValues value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetEnumValues(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.EnumValues value) {
				properties.SetPropertyValue(/*Not used: EnumValues_DisplayName*/EnumValues, /*Not used: EnumValues_DataType*/value);
			}
			/// <summary>
			/// Display Name for property IsAutoDefinedVariable
			/// </summary>
			public static string IsAutoDefinedVariable_DisplayName {
				get { return "IsAutoDefinedVariable"; }
			}

			/// <summary>
			/// Get property IsAutoDefinedVariable value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetIsAutoDefinedVariable(Jalnora.Common.Properties.IPropertyBag properties) {
				// Read as a bool under the IsAutoDefinedVariable key. Its display name is a
				// literal, not the key.
				return properties.GetPropertyValue<bool>(IsAutoDefinedVariable);
			}

			/// <summary>
			/// Set property IsAutoDefinedVariable value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetIsAutoDefinedVariable(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: IsAutoDefinedVariable_DisplayName*/IsAutoDefinedVariable, /*Not used: IsAutoDefinedVariable_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Isattribute
			/// </summary>
			public static string Isattribute_DisplayName {
				// The display name returns the key constant, spelled Isattribute, and that
				// spelling is used as it stands.
				get { return Isattribute; }
			}

			/// <summary>
			/// Get property Isattribute value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetIsattribute(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(Isattribute);
			}

			/// <summary>
			/// Set property Isattribute value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetIsattribute(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: Isattribute_DisplayName*/Isattribute, /*Not used: Isattribute_DataType*/value);
			}
			/// <summary>
			/// Display Name for property BasedOnEnumerated
			/// </summary>
			public static string BasedOnEnumerated_DisplayName {
				// A literal display text. The value is a bool under the BasedOnEnumerated key.
				get { return "BasedOnEnumerated"; }
			}

			/// <summary>
			/// Get property BasedOnEnumerated value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetBasedOnEnumerated(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(BasedOnEnumerated);
			}

			/// <summary>
			/// Set property BasedOnEnumerated value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBasedOnEnumerated(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: BasedOnEnumerated_DisplayName*/BasedOnEnumerated, /*Not used: BasedOnEnumerated_DataType*/value);
			}
			/// <summary>
			/// Display Name for property IsStandardVariable
			/// </summary>
			public static string IsStandardVariable_DisplayName {
				// Returns the key constant, unlike IsAutoDefinedVariable, which uses a literal.
				get { return IsStandardVariable; }
			}

			/// <summary>
			/// Get property IsStandardVariable value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetIsStandardVariable(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(IsStandardVariable);
			}

			/// <summary>
			/// Set property IsStandardVariable value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetIsStandardVariable(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: IsStandardVariable_DisplayName*/IsStandardVariable, /*Not used: IsStandardVariable_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Isvariable
			/// </summary>
			public static string Isvariable_DisplayName {
				// Returns the key constant, spelled Isvariable.
				get { return Isvariable; }
			}

			/// <summary>
			/// Get property Isvariable value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetIsvariable(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(Isvariable);
			}

			/// <summary>
			/// Set property Isvariable value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetIsvariable(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: Isvariable_DisplayName*/Isvariable, /*Not used: Isvariable_DataType*/value);
			}
			/// <summary>
			/// Display Name for property PropExtBaseAttCollection
			/// </summary>
			public static string PropExtBaseAttCollection_DisplayName {
				get { return PropExtBaseAttCollection; }
			}

			/// <summary>
			/// Get property PropExtBaseAttCollection value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static bool GetPropExtBaseAttCollection(Jalnora.Common.Properties.IPropertyBag properties) {
				// Read as a bool, although the name reads like a collection.
				return properties.GetPropertyValue<bool>(PropExtBaseAttCollection);
			}

			/// <summary>
			/// Set property PropExtBaseAttCollection value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetPropExtBaseAttCollection(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(/*Not used: PropExtBaseAttCollection_DisplayName*/PropExtBaseAttCollection, /*Not used: PropExtBaseAttCollection_DataType*/value);
			}
			/// <summary>
			/// Display Name for property RowIndex
			/// </summary>
			public static string RowIndex_DisplayName {
				get { return RowIndex; }
			}

			/// <summary>
			/// Get property RowIndex value from a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.IndexExpression GetRowIndex(Jalnora.Common.Properties.IPropertyBag properties) {
				// Typed as IndexExpression, the same type as ColIndex.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IndexExpression>(RowIndex);
			}

			/// <summary>
			/// Set property RowIndex value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetRowIndex(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IndexExpression value) {
				properties.SetPropertyValue(/*Not used: RowIndex_DisplayName*/RowIndex, /*Not used: RowIndex_DataType*/value);
			}
			/// <summary>
			/// Display Name for property Alignment
			/// </summary>
			public static string Alignment_DisplayName {
				// Display text only. In RPT_GENERIC and RPT_LABEL the key behind this name is
				// "RPT_ALIGNMENT", not "Alignment".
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
				// Read as a System.Drawing.Color value under the BackColor key. The display name
				// "BackColor" is never used as the key.
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}

			/// <summary>
			/// Set property BackColor value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value) {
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
				// Returns the stored int as is. Nothing in this file bounds it.
				return properties.GetPropertyValue<int>(BorderWidth);
			}

			/// <summary>
			/// Set property BorderWidth value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// No range check: a width of 0 or a negative width is written unchanged.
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
				// Read as a System.Drawing.Font under the Font key; the literal "Font" above is
				// display text only.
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
				return properties.GetPropertyValue<int>(Height);
			}

			/// <summary>
			/// Set property Height value to a Jalnora.Common.Properties.IPropertyBag instance.
			/// </summary>
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value) {
				// Any int is written, including zero and negatives.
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
				// Stored without any check that the Id is unique among controls.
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
				// Any string, null or empty included, is handed to the bag unchanged.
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
				// A bool, unlike the enumerated int Format in this same group.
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
				// As with Height, no lower bound is applied before the write.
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
				// X and Y are plain ints with no bounds check; negative coordinates are stored as
				// given.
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

			#region public enum Dimensions_Enum : int 
			/// <summary>
			/// Enumeration values for property Dimensions
			/// </summary>
			public enum Dimensions_Enum : int {
				/// <summary>
				/// Unlike ControlType and Format, EnumerationValue here carries a string. This
				/// matches the string constants that SetDimensions checks against.
				/// </summary>
				[Jalnora.Common.EnumerationValue(("0"))]
				Scalar = 0,
				[Jalnora.Common.EnumerationValue(("1"))]
				Vector = 1,
				[Jalnora.Common.EnumerationValue(("2"))]
				Matrix = 2,
			}
			#endregion

			#region public static class Dimensions_Values 
			/// <summary>
			/// Constants for allowed values in property Dimensions.
			/// </summary>
			public static class Dimensions_Values {
				/// <summary>
				/// Keep each string equal to the decimal form of its Dimensions_Enum number: Scalar
				/// 0 is "0", Vector 1 is "1", Matrix 2 is "2".
				/// </summary>
				public const string Scalar = "0";
				public const string Vector = "1";
				public const string Matrix = "2";
			}
			#endregion
		}
		#endregion

		#endregion
	}
	#endregion
}
