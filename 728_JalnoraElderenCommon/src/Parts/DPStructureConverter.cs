/*
 * Converts a data selector structure part to and from UTF-8 encoded XML. The XML has a DPStructure
 * root holding, in order, a Variables element, a Parameters element and the root Level.
 * ToByteArray hands the variables to VariableTransformation and writes the parameters and the
 * level's conditions, orders and attributes itself. FromByteArray reverses this: it loads
 * variables first so that Variable parameters can be resolved by id, then clears and refills the
 * parameters and root items. Attributes and variables are stored only by Id and are looked up
 * again on load, throwing GxException when an id is missing or does not resolve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts
{
	internal class DPStructureConverter
	{
		/// <summary>
		/// One encoder serves both directions, so the bytes written by ToByteArray decode to the
		/// same text in FromByteArray.
		/// </summary>
		private static readonly UTF8Encoding m_Encoding = new UTF8Encoding();
		/// <summary>
		/// Written on every Condition element. DeserializeLevelItem decodes the CDATA body only
		/// when this attribute equals 1 and otherwise expects a Source attribute, so changing this
		/// value needs a matching change there.
		/// </summary>
		private const int CurrCondVersion = 1;

		public static void ToByteArray(DataSelectorStructurePart structure, out byte[] data)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();
					xtw.WriteStartElement("DPStructure");

					System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
					// The variables XML is parsed and its first child is copied into the output;
					// that child must be the element FromByteArray later finds at
					// DPStructure/Variables.
					doc.LoadXml(VariableTransformation.ToXml(structure.Variables));
					xtw.WriteNode(doc.FirstChild.CreateNavigator(), false);

					SerializeParameters(structure.Parameters, xtw);
					SerializeLevel(structure.Root, xtw);

					xtw.WriteEndElement();
					xtw.WriteEndDocument();
				}

				// Encoding happens after the writer is disposed, which flushes all pending output
				// into the StringWriter.
				data = m_Encoding.GetBytes(sw.ToString());
			}
		}

		private static void SerializeParameters(IEnumerable<DataSelectorParameter> parameters, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Parameters");
			foreach (DataSelectorParameter param in parameters)
				SerializeParameter(param, xtw);

			xtw.WriteEndElement();
		}

		private static void SerializeParameter(DataSelectorParameter parameter, System.Xml.XmlWriter xtw)
		{
			// Only Attribute and Variable contents are written; a parameter with any other content
			// type leaves no element and is absent after reloading.
			if (parameter.ContentType == typeof(Objects.Attribute))
				SerializeAttribute(parameter.Content as Jalnora.Elderen.Common.Objects.Attribute, xtw);
			else if (parameter.ContentType == typeof(Variable))
				SerializeVariable(parameter.Content as Variable, xtw);
		}

		private static void SerializeLevel(DataSelectorLevel level, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Level");
			// The root level has no Parent and carries no Name or Description; DeserializeLevel
			// applies the same test when reading.
			if (level.Parent != null)
			{
				xtw.WriteAttributeString("Name", ((LeafItem<DataSelectorLevel>)level).Name);
				xtw.WriteAttributeString("Description", level.Description);
			}
			foreach (IStructureItem item in level.Items)
			{
				// Items of any other type are not written.
				if (item is DataSelectorCondition)
					SerializeCondition(item as DataSelectorCondition, xtw);
				else if (item is DataSelectorOrderItem)
					SerializeOrder(item as DataSelectorOrderItem, xtw);
				else if (item is DataSelectorAttribute)
					SerializeAttribute(item as DataSelectorAttribute, xtw);
			}

			xtw.WriteEndElement();
		}

		private static void SerializeCondition(DataSelectorCondition condition, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Condition");

			xtw.WriteAttributeString("Name", condition.Name);
			xtw.WriteAttributeString("Version", CurrCondVersion.ToString());

			Architecture.Language.Parser.ParserInfo pi = new Architecture.Language.Parser.ParserInfo(condition.Structure.KBObject, Architecture.Language.Parser.ParserType.CSharp);
			// The condition source is turned into text by its type converter, then into storage
			// form for the structure's object with C# parser settings, and stored as CDATA.
			// Reading applies SourceHelper.FromStorage with the same parser settings.
			xtw.WriteCData(SourceHelper.ToStorage(new DataSelectorConditionSourceTypeConverter().ConvertTo(condition.Source, typeof(string)) as string, pi));

			xtw.WriteEndElement();
		}

		private static void SerializeOrder(DataSelectorOrderItem order, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Order");
			foreach (DataSelectorOrderedItem orderItem in order.Order.OrderedItems)
                SerializeOrderedItem(orderItem, xtw);

			// The OrderCondition child is written only when the order has a non-empty condition
			// source.
			if (!string.IsNullOrEmpty(order.Order.ConditionSource))
			{
				xtw.WriteStartElement("OrderCondition");
				Architecture.Language.Parser.ParserInfo pi = new Architecture.Language.Parser.ParserInfo(order.Structure.KBObject, Architecture.Language.Parser.ParserType.CSharp);
				xtw.WriteCData(SourceHelper.ToStorage(order.Order.ConditionSource, pi));
				xtw.WriteEndElement();
			}
			xtw.WriteEndElement();
		}

		private static void SerializeOrderedItem(DataSelectorOrderedItem orderItem, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("OrderedItem");
			// The order type is stored as its integer value and is cast back to
			// eDataSelectorOrderType on load without a range check.
			xtw.WriteAttributeString("Type", ((int)orderItem.Type).ToString());

			Jalnora.Elderen.Common.Objects.Attribute att = orderItem.OrderedItem as Jalnora.Elderen.Common.Objects.Attribute;
			// The ordered item must be an Attribute or a Variable; anything that is not an
			// Attribute is handled as a Variable.
			if (att != null)
			{
				xtw.WriteAttributeString("OrderedItemType", "Attribute");
				xtw.WriteAttributeString("OrderedItemId", att.Id.ToString());
			}
			else
			{
				Variable var = orderItem.OrderedItem as Variable;
				xtw.WriteAttributeString("OrderedItemType", "Variable");
				xtw.WriteAttributeString("OrderedItemId", var.Id.ToString());
			}
			xtw.WriteEndElement();
		}

		private static void SerializeAttribute(DataSelectorAttribute attribute, System.Xml.XmlWriter xtw)
		{
			SerializeAttribute(attribute.Attribute, xtw);
		}

		/// <summary>
		/// Parameters and level attributes share this element shape, which holds only the entity Id
		/// that readers resolve against the model.
		/// </summary>
		private static void SerializeAttribute(Jalnora.Udm.Framework.Entity attribute, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Attribute");
			xtw.WriteAttributeString("Id", attribute.Id.ToString());
			xtw.WriteEndElement();
		}

		private static void SerializeVariable(Variable variable, System.Xml.XmlWriter xtw)
		{
			xtw.WriteStartElement("Variable");
			xtw.WriteAttributeString("Id", variable.Id.ToString());
			xtw.WriteEndElement();
		}

		public static void FromByteArray(DataSelectorStructurePart structure, byte[] data)
		{
			// Null or empty data leaves the structure unchanged, including its variables,
			// parameters and items.
			if (data == null || data.Length == 0) return;

			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.LoadXml(m_Encoding.GetString(data));

			// Variables must exist before VariableTransformation.Deserialize fills them, so a new
			// part is created for the structure's object when there is none.
			if (structure.Variables == null)
				structure.Variables = new VariablesPart(structure.KBObject);

			using (StringWriter sw = new StringWriter())
			{
				using (System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();
					// Copies only the Variables element into its own document for
					// VariableTransformation.Deserialize. Without a DPStructure/Variables element,
					// SelectSingleNode returns null and this line throws.
					xtw.WriteNode(doc.SelectSingleNode("DPStructure/Variables").CreateNavigator(), false);
					xtw.WriteEndDocument();
				}
				VariableTransformation.Deserialize(sw.ToString(), structure.Variables);
			}

			// Parameters and root items are replaced, not merged. This runs after variables are
			// loaded because Variable parameters look up structure.Variables by id.
			structure.Parameters.Clear();
			structure.Root.Items.Clear();

			DeserializeParameters(structure, doc.SelectSingleNode("DPStructure/Parameters"));
			DeserializeLevel(structure.Root, doc.SelectSingleNode("DPStructure/Level"));
		}

		private static void DeserializeParameters(DataSelectorStructurePart structure, System.Xml.XmlNode node)
		{
            // Each child element becomes one parameter, in document order. An element other than
            // Attribute or Variable aborts the load, leaving the parameters read so far already
            // added.
            foreach (System.Xml.XmlNode childNode in node.SelectNodes("*"))
			{
				DataSelectorParameter parameter;
				XmlDocumentHelper xmlDocHelper = new XmlDocumentHelper(childNode);

				switch (childNode.Name)
				{
					case "Attribute":
						{
							int attId = 0;
							// An Attribute needs a non-zero Id that exists in the object's model;
							// a Variable only needs an Id to be present, and that id must then
							// exist in structure.Variables.
							if (!xmlDocHelper.ReadAttribute("Id", out attId) || attId == 0)
								throw new GxException(Messages.MEMissingAttInDataSelectorDefinition);

							var att = Jalnora.Elderen.Common.Objects.Attribute.Get(structure.KBObject.Model, attId);
							if (att == null)
								throw new GxException(Messages.FormatMEAttInDataSelectorDefinitionNotExist(attId));

							parameter = new DataSelectorParameter(structure, att);
						}
						break;
					case "Variable":
						{
							int varId;
							if (!xmlDocHelper.ReadAttribute("Id", out varId))
								throw new GxException(Messages.MEMissingVariableIdInDataSelectorDefinition);

							Variable variable = structure.Variables.GetVariable(varId);
							if (variable == null)
								throw new GxException(Messages.FormatMEVariableInDataSelectorDefinitionNotExist(varId));
							parameter = new DataSelectorParameter(structure, variable);
						}
						break;
					default:
						throw new GxException(Messages.FormatMEUnexpectedParameterInDataSelectorDefinition(childNode.Name));
				}

				structure.Parameters.Add(parameter);
			}
		}

		private static void DeserializeLevel(DataSelectorLevel level, System.Xml.XmlNode node)
		{
			XmlDocumentHelper xmlDocHelper = new XmlDocumentHelper(node);

			// Mirrors SerializeLevel: only non-root levels read Name and Description, and each is
			// read only if present.
			if (level.Parent != null)
			{
				string strVal;
				if (xmlDocHelper.ReadAttribute("Name", out strVal))
					((LeafItem<DataSelectorLevel>)level).Name = strVal;

				if (xmlDocHelper.ReadAttribute("Description", out strVal))
					level.Description = strVal;
			}

			List<System.Xml.XmlNode> orders = new List<System.Xml.XmlNode>();

			// For example, children Order, Attribute, Condition end up in Items as Attribute,
			// Condition, Order.
			foreach (System.Xml.XmlNode childNode in node.SelectNodes("*"))
			{
				if (childNode.Name == "Order")
					orders.Add(childNode);
				else
				{
					IStructureItem item = DeserializeLevelItem(level, childNode);
					// Items returned as null are not added; these include Level and Variable
					// children and orders with no ordered items.
					if (item != null)
						level.Items.Add(item);
				}
			}

			//Procesamos luego los Order para que queden al final de la lista level.Items
			foreach (System.Xml.XmlNode orderNode in orders)
			{
				IStructureItem orderItem = DeserializeLevelItem(level, orderNode);
				if (orderItem != null)
					level.Items.Add(orderItem);
			}
		}

		private static IStructureItem DeserializeLevelItem(DataSelectorLevel parentLevel, System.Xml.XmlNode node)
		{
			XmlDocumentHelper xmlDocHelper = new XmlDocumentHelper(node);

			switch (node.Name)
			{
				case "Attribute":
					int attId = 0;
					if (!xmlDocHelper.ReadAttribute("Id", out attId) || attId == 0)
						throw new GxException(Messages.MEMissingAttInDataSelectorDefinition);

					var att = Jalnora.Elderen.Common.Objects.Attribute.Get(parentLevel.Structure.KBObject.Model, attId);
					if (att == null)
						throw new GxException(Messages.FormatMEAttInDataSelectorDefinitionNotExist(attId));

					return new DataSelectorAttribute(parentLevel, att);

				case "Condition":

					int nVersion;
					string source;
					// Version 1 conditions keep their source in the element's text, the CDATA
					// body. Any other or missing Version falls back to a Source attribute, and
					// without one the load fails.
					if (xmlDocHelper.ReadAttribute("Version", out nVersion) && nVersion == 1)
					{
						Architecture.Language.Parser.ParserInfo pi = new Architecture.Language.Parser.ParserInfo(parentLevel.Structure.KBObject, Jalnora.Architecture.Language.Parser.ParserType.CSharp);
						source = SourceHelper.FromStorage(node.InnerText, pi);
					}
					else if (!xmlDocHelper.ReadAttribute("Source", out source))
						throw new GxException(Messages.MEMissingConditionSourceInDataSelectorDefinition);

					DataSelectorCondition condition = new DataSelectorCondition(parentLevel, source);
					// Name is taken from the source text; the element's Name attribute is not
					// read.
					condition.Name = source;
					return condition;

				case "Order":

					List<DataSelectorOrderedItem> orderedItems = new List<DataSelectorOrderedItem>();
					string conditionalSource = null;

					// ChildNodes may include non-element nodes such as comments; their names match
					// no case below, so they are skipped.
					foreach (System.Xml.XmlNode orderedItemNode in node.ChildNodes)
					{
						XmlDocumentHelper xdh = new XmlDocumentHelper(orderedItemNode);

						switch (orderedItemNode.Name)
						{
							case "OrderedItem":
								int nOrderType;
								// Both Type and OrderedItemType are required, and either one
								// missing raises the same missing-type message.
								if (!xdh.ReadAttribute("Type", out nOrderType))
									throw new GxException(Messages.MEMissingOrderedItemTypeInDataSelectorDefinition);

								string orderedItemType;
								if (!xdh.ReadAttribute("OrderedItemType", out orderedItemType))
									throw new GxException(Messages.MEMissingOrderedItemTypeInDataSelectorDefinition);

								switch (orderedItemType)
								{
									case "Attribute":

										int orderedItemId;
										if (!xdh.ReadAttribute("OrderedItemId", out orderedItemId) || orderedItemId == 0)
											throw new GxException(Messages.MEMissingOrderedItemIdInDataSelectorDefinition);

										// An attribute ordered item needs a non-zero id that
										// resolves in the model.
										var orderedAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(parentLevel.Structure.KBObject.Model, orderedItemId);
										if (orderedAtt == null)
											throw new GxException(Messages.FormatMEAttCouldNotBeFoundInDataSelectorDefinition(orderedItemId));

										orderedItems.Add(new DataSelectorOrderedItem(orderedAtt, (eDataSelectorOrderType)nOrderType));
										break;

									case "Variable":
										break;

									default:
										throw new GxException(Messages.FormatMEUnexpectedOrderedItemTypeInDataSelectorDefinition(orderedItemType));
								}
								break;

							case "OrderCondition":
								Architecture.Language.Parser.ParserInfo pi = new Architecture.Language.Parser.ParserInfo(parentLevel.Structure.KBObject, Jalnora.Architecture.Language.Parser.ParserType.CSharp);
								conditionalSource = SourceHelper.FromStorage(orderedItemNode.InnerText, pi);
								break;
						}
					}
					// An Order with no collected ordered items is dropped entirely, together with
					// any condition it had.
					if (orderedItems.Count == 0)
						return null;

					DataSelectorOrder order = new DataSelectorOrder(orderedItems);
					// An OrderCondition child takes precedence over the attribute.
					if (conditionalSource == null)
						xmlDocHelper.ReadAttribute("ConditionalSource", out conditionalSource); //Compatibilidad hacia atrás.
					order.ConditionSource = conditionalSource;

					return new DataSelectorOrderItem(parentLevel, order);

				// Level and Variable children are accepted but produce no item.
				case "Level":
				case "Variable":
					break;

				default:
					// Any other element name aborts the load.
					throw new GxException(Messages.FormatMEUnexpectedItemInDataSelectorDefinition(node.Name));
			}

			return null;
		}
	}
}
