/*
 * Holds a position that is known only by a free-form context string, which callers can read and
 * replace.
 */
namespace Jalnora.Common.Location
{
    public class ContextPosition : IPosition
    {
        string m_Context;

        public ContextPosition(string context)
        {
            m_Context = context;
        }
        public string Context
        {
            get { return m_Context; }
            set { m_Context = value; }
        }
    }
}
