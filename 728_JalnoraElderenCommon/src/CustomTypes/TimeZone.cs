/*
 * Represents a time zone setting as a short code string and converts it for property grids. The
 * converter suggests three reserved codes but also accepts free entry. It maps codes to display
 * labels through a dictionary that is built on first use, and it turns either a label or a code
 * back into a TimeZone. A TimeZone only carries its code, and ToString returns that code, which is
 * the key ConvertTo looks up. Codes missing from the table fall back to the undefined code when
 * read and to its label when displayed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(TimeZoneConverter))]
    public class TimeZone
    {
        /// <summary>
        /// Reserved codes that sit outside the offset codes; judging by the labels, the other table
        /// keys encode signed hours and minutes, such as "0330" for +03:30 and "-0330" for -03:30.
        /// </summary>
        public const string UNDEFINED_VALUE = "9999";
        public const string UTC_VALUE = "0000";
        public const string APPSERVER_VALUE = "9998";

        /// <summary>
        /// The raw code exactly as given to the constructor; it is not checked against the
        /// converter table.
        /// </summary>
        string m_Value;

        public TimeZone(string val)
        {
            m_Value = val;
        }

        public override string ToString()
        {
            return m_Value;
        }
        
    }

    public class TimeZoneConverter : TypeConverter
    {
        /// <summary>
        /// With implicit numbering, Undefined is 0, Utc is 1 and Local is 2.
        /// </summary>
        public enum StorageTimeZonePty
        {
            Undefined = 0,
            Utc,
            Local
        }

        /// <summary>
        /// Keys are codes and values are display labels; it stays null until the Values getter
        /// first fills it for this converter instance.
        /// </summary>
        Dictionary<string, string> m_Values = null;

        #region Standard Values
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning false lets the grid accept codes beyond the three suggested ones, such as
            // "0100", which ConvertFrom then resolves through the full table.
            return false;
        }

        public override StandardValuesCollection  GetStandardValues(ITypeDescriptorContext context)
        {
            // Only the undefined, UTC and application-server codes are suggested; each is wrapped
            // in a TimeZone whose ToString yields the code that ConvertTo uses to find its label.
            List<TimeZone> lst = new List<TimeZone>();
            lst.Add(new TimeZone(TimeZone.UNDEFINED_VALUE));
            lst.Add(new TimeZone(TimeZone.UTC_VALUE));
            lst.Add(new TimeZone(TimeZone.APPSERVER_VALUE));

            return new StandardValuesCollection(lst);
        }
        #endregion

        #region Conversion
        public override bool CanConvertFrom(ITypeDescriptorContext context,
            Type sourceType)
        {

            // KMString and StringStorage are accepted alongside string because ConvertFrom only
            // relies on value.ToString().
            return
                sourceType == typeof(string) ||
                sourceType == typeof(Jalnora.Common.Properties.KMString) ||
                sourceType == typeof(Jalnora.Common.Properties.StringStorage);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context,
            Type destinationType)
        {
            return
                destinationType == typeof(string) ||
                destinationType == typeof(Jalnora.Common.Properties.KMString) ||
                destinationType == typeof(Jalnora.Common.Properties.StringStorage);
        }

        private Dictionary<string, string> Values
        {
            get
            {
                // Filled once on first access; every later call returns the same dictionary.
                if (m_Values == null)
                {
                    m_Values = new Dictionary<string, string>();

                    m_Values[TimeZone.UNDEFINED_VALUE] = "Undefined";
                    m_Values[TimeZone.UTC_VALUE] = "(GMT/UTC) Greenwich Mean Time";
                    m_Values[TimeZone.APPSERVER_VALUE] = "Application server";
                    
                    m_Values["0100"] = "(+01:00) Central Europe Time";
                    m_Values["0200"] = "(+02:00) Eastern Europe Time";
                    m_Values["0300"] = "(+03:00) Moscow Time (Russia)";
                    m_Values["0330"] = "(+03:30) Israel/Iran/India Standard Time";
                    m_Values["0400"] = "(+04:00) Gulf Standard Time";
                    m_Values["0500"] = "(+05:00) Pakistan Time";
                    m_Values["0600"] = "(+06:00) Bangladesh Time";
                    m_Values["0630"] = "(+06:30) Myanmar Time";
                    m_Values["0700"] = "(+07:00) Java Time";
                    m_Values["0800"] = "(+08:00) China Coast Time";
                    m_Values["0900"] = "(+09:00) Japan Standard Time";
                    m_Values["0930"] = "(+09:30) Australian Central Standard Time";
                    m_Values["1000"] = "(+10:00) Guam Standard Time";
                    m_Values["1030"] = "(+10:30) Guam Standard Time";
                    m_Values["1100"] = "(+11:00) Lord Howe Standard Time (Australia)";
                    m_Values["1130"] = "(+11:30) Newfoundland Time)";
                    m_Values["1200"] = "(+12:00) New Zealand Standard Time";
                    m_Values["-0100"] = "(-01:00) Azores Time";
                    m_Values["-0200"] = "(-02:00) Greenland Eastern Standard Time";
                    m_Values["-0300"] = "(-03:00) Eastern Brazil/Argentina Standard Time";
                    m_Values["-0330"] = "(-03:30) Newfoundland Time";
                    m_Values["-0400"] = "(-04:00) Atlantic Standard Time";
                    m_Values["-0430"] = "(-04:30) Venezuela Time";
                    m_Values["-0500"] = "(-05:00) Eastern Standard/Colombia Time (USA)";
                    m_Values["-0600"] = "(-06:00) Central Standard/Mexico Time (USA)";
                    m_Values["-0700"] = "(-07:00) Mountain Standard Time (USA)";
                    m_Values["-0800"] = "(-08:00) Pacific Standard Time (USA)";
                    m_Values["-0900"] = "(-09:00) Alaska Standard Time (USA)";
                    m_Values["-0930"] = "(-09:30) Marquesas Time";
                    m_Values["-1000"] = "(-10:00) Hawaiian Standard Time (USA)";
                    m_Values["-1100"] = "(-11:00) Samoa Standard Time";
                    m_Values["-1200"] = "(-12:00) Internation Date Line West";
                }
                return m_Values;
            }
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
            object value)
        {
            Dictionary<string, string> dicValues = Values;

            // Linear scan that matches either a label or a code, so "(+09:00) Japan Standard Time"
            // and "0900" both give TimeZone("0900"), and the first matching pair ends the search.
            foreach (KeyValuePair<string, string> kvp in dicValues)
            {
                if (value.ToString() == kvp.Value ||
                    value.ToString() == kvp.Key)
                {
                    return new TimeZone(kvp.Key);
                }
            }

            // Text that matches neither a label nor a code becomes the undefined code instead of
            // raising an error.
            return new TimeZone(TimeZone.UNDEFINED_VALUE);
        }

        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A null value, or a destination type other than the three handled below, yields null.
            if (value != null)
            {
                string result = string.Empty;

                if (destinationType == typeof(string))
                {
                    // value.ToString() is the code, so TimeZone("-0500") gives "(-05:00) Eastern
                    // Standard/Colombia Time (USA)", while an unknown code shows the label of the
                    // undefined code.
                    if (Values.TryGetValue(value.ToString(), out result))
                    {
                        return result;
                    }
                    else
                    {
                        return Values[TimeZone.UNDEFINED_VALUE]; //undefined value
                    }
                }
                // For KMString output, the undefined code becomes a not-set marker instead of its
                // "Undefined" label; only codes that are missing from the table reach that label.
                if (destinationType == typeof(Jalnora.Common.Properties.KMString))
                {
                    if (value.ToString() == TimeZone.UNDEFINED_VALUE) // Undefined value corresponds to "Not set" default value
                        return new Jalnora.Common.Properties.KMString("(Not set)");

                    // Return KMString with the value
                    if (Values.TryGetValue(value.ToString(), out result))
                    {
                        return new Jalnora.Common.Properties.KMString(result);
                    }
                    else
                    {
                        return new Jalnora.Common.Properties.KMString(Values[TimeZone.UNDEFINED_VALUE]);
                    }


                }
                // StringStorage keeps the raw code rather than the label, so a stored value
                // round-trips through the key match in ConvertFrom.
                if (destinationType == typeof(Jalnora.Common.Properties.StringStorage))
                {
                    return new Jalnora.Common.Properties.StringStorage(value.ToString());
                }
            }

            return null;
        }
        #endregion
    }
}
