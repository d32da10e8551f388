/*
 * Pairs a level name with a list of attribute names; the constructor replaces the initialized list
 * with a new empty one.
 */
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalLevelAttributes
    {
        string m_Name;
        List<string> m_Attributes = new List<string>();
        public ConversationalLevelAttributes(string m_Name)
        {
            this.m_Name = m_Name;
            this.m_Attributes = new List<string>();
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public List<string> Attributes
        {
            get { return m_Attributes; }
            set { m_Attributes = value; }
        }
    }
}
