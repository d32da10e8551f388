/*
 * Exposes a relevant-data collection part to the web IDE as GxRelevantData items, each describing
 * one named entry with its data type text, parameter flag and editable properties. The part wraps
 * every entry of the backing collection once, at construction, into a dictionary keyed by entry
 * name. RelevantDataSet hands out a fresh list of those wrappers on each read. GxRelevantData
 * reads and writes its wrapped entry directly, so name and parameter changes go straight to that
 * entry.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxRelevantDataSetPart : GxKBObjectPart
    {
        RelevantDataCollectionPart m_RelevantDataCollection;

        GxKBObject m_Owner;

        Dictionary<string, GxRelevantData> m_RelevantDataSet;

        public GxRelevantDataSetPart() : base(null) { }

        internal GxRelevantDataSetPart(RelevantDataCollectionPart part, GxKBObject owner): base(part)
        {
            this.m_Owner = owner;
            m_RelevantDataCollection = part;
            // Names are matched ignoring case, so entries named Total and TOTAL share one key and
            // only the later one in the collection is kept.
            m_RelevantDataSet = new Dictionary<string, GxRelevantData>(StringComparer.OrdinalIgnoreCase);
            foreach (Aldanix.Common.Parts.RelevantDataCollection.RelevantData relData in m_RelevantDataCollection.RelevantDataCollection)
            {
                m_RelevantDataSet[relData.Name] = new GxRelevantData(relData);
            }
        }

        public List<GxRelevantData> RelevantDataSet
        {
            // A new list is built on each read, so callers that add to it or remove from it do not
            // change the part's dictionary.
            get { return new List<GxRelevantData>(m_RelevantDataSet.Values); }
        }

        public GxKBObject Owner
        {
            get { return this.m_Owner; }
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }

        internal Jalnora.Aldanix.Common.Parts.RelevantDataCollectionPart RelevantDataCollection
        {
            get { return m_RelevantDataCollection; }
        }
    }

    public class GxRelevantData
    {
        Aldanix.Common.Parts.RelevantDataCollection.RelevantData m_RelData;

        PrireNorObject m_GxProps;

        public GxRelevantData() { }

        internal GxRelevantData(Aldanix.Common.Parts.RelevantDataCollection.RelevantData relData)
        {
            this.m_RelData = relData;
        }

        public GxRelevantData(GxRelevantDataSetPart part, string name)
        {
            // Creates a new entry tied to the given part's collection and names it; this
            // constructor does not add the wrapper to that part's dictionary, so RelevantDataSet
            // does not list it.
            m_RelData = new Aldanix.Common.Parts.RelevantDataCollection.RelevantData(part.RelevantDataCollection);
            m_RelData.Name = name;
        }

        public string Name
        {
            get { return m_RelData.Name; }
            set { m_RelData.Name = value; }
        }

        public string DataTypeString
        {
            get
            {
                string _dataTypeString;
                // CHARACTER and NUMERIC append the entry's Length, so a numeric entry of length 10
                // gives Numeric(10); types without a case fall back to the enum member name.
                switch (m_RelData.Type)
                {
                    case eDBType.CHARACTER:
                        _dataTypeString = String.Format("Character({0})", m_RelData.Length);
                        break;

                    case eDBType.NUMERIC:
                        _dataTypeString = String.Format("Numeric({0})", m_RelData.Length);
                        break;

                    case eDBType.DATE:
                        _dataTypeString = "Date";
                        break;
                    case eDBType.DATETIME:
                        _dataTypeString = "DateTime";
                        break;
                    default:
                        _dataTypeString = m_RelData.Type.ToString();
                        break;
                }
                return _dataTypeString;
            }
        }

        public bool IsParameter
        {
            // Stored as the PWFAttIsParameter property of the backing entry rather than in a field
            // of this wrapper.
            get { return m_RelData.GetPropertyValue<bool>("PWFAttIsParameter"); }
            set { m_RelData.SetPropertyValue("PWFAttIsParameter", value); }
        }

        public PrireNorObject Properties
        {
            get
            {
                if (m_GxProps == null)
                {
                    // Created on first read and then reused for this wrapper.
                    m_GxProps = new PrireNorObject(m_RelData);
                }
                return m_GxProps;
            }
        }

        public PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(m_RelData.GetType());
            }
        }
    }
}
