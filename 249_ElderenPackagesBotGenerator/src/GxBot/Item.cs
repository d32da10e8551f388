/*
 * Describes a typed data item: name, database type, collection flag, length, decimals, and an
 * optional base name and domain. It also exposes derived flags that depend on the type and sizes.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class Item
    {
        public string BasedOn { get; set; }
        bool m_IsCollection;

        const string BASPREFIX = "bas:";
        /// <summary>
        /// Prefixes the enum member name, e.g. NUMERIC becomes "bas:NUMERIC".
        /// </summary>
        private string GetPrefixedType(eDBType type)
        {
            return BASPREFIX + type.ToString(); ;
        }
        const string TRUE = "True";
        const string FALSE = "False";
        /// <summary>
        /// A positive length is kept; otherwise NUMERIC gets 4 and any other type 40. For example,
        /// Item("Qty", NUMERIC, false) gets Length 4, and a negative length also falls to these
        /// defaults.
        /// </summary>
        public Item( string m_Name, eDBType m_Type, bool isCollection, int length = 0, int decimals = 0)
        {
            this.Name = m_Name;
            this.Type = m_Type;
            this.m_IsCollection = isCollection;
            if (length > 0)
            {
                Length = length;
            }
            else if (m_Type.Equals(eDBType.NUMERIC))
            {
                Length = 4;
            }
            else
            {
                Length = 40;
            }

            this.Decimals = decimals;
        }

        public Item(string m_Name, eDBType m_Type, bool isCollection, string basedOn , int length = 0, int decimals = 0, Domain domain = null) : this(m_Name, m_Type, isCollection, length, decimals)
        {
            this.BasedOn = basedOn;
            this.Domain = domain;
        }


        public string Name { get; set; }
        public eDBType Type { get; set; }
        public bool IsImage { get { return this.Type.Equals(eDBType.IMAGE); } }
        public int Length { get; set; }
        public int Decimals { get; set; }
        /// <summary>
        /// The constructors never leave Length at 0, so this is false only after Length is later
        /// set to 0.
        /// </summary>
        public bool SetLength { get { return Length != 0; } }
        public bool SetDecimals { get { return IsNumeric && Decimals != 0; } }
        /// <summary>
        /// String form "True" or "False"; GetIsCollection gives the bool.
        /// </summary>
        public string IsCollection { get { if (m_IsCollection) return TRUE; else return FALSE; } }
        public bool GetIsCollection { get { return m_IsCollection; } }
        /// <summary>
        /// True for BLOB, GEOPOINT and NUMERIC types only.
        /// </summary>
        public bool NoPropertyIfNull { get { return this.Type.Equals(eDBType.BLOB) || this.Type.Equals(eDBType.GEOPOINT) || this.Type.Equals(eDBType.NUMERIC); } }
        public bool IsNumeric { get { return (this.Type.Equals(eDBType.NUMERIC)); } }

        public Domain Domain { get; set; }
    }
}
