/*
 * Writes property entries as XML under a control node. The constructor adds one Properties child,
 * and each AddProperty call appends a Property element with Name and Value children, in call
 * order.
 */
using System.Xml;

namespace Jalnora.Packages.KnowledgeManager
{
    class PropertiesBuilder
    {
        private XmlNode _controlNode; private XmlNode _propsNode;
        public PropertiesBuilder(XmlNode controlNode)
        {
            _controlNode = controlNode;
            // Created once per builder, so two builders on the same control node produce two
            // separate Properties elements.
            _propsNode = AddElementToNode(_controlNode, "Properties");
        }

        #region Auxiliary
        private static XmlNode AddElementToNode(XmlNode node, string elementName)
        {
            return AddElementToNode(node, elementName, null);
        }
        private static XmlNode AddElementToNode(XmlNode node, string elementName, string elementText)
        {
            // The element comes from the node's OwnerDocument, so the node must belong to a
            // document. A null text leaves the new element empty.
            XmlNode resp = node.OwnerDocument.CreateElement(elementName);
            node.AppendChild(resp);
            if (elementText != null)
                resp.InnerText = elementText;
            return resp;
        }
        #endregion

        /// <summary>
        /// Stores ToString() of the value, so for example 5 becomes "5" and true becomes "True".
        /// </summary>
        public void AddProperty(string propName, int propValue)
        {
            AddProperty(propName, propValue.ToString());            
        }

        public void AddProperty(string propName, bool propValue)
        {
            AddProperty(propName, propValue.ToString());            
        }

        public void AddProperty(string propName, string propValue)
        {
            XmlNode propNode = AddElementToNode(_propsNode, "Property");
            AddElementToNode(propNode, "Name", propName);
            AddElementToNode(propNode, "Value", propValue);
        }
        
    }
}
