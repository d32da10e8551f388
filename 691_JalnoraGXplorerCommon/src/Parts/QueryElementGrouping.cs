/*
 * Exposes the date-grouping options of a query element (year, semester, quarter, month and
 * day-of-week flags, each with a title, plus a hide-value flag) without storing any of them
 * itself. Every property reads and writes a named entry in the owning QueryElement's property
 * store. The grouping object is therefore only a view over its parent, and two groupings built on
 * the same parent see the same values. Serialize turns the current values into one Grouping XML
 * element with an attribute per property.
 */
using System.Xml;
using Jalnora.Common.Helpers.Kmw;
using System;

namespace Jalnora.GXplorer.Common.Parts
{

    [KmwElement(Name = "Grouping")]
    public class QueryElementGrouping
    {
        /// <summary>
        /// The owner that holds every value; it must not be null, since each property getter and
        /// setter dereferences it.
        /// </summary>
        private QueryElement m_parent;

        public  QueryElementGrouping(QueryElement parent)
        { 
            m_parent = parent;
        }

        public QueryElement Parent
        {
            get {return m_parent;} 
        }

        /// <summary>
        /// Every property below has the same shape: the key is the property name prefixed with
        /// QueryElement, and nothing is cached, so a set is visible on the parent at once.
        /// </summary>
        [KmwElement(Type = KmwElementType.String)]
        public bool GroupByYear
        {
            // Flags come back through the parent's typed lookup, while the title properties use
            // the string lookup instead.
            get {return m_parent.GetPropertyValue<bool>("QueryElementGroupByYear");}
            set { m_parent.SetPropertyValue("QueryElementGroupByYear", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public string GroupByYearTitle
        {
            get { return m_parent.GetPropertyValueString("QueryElementGroupByYearTitle"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByYearTitle", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public bool GroupBySemester
        {
            get { return m_parent.GetPropertyValue<bool>("QueryElementGroupBySemester"); }
            set { m_parent.SetPropertyValue("QueryElementGroupBySemester", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public string GroupBySemesterTitle
        {
            get { return m_parent.GetPropertyValueString("QueryElementGroupBySemesterTitle"); }
            set { m_parent.SetPropertyValue("QueryElementGroupBySemesterTitle", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public bool GroupByQuarter
        {
            get { return m_parent.GetPropertyValue<bool>("QueryElementGroupByQuarter"); } 
            set { m_parent.SetPropertyValue("QueryElementGroupByQuarter", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public string GroupByQuarterTitle
        {
            get { return m_parent.GetPropertyValueString("QueryElementGroupByQuarterTitle"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByQuarterTitle", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public bool GroupByMonth
        {
            get { return m_parent.GetPropertyValue<bool>("QueryElementGroupByMonth"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByMonth", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public string GroupByMonthTitle
        {
            get { return m_parent.GetPropertyValueString("QueryElementGroupByMonthTitle"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByMonthTitle", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public bool GroupByDayOfWeek
        {
            get { return m_parent.GetPropertyValue<bool>("QueryElementGroupByDayOfWeek"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByDayOfWeek", value); }
        }

        [KmwElement(Type = KmwElementType.String)]
        public string GroupByDayOfWeekTitle
        {
            get { return m_parent.GetPropertyValueString("QueryElementGroupByDayOfWeekTitle"); }
            set { m_parent.SetPropertyValue("QueryElementGroupByDayOfWeekTitle", value); }
        }
     

        [KmwElement(Type = KmwElementType.String)]
        public bool HideValue
        {
            get { return m_parent.GetPropertyValue<bool>("QueryElementHideValue"); }
            set { m_parent.SetPropertyValue("QueryElementHideValue", value); }
        }

        /// <summary>
        /// Attributes are written in a fixed order, each period's flag followed by its title, with
        /// HideValue last, all inside one Grouping element.
        /// </summary>
        internal void Serialize(XmlWriter xtw)
        {
            // si agrego algun atributo que no es string, acordarse de hacer toString del mismo
            xtw.WriteStartElement("Grouping");
            // bool.ToString gives "True" or "False", so ToLower makes every flag come out as
            // "true" or "false"; titles are written as stored.
            xtw.WriteAttributeString("GroupByYear", GroupByYear.ToString().ToLower());
            xtw.WriteAttributeString("GroupByYearTitle", GroupByYearTitle);
            xtw.WriteAttributeString("GroupBySemester", GroupBySemester.ToString().ToLower());
            xtw.WriteAttributeString("GroupBySemesterTitle", GroupBySemesterTitle);
            xtw.WriteAttributeString("GroupByQuarter", GroupByQuarter.ToString().ToLower());
            xtw.WriteAttributeString("GroupByQuarterTitle", GroupByQuarterTitle);
            xtw.WriteAttributeString("GroupByMonth", GroupByMonth.ToString().ToLower());
            xtw.WriteAttributeString("GroupByMonthTitle", GroupByMonthTitle);
            xtw.WriteAttributeString("GroupByDayOfWeek", GroupByDayOfWeek.ToString().ToLower());
            xtw.WriteAttributeString("GroupByDayOfWeekTitle", GroupByDayOfWeekTitle);
            xtw.WriteAttributeString("HideValue", HideValue.ToString().ToLower());
            xtw.WriteEndElement(); //Grouping
        }
    }

}
