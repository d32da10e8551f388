/*
 * Holds one full-text search hit, filled property by property by Searcher from an index document;
 * the "Error:empty" defaults show through for any field that is never assigned. ObjUri is a
 * comma-separated triple: its first element is an integer model id, and its second and third are
 * the object's Guid and version, from which ModelId and Id are derived. Parts collects the hits
 * that SearchResultSet groups under this item.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
	public class SearchResultItemEx
	{
		private string m_preview;
		private float m_score;
  

		private string m_model = "0";
		
		private string m_uri = "Error:empty uri";

		private string m_objectTypeName = "Error:empty type name";
		private string m_partName = "Error:empty part name";
		private string m_objectName = "Error:empty object name";

		private string m_tag = "Error:empty tag";
		private string m_content = "Error:empty content";

		private string m_objUri = "Error:empty uri";

		private const string SEPARATOR = " - ";
		private string m_objDescription = string.Empty;

		public string Preview 
		{
			get { return m_preview; }
			set { m_preview = value; }
		}

		public float Score
		{
			get { return m_score; }
			set { m_score = value; }
		}

		private List<SearchResultItemEx> m_parts = new List<SearchResultItemEx>();
		public List<SearchResultItemEx> Parts
		{
			get { return m_parts; }
		}

		public string Model 
		{
			get { return m_model; }
			set { m_model = value; }
		}

		public string ObjUri 
		{
			get { return m_objUri; }
			set { m_objUri = value; }
		}

		public string Uri 
		{
			get 
			{ 
				return m_uri; 
			}			
			set 
			{
				m_uri = value; 
			}
		}

		public string ObjectTypeName
		{
			get { return m_objectTypeName; }
			set { m_objectTypeName = value; }
		}

		public string PartName
		{
			get { return m_partName; }
			set { m_partName = value; }
		}

		public string ObjectDescription
		{
			get { return m_objDescription; }
		}

        public string ObjectName
        {
            get { return m_objectName; }
            set {
                // Null or empty clears the name but leaves any earlier description in place.
                if (String.IsNullOrEmpty(value))
                {
                    m_objectName = "";
                    return;
                }

                // Only the first " - " splits: "Customer - Main table - old" gives name "Customer"
                // and description "Main table - old".
                if (value.Contains(SEPARATOR))
                {
                    m_objectName = value.Substring(0, value.IndexOf(SEPARATOR)).Trim();
                    m_objDescription = value.Substring(m_objectName.Length + SEPARATOR.Length);
                }
                else
                {
                    m_objectName = value;
                }
            } 
        }

        public string Tag
		{
			get { return m_tag; }
			set { m_tag = value; }
		}

		public string content
		{
			get { return m_content; }
			set { m_content = value; }
		}

        public int ModelId
        {
            get
            {
                int modelId;
                // An ObjUri of "3,..." gives 3; a non-numeric or empty first element falls back to
                // 1.
                if (Int32.TryParse(ObjUri.Split(',')[0], out modelId)) 
                    return modelId;
                else 
                    return 1;
            }
        }

        public GxEntityKey Id
        {
            get
            {
                string[] oUri = ObjUri.Split(',');
                // Any other element count yields null; with three elements, a malformed Guid or
                // version makes the getter throw.
                if (oUri.Length == 3)
                {
                    Guid guid = new Guid(oUri[1]);
                    int version = Int32.Parse(oUri[2]);
                    return new GxEntityKey(new EntityKey (guid, version));
                }
                else
                    return null;
            }
        }
	}
}
