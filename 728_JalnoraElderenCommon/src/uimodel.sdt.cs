namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Key strings and typed accessors for structured data type objects. Each constant is the
		/// key that the accessors pass to the property bag. Changing a string changes which stored
		/// entry every Get and Set reaches. Renaming the C# member does not.
		/// </summary>
		public static class SDT
		{
			public const string Description = "Description";
			/// <summary>
			/// The display name is the key itself, so editing the Description constant also changes
			/// the text shown for it.
			/// </summary>
			public static string Description_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDT.Description; } }

			/// <summary>
			/// Returns the value of the 'Description' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// The type argument must match the one the setter stores. Every getter and setter
				// pair in these classes uses one type, and the two have to be changed together.
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// Sets the value of the 'Description' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// The C# name and the stored key differ: ExposedName reads and writes the
			/// "ExternalName" entry. SDTITEM declares the same key string, so both classes reach an
			/// entry of that name.
			/// </summary>
			public const string ExposedName = "ExternalName";

			public static string ExposedName_DisplayName { get { return "Exposed name"; } }

			/// <summary>
			/// Returns the value of the 'ExternalName' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetExposedName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedName);
			}
			/// <summary>
			/// Sets the value of the 'ExternalName' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetExposedName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExposedName, value);
			}

			public const string ExposedNamespace = "ExternalNamespace";

			public static string ExposedNamespace_DisplayName { get { return "Exposed namespace"; } }

			/// <summary>
			/// Returns the value of the 'ExternalNamespace' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetExposedNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedNamespace);
			}
			/// <summary>
			/// Sets the value of the 'ExternalNamespace' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetExposedNamespace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExposedNamespace, value);
			}

			/// <summary>
			/// Stored as a bool under "idDYNAMIC_SDT". The "id" prefix is part of the key and must
			/// be kept.
			/// </summary>
			public const string DynamicStructure = "idDYNAMIC_SDT";

			public static string DynamicStructure_DisplayName { get { return "Dynamic structure"; } }

			/// <summary>
			/// Returns the value of the 'idDYNAMIC_SDT' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetDynamicStructure(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DynamicStructure);
			}
			/// <summary>
			/// Sets the value of the 'idDYNAMIC_SDT' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetDynamicStructure(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DynamicStructure, value);
			}

			public const string JsonInputFormat = "JsonInputFormat";

			public static string JsonInputFormat_DisplayName { get { return "Json Input Format"; } }

			/// <summary>
			/// Returns the value of the 'JsonInputFormat' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetJsonInputFormat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonInputFormat);
			}
			/// <summary>
			/// Sets the value of the 'JsonInputFormat' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetJsonInputFormat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against the constants in JsonInputFormat_Values before the
				// bag is written. Whatever the check does with an unlisted value therefore happens
				// before the stored entry changes.
				ValueInConstants(value, typeof(JsonInputFormat_Values));
				properties.SetPropertyValue(JsonInputFormat, value);
			}

			/// <summary>
			/// Each member's EnumerationValue string must equal the same-named constant in
			/// JsonInputFormat_Values, for example Wrapped and "JsonInputWrapped". The capital W in
			/// "JsonInputUnWrapped" is part of the stored value.
			/// </summary>
			public enum JsonInputFormat_Enum
			{
				[Jalnora.Common.EnumerationValue("JsonInputUnWrapped")] Unwrapped,
				[Jalnora.Common.EnumerationValue("JsonInputWrapped")] Wrapped,
			};

			/// <summary>
			/// These constants are the set SetJsonInputFormat checks against. Adding or renaming
			/// one here changes what the setter lets through.
			/// </summary>
			public static class JsonInputFormat_Values
			{
				public const string Unwrapped = "JsonInputUnWrapped";
				public const string Wrapped = "JsonInputWrapped";
			}						

			/// <summary>
			/// ObjId uses the key "Key" and stores an int. SDTITEM.Id declares the same "Key"
			/// string.
			/// </summary>
			public const string ObjId = "Key";

			public static string ObjId_DisplayName { get { return "ObjId"; } }

			/// <summary>
			/// Returns the value of the 'Key' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetObjId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}
			/// <summary>
			/// Sets the value of the 'Key' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetObjId(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ObjId, value);
			}

			public const string Name = "Name";
			/// <summary>
			/// The display name equals the key, as for Description.
			/// </summary>
			public static string Name_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDT.Name; } }

			/// <summary>
			/// Returns the value of the 'Name' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// Sets the value of the 'Name' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public const string SdtTypes = "SdtTypes";

			public static string SdtTypes_DisplayName { get { return "SDT Types"; } }

			/// <summary>
			/// Returns the value of the 'SdtTypes' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetSdtTypes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SdtTypes);
			}
			/// <summary>
			/// Sets the value of the 'SdtTypes' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetSdtTypes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SdtTypes, value);
			}

			public const string Signatures = "Signatures";
			/// <summary>
			/// The display name equals the key, as for Description.
			/// </summary>
			public static string Signatures_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDT.Signatures; } }

			/// <summary>
			/// Returns the value of the 'Signatures' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetSignatures(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}
			/// <summary>
			/// Sets the value of the 'Signatures' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetSignatures(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Signatures, value);
			}
		}
	}
}
