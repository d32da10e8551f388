/*
 * Holds one Watson entity as a data contract. JSON "entity" maps to the base BotEntity's Name,
 * "values" to its Values, and "fuzzy_match" to a local flag. The same class is both rendered into
 * the workspace and read back from Watson's entity list.
 */
using Elderen.Packages.BotGenerator.GxBot;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Elderen.Packages.BotGenerator.Generators.WatsonBot
{
    [DataContract]
    class WatsonBotEntity : BotEntity
    {
        /// <summary>
        /// The parameters share the field names, so "this." is needed to assign the fields and not
        /// the parameters themselves.
        /// </summary>
        public WatsonBotEntity(string m_Source, string m_Description, string m_Name)
        {
            this.m_Source = m_Source;
            this.m_Description = m_Description;
            this.Name = m_Name;
        }

        public WatsonBotEntity() 
        {
        }

        private string m_Source;
        private string m_Description;

        private bool m_FuzzyMatch;

        [DataMember(Name = "entity")]
        public string Entity
        {
            get { return Name; }
            set { Name = value; }
        }
        [DataMember(Name = "values")]
        public List<EntityValue> WatsonValues
        {
            get { return Values; }
            set { Values = value; }
        }
        [DataMember(Name = "fuzzy_match")]
        public bool FuzzyMatch
        {
            get { return m_FuzzyMatch; }
            set { m_FuzzyMatch = value; }
        }
        /// <summary>
        /// Source and Description carry no DataMember, so the data contract serializer neither
        /// writes nor reads them.
        /// </summary>
        public string Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
    }
}
