/*
 * Key constants and typed Get and Set helpers for the FORMCLASS property set: description, form
 * type, name and skin. Each is read from and written to the IPropertyBag passed in, under its key.
 * State lives only in that bag, and no setter checks its value.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common.Diagnostics;
using System.ComponentModel.Design.Serialization;
using Jalnora.Common;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class FORMCLASS
		{
			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }
			public static global::System.String GetDescription(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Description); }
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Description, value); }
			/// <summary>
			/// Stored under "FormType1" as a Parts.Form.FormType and labelled "Form Type" with a
			/// space, so neither the key nor the label equals the member name.
			/// </summary>
			public const string FormType = "FormType1";
			public static string FormType_DisplayName { get { return "Form Type"; } }
			public static Jalnora.Elderen.Common.Parts.Form.FormType GetFormType(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.Parts.Form.FormType>(FormType); }
			public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Parts.Form.FormType value) { properties.SetPropertyValue(FormType, value); }
			/// <summary>
			/// Uses the same "Name" key as FORMBTN, and its label is the key itself.
			/// </summary>
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static global::System.String GetName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Name); }
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Name, value); }
			public const string Skin = "Skin";
			public static string Skin_DisplayName { get { return Skin; } }
			public static global::System.String GetSkin(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Skin); }
			public static void SetSkin(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Skin, value); }
		}
	}
}
