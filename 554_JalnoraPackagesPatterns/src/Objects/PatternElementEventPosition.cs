/*
 * Extends a pattern element position with an event name that is set once at construction and never
 * changed.
 */
namespace Jalnora.Packages.Patterns.Objects
{
    public class PatternElementEventPosition : PatternElementPosition
    {
        private string m_EventName;

        public PatternElementEventPosition(PatternInstanceElement elem, string eventName)
            : base(elem)
        {
            m_EventName = eventName;
        }

        /// <summary>
        /// Returns the constructor's name unchanged, including null if null was passed.
        /// </summary>
        public string EventName { get { return this.m_EventName; } }
    }
}
