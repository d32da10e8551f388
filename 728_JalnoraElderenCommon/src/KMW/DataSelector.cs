/*
 * Loads a data selector part from XML. It clears the root level, then walks the children of the
 * part element: every Level is read into the root, Variables go into the part's variables, and the
 * last Parameters subtree is set aside. Parameters are resolved only after the loop, because a
 * Variable parameter is looked up in part.Variables, and the Variables child may come after
 * Parameters. ReadLevel turns each Level into defined-by attributes, condition text and ordering
 * items taken from the model.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.KMW
{
	internal class DataSelector
	{
        /// <summary>
        /// Expects xPath on the part element. On return the navigator sits on the last child, or is
        /// unmoved when there are no children; in that case only the root items are cleared.
        /// </summary>
        public static void ReadStructure(DataSelectorStructurePart part, IReferenceResolver resolver, XPathNavigator xPath)
        {
            part.Root.Items.Clear();

            if (!xPath.MoveToFirstChild())
                return;

            XmlDocument paramDoc = null;
            do
            {
                if (xPath.Name.Equals("Level"))
                {
                    XmlDocument lvlDoc = new XmlDocument();
                    // The subtree is copied into its own document, whose root is the Level
                    // element, so the XPath queries in ReadLevel work on that copy.
                    lvlDoc.Load(xPath.ReadSubtree());
                    ReadLevel(part.Root, lvlDoc.SelectSingleNode("Level"), resolver);
                }
                else if (xPath.Name.Equals("Parameters"))
                {
                    // Each Parameters child clears the earlier parameters and replaces the stored
                    // document, so only the last one is read.
                    part.Parameters.Clear();
                    paramDoc = new XmlDocument();
                    paramDoc.Load(xPath.ReadSubtree());
                }
                else if (xPath.Name.Equals("Variables"))
                {
                    OutputMessages output = new OutputMessages();
                    // A clone is passed so that Variables.Read can move its navigator without
                    // shifting this sibling loop.
                    Variables.Read(part.Variables, resolver, xPath.Clone(), output);
                }
            }
            while (xPath.MoveToNext());

            if (paramDoc != null)
            {
                ReadParameters(part, resolver, paramDoc);
            }
        }

        /// <summary>
        /// Appends to level rather than replacing, because the caller clears the root beforehand.
        /// Every Attribute element must carry a Name attribute; otherwise Attributes["Name"] is
        /// null and reading Value throws.
        /// </summary>
        private static void ReadLevel(DataSelectorLevel level, XmlNode levelXml, IReferenceResolver resolver)
        {
            //fill the defined by attributes and the conditions
            {
                foreach (XmlNode defByElmnt in levelXml.SelectNodes("Attribute"))
                {
                    level.AddDefinedByAttribute(Attribute.Get(level.Structure.Model, defByElmnt.Attributes["Name"].Value));
                }
                foreach (XmlNode defByElmnt in levelXml.SelectNodes("Condition"))
                {
                    level.AddCondition(defByElmnt.InnerText);
                }
            }
            //fill the order items
            {
                // The union accepts both DataProviderOrderItem/Order and OrderItem/Order and
                // yields the matches in document order. Each match becomes one
                // DataSelectorOrderItem with its own list of ordered items.
                foreach (XmlNode orderContainerElmnt in levelXml.SelectNodes("(DataProviderOrderItem/Order|OrderItem/Order)"))
                {
                    List<DataSelectorOrderedItem> orderedItems = new List<DataSelectorOrderedItem>();
                    foreach (XmlNode orderElmnt in orderContainerElmnt.SelectNodes("(Items/DataProviderOrderedItem|Items/OrderedItem)"))
                    {
                        string itemName = orderElmnt.Attributes["Name"].Value;
                        string type = orderElmnt.Attributes["Type"].Value;
                        // Enum.Parse is case-sensitive here and throws for a Type that names no
                        // eDataSelectorOrderType member.
                        eDataSelectorOrderType eOrderType = (eDataSelectorOrderType)Enum.Parse(typeof(eDataSelectorOrderType), type);

                        Attribute attribute = Attribute.Get(level.Structure.Model, itemName);
                        orderedItems.Add(new DataSelectorOrderedItem(attribute, eOrderType));
                    }
                    DataSelectorOrder order = new DataSelectorOrder(orderedItems);

                    XmlNode condElmnt = orderContainerElmnt.SelectSingleNode("Condition");

                    if (condElmnt != null)
                    {
                        order.ConditionSource = condElmnt.InnerText;
                    }

                    level.AddOrder(new DataSelectorOrderItem(level, order));
                }
            }
        }

        /// <summary>
        /// Adds one parameter per Parameters/Parameter whose Type is Variable or Attribute; any
        /// other Type is ignored.
        /// </summary>
        private static void ReadParameters(DataSelectorStructurePart part, IReferenceResolver resolver, XmlDocument paramsDoc)
        {
            foreach (XmlNode paramNode in paramsDoc.SelectNodes("Parameters/Parameter"))
            {
                var paramType = paramNode.SelectSingleNode("Type").InnerText;
                var paramName = paramNode.SelectSingleNode("Name").InnerText;

                if (paramType == "Variable")
                {
                    // Standard variables are never turned into parameters.
                    if (!Jalnora.Elderen.Common.Parts.Variables.VariableDefinition.IsStandard(paramName))
                    {
                        part.Parameters.Add(new DataSelectorParameter(part, part.Variables.GetVariable(paramName)));
                    }
                }
                else if (paramType == "Attribute")
                {
                    part.Parameters.Add(new DataSelectorParameter(part, Attribute.Get(part.Model, paramName)));
                }
            }
        }
    }
}
