/*
 * Wraps a QueryElementGrouping so its date grouping switches (year, semester, quarter, month, day
 * of week), their titles and a hide-value flag can be read and set. Every setter writes the value
 * to the wrapped grouping and then sets Dirty on the QueryStructurePart reached through the
 * grouping's Parent, so the owning structure is marked as changed after any edit. Getters only
 * read through. The dirty flag is raised even when the new value equals the old one.
 */
using System;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxQueryElementGrouping
    {
        private QueryElementGrouping m_queryElementGrouping;

        internal GxQueryElementGrouping(QueryElementGrouping queryElementGrouping)
        {
            m_queryElementGrouping = queryElementGrouping;
        }

        /// <summary>
        /// Leaves the wrapped grouping null, so every property requires an instance built by the
        /// internal constructor.
        /// </summary>
        public GxQueryElementGrouping()
        {

        }

        public bool GroupByYear
        {
            get { return m_queryElementGrouping.GroupByYear; }
            // The value is stored first and the part is flagged afterwards. If Parent or its
            // QueryStructurePart is null, the write has already happened by the time the exception
            // is thrown.
            set
            {
                m_queryElementGrouping.GroupByYear = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public String GroupByYearTitle
        {
            get { return m_queryElementGrouping.GroupByYearTitle; }
            // Titles follow the same write-then-flag pattern as the boolean switches, with no
            // check on null or empty text.
            set
            {
                m_queryElementGrouping.GroupByYearTitle = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public bool GroupBySemester
        {
            get { return m_queryElementGrouping.GroupBySemester; }
            set
            {
                m_queryElementGrouping.GroupBySemester = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public String GroupBySemesterTitle
        {
            get { return m_queryElementGrouping.GroupBySemesterTitle; }
            set
            {
                m_queryElementGrouping.GroupBySemesterTitle = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }
        /// <summary>
        /// Each GroupBy switch is paired with a separate title property, and setting one leaves the
        /// other unchanged.
        /// </summary>
        public bool GroupByQuarter
        {
            get { return m_queryElementGrouping.GroupByQuarter; }
            set
            {
                m_queryElementGrouping.GroupByQuarter = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }
        public String GroupByQuarterTitle
        {
            get { return m_queryElementGrouping.GroupByQuarterTitle; }
            set
            {
                m_queryElementGrouping.GroupByQuarterTitle = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public bool GroupByMonth
        {
            get { return m_queryElementGrouping.GroupByMonth; }
            set
            {
                m_queryElementGrouping.GroupByMonth = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }
        public String GroupByMonthTitle
        {
            get { return m_queryElementGrouping.GroupByMonthTitle; }
            set
            {
                m_queryElementGrouping.GroupByMonthTitle = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public bool GroupByDayOfWeek
        {
            get { return m_queryElementGrouping.GroupByDayOfWeek; }
            set
            {
                m_queryElementGrouping.GroupByDayOfWeek = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        public String GroupByDayOfWeekTitle
        {
            get { return m_queryElementGrouping.GroupByDayOfWeekTitle; }
            set
            {
                m_queryElementGrouping.GroupByDayOfWeekTitle = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }

        /// <summary>
        /// Unlike the GroupBy switches, HideValue has no title companion, but it marks the part
        /// dirty in the same way.
        /// </summary>
        public bool HideValue
        {
            get { return m_queryElementGrouping.HideValue; }
            set
            {
                m_queryElementGrouping.HideValue = value;
                m_queryElementGrouping.Parent.QueryStructurePart.Dirty = true;
            }
        }
    }
    
}
