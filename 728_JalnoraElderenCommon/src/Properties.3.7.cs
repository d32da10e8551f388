/*
 * Declares the property keys of an HTML link control, with typed accessors for them over an
 * IPropertyBag. Each Get passes its key and a fixed type to GetPropertyValue. Each Set stores the
 * value under the same key with no check, so a getter and setter stay in step only because both
 * use one constant. Several keys differ from their display names, and the bag is indexed by the
 * constant, not by the display text.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class HTMLLINK
		{
			public const System.String BaseClass = "BaseClass";
			public static string BaseClass_DisplayName { get { return BaseClass; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(BaseClass, value);
			}
			/// <summary>
			/// Class is stored under "classref", while BaseClass is stored under its own name. Both
			/// hold a ThemeClassReferenceList, so if the two constants were swapped, GetClass would
			/// read the list written by SetBaseClass and the reverse.
			/// </summary>
			public const System.String Class = "classref";
			public static string Class_DisplayName { get { return "Class"; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Class);
			}
			public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Class, value);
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
			/// <summary>
			/// The URL is kept under the HTML attribute name "href". Its display name "URL" is a
			/// literal, so renaming the key leaves the shown name as it is.
			/// </summary>
			public const System.String Url = "href";
			public static string Url_DisplayName { get { return "URL"; } }
			public static System.String GetUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Url);
			}
			public static void SetUrl(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Url, value);
			}
			/// <summary>
			/// The key "idIsSDControl" is a short form, and the display name spells out
			/// IsSmartDeviceControl. HTMLSFL uses the same key string, so both controls store this
			/// flag under one name.
			/// </summary>
			public const System.String IsSmartDeviceControl = "idIsSDControl";
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			public static System.Boolean GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
			}
			public const System.String IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public static string IsAbstractLayoutControl_DisplayName { get { return IsAbstractLayoutControl; } }
			public static System.Boolean GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}
			/// <summary>
			/// Tooltip text is stored under the HTML attribute name "title", the same key HTMLSFL
			/// uses for its Tooltiptext.
			/// </summary>
			public const System.String Tooltiptext = "title";
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static System.String GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Tooltiptext, value);
			}
		}
	}
}
