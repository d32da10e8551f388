/*
 * Holds one group of query filters: a list of filter elements and, for structures whose
 * VersionInfo is below 3, nested groups, raw list values and ranges, with the group's logical
 * operator kept in the inherited property store. Every child built here gets the same
 * QueryStructurePart. Its VersionInfo decides which sections are written and read, and the
 * filter-editing methods set its Dirty flag. prologGetAllFilterOthers walks the valid filters to
 * build one combined filter string. The ConvertVersion methods rewrite an older group into the
 * newer form by folding ranges, list values and nested groups into plain filter elements.
 */
using System;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System.IO;


namespace Jalnora.GXplorer.Common.Parts
{
    [KmwElement(Name = "QueryFilterGroup")]
    [ObjectPropertyDefinition("QueryFilterGroupObject", PropDefinition)]
    public class QueryFilterGroup : PropertiesObject
    {
        /// <summary>
        /// Definición de propiedades del elemento
        /// </summary>
        const string PropDefinition = "Gxplorer_CommonDefinition.xml"; 

        /// <summary>
        /// Shared with every child group and filter created here; its VersionInfo and Dirty flag
        /// are read and set through this reference.
        /// </summary>
        private readonly QueryStructurePart m_Structure;
        private IList<QueryElement> m_otherfilterschilds;
        private IList<QueryFilterGroup> m_filtergroup_childs;
        private IList<Object> m_filterlistvalues_child;
        private QueryRangeCollection m_filterranges_child;

        
        /// <summary>
        /// All collections start empty and the range collection is bound to the same structure, so
        /// every getter returns a usable object before anything is loaded.
        /// </summary>
        public QueryFilterGroup(QueryStructurePart structure)
        {
            m_Structure = structure;
            m_otherfilterschilds = new List<QueryElement>();
            m_filtergroup_childs = new List<QueryFilterGroup>();
            m_filterlistvalues_child = new List<Object>();
            m_filterranges_child = new QueryRangeCollection(m_Structure);
        }

        [KmwCollection]
        public IList<QueryFilterGroup> FilterGroupChilds
        {
            get {return m_filtergroup_childs;}
            // A null assignment is ignored and the current list kept, so the getter never returns
            // null; the three setters below follow the same rule.
            set
            {
                if (value != null)
                {
                    m_filtergroup_childs = value;
                }
            }
        }

        [KmwCollection]
        public IList<QueryElement> OtherFiltersChilds
        {
            get { return m_otherfilterschilds; }
            set
            {
                if (value != null)
                {
                    m_otherfilterschilds = value;
                }
            }
        }

        [KmwCollection]
        public IList<Object> FilterListValuesChild
        {
            get { return m_filterlistvalues_child; }
            set
            {
                if (value != null)
                {
                    m_filterlistvalues_child = value;
                }
            }
        }
        
        [KmwElement]
        public QueryRangeCollection FilterRangesChild
        {
            get { return m_filterranges_child; }
            set
            {
                if (value != null)
                {
                    m_filterranges_child = value;
                }
            }
        }
      
        [KmwElement(Type = KmwElementType.String)]
        public string Operator
        {
            get { return GetPropertyValue<string>("QueryFilterLogicOperator"); }
            set { SetPropertyValue("QueryFilterLogicOperator", value); }
        }

        /// <summary>
        /// Maps the stored identifier to a display word: only "id_OR" reads as "OR", so "id_AND",
        /// null or any other value reads as "AND". The setter compares case-insensitively: "or"
        /// stores "id_OR", "And" or "xor" stores "id_AND", and null leaves Operator unchanged.
        /// </summary>
        public string OperatorDescription
        {
            get 
            {
                if (Operator == "id_OR")
                    return "OR";
                else 
                    return "AND";
            }
            set 
            {
                if (value != null)
                {
                    if (value.ToUpper()== "OR")
                        Operator = "id_OR";
                    else
                        Operator = "id_AND";
                }
            }
        }

        #region Serialización

        internal void Serialize(XmlWriter xtw)
        {
            xtw.WriteStartElement("FilterGroup");

                xtw.WriteStartElement("Properties");
                // The inherited property XML is written unescaped, so it must already be
                // well-formed markup.
                xtw.WriteRaw(base.SerializeToXml());
                xtw.WriteEndElement();

                // Nested groups, list values and ranges are written only below version 3; from
                // version 3 on a group carries just its properties and its filter elements.
                if (m_Structure.VersionInfo < 3)
                {
                    xtw.WriteStartElement("FilterGroups");
                    foreach (QueryFilterGroup fg2 in FilterGroupChilds)
                    {
                        fg2.Serialize(xtw);
                    }
                    xtw.WriteEndElement(); //FilterGroups
                }

                xtw.WriteStartElement("OtherFiltersChilds");
                foreach (QueryElement elem1 in OtherFiltersChilds)
                {
                    elem1.Serialize(xtw);
                }
                xtw.WriteEndElement(); //OtherFiltersChilds


                if (m_Structure.VersionInfo < 3)
                {
                    xtw.WriteStartElement("FilterListValue");
                    foreach (Object obj in FilterListValuesChild)
                    {
                        QueryElement.SerielizeValue(obj, xtw);
                    }
                    xtw.WriteEndElement();

                    FilterRangesChild.Serialize(xtw);
                }


            xtw.WriteEndElement(); //FilterGroup
        }

        /// <summary>
        /// Reads the sections Serialize writes. Each section that is present replaces the matching
        /// list, one item per child node, while a missing section leaves that list as it was.
        /// Nested groups recurse with the same structure, and the version-3 check skips the older
        /// sections exactly as Serialize does.
        /// </summary>
        internal void Deserialize(XmlNode node)
        {
            QueryFilterGroup fg;
            QueryElement elem;
            Object obj;

            //propiedades
            XmlNode child = node.SelectSingleNode("Properties"); 
            base.DeserializeFromXml(child.InnerXml);
            if (m_Structure.VersionInfo < 3)
            {
                child = node.SelectSingleNode("FilterGroups");
                if (child != null)
                {
                    FilterGroupChilds.Clear();
                    foreach (XmlNode n in child.ChildNodes)
                    {
                        fg = new QueryFilterGroup(m_Structure);
                        fg.Deserialize(n);
                        FilterGroupChilds.Add(fg);
                    }
                }
            }

            child = node.SelectSingleNode("OtherFiltersChilds");
            if (child != null)
            {
                OtherFiltersChilds.Clear();           
                foreach (XmlNode n in child.ChildNodes)
                {
                    elem = new QueryElement(m_Structure, QueryElementType.Filter);
                    elem.Deserialize(n);               
                    OtherFiltersChilds.Add(elem);                    
                }
            }

            if (m_Structure.VersionInfo < 3)
            {
                child = node.SelectSingleNode("FilterListValue");
                if (child != null)
                {
                    FilterListValuesChild.Clear();
                    foreach (XmlNode n in child.ChildNodes)
                    {
                        QueryElement.DeserielizeValue(n, m_Structure, out obj);
                        FilterListValuesChild.Add(obj);
                    }
                }

                child = node.SelectSingleNode("QueryRanges");
                if (child != null)
                {
                    // A fresh range collection replaces the old one rather than loading into it.
                    this.FilterRangesChild = new QueryRangeCollection(m_Structure);
                    FilterRangesChild.Deserialize(child);
                }
            }

        }

        /// <summary>
        /// No XML declaration is written, so the result starts with the FilterGroup element, which
        /// FromSerializedString relies on when it takes the document's first node.
        /// </summary>
        public string ToSerializedString()
        {
            using (StringWriter swXMLString = new StringWriter())
            using (XmlTextWriter xtw = new XmlTextWriter(swXMLString))
            {
                Serialize(xtw);
                return swXMLString.ToString();
            }
        }

        /// <summary>
        /// The string must hold a FilterGroup element as its first node, as ToSerializedString
        /// produces. This group is filled in place rather than replaced.
        /// </summary>
        public void FromSerializedString(string serialized)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(serialized);
            XmlNode queryElementNode = doc.FirstChild;

            Deserialize(queryElementNode);
        }

        private void KmwImportProperties(XmlNode element)
        {
            XmlNode child = element.SelectSingleNode("Properties");
            base.DeserializeFromXml(child.InnerXml);
        }

        /// <summary>
        /// Same shape as Deserialize, except that sections are named after the properties
        /// (FilterGroupChilds, OtherFiltersChilds, FilterListValuesChild, FilterRangesChild) and
        /// the resolver is handed to every child and value import.
        /// </summary>
        internal void KmwImport(XmlNode node, IReferenceResolver resolver)
        {
            QueryFilterGroup fg;
            QueryElement elem;            
            KmwImportProperties(node);
            XmlNode child;
            if (m_Structure.VersionInfo < 3)
            {
                child = node.SelectSingleNode("FilterGroupChilds");
                if (child != null)
                {
                    FilterGroupChilds.Clear();
                    foreach (XmlNode n in child.ChildNodes)
                    {
                        fg = new QueryFilterGroup(m_Structure);
                        fg.KmwImport(n, resolver);
                        FilterGroupChilds.Add(fg);
                    }
                }
            }
            
            child = node.SelectSingleNode("OtherFiltersChilds");
            if (child != null)
            {
                OtherFiltersChilds.Clear();
                foreach (XmlNode n in child.ChildNodes)
                {
                    elem = new QueryElement(m_Structure, QueryElementType.Filter);
                    elem.KmwImport(n, resolver);
                    OtherFiltersChilds.Add(elem);
                }
            }

            if (m_Structure.VersionInfo < 3)
            {
                child = node.SelectSingleNode("FilterListValuesChild");
                if (child != null)
                {
                    FilterListValuesChild.Clear();
                    foreach (XmlNode n in child.ChildNodes)
                    {
                        FilterListValuesChild.Add(QueryElement.KmwImportValue(n, m_Structure, resolver));
                    }
                }

                child = node.SelectSingleNode("FilterRangesChild");
                if (child != null)
                {
                    this.FilterRangesChild = new QueryRangeCollection(m_Structure);
                    FilterRangesChild.KmwImport(child, resolver);
                }
            }

        }

        #endregion

        #region GetQueryFilters

        /// <summary>
        /// Each valid filter supplies its own condition and may append to whenFilters,
        /// filterOtherConAgg and queriesFound, which all filters share. Empty conditions are
        /// dropped and the rest joined with "and". For example, with three filters where one is
        /// invalid and one yields "", a single condition is passed on.
        /// </summary>
        public void prologGetAllFilterOthers(out string filterOtherSinAgg, ref System.Collections.ArrayList whenFilters, List<FilterOtherWithAgg> filterOtherConAgg, ref List<QueryTreeNode> queriesFound)
        {
            System.Collections.ArrayList toReturn = new System.Collections.ArrayList();

            foreach (QueryElement elem in OtherFiltersChilds)
            {
                if (elem.IsValid)
                {
                    string strFiltro;
                    elem.prologGetAllFilterOthers(out strFiltro, ref whenFilters,filterOtherConAgg,ref queriesFound);
                    if (strFiltro !="")
                        toReturn.Add(strFiltro);
                }
            }

            filterOtherSinAgg = GenericHelper.concatArrayOfFilters(toReturn,"and");
        }

        
        #endregion

        #region Versiones Anteriores

        /// <summary>
        /// Recurses into nested groups with the same parent and converts each filter element. When
        /// a parent is given, every range and list value moves out of this group into copies of the
        /// parent made without filters, one copy for ranges and one for list values. Each copy is
        /// added as a filter only if something was moved, so two ranges and no list values add
        /// exactly one filter.
        /// </summary>
        internal void ConvertVersion1ToVersion2(QueryElement parent)
        {
            if (m_filtergroup_childs != null)
            {
                foreach (QueryFilterGroup elem in m_filtergroup_childs)
                {
                    elem.ConvertVersion1ToVersion2(parent);
                }
            }

            if (m_otherfilterschilds != null)
            {
                foreach (QueryElement qe in m_otherfilterschilds)
                {
                    qe.ConvertVersion1ToVersion2();
                }
            }

            if (parent != null)
            {
                QueryElement qe = parent.CloneWithOutFilters();
                bool bChanged = false;
                foreach (QueryRange qr in m_filterranges_child.Ranges)
                {
                    // Set on any iteration, so it ends up true exactly when the range list was not
                    // empty.
                    bChanged = true;
                    // Only a range has a right end to convert; otherwise just the left value can
                    // be a QueryElement.
                    if (qr.IsRange())
                    {

                        if (qr.LeftValue is QueryElement)
                        {
                            (qr.LeftValue as QueryElement).ConvertVersion1ToVersion2();
                        }
                        if (qr.RightValue is QueryElement)
                        {
                            (qr.RightValue as QueryElement).ConvertVersion1ToVersion2();
                        }

                    }
                    else
                    {
                        if (qr.LeftValue is QueryElement)
                        {
                            (qr.LeftValue as QueryElement).ConvertVersion1ToVersion2();
                        }
                    }
                    qe.FilterRanges.Ranges.Add(qr);
                }
                // Cleared after the loop rather than during it so the enumeration is undisturbed;
                // from here on the ranges live only in the new filter.
                m_filterranges_child.Ranges.Clear();
                if (bChanged)
                    m_otherfilterschilds.Add(qe);

                bChanged = false;
                qe = parent.CloneWithOutFilters();
                foreach (object obj in FilterListValuesChild)
                {
                    bChanged = true;
                    if (obj is  QueryElement)
                    {
                        (obj as QueryElement).ConvertVersion1ToVersion2();
                    }
                    qe.FilterListValues.Add(obj);
                }
                FilterListValuesChild.Clear();
                if (bChanged)
                    m_otherfilterschilds.Add(qe);
              
            }
        }

        /// <summary>
        /// An OR group is translated as a whole while its children are still present. The children
        /// are then dropped and replaced by filters built from the resulting strings, and the
        /// operator becomes AND. An AND group keeps its filters and converts each in place, while
        /// each nested group is translated and its strings added here as filters before the nested
        /// groups are removed. The single globalFilters list is passed by reference to every
        /// translation call.
        /// </summary>
        public void ConvertVersion2ToVersion3()
        {
            V2ToV3ExpressionsTranslator t = new V2ToV3ExpressionsTranslator(m_Structure.Model);
            List<string> globalFilters = new List<string>();
            String s1, s2;
            int cantMatch, cantOutJoin;
         
            if (this.Operator == "id_OR")
            {
                t.TranslateQueryFilterGroupFormula(null, this, out s1, out cantMatch, out s2, out cantOutJoin, ref globalFilters);
                this.FilterGroupChilds.Clear();
                this.OtherFiltersChilds.Clear();
                AddFiltersToFilterGroup(s1, s2, globalFilters);
                this.Operator = "id_AND";

            }
            else
            {
                foreach (QueryElement filtro in this.OtherFiltersChilds)
                {
                    filtro.ConvertVersion2ToVersion3(true, false);
                }
                

                if (this.FilterGroupChilds.Count > 0)
                {
                    foreach (QueryFilterGroup sub in this.FilterGroupChilds)
                    {
                        t.TranslateQueryFilterGroupFormula(null, sub, out s1, out cantOutJoin, out s2, out cantMatch, ref globalFilters);
                        AddFiltersToFilterGroup(s1, s2, globalFilters);
                    }

                    this.FilterGroupChilds.Clear();
                }

             

            }
 
        }

        /// <summary>
        /// Each non-empty string becomes one new filter through NewFilter, which appends it and
        /// marks the structure dirty, before its expression is set; empty strings add nothing.
        /// </summary>
        private void AddFiltersToFilterGroup(string strFilterNoAgg, string strFilterAgg, List<string> toGlobalFilters)
        {

            if (strFilterNoAgg != "")
            {
                QueryElement f = NewFilter();
                f.TrySetExpression(strFilterNoAgg);
            }
            if (strFilterAgg != "")
            {
                QueryElement f2 = NewFilter();
                f2.TrySetExpression(strFilterAgg);
            }

            foreach (string fGlobal in toGlobalFilters)
            {
                if (fGlobal != "")
                {
                    QueryElement f3 = NewFilter();
                    f3.TrySetExpression(fGlobal);
                }
            }
  
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Crea y agrega un nuevo filtro a este filter group.
        /// </summary>
        /// <returns></returns>
        public QueryElement NewFilter()
        {
            // The new filter is appended to this group and the structure marked dirty before the
            // filter is returned empty for the caller to fill in.
            QueryElement elem = new QueryElement(m_Structure, QueryElementType.Filter);
            this.OtherFiltersChilds.Add(elem);
            ((Entity)m_Structure).Dirty = true;
            return elem;
        }
        /// <summary>
        /// Removes only the first filter whose Expression equals the argument exactly, and marks
        /// the structure dirty only when one is removed; with no match nothing changes.
        /// </summary>
        public void RemoveFilter(string expression)
        {
            foreach (QueryElement elem in OtherFiltersChilds)
            {
                if (elem.Expression == expression)
                {
                    this.OtherFiltersChilds.Remove(elem);
                    ((Entity)m_Structure).Dirty = true;
                    // Leaving right after the removal is required, because continuing to enumerate
                    // a List that was just changed would throw.
                    break;
                }
            }
        }

        /// <summary>
        /// Marks the structure dirty even when there were no filters to clear.
        /// </summary>
        public void RemoveAllFilters()
        {
            OtherFiltersChilds.Clear();
            ((Entity)m_Structure).Dirty = true;
        }

        #endregion

        /// <summary>
        /// Collects the keys referenced by this group's filter elements only; nested groups, list
        /// values and ranges are not visited. Except drops keys already gathered as well as repeats
        /// within one filter's list, so [k1, k2] followed by [k2, k3] yields [k1, k2, k3].
        /// </summary>
        internal List<EntityKey> ReferencesTo()
        {
            List<EntityKey> referencesTo = new List<EntityKey>();
            if (m_otherfilterschilds != null)
            {
                List<EntityKey> toAgregar;
                foreach (QueryElement qe in m_otherfilterschilds)
                {
                    toAgregar = qe.ReferencesTo();
                    referencesTo.AddRange(toAgregar.Except(referencesTo));
                }
            }
            return referencesTo;
        }

    }

}
