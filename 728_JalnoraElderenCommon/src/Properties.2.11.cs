/*
 * Gives typed read and write access to three settings of an HTML layout control kept in an
 * IPropertyBag. For each property, a key constant names the string the bag stores it under. A
 * display-name getter and a Get/Set pair go with it, and the pair passes that key and a fixed
 * value type to GetPropertyValue and SetPropertyValue.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class HTMLLAYOUT
		{
			public const System.String ControlName = "ControlName";
			public static string ControlName_DisplayName { get { return ControlName; } }
			public static System.String GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ControlName);
			}
			public static void SetControlName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ControlName, value);
			}
			/// <summary>
			/// The stored key "formId" and the display name "FormId" differ only in case, so a
			/// lookup in the bag must use the constant, not the display text.
			/// </summary>
			public const System.String FormId = "formId";
			public static string FormId_DisplayName { get { return "FormId"; } }
			public static System.Int32 GetFormId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FormId);
			}
			public static void SetFormId(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(FormId, value);
			}
			public const System.String HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static System.Int32 GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
		}
	}
}
