/*
 * Converts property values read from XPZ XML into the target model's formats and writes each one
 * as a Property element holding Name and Value children. GetTypePropertyValue turns a Type node
 * into an eDBType, or into a custom or categorized type text, and writes it through WriteProperty.
 * The WriteProperty overload that takes a filter list shares that list across calls so each
 * property name is written only once. GetPropertyValue rewrites the value of a property according
 * to its name, using GetObjectReference to split "[type:name]" references. The Map helpers and
 * LenToKLen normalize colors, fonts, booleans and lengths, and FontMapResult reports whether the
 * font family asked for was the one the system created.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using Jalnora.Udm.Framework.Models.Xpz;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Data;
using Jalnora.Common.Helpers.Encoding;
using XpzConverter;
using Jalnora.Common.Helpers;
using Jalnora.Common.Data;
using Jalnora.Elderen.Common;
using System.Drawing;
using System.ComponentModel;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Packages.KnowledgeManager.Conversion
{
	internal class PropertiesConverter
	{
        /// <summary>
        /// Accepts a year-month-day value of 1 to 4, 1 to 2 and 1 to 2 digits, optionally followed
        /// by hours, minutes, seconds and an am/pm marker, such as "99-1-2 3:04p". GetPropertyValue
        /// uses it to decide whether an unquoted initial value gets wrapped in # delimiters.
        /// </summary>
        private static readonly Regex m_DateProperty = new Regex(@"^\d{1,4}-\d{1,2}-\d{1,2}(\s+\d{1,2}(:\d{1,2}(:\d{1,2})?)?([ap][m]?)?)?$", RegexOptions.Compiled);

        /// <summary>
        /// The first write of a name wins and later writes of the same name are dropped. Because
        /// the list is passed by ref, a null list is created here and handed back to the caller, so
        /// the next call sees the names already written.
        /// </summary>
        public static void WriteProperty (XmlWriter writer, string name, string value, ref List<string> filterProps)
        {
            if (filterProps == null)
                filterProps = new List<string> ();

            if (!filterProps.Contains (name))
            {
                WriteProperty (writer, name, value);
                filterProps.Add (name);
            }
        }

        public static void WriteProperty (XmlWriter writer, string name, string value)
		{
			writer.WriteStartElement ("Property");
			writer.WriteElementString ("Name", name);
			writer.WriteElementString ("Value", value);
			writer.WriteEndElement ();
		}

        /// <summary>
        /// Always returns true, and writes nothing when properties or its Type child is missing.
        /// The Type text is first turned into an eDBType name or a numeric code. Codes that are not
        /// defined in eDBType become an attribute collection or a custom type, and the result is
        /// written either as "Type" or, when a type description exists, as "ATTCUSTOMTYPE".
        /// </summary>
        public static bool GetTypePropertyValue (string nodeName, string objName, XmlNode properties, XmlNode objInfo, ConverterContext ctxt, XmlWriter writer, ref List<string> filterProps)
		{
            if (properties != null)
			{
				XmlNode t = properties.SelectSingleNode ("Type");
				if (t != null)
				{
					string tval = XmlNodeHelper.ReadStr(t, null);
					// This is the fallback when the Type text is neither a number nor an eDBType
					// name.
					eDBType etype = eDBType.NUMERIC;
                    // A UserDefType value that is already present counts as the custom type name,
                    // so the base-type description lookup further down is skipped.
                    string atttype = XmlNodeHelper.ReadStr(properties, "UserDefType", null);

                    // Normalize the Type
                    if (tval == "Numeric")
                        tval = eDBType.NUMERIC.ToString();
                    else if (tval == "Character")
                        tval = eDBType.CHARACTER.ToString();
                    else if (tval == "Bitmap")
                        tval = eDBType.BITMAP.ToString();
                    else if (tval == "ShortVarChar")
                        tval = eDBType.SHORTVARCHAR.ToString();
                    else if (tval == "VarChar")
                        tval = eDBType.VARCHAR.ToString();
                    else if (tval == "BLOb")
                        tval = eDBType.BLOB.ToString();
                    else if (tval == "Date")
                        tval = eDBType.DATE.ToString();
                    else if (tval == "TimeDate")
                    {
                        tval = eDBType.DATETIME.ToString();
                        // For TimeDate attributes, Length 10 and Length 0 choose a date format,
                        // and Decimals 8 and Decimals 2 choose an hour format. Each one is written
                        // only when objInfo does not already hold that format property.
                        if (nodeName != "Variable") // variables have no format
                        {
                            int nval; // check formats
                            if (XmlNodeHelper.TryReadInt(properties, "Length", out nval))
                            {
                                if (nval == 10 && XmlNodeHelper.ReadStr(objInfo, "Property[Name='idDATEFORMAT']/Value", null) == null)
                                    PropertiesConverter.WriteProperty(writer, "idDATEFORMAT", "idDATEFORMAT_LONG", ref filterProps);
                                else if (nval == 0 && XmlNodeHelper.ReadStr(objInfo, "Property[Name='idDATEFORMAT']/Value", null) == null)
                                    PropertiesConverter.WriteProperty(writer, "idDATEFORMAT", "idDATEFORMAT_NONE", ref filterProps);
                            }
                            if (XmlNodeHelper.TryReadInt(properties, "Decimals", out nval))
                            {
                                if (nval == 8 && XmlNodeHelper.ReadStr(objInfo, "Property[Name='idHOURFORMAT']/Value", null) == null)
                                    PropertiesConverter.WriteProperty(writer, "idHOURFORMAT", "idHOURFORMAT_HOURMINSEC", ref filterProps);
                                else if (nval == 2 && XmlNodeHelper.ReadStr(objInfo, "Property[Name='idHOURFORMAT']/Value", null) == null)
                                    PropertiesConverter.WriteProperty(writer, "idHOURFORMAT", "idHOURFORMAT_ONLYHOUR", ref filterProps);
                            }
                        }
                    }
                    else if (tval == "UserDefinedType")
                        tval = eDBType.ATTCUSTOMTYPE.ToString();
                    else if (tval == "Boolean")
                        tval = eDBType.BOOLEAN.ToString();

					int ival;
                    // Normalized names such as "NUMERIC" fail this parse and are handled by the
                    // Enum.IsDefined branch below. Numeric codes are checked against the enum
                    // values.
                    if (int.TryParse(tval, out ival))
					{
						if (!Enum.IsDefined (typeof (eDBType), ival))
						{
							if (ival == 22) //Att Collection
							{
                                tval = eDBType.CHARACTER.ToString();
                                etype = (eDBType)Enum.Parse(typeof(eDBType), tval);
                                PropertiesConverter.WriteProperty(writer, "AttCollection", true.ToString(), ref filterProps);
                                PropertiesConverter.WriteProperty(writer, "Length", "1024", ref filterProps);
                            }
							else // Custom type
							{
                                etype = eDBType.ATTCUSTOMTYPE;
								// An unknown numeric code is treated as a custom type id and
								// resolved to a description through the model. An empty result is
								// reported as an error, but conversion goes on.
								atttype = new AttCustomType (ival.ToString (), (int)etype).GetDescription (ctxt.Model);
								if (string.IsNullOrEmpty (atttype))
								{
									CommonServices.Output.AddErrorLine (Messages.FormatConversionUnknownType (nodeName, objName, ival));
								}
							}
						}
						else
						{
                            etype = (eDBType)ival;
						}
					}
					else if (Enum.IsDefined (typeof (eDBType), tval))
					{
                        etype = (eDBType)Enum.Parse (typeof (eDBType), tval);
					}
					// No custom name is known yet, so the description comes from the base type
					// alone. It may be empty, and in that case the plain Type property is written.
					if (atttype == null)
					{
						atttype = new AttCustomType(null, (int)etype).GetDescription (ctxt.Model);
					}
					else if (etype == eDBType.PICTURE)
					{
						const string INTERFACE_PREFIX = "T";

						// normalizamos datatype INTERFACE por DATATYPE BC
						string targetname = atttype.IndexOf ('.') > 0 ? atttype.Substring(0, atttype.IndexOf('.')) : atttype;
						if (ctxt.IsBC(targetname))
						{
							etype = eDBType.TRNSORT;
							atttype = atttype.Insert(0, INTERFACE_PREFIX);
						}
					}

                    if (string.IsNullOrEmpty(atttype))
                    {
                        PropertiesConverter.WriteProperty(writer, "Type", etype.ToString(), ref filterProps);
                    }
                    else
                    {
                        PropertiesConverter.WriteProperty(writer, "ATTCUSTOMTYPE", PropertiesConverter.GetCategorizedType(etype, atttype), ref filterProps);
                    }
				}
			}
			return true;
		}

        /// <summary>
        /// Matching on name is exact and case-sensitive. A branch that cannot produce a result
        /// falls through to the final return, so the value comes back unchanged.
        /// </summary>
        public static string GetPropertyValue (string name, string value)
        {
            if (string.Compare (name, "MasterPage", false) == 0)
            {
                string type, objname;
                // For "[13:Main]" the result is "HMain". Any other type code, or a value with no
                // ':', leaves the value as it is.
                if (GetObjectReference (value, out type, out objname))
                {
                    if ((type == "13") && !String.IsNullOrEmpty (objname))
                    {
                        return String.Format ("H{0}", objname);
                    }
                }
            }
            else if (string.Compare (name, "AttFileTypeAtt", false) == 0 ||
                     string.Compare (name, "AttFileNameAtt", false) == 0)
            {
                string type, objname;
                if (GetObjectReference (value, out type, out objname))
                {
                    if (!String.IsNullOrEmpty (objname))
                    {
                        return objname;
                    }
                }
            }
            else if (string.Compare (name, "CLUSTERIDX", false) == 0)
            {
                string type, objname;
                if (GetObjectReference (value, out type, out objname))
                {
                    if ((type == "100") && !String.IsNullOrEmpty (objname))
                    {
                        // The first and last characters of the referenced name are removed.
                        return objname.Substring (1, objname.Length - 2);
                    }
                }
            }
            else if (string.Compare (name, "Theme", false) == 0)
            {
                string type, objname;
                if (GetObjectReference (value, out type, out objname))
                {
                    if (!string.IsNullOrEmpty (objname))
                    {
                        int shortClass;
                        // A type code of -1 gives an empty value. Any other integer is mapped to
                        // the class GUID and joined to the name as "guid-name".
                        if (int.TryParse (type, out shortClass))
                        {
                            if (shortClass == -1) // Default
                                return string.Empty;
                            else
                            {
                                Guid guid = ObjClass.FromShortObjClass (shortClass);
                                return string.Format ("{0}-{1}", guid, objname);
                            }
                        }
                    }
                }
            }
            else if (string.Compare (name, "ParentLanguage", false) == 0)
            {
                string type, objname;
                if (GetObjectReference (value, out type, out objname))
                {
                    if ((type == "28") && !String.IsNullOrEmpty (objname))
                    {
                        // The lowercased name is compared with fixed fragments. A match is
                        // replaced by the full language name, or gets "S" put in front of the
                        // original text. The result is always prefixed with the Language class,
                        // even when no fragment matched.
                        string name2 = objname.ToLower ();
                        if (name2 == "nglish")
                        {
                            objname = "English";
                        }
                        else if (name2 == "erman")
                        {
                            objname = "German";
                        }
                        else if (name2 == "talian")
                        {
                            objname = "Italian";
                        }
                        else if (name2 == "apanese")
                        {
                            objname = "Japanese";
                        }
                        else if (name2 == "ortuguese")
                        {
                            objname = "Portuguese";
                        }
                        else if (name2 == "implifiedchinese" || 
                                 name2 == "panish")
                        {
                            objname = "S" + objname;
                        }
                        else if (name2 == "raditionalchinese")
                        {
                            objname = "TraditionalChinese";
                        }
                        return string.Format ("{0}-{1}", ObjClass.Language, objname);
                    }
                }
            }
            else if (string.Compare (name, "MENUBAR", false) == 0)
            {
                string type, objname;
                if (GetObjectReference (value, out type, out objname))
                {
                    if (!String.IsNullOrEmpty (objname))
                    {
                        // Code -1 maps *Previous and *None, ignoring case, to fixed labels, and
                        // any other name maps to "(Default)". Code 17 becomes a Menubar reference
                        // whose name is prefixed with "B".
                        if (type == "-1")
                        {
                            if (string.Compare (objname, "*Previous", true) == 0)
                            {
                                return "(Caller's)";
                            }
                            else if (string.Compare (objname, "*None", true) == 0)
                            {
                                return "(None)";
                            }
                            return "(Default)";
                        }
                        else if (type == "17")
                        {
                            return string.Format ("{0}-{1}", ObjClass.Menubar, "B" + objname);
                        }
                    }
                }
            }
            else if (string.Compare (name, "IDEnumDefinedValues", false) == 0)
            {
                EnumValues values = new EnumValues ();
                List<string> items = new List<string> ();
                bool startDecode = false;
                int index = 0;
                int textBeginPos = 0;
                int refPos = -1;
                // Adds a final backslash-n escape so the last record is closed even when the value
                // does not end with one.
                string str = value + "\\n";
                for (int i = 0; i < str.Length; i++)
                {
                    char ch = str [i];
                    // Works as an escape scanner. The character after a backslash decides the
                    // action: 't' closes a field, 'n' closes a record, and 'r' only records its
                    // position. The field text stops one character before the escape letter so
                    // that the backslash is left out. For example, "1\tA\tDesc" (literal
                    // backslashes) gives Value "1", Name "A" and Description "Desc".
                    if (startDecode)
                    {
                        switch (ch)
                        {
                            case 'n':
                                items.Add (value.Substring (textBeginPos, index - textBeginPos - 1));
                                // Records with fewer than three fields are dropped. Fields past
                                // the third are ignored.
                                if (items.Count >= 3)
                                {
                                    EnumValue val = new EnumValue ();
                                    val.Value = items [0];
                                    val.Name = items [1];
                                    string descstr;
                                    // A backslash-r escape that sits directly before the record's
                                    // closing backslash-n, and inside the third field, is cut from
                                    // the end of the description.
                                    if (!string.IsNullOrEmpty (items [2])
                                        && textBeginPos < refPos
                                        && refPos + 2 == index)
                                    {
                                        // Es un null
                                        descstr = items [2].Substring (0, items [2].Length - 2);
                                    }
                                    else
                                    {
                                        descstr = items [2];
                                    }
                                    if (!string.IsNullOrEmpty (descstr))
                                    {
                                        // Doubled backslashes in the description are collapsed to
                                        // single ones.
                                        val.Description = descstr.Replace ("\\\\", "\\");
                                    }
                                    else
                                    {
                                        val.Description = descstr;
                                    }
                                    values.Values.Add (val);
                                }
                                textBeginPos = index + 1;
                                items.Clear ();
                                break;
                            case 't':
                                items.Add (value.Substring (textBeginPos, index - textBeginPos - 1));
                                textBeginPos = index + 1;
                                break;
                            case 'r':
                                refPos = index;
                                break;
                        }
                        startDecode = false;
                    }
                    else
                    {
                        if (ch == '\\')
                        {
                            startDecode = true;
                        }
                    }
                    index++;
                }
                // The collected values are serialized through EnumValuesConverter into the
                // KMString text form. A null result becomes an empty string.
                string newPropValue = new EnumValuesConverter ().ConvertTo (values, typeof (KMString)).ToString ();
                return newPropValue == null ? string.Empty : newPropValue;
            }
            else if (string.Compare(name, "ATT_INITIAL_VALUE", false) == 0 &&
                     !string.IsNullOrEmpty(value) && value[0] != '"' && value[0] != '\'')
            {
                int intValue;
                // Integers and values already starting with a quote are returned unchanged. Other
                // values become #value# when they match m_DateProperty, or "value" otherwise.
                if (!int.TryParse(value, out intValue))
                {
                    if (m_DateProperty.IsMatch(value))
                    {
                        return string.Format("#{0}#", value);
                    }
                    else
                    {
                        return string.Format("\"{0}\"", value);
                    }
                }
            }
            else if (string.Compare (name, "AttValueRange", false) == 0)
            {
                Regex yyyy_mm_dd_expression = new Regex (@"^[0-9]{1,4}-[0-9]{1,2}-[0-9]{1,2}$", RegexOptions.IgnoreCase); // yyyy-mm-dd in Rocha
                Regex double_quoted_text_expression = new Regex (string.Format (@"^{0}(.{0})+$", @"(""[^""]*""|'[^']*')"), RegexOptions.IgnoreCase); 
                Regex punctuation_expression = new Regex(@"[;,.]$");
                const string date_format = "#{0}#";
                StringBuilder sb = new StringBuilder ();
                // The range is split into pieces by ValueRangeHelper. Each piece is normalized and
                // appended to the result in order.
                var pieces = ValueRangeHelper.Parse (value, true);
                for (int i = 0; i < pieces.Count; i++)
                {
                    // normalize the values
                    if (yyyy_mm_dd_expression.IsMatch (pieces [i]))
                    {
                        sb.Append (string.Format (date_format, pieces [i]));
                    }
                    else if (double_quoted_text_expression.IsMatch (pieces [i]))
                    {
                        // Es un texto doblemente entrecomillado, lo divido en dos textos entre comillas simples
                        int startIndex = 0;
                        int nextIndex; 
                        // A piece made of two quoted texts with one character between them, such
                        // as 'a'.'b', is rewritten as 'a' 'b'. The loop finds the matching closing
                        // quote, copies the quoted text, and then jumps past the separator
                        // character.
                        while (startIndex < pieces[i].Length && (nextIndex = pieces[i].IndexOf(pieces[i][startIndex], startIndex + 1)) > 0)
                        {
                            if (startIndex != 0)
                                sb.Append (" ");
                            sb.Append (pieces [i], startIndex, nextIndex - startIndex + 1);
                            startIndex = nextIndex + 2;
                        }
                    }
                    else if (ValueRangeHelper.IsValidNumber (pieces [i]) ||
                             ValueRangeHelper.IsValidDate (pieces [i]) ||
                             ValueRangeHelper.IsValidString (pieces [i]) ||
                             ValueRangeHelper.IsValidPunctuation (pieces [i]) ||
                             pieces [i] != null && pieces [i].Trim ().Length == 0)
                    {
                        sb.Append (pieces [i]);
                    }
                    else
                    {
                        // Vemos si el valor es un string mal escrito
                        string candidateString = string.Format ("'{0}'", pieces[i]);
                        // The unknown piece is tried inside single quotes. It is dropped with a
                        // warning when it ends in ';', ',' or '.', or when even the quoted form is
                        // not a valid string. Otherwise the quoted form is kept and a warning is
                        // logged.
                        if (punctuation_expression.IsMatch(pieces[i]) || !ValueRangeHelper.IsValidString (candidateString))
                        {
                            CommonServices.Output.AddWarningLine (Messages.FormatConversionValidateValueRangeIgnoreValue (pieces [i]));
                        }
                        else
                        {
                            CommonServices.Output.AddWarningLine (Messages.FormatConversionValidateValueRangeBadString (pieces [i]));
                            sb.Append (candidateString);
                        }
                    }
                }
                return sb.ToString ();
            }
            return value;
        }

        /// <summary>
        /// An integer value is read as an OLE color and any other text as a color name. Both are
        /// rendered as the invariant text form of ColorConverter.
        /// </summary>
        public static string MapColorPropertyValue (string value)
        {
            Color color;
            int oaValue;
            if (Int32.TryParse (value, out oaValue))
            {
                color = ColorTranslator.FromOle (oaValue);
            }
            else
            {
                color = Color.FromName (value);
            }
            return new ColorConverter().ConvertToInvariantString (color);
        }

        public static FontMapResult MapFontPropertyValue (Dictionary<string,string> props)
        {
            // The defaults are used for any key that is missing. Style flags are applied only when
            // a key holds exactly "Y". A Size value that is not an integer makes Int32.Parse
            // throw.
            string fname = "MS Sans Serif";
            int fsize = 8;
            FontStyle fstyle = FontStyle.Regular;
            if (props.ContainsKey ("Name"))
            {
                fname = props ["Name"];
            }
            if (props.ContainsKey ("Size"))
            {
                fsize = Int32.Parse (props ["Size"]);
            }
            if (props.ContainsKey ("Bold") && props ["Bold"] == "Y")
            {
                fstyle |= FontStyle.Bold;
            }
            if (props.ContainsKey ("Underline") && props ["Underline"] == "Y")
            {
                fstyle |= FontStyle.Underline;
            }
            if (props.ContainsKey ("Italic") && props ["Italic"] == "Y")
            {
                fstyle |= FontStyle.Italic;
            }
            using (Font font = new Font(fname, (float)fsize, fstyle))
            {
                FontConverter fc = new FontConverter ();
                // The family name that was asked for and the family name the created Font reports
                // are both kept, so the caller can detect a substituted family.
                return new FontMapResult (fc.ConvertToInvariantString (font), fname, font.Name);
            }
        }

        public static string MapPropertyValue (string type, string value)
        {
            // Only "0" and "'N'" map to False. Every other Boolean value, empty included, maps to
            // True, and other types pass through unchanged.
            if (type == "Boolean")
            {
                if (value == "0" || value == "'N'")
                {
                    return Boolean.FalseString;
                }
                return Boolean.TrueString;
            }
            return value;
        }

        public static string LenToKLen (string val)
        {
            if (!string.IsNullOrEmpty (val))
            {
                int length;
                if (!Int32.TryParse (val, out length))
                {
                    return val;
                }
                else if (length < 0)
                {
                    // A negative length n becomes (9 - n) * 1024; for example -1 gives 10240 and
                    // -2 gives 11264. Text that is not numeric is returned as it is, and null or
                    // empty gives an empty string.
                    length = (-length + 9) * 1024;
                }
                return length.ToString ();
            }
            return string.Empty;
        }

        public static string GetCategorizedType(eDBType type, string name)
        {
            GenexusType.Category category = GenexusType.GetCategory(type);
            // The type text is built from the category prefix of the eDBType and the given name.
            return DataTypeHelper.GetTypeText(category.Prefix, null, name);
        }

        /// <summary>
        /// Returns true only when the value holds a ':'. "[13:Main]" gives type "13" and name
        /// "Main". The first and last characters are removed whenever the trimmed text starts with
        /// '[', and any parts after the second one are ignored.
        /// </summary>
        private static bool GetObjectReference (string value, out string type, out string name)
        {
            bool gotObj = false;
            name = type = null;
            if (!String.IsNullOrEmpty (value))
            {
                string value2 = value.Trim ();
                if (value2 [0] == '[')
                {
                    value2 = value2.Substring (1, value2.Length - 2);
                }
                string [] parts = value2.Split (':');
                if (parts.Length > 1)
                {
                    type = parts [0];
                    name = parts [1];
                    gotObj = true;
                }
            }
            return gotObj;
        }
    }
    public class FontMapResult
    {
        public FontMapResult(string mappedFont, string originalFontName, string convertedFontName)
        {
            MappedFont = mappedFont;
            OriginalFontName = originalFontName;
            ConvertedFontName = convertedFontName;
        }

        public string MappedFont { get; private set; }
        public string OriginalFontName { get; private set; }
        public string ConvertedFontName { get; private set; }

        /// <summary>
        /// Compares the two family names ignoring case, so a font the system replaced with another
        /// family reports false.
        /// </summary>
        public bool ConversionSucceeded()
        {
            return string.Equals(OriginalFontName, ConvertedFontName, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
