/*
 * Holds a personality's name, set at construction and changeable through Name.
 */
namespace Elderen.Packages.BotGenerator.GxBot
{
    class Personality
    {
        string m_Name;
        public Personality(string m_Name)
        {
            this.m_Name = m_Name;
        }
        public string Name { get => m_Name; set => m_Name = value; }
    }
}
