/*
 * Defines the timer definition codes and exposes them as a value list with display names. m_values
 * and m_values_description are parallel arrays: index 0 is Compatible, 1 is Date, 2 is Duration
 * and 3 is Cycle. GetValues offers a subset depending on the event kind, and the two lookups
 * translate between codes and names by index.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    public class TimerEventTimerDefinitionValuesResolver : FlowEventTriggerResolver, IValuesResolver
    {
        /// <summary>
        /// These codes are compared against PWFEventTimerDefinition by the visibility resolvers.
        /// </summary>
        public const string Date = "DT";
        public const string Duration = "DR";
        public const string Cycle = "CY";
        public const string Compatible = "CM";
        /// <summary>
        /// Procedure is not in m_values, so GetNameFromValue returns null for it and GetValues
        /// never offers it.
        /// </summary>
        public const string Procedure = "PR";
        #region IValuesResolver Members

        /// <summary>
        /// The order matters: GetValues and both lookups address entries by index, so reordering
        /// this array also requires reordering m_values_description.
        /// </summary>
        static readonly string[] m_values = { Compatible, Date, Duration, Cycle, };
        static readonly string[] m_values_description = { "Compatible", "Date", "Duration", "Cycle" };

        public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
        {
            FlowEvent flowEvent = GetEvent(properties);
            if (flowEvent.Trigger == Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer)
            {
                // Start timer events are offered Date and Cycle only. Intermediate timer events
                // get all four. Any other event or trigger yields an empty list.
                if (flowEvent is StartEvent)
                {
                    yield return new ValuesItem(m_values[1], m_values_description[1]);
                    yield return new ValuesItem(m_values[3], m_values_description[3]);
                }
                else if (flowEvent is IntermediateEvent)
                {
                    yield return new ValuesItem(m_values[0], m_values_description[0]);
                    yield return new ValuesItem(m_values[1], m_values_description[1]);
                    yield return new ValuesItem(m_values[2], m_values_description[2]);
                    yield return new ValuesItem(m_values[3], m_values_description[3]);

                }
            }
        }

        /// <summary>
        /// Maps a code to its display name, for example "DR" to "Duration". Non-string input or an
        /// unknown code gives null.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            if (value is string)
            {
                string stringValue = value as string;
                for (int i = 0; i < m_values.Length; i++)
                {
                    // The comparison is exact and case-sensitive, so "dt" does not match Date.
                    if (m_values[i].Equals(stringValue, StringComparison.InvariantCulture))
                    {
                        return m_values_description[i];
                    }
                }
            }
            return null;
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// Reverse lookup, for example "Cycle" to "CY". The match is case-sensitive, and unknown
        /// names give null.
        /// </summary>
        public object GetValueFromName(string name)
        {
            for (int i = 0; i < m_values_description.Length; i++)
            {
                if (m_values_description[i].Equals(name, StringComparison.InvariantCulture))
                {
                    return m_values[i];
                }
            }
            return null;
        }

        #endregion
    }
}
