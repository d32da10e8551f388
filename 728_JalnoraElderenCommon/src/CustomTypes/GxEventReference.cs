/*
 * Wraps an event key string and decides whether it names a programmable event of a given object.
 * Equality and hashing use the key alone.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(GxEventReferenceConverter))]
    public class GxEventReference
    {
        public GxEventReference(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public override string ToString()
        {
            return Key;
        }

        /// <summary>
        /// Empty or null keys are never programmable. A key whose first character IsQuote accepts
        /// is always programmable. Otherwise the key must match, ignoring case, one of the standard
        /// event names of the object's EventsPart, and an object without one gives false.
        /// </summary>
        public bool IsProgramableEvent(KBObject kbObj)
        {
            if (string.IsNullOrEmpty(Key))
                return false;

            if (GxEventReferenceConverter.IsQuote(Key[0]))
                return true;

            EventsPart events = kbObj.Parts.Get<EventsPart>();
            if (events != null)
            {
                foreach (string eventName in events.GetStandardEventsNames())
                {
                    if (string.Compare(eventName, Key, true) == 0)
                        return true;
                }
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            GxEventReference other = (obj as GxEventReference);
            // Unlike IsProgramableEvent, this comparison is case-sensitive, so "Start" and "start"
            // are unequal. A null Key on this instance throws NullReferenceException.
            return other != null && Key.Equals(other.Key);
        }

        public override int GetHashCode()
        {
            // Uses the same key as Equals, so equal references hash alike. A null Key throws.
            return Key.GetHashCode();
        }
    }
}
