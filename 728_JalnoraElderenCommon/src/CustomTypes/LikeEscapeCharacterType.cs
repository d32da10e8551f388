/*
 * Models the escape character for LIKE patterns as one of two choices, no escape or backslash, and
 * converts it between a display form and a stored form. LikeEscapeCharacterType only wraps the
 * char, while LikeEscapeCharacterConverter offers exactly those two instances as standard values.
 * Plain strings are read and written as the display descriptions, and KMString and StringStorage
 * use the raw stored text. Any input that does not match the backslash form, in either form, falls
 * back to no escape character.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(LikeEscapeCharacterConverter))]
    public class LikeEscapeCharacterType
    {
        /// <summary>
        /// Holds NONE ('\0') or BACKSLASH when built by the converter, but the public constructor
        /// accepts any char.
        /// </summary>
        private char m_Char;

        public LikeEscapeCharacterType(char c)
        {
            m_Char = c;
        }

        public char Char
        {
            get
            {
                return m_Char;
            }
        }
    }

    public class LikeEscapeCharacterConverter : TypeConverter
    {
        /// <summary>
        /// NONE maps to the "None" description and to empty stored text; BACKSLASH maps to its
        /// description and to a single backslash.
        /// </summary>
        public const char NONE = '\0';
        public const char BACKSLASH = '\\';

        private const string NONE_DESC = "None";
        private const string BACKSLASH_DESC = "\\ (backslash)";

        private const string NONE_VALUE = "";
        private const string BACKSLASH_VALUE = "\\";

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Because the values are exclusive, a property editor can offer only these two
            // instances.
            return new TypeConverter.StandardValuesCollection(new LikeEscapeCharacterType[] { new LikeEscapeCharacterType(NONE), new LikeEscapeCharacterType(BACKSLASH) });
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || sourceType == typeof(KMString) || sourceType == typeof(StringStorage));
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringStorage));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A plain string is matched against the display text, so "\\ (backslash)" gives
            // BACKSLASH and any other string, including "\\", gives NONE.
            if (value is string)
                return new LikeEscapeCharacterType(value.ToString() == BACKSLASH_DESC ? BACKSLASH : NONE);
            else if (value is KMString || value is StringStorage)
                return new LikeEscapeCharacterType(value.ToString() == BACKSLASH_VALUE ? BACKSLASH : NONE);
            return null;
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            LikeEscapeCharacterType likeEscapeCharacter = value as LikeEscapeCharacterType;
            if (likeEscapeCharacter == null)
            {
                return null;
            }

            if (destinationType == typeof(string))
            {
                return likeEscapeCharacter.Char == BACKSLASH ? BACKSLASH_DESC : NONE_DESC;
            }
            else if (destinationType == typeof(StringStorage))
            {
                // Any char other than BACKSLASH, not only NONE, is written as empty stored text.
                return new StringStorage(likeEscapeCharacter.Char == BACKSLASH ? BACKSLASH_VALUE : NONE_VALUE);
            }
            else if (destinationType == typeof(KMString))
            {
                return new KMString(likeEscapeCharacter.Char == BACKSLASH ? BACKSLASH_VALUE : NONE_VALUE);
            }
            return null;
        }
    }

}
