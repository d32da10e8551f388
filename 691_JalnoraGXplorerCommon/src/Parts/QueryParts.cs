/*
 * Defines the query preview part and QuerySQLSentenceNode, which holds one SQL sentence together
 * with its structure text, error texts, Dbms number and data store. Nodes belong to a
 * QuerySQLSentencePart. SerializeData and DeserializeData write and read each node as one
 * SQLSentenceNode XML element. Deserializing needs the parent to be set, because the data store is
 * looked up through the parent's KB object and a model id supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.GXplorer.Common.Parts
{
    #region Objects: QueryPreViewPart
    /// <summary>
    /// A visible part identified by its class Guid; Name always reads "PreView", whatever is
    /// assigned to it.
    /// </summary>
    [Guid("09F1039F-CE72-48d4-953E-C1035BE9111D")]
    [KBObjectPartDescriptor("QueryPreView", "Jalnora.GXplorer.Common.Resources.Images, QueryIcon", Description = "Preview")]
    public class QueryPreViewPart : KBObjectPart
    {
        public QueryPreViewPart(KBObject kbObject)
            : base(typeof(QueryPreViewPart).GUID, kbObject)
        {
        }

        public override string Name
        {
            get
            {
                return "PreView";
            }
            set
            {
                //nothing              
            }
        }

        static readonly System.Text.Encoding m_Encoding = new System.Text.UTF8Encoding();
    }
    #endregion

    public class QuerySQLSentenceNode
    {

        /// <summary>
        /// Starts with empty strings, Dbms 0 and no data store, so DataStore must be assigned
        /// before SerializeData is called.
        /// </summary>
        public QuerySQLSentenceNode(QuerySQLSentencePart parent)
            : this(parent, "", "", "", null, "", 0)
        {
        }

        private GxDataStore m_datastore = null;
        private QuerySQLSentencePart m_parent = null;
        private int m_dbms;
        private string m_prologStructure = "";
        private string m_prologStructureError = "";
        private string m_sqlsentence = "";
        private string m_error = "";

        public QuerySQLSentenceNode(QuerySQLSentencePart parent, string prologStructure, string prologStructureError, string sqlsentence,
            GxDataStore datastore, string error, int dbms)
        {
            m_prologStructure = prologStructure;
            m_prologStructureError = prologStructureError;
            m_sqlsentence = sqlsentence;
            m_datastore = datastore;
            m_parent = parent;
            m_error = error;
            m_dbms = dbms;
        }

        public string PrologStructure
        {
            get
            {
                return m_prologStructure;
            }
            set
            {
                m_prologStructure = value;
            }
        }

        public string PrologStructureError
        {
            get
            {
                return m_prologStructureError;
            }
            set
            {
                m_prologStructureError = value;
            }
        }

        public string SQLSentence
        {
            get
            {
                return m_sqlsentence;
            }
            set
            {
                m_sqlsentence = value;
            }
        }

        public GxDataStore DataStore
        {
            get
            {
                return m_datastore;
            }
            set
            {
                // Null is ignored, so once a data store is set it can be replaced but never
                // cleared through this property.
                if (value != null)
                {
                    m_datastore = value;
                }
            }
        }

        /// <summary>
        /// Has no setter; after construction only DeserializeData changes this value.
        /// </summary>
        public int Dbms
        {
            get
            {
                return m_dbms;
            }
        }


        public string Error
        {
            get
            {
                return m_error;
            }
            set
            {
                m_error = value;
            }
        }

        #region ISerializable
        /// <summary>
        /// Writes the five text fields as child elements in a fixed order, then a DataStore element
        /// that carries only the Id of the data store's category; DeserializeData rebuilds the
        /// store from that Id.
        /// </summary>
        internal void SerializeData(XmlTextWriter xtw)
        {
            xtw.WriteStartElement("SQLSentenceNode");
            xtw.WriteElementString("PrologStructure", m_prologStructure);
            xtw.WriteElementString("PrologStructureError", m_prologStructureError);
            xtw.WriteElementString("SQLSentence", m_sqlsentence);
            xtw.WriteElementString("Error", m_error);
            xtw.WriteElementString("Dbms", m_dbms.ToString());
            xtw.WriteStartElement("DataStore");
            xtw.WriteAttributeString("Id", m_datastore.Category.Id.ToString().Trim());   
            xtw.WriteEndElement();
            xtw.WriteEndElement();
        }

        /// <summary>
        /// Reads each child element by name and trims its text, and missing optional elements
        /// become empty strings. Any exception, such as a missing SQLSentence or DataStore element
        /// or a non-numeric Id, is swallowed. Fields read before the failure keep their new values
        /// and the rest keep their old ones.
        /// </summary>
        internal void DeserializeData(int modelId, XmlNode node)
        {
            try
            {
                XmlNode entry = node.SelectSingleNode("PrologStructure");
                m_prologStructure = entry == null ? "" : entry.InnerText.ToString().Trim();
    
                entry = node.SelectSingleNode("PrologStructureError");
                m_prologStructureError = entry == null ? "" : entry.InnerText.ToString().Trim();

                entry = node.SelectSingleNode("SQLSentence");
                m_sqlsentence = entry.InnerText.ToString().Trim();
    
                entry = node.SelectSingleNode("Error");
                m_error = entry == null ? "" : entry.InnerText.ToString().Trim();

                entry = node.SelectSingleNode("Dbms");
                int dbms = 0;
                // A missing or non-numeric Dbms leaves 0, since TryParse writes 0 when it fails.
                int.TryParse(entry == null ? "" : entry.InnerText.ToString().Trim(), out dbms);
                m_dbms = dbms;
                                    
                entry = node.SelectSingleNode("DataStore");
                
                Jalnora.Architecture.Common.Objects.KBModel model = m_parent.KBObject.KB.Models.Get(modelId);
                // Turns the stored Id text, for example "3", into 3 and resolves it to a data
                // store of the model with the given id in the parent object's KB.
                m_datastore = GXplorer.Common.Helpers.DataStoreHelper.GetDataStoreForModel(m_parent.KBObject.KB, model, Convert.ToInt32(entry.Attributes["Id"].Value.ToString()));
                
            }
            catch (System.Exception )
            {

            }
        }
        #endregion


    }
}
