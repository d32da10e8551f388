/*
 * Holds one query value, with an id, a name and a type, bound to a QueryStructurePart, and reads
 * and writes it as XML in two shapes. KmwImport reads Id, Name and Type directly under the given
 * node, while Serialize and Deserialize use a QueryValue element with a Properties child. A
 * missing Type element marks the value None_OldVersion, and Serialize then omits Type so that a
 * round trip keeps it absent. ConvertToString renders the id as a query literal according to the
 * type, and IsParameter checks parameter status.
 */
namespace Jalnora.GXplorer.Common.Parts
{
    using System.Xml;
    using Jalnora.Common.Helpers.Kmw;
    using Jalnora.GXplorer.Common.Resources;

    /// <summary>
    /// Wrapper to query value.
    /// </summary>
    [KmwElement(Name = "QueryValue")]
    public class QueryValue
    {
        private string m_id;
        
        private string m_name;
        
        private readonly QueryStructurePart m_Structure;
        
        private QueryValueType m_type;

        /// <summary>
        /// A new value starts with an empty id and name and the Numeric type.
        /// </summary>
        public QueryValue(QueryStructurePart structure)
        {
            m_Structure = structure;
            m_id = "";
            m_name = "";
            m_type = QueryValueType.Numeric;
        }

        /// <param name="structure">Linked to structure.</param>
        /// <param name="id">Value id.</param>
        /// <param name="name">Value name.</param>
        /// <param name="type">Value type.</param>
        public QueryValue(QueryStructurePart structure, string id, string name, QueryValueType type) : this(structure)
        {
            m_id = id;
            m_name = name;
            m_type = type;
        }

        /// <summary>
        /// Gets or sets value id.
        /// </summary>
        [KmwElement]
        public string Id
        {
            get { return m_id; }
            set
            {
                // A null assignment is ignored and the previous id is kept. The four-argument
                // constructor writes m_id directly, so it bypasses this check.
                if (value != null)
                {
                    m_id = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value name.
        /// </summary>
        [KmwElement]
        public string Name
        {
            get { return m_name; }
            set
            {
                if (value != null)
                {
                    m_name = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value type.
        /// </summary>
        [KmwElement]
        public QueryValueType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        
        /// <summary>
        /// Import state of an XmlNode into a QueryValue instance.
        /// </summary>
        /// <param name="value">Serialized QueryValue instance.</param>
        public void KmwImport(XmlNode value)
        {
            // Id and Name children must exist directly under the node, because SelectSingleNode
            // returns null for a missing child and reading InnerText on null throws.
            Id = value.SelectSingleNode("Id").InnerText.ToString();
            Name = value.SelectSingleNode("Name").InnerText.ToString();
            XmlNode node = value.SelectSingleNode("Type");
            if (node != null)
            {
                m_type = GetQueryValueType(node.InnerText);
            }
            else
            {
                // A node without Type is treated as old-format data.
                Type = QueryValueType.None_OldVersion;
            }
        }

        internal void Serialize(XmlWriter xtw)
        {
            xtw.WriteStartElement("QueryValue");
            //<QueryValue>
            xtw.WriteStartElement("Properties");
            //<Properties>
            xtw.WriteElementString("Id", Id);
            xtw.WriteElementString("Name", Name);
            // Skipping Type for None_OldVersion lets Deserialize restore None_OldVersion, because
            // it sees the element as absent.
            if (Type != QueryValueType.None_OldVersion)
            {
                xtw.WriteElementString("Type", Type.ToString());
            }
            xtw.WriteEndElement();
            //</Properties>
            xtw.WriteEndElement();
            //</QueryValue>
        }

        /// <summary>
        /// The accepted names match the enum's ToString output, so text written by Serialize reads
        /// back to the same type. Any unrecognised text falls back to String.
        /// </summary>
        private QueryValueType GetQueryValueType(string val)
        {                       
                switch (val)
                {
                    case "Boolean":
                        return QueryValueType.Boolean;
                    case "String":
                        return QueryValueType.String;
                    case "DateTime":
                        return QueryValueType.DateTime;
                    case "Numeric":
                        return QueryValueType.Numeric;
                    case "Parameter":
                        return QueryValueType.Parameter;
                    case "None_OldVersion":
                        return QueryValueType.None_OldVersion;
                    default:
                        return QueryValueType.String;
                }            
        }

        internal void Deserialize(XmlNode node)
        {
            // These paths match the Properties layout written by Serialize. Id and Name must be
            // present, as in KmwImport.
            Id = node.SelectSingleNode("Properties/Id").InnerText;
            Name = node.SelectSingleNode("Properties/Name").InnerText;
            XmlNode nodeType = node.SelectSingleNode("Properties/Type");
            if (nodeType != null)
            {
                m_type = GetQueryValueType(nodeType.InnerText);
            }
            else
            {
                Type = QueryValueType.None_OldVersion;
            }
        }
        
        /// <summary>
        /// Build the value string.
        /// </summary>
        /// <returns>The value string.</returns>
        public string ConvertToString()
        {
            // Boolean gives "true" only when the trimmed, lower-cased id is true, so " TRUE "
            // gives "true" and anything else gives "false". DateTime wraps the id in # signs,
            // Parameter prefixes &, and Numeric and None_OldVersion return the id unchanged.
            // String wraps the id in double quotes, except when the trimmed id is exactly two
            // quote characters, which is returned as it is.
            switch(this.Type)
            {
                case QueryValueType.Boolean:
                    if(m_id.ToLower().Trim() == "true")
                       return "true";
                    else
                       return "false";
                case QueryValueType.DateTime:
                    return "#" + m_id + "#";
                case QueryValueType.Numeric:
                    return m_id;
                case QueryValueType.Parameter:
                    return "&" + m_id;
                case QueryValueType.String:
                    if(m_id.Trim() == "\"\"")
                        return m_id;
                    else
                        return "\"" + m_id + "\"";
                default:
                    return m_id;
            }
        }      
        
        /// <summary>
        /// Check if is parameter.
        /// </summary>
        /// <returns></returns>
        public bool IsParameter()
        {
            // Old-format values carry no type, so the first character of Id decides: & or @ means
            // a parameter. An empty Id makes Substring throw.
            if(Type == QueryValueType.None_OldVersion)//for compatibility with Query_Old
                return Id.Substring(0,1) == "&" || Id.Substring(0,1)=="@";               
            else
                return Type == QueryValueType.Parameter;
        }
    }
}
