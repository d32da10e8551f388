/*
 * Describes one generated variable as plain strings for the templates and for GenerateVariables,
 * with an optional custom type and eDBType that only structured outputs set.
 */
using System;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentVariables
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string CustomEDBType { get; set; }
        /// <summary>
        /// Stored as the text True or False and parsed back with Boolean.Parse.
        /// </summary>
        public string IsCollection { get; set; }
        public string BasedOn { get; set; }
        /// <summary>
        /// Example: Type Domain with CustomEDBType Amount gives Domain:Amount.
        /// </summary>
        public string BasedOnString { get { return Type + ":" + CustomEDBType; } }
        public bool IsDomain { get { return Type.Equals("Domain"); } }
        public Jalnora.Elderen.Common.CustomTypes.AttCustomType CustomType { get; set; }
        public Jalnora.Elderen.Common.eDBType EDBType { get; set; }
        /// <summary>
        /// sdt, bc and Domain variables report GX_BUSCOMP; any other variable reports its own
        /// custom type.
        /// </summary>
        public string CustomEDBTypeSD { get { if (Type.Equals("sdt") || Type.Equals("bc") || Type.Equals("Domain")) { return "GX_BUSCOMP"; } else { return CustomEDBType; } } }
        public ConversationalComponentVariables(string m_Name, string m_Type, string m_CustomEDBType, string m_IsCollection, string m_BasedOn)
        {
            Name = m_Name;
            Type = m_Type;
            CustomEDBType = m_CustomEDBType;
            IsCollection = m_IsCollection;
            BasedOn = m_BasedOn;
        }

        public ConversationalComponentVariables(string m_Name, string m_Type, string m_CustomEDBType, string m_IsCollection, string m_BasedOn, Jalnora.Elderen.Common.CustomTypes.AttCustomType customType, Jalnora.Elderen.Common.eDBType eDBTypeIn) : this(m_Name, m_Type, m_CustomEDBType, m_IsCollection, m_BasedOn)
        {
            this.CustomType = customType;
            this.EDBType = eDBTypeIn;
        }
    }
}
