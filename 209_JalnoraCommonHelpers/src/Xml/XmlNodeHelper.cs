/*
 * Static helpers that read text and integers from an XmlNode through optional XPath queries,
 * returning defaults instead of throwing when a node or number is missing.
 */
using System.Xml;

namespace Jalnora.Common.Helpers.Xml
{
    public static class XmlNodeHelper
    {
        /// <summary>
        /// Returns the first direct child of the given node type, or null for a null parent or no
        /// match.
        /// </summary>
        public static XmlNode FindChild(XmlNode parent, XmlNodeType type)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
                if (node.NodeType == type)
                    return node;
            return null;
        }

        /// <summary>
        /// A null or empty query reads the node's own InnerText. A query matching nothing, or a
        /// null node, yields defaultValue.
        /// </summary>
        public static string ReadStr(XmlNode node, string query, string defaultValue)
        {
            if (node != null)
            {
                if (!string.IsNullOrEmpty(query))
                {
                    node = node.SelectSingleNode(query);
                }

                if (node != null)
                {
                    return node.InnerText;
                }
            }

            return defaultValue;
        }

        public static string ReadStr(XmlNode node, string query)
        {
            return ReadStr(node, query, string.Empty);
        }

        /// <summary>
        /// A missing node reads as an empty string, which fails to parse, so absent and non-numeric
        /// text both give defaultValue; for example "42" gives 42 and "4x" gives defaultValue.
        /// </summary>
        public static int ReadInt(XmlNode node, string query, int defaultValue)
        {
            if (int.TryParse(ReadStr(node, query), out int result))
                return result;
            return defaultValue;
        }

        public static bool TryReadInt(XmlNode node, string query, out int value)
        {
            if (int.TryParse(ReadStr(node, query), out int result))
            {
                value = result;
                return true;
            }

            value = 0;
            return false;
        }
    }
}
