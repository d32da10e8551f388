/*
 * Gives typed Get/Set access to the properties of the HTMLCONTHOLDER control in an IPropertyBag,
 * using the same constant, label, getter and setter pattern as HTMLBTN. ControlName, HelpKeyword,
 * IsSmartDeviceControl and IsAbstractLayoutControl use the same key strings and value types as in
 * HTMLBTN. None of the setters here checks its value before writing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static class HTMLCONTHOLDER
        {
            public const string ControlName = "ControlName";
            public const string HelpKeyword = "HelpKeyword";
            public const string IsSmartDeviceControl = "idIsSDControl";
            public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
            /// <summary>
            /// Pgmdesc and Pgmname use prefixed keys ("PROP_OBJ_CTRL_PGMDESC" and
            /// "PROP_OBJ_CTRL_PGMNAME") but the short labels "Pgmdesc" and "Pgmname". Code that
            /// addresses the bag directly must use the constants.
            /// </summary>
            public const string Pgmdesc = "PROP_OBJ_CTRL_PGMDESC";
            public const string Pgmname = "PROP_OBJ_CTRL_PGMNAME";

            /// <summary>
            /// ControlName's label equals its key, so both are "ControlName".
            /// </summary>
            public static string ControlName_DisplayName
            {
                get { return ControlName; }
            }

            public static string GetControlName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ControlName);
            }

            public static void SetControlName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ControlName, value);
            }

            public static string HelpKeyword_DisplayName
            {
                get { return HelpKeyword; }
            }

            /// <summary>
            /// Read as an int, matching SetHelpKeyword. The label is the key itself.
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
            /// The label "IsSmartDeviceControl" is a literal, and the key it names is
            /// "idIsSDControl".
            /// </summary>
            public static string IsSmartDeviceControl_DisplayName
            {
                get { return "IsSmartDeviceControl"; }
            }

            public static bool GetIsSmartDeviceControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
            }

            public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsSmartDeviceControl, value);
            }

            public static string IsAbstractLayoutControl_DisplayName
            {
                get { return IsAbstractLayoutControl; }
            }

            public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
            }

            public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsAbstractLayoutControl, value);
            }

            public static string Pgmdesc_DisplayName
            {
                get { return "Pgmdesc"; }
            }

            /// <summary>
            /// Returns the string stored under the prefixed key with no conversion.
            /// </summary>
            public static string GetPgmdesc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Pgmdesc);
            }

            public static void SetPgmdesc(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Pgmdesc, value);
            }

            public static string Pgmname_DisplayName
            {
                get { return "Pgmname"; }
            }

            public static string GetPgmname(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Pgmname);
            }

            /// <summary>
            /// Stores the value under "PROP_OBJ_CTRL_PGMNAME" without any check.
            /// </summary>
            public static void SetPgmname(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Pgmname, value);
            }
        }
    }
}
