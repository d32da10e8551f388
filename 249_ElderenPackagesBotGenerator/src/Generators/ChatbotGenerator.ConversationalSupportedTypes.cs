/*
 * Holds a fixed table mapping type names to the text written to generated files and to how that
 * type is based, either on a custom attribute type or on an id, with a prefix. GetInstance builds
 * the table into static fields on its first call and returns the same object afterwards. GetType
 * searches the table linearly by name. The enums only supply member names through ToString; for
 * example, m_BasedPrefix.bas becomes "bas".
 */
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.Generators
{
    class ConversationalSupportedTypes
    {
        /// <summary>
        /// Every member except GEOLOCATION gets a table entry, so looking up GEOLOCATION returns
        /// null.
        /// </summary>
        private enum m_Types
        {
            Attribute,
            AUDIO,
            CHARACTER,
            VARCHAR,
            LONGVARCHAR,
            NUMERIC,
            DATETIME,
            BOOLEAN,
            BITMAP,
            BINARY,
            GEOLOCATION,
            BINARYFILE,
            GUID,
            VIDEO,
            GEOGRAPHY,
            GEOPOINT,
            GEOPOLYGON,
            Address,
            Email,
            Phone,
            RegionState,
        };

        private enum m_BasedTypes { idBasedOn, ATTCUSTOMTYPE };
        private enum m_BasedPrefix { bas, Domain, Attribute };

        /// <summary>
        /// Both are shared statics; calling Initialiaze again discards the list and rebuilds it.
        /// </summary>
        static ConversationalSupportedTypes m_Instance;
        static List<ConversationalSupportedType> m_SupportedTypes;

        ConversationalSupportedTypes()
        { }

        public static ConversationalSupportedTypes GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new ConversationalSupportedTypes();
                Initialiaze();
            }
            return m_Instance;
        }

        /// <summary>
        /// Builds 20 entries. Attribute uses idBasedOn with prefix Attribute and an empty file
        /// text. Address, Email, Phone and RegionState use idBasedOn with prefix Domain. Every
        /// other entry uses ATTCUSTOMTYPE with prefix bas.
        /// </summary>
        internal static void Initialiaze()
        {
            m_SupportedTypes = new List<ConversationalSupportedType>();
            ConversationalSupportedType type;

            type = new ConversationalSupportedType(m_Types.Attribute.ToString(), "", m_BasedTypes.idBasedOn.ToString(), m_BasedPrefix.Attribute.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.AUDIO.ToString(), m_Types.AUDIO.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            // Three entries are renamed for files: BINARY becomes Blob, BINARYFILE becomes
            // BlobFile and BITMAP becomes Image; the others reuse their own name.
            type = new ConversationalSupportedType(m_Types.BINARY.ToString(), "Blob", m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.BINARYFILE.ToString(), "BlobFile", m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.BITMAP.ToString(), "Image", m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.BOOLEAN.ToString(), m_Types.BOOLEAN.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.DATETIME.ToString(), m_Types.DATETIME.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.GEOGRAPHY.ToString(), m_Types.GEOGRAPHY.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.GEOPOINT.ToString(), m_Types.GEOPOINT.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.GEOPOLYGON.ToString(), m_Types.GEOPOLYGON.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.GUID.ToString(), m_Types.GUID.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.LONGVARCHAR.ToString(), m_Types.LONGVARCHAR.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.NUMERIC.ToString(), m_Types.NUMERIC.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.VARCHAR.ToString(), m_Types.VARCHAR.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.CHARACTER.ToString(), m_Types.CHARACTER.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.VIDEO.ToString(), m_Types.VIDEO.ToString(), m_BasedTypes.ATTCUSTOMTYPE.ToString(), m_BasedPrefix.bas.ToString());
            m_SupportedTypes.Add(type);
            // The domain entries append a comma, a space and a fixed suffix to their name, so the
            // file text starts with "Address, ".
            type = new ConversationalSupportedType(m_Types.Address.ToString(), m_Types.Address.ToString() + ", GeneXus", m_BasedTypes.idBasedOn.ToString(), m_BasedPrefix.Domain.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.Email.ToString(), m_Types.Email.ToString() + ", GeneXus", m_BasedTypes.idBasedOn.ToString(), m_BasedPrefix.Domain.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.Phone.ToString(), m_Types.Phone.ToString() + ", GeneXus", m_BasedTypes.idBasedOn.ToString(), m_BasedPrefix.Domain.ToString());
            m_SupportedTypes.Add(type);
            type = new ConversationalSupportedType(m_Types.RegionState.ToString(), m_Types.RegionState.ToString() + ", GeneXus", m_BasedTypes.idBasedOn.ToString(), m_BasedPrefix.Domain.ToString());
            m_SupportedTypes.Add(type);
        }

        /// <summary>
        /// Uses string.Equals, so case matters: "VARCHAR" finds its entry while "varchar" returns
        /// null. Every name in the table is unique, so the first match is the only one, and null
        /// input returns null.
        /// </summary>
        public ConversationalSupportedType GetType(string type)
        {
            foreach (ConversationalSupportedType t in m_SupportedTypes)
            {
                if (t.Type.Equals(type))
                {
                    return t;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Holds one table row; the four strings are stored as given.
    /// </summary>
    class ConversationalSupportedType
    {
        public ConversationalSupportedType(string type, string typeToFile, string basedType, string basedPrefix)
        {
            Type = type;
            TypeToFile = typeToFile;
            BasedType = basedType;
            BasedPrefix = basedPrefix;
        }

        public string Type { get; set; }
        public string TypeToFile { get; set; }
        public string BasedType { get; set; }
        public string BasedPrefix { get; set; }
    }
}
