/*
 * Rebuilds a transaction structure part from its exported XML. ReadStructure scans the part's
 * children for a redundancy flag and the first Level element, then hands that level to
 * DeserializeLevel. DeserializeLevel recurses through nested levels and attributes in document
 * order. Level Guids are chosen so that none repeats within the rebuilt tree. Missing attributes
 * are reported to the output messages instead of stopping the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.KMW
{
	/// <summary>
	/// Summary description for Transaction.
	/// </summary>
	internal class Transaction
	{
		new public static void ReadStructure(StructurePart structure, XPathNavigator partData, IReferenceResolver resolver, OutputMessages output)
		{
			// The redundancy flag only takes effect if its element comes before Level, because the
			// Level branch deserializes at once and returns.
			if (partData.MoveToFirstChild())
			{
				bool redundancyFromPreviousVersion = false;
				do
				{
					if (partData.Name.Equals("RedundancyFromPreviousVersion"))
						redundancyFromPreviousVersion = true;
					else if (partData.Name.Equals("Level"))
					{
						// Saves the current non-root level Guids by name before the tree is
						// cleared, so that re-imported levels without a usable XML Guid can keep
						// their earlier identity.
						IDictionary<string, Guid> oldLevelGuids = structure.GetLevels()
							.Where(level => level.Guid != level.Transaction.Guid)
							.ToDictionary(level => level.Name, level => level.Guid);

						HashSet<Guid> guidsUsed = new HashSet<Guid>();
						structure.Root.Items.Clear();

						XmlDocument doc = new XmlDocument();
						doc.Load(partData.ReadSubtree());
						// The root Guid is reserved first, so no child level can take it.
						guidsUsed.Add(structure.Root.Guid);
						DeserializeLevel(structure, structure.Root, doc.SelectSingleNode("Level"), redundancyFromPreviousVersion, output, oldLevelGuids, guidsUsed);
						// Any elements after the first Level are ignored.
						return;
					}
				}
				while (partData.MoveToNext());
			}
		}

		private static void DeserializeLevel(StructurePart part, TransactionLevel level, XmlNode xmlNode, bool RedundancyFrom90, OutputMessages output, IDictionary<string, Guid> oldLevelGuids, HashSet<Guid> guidsUsed)
		{
			XmlDocumentHelper doc = new XmlDocumentHelper(xmlNode);
			// Only non-root levels read their name, type, description and Guid from the XML.
			if (level.Parent != null)
			{
				string readValue;
				if (doc.ReadAttribute("Name", out readValue))
					level.Name = readValue;
				if (doc.ReadAttribute("Type", out readValue))
					level.Type = readValue;
				if (doc.ReadAttribute("Description", out readValue))
					level.Description = readValue;

				// The Guid is chosen in this order: the XML Guid if it is unused, then the old
				// Guid saved under this level's name if it is unused, otherwise the level's
				// current Guid. For example, if two sibling levels both carry Guid G, the second
				// falls back to its name's old Guid.
				bool redefineGuidFromXml = false;
				Guid guid;
				if (doc.ReadAttribute("Guid", out readValue))
				{
					guid = new Guid(readValue);
					if (!guidsUsed.Contains(guid))
					{
						level.Guid = guid;
						redefineGuidFromXml = true;
					}
				}

				if (!redefineGuidFromXml && oldLevelGuids.TryGetValue(level.Name, out guid)
					&& !guidsUsed.Contains(guid))
					level.Guid = guid;

				// Reserved even when the level kept its current Guid, so that later levels can't
				// reuse it.
				guidsUsed.Add(level.Guid);
			}

			KmwProperties.Read(level.Properties, xmlNode, output);

			// Attributes & inner levels
			foreach (XmlNode xmlSubNode in xmlNode.SelectNodes("Attribute|Level"))
			{
				if (xmlSubNode.Name == "Level")
				{
					// The sublevel is filled completely before it is added, and SelectNodes keeps
					// attributes and levels in document order.
					TransactionLevel subLevel = new TransactionLevel(level);
					DeserializeLevel(part, subLevel, xmlSubNode, RedundancyFrom90, output, oldLevelGuids, guidsUsed);
					level.Items.Add(subLevel);
				}
				else
				{
					// We first try to read the Guid and use it for finding the attribute.
					// Since we now only export the attribute's name when there are other attributes with the same name,
					// we need to resolve all the cases where attributes are guid refs and exist.
					XmlAttribute countAtt = xmlSubNode.Attributes["guid"];
					string attributeName = xmlSubNode.InnerText;
					Attribute attribute = null;
					if (countAtt != null)
					{
						Guid guid = new Guid(countAtt.Value);
						attribute = Attribute.Get(part.Model, guid);
					}

					// If we didn't find by guid, or Guid didn't exist, we try to find by name
					if (attribute == null)
						attribute = Attribute.Get(part.Model, attributeName);

					if (attribute != null)
					{
						TransactionAttribute subAttribute = new TransactionAttribute(part, attribute);
						countAtt = xmlSubNode.Attributes["key"];
						// Only the exact text "True" marks a key, and a missing isNullable becomes
						// False.
						subAttribute.IsKey = countAtt != null && countAtt.Value == "True";

						countAtt = xmlSubNode.Attributes["isNullable"];
						if (countAtt != null)
						{
							subAttribute.IsNullable = (TableAttribute.IsNullableValue)TableAttribute.IsNullableValueConverter.Parse<KMString>(part.Model, countAtt.Value);
						}
						else
							subAttribute.IsNullable = TableAttribute.IsNullableValue.False;

						// isRedundant is compared without regard to case. When it is absent, the
						// attribute's default is kept only for structures flagged as coming from a
						// previous version; otherwise it is set to false.
						countAtt = xmlSubNode.Attributes["isRedundant"];
						if (countAtt != null)
						{
							subAttribute.IsRedundant = (countAtt.Value.ToLower() == "true");
						}
						else if (!RedundancyFrom90)
							subAttribute.IsRedundant = false;

						// Read 'Location' property
						KmwProperties.Read(subAttribute.Properties, xmlSubNode, output);

						level.Items.Add(subAttribute);
					}
					else
					{
						// An attribute found neither by Guid nor by name is skipped and reported
						// as an error.
						output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureDoesNotExist(attributeName, level.Name)));
					}
				}
			}

			level.LevelDescriptionAttribute.FromExport(xmlNode, "DescriptionAttribute", output);
			level.LevelImageAttribute.FromExport(xmlNode, "ImageAttribute", output);

			// Read 'breakable properties v6' lost from AttributeProperties element.
			foreach (XmlNode xmlSubNode in xmlNode.SelectNodes("AttributeProperties"))
			{
				XmlAttribute att = xmlSubNode.Attributes["Attribute"];
				if (att != null)
				{
					var attribute = level.GetAttribute(att.Value);
					if (attribute != null)
					{
						KmwProperties.Read(attribute.Properties, xmlSubNode, output);
					}
					else
					{
						// Extra property blocks only apply to attributes already added to this
						// level; an unknown attribute is reported as a warning.
						output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureDoesNotExist(att.Value, level.Name), MessageLevel.Warning));
					}
				}
			}
		}
	}
}
