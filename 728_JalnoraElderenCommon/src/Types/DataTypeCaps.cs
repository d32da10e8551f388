/*
 * Records what a data type accepts: whether a length, decimals and a sign may be given, along with
 * default length and decimals. It also builds a regular expression that recognises the type's
 * written form, a name optionally followed by parameters in parentheses. DataTypeCapsKey pairs the
 * type code with the qualified name and gives value equality, so it can serve as a dictionary key.
 * Compiled regular expressions are shared through a static cache keyed by pattern text and guarded
 * by a lock. IsMatch uses the expression when one was built. Otherwise it compares the text,
 * ignoring case, with the plain object name or the module-qualified type text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Elderen.Common.Types
{
    public class DataTypeCapsKey
    {
        private readonly eDBType m_Type;
        private readonly QualifiedName m_CustomType;

        public DataTypeCapsKey(eDBType type, QualifiedName customType)
        {
            m_Type = type;

            if (customType == null)
                m_CustomType = null;
            else
                m_CustomType = customType;
        }

        public eDBType Type
        {
            get { return m_Type; }
        }

        public QualifiedName CustomType
        {
            get { return m_CustomType; }
        }

        public override int GetHashCode()
        {
            // The hash combines the type and name with XOR, and a null name contributes 0, so it
            // agrees with Equals below.
            return m_Type.GetHashCode() ^ ((object)m_CustomType == null ? 0 : m_CustomType.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            // For a class without its own equality, base.Equals is reference equality, so the same
            // instance matches at once.
            if (base.Equals(obj))
                return true;

            if (obj == null)
                return false;

            // Runtime types must match exactly, so a key is never equal to an instance of a
            // subclass.
            if (GetType() != obj.GetType())
                return false;

            DataTypeCapsKey kobj = (DataTypeCapsKey) obj;
            // object.Equals treats two null names as equal and calls the name's Equals otherwise.
            return this.m_Type.Equals(kobj.Type) && object.Equals(this.m_CustomType, kobj.CustomType);
        }  
    }

    public class DataTypeCaps
    {
        /// <summary>
        /// Shared by all instances, so every instance with the same pattern text reuses one
        /// compiled Regex.
        /// </summary>
        private static Dictionary<string, Regex> s_Regexps = new Dictionary<string, Regex>();
        private readonly DataTypeCapsKey m_Key;
        private readonly Regex m_RegularExpression;
        private readonly bool m_AllowLength;
        private readonly bool m_AllowDecimals;
        private readonly bool m_AllowSign;
        private readonly int m_DefaultLength;
        private readonly int m_DefaultDecimals;

        // Dummy variable to set a breakpoint
        public static bool stop = false;

        public DataTypeCaps(eDBType type, StructureTypeReference structRef, QualifiedName name,
            bool allowLength, bool allowDecimals, bool allowSign,
            int length, int decimals,
            bool strictMatch)
        {
            if (!stop)
                stop = true;
            m_Key = new DataTypeCapsKey(type, name);
            StructureReference = structRef;
            Name = name;
            m_AllowLength = allowLength;
            m_AllowDecimals = allowDecimals;
            m_AllowSign = allowSign;
            m_DefaultLength = length;
            m_DefaultDecimals = decimals;

            // The pattern begins with the uppercased full name, and IgnoreCase below makes the
            // case of the input irrelevant.
            string sqlregex = Name.ToString().ToUpper();
            string regex = "";
            // A decimals group is added only when a length is allowed, so allowDecimals alone adds
            // nothing. With length, decimals and sign allowed, the parameter part becomes the
            // length group, then an optional decimals group, then an optional "-".
            if (AllowLength)
            {
                regex += "(?<length>(" + Format.IntegerRegularExpression + "))";
                if (AllowDecimals)
                    regex += "(.(?<decimals>[0-9]+))?";
            }
            if (AllowSign)
            {
                regex += "(?<sign>-?)";
            }
            // With neither length nor sign allowed, no expression is built and RegularExpression
            // stays null, which switches IsMatch to plain name comparison.
            if (regex.Length > 0)
            {
                sqlregex += @"(\(" + regex + @"\))?";
                sqlregex = "^" + sqlregex;
                // Without strictMatch the pattern is anchored only at the start, so text with
                // extra trailing characters after the name still matches.
                if (strictMatch)
                    sqlregex += "$";
                Regex re;
                // The lookup and insert happen under one lock, so concurrent constructors neither
                // corrupt the dictionary nor compile the same pattern twice.
                lock (s_Regexps)
                {
                    if (!s_Regexps.TryGetValue(sqlregex, out re))
                    {
                        re = new Regex(sqlregex, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        s_Regexps[sqlregex] = re;
                    }
                }
                m_RegularExpression = re;
            }
        }

        public DataTypeCaps(eDBType type, StructureTypeReference structRef, QualifiedName name,
            bool allowLength, bool allowDecimals, bool allowSign,
            int length, int decimals)
            : this(type, structRef, name, allowLength, allowDecimals, allowSign, length, decimals, false)
        {
        }

        public DataTypeCaps(eDBType type, QualifiedName name,
            bool allowLength, bool allowDecimals, bool allowSign,
            int length, int decimals)
            : this(type, null, name, allowLength, allowDecimals, allowSign, length, decimals, false)
        {
        }

        /// <summary>
        /// Allows a length with a default of 0, but no decimals or sign.
        /// </summary>
        public DataTypeCaps(eDBType type, QualifiedName name)
            : this(type, name, true, false, false, 0, 0)
        {
        }

        /// <summary>
        /// Casts the integer to eDBType and allows no length, decimals or sign, so no expression is
        /// built.
        /// </summary>
        public DataTypeCaps(int type, QualifiedName name)
            : this((eDBType)type, name, false, false, false, 0, 0)
        {
        }

        public DataTypeCapsKey Key
        {
            get { return m_Key; }
        }

        public StructureTypeReference StructureReference { get; private set; }

        #region SqlDataType Members

        public QualifiedName Name { get; private set; }

        public Regex RegularExpression
        {
            get { return m_RegularExpression; }
        }

        public bool AllowLength
        {
            get { return m_AllowLength; }
        }

        public bool AllowDecimals
        {
            get { return m_AllowDecimals; }
        }

        public bool AllowSign
        {
            get { return m_AllowSign; }
        }

        public int DefaultLength
        {
            get { return m_DefaultLength; }
        }

        public int DefaultDecimals
        {
            get { return m_DefaultDecimals; }
        }

        #endregion

        #region Object Members

        public override string ToString()
        {
            // Without a module the bare object name is returned; otherwise the helper builds the
            // qualified text.
            if (string.IsNullOrEmpty(Name.ModuleName))
                return Name.ObjectName;

            return DataTypeHelper.GetTypeText(Name.ModuleName, Name.ObjectName);
        }

        #endregion

        public string DefaultText
        {
            get
            {
                // Uses only the object name. For example, "Numeric" with default length 10,
                // decimals 2 and decimals allowed gives "Numeric(10.2)".
                string text = Name.ObjectName;
                if (AllowLength)
                {
                    string parms = DefaultParameters;
                    if (parms.Length > 0)
                        text += "(" + parms + ")";
                }
                return text;
            }
        }

        public string DefaultParameters
        {
            get
            {
                // Returns an empty string when no length is allowed; the decimal part is appended
                // only when decimals are allowed too.
                if (AllowLength)
                {
                    string parms = DefaultLength.ToString();
                    if (AllowDecimals)
                    {
                        parms = parms + "." + DefaultDecimals;
                    }
                    return parms;
                }
                return string.Empty;
            }
        }

        public bool IsMatch(string text)
        {
            if (RegularExpression != null)
                return RegularExpression.IsMatch(text);

            return string.Compare(Name.ObjectName, text, true) == 0 ||
                   string.Compare(DataTypeHelper.GetTypeText(Name.ModuleName, Name.ObjectName), text, true) == 0;
        }
    }
}
