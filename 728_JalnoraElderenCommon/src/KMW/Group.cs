/*
 * Rebuilds a group structure's member list from import XML: each Subtype child is loaded into its
 * own XmlDocument, and its subtype and supertype attributes are resolved against the structure's
 * model. The navigator is left on the last child visited, not moved back to its parent.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
namespace Jalnora.Elderen.Common.KMW
{
	internal class Group
	{
		public static void ReadStructure(GroupStructurePart structure, IReferenceResolver resolver, XPathNavigator xPath)
		{
			// Clearing first means the list holds only members read here; a node with no children
			// leaves it empty.
			structure.Members.Clear();
			if (xPath.MoveToFirstChild())
			{
				do
				{
					if (xPath.Name == "Subtype")
					{
						GroupMember groupMember = new GroupMember(structure);
						XmlDocument doc = new XmlDocument();
						doc.Load(xPath.ReadSubtree());
						if (doc.DocumentElement != null)
						{
							XmlAttribute guidAttribute = doc.DocumentElement.Attributes["guid"];
							if (guidAttribute != null)
							{
								// Each lookup tries the guid attribute first and falls back to the
								// element text when the attribute is absent or matches no
								// attribute.
								groupMember.Subtype = Jalnora.Elderen.Common.Objects.Attribute.Get(structure.Model, new Guid(guidAttribute.Value));
							}
							if (groupMember.Subtype == null)
							{
								groupMember.Subtype = Jalnora.Elderen.Common.Objects.Attribute.Get(structure.Model, doc.SelectSingleNode("Subtype/Name").InnerText);
							}
							if (groupMember.Subtype != null)
							{
								XmlElement supertypeElement = doc.DocumentElement["Supertype"];
								if (supertypeElement != null)
								{
									guidAttribute = supertypeElement.Attributes["guid"];
									Jalnora.Elderen.Common.Objects.Attribute supertype = null;
									if (guidAttribute != null)
									{
										supertype = Jalnora.Elderen.Common.Objects.Attribute.Get(structure.Model, new Guid(guidAttribute.Value));
									}
									if (supertype == null)
									{
										supertype = Jalnora.Elderen.Common.Objects.Attribute.Get(structure.Model, supertypeElement.InnerText);
									}
									// A member whose supertype is missing or unresolved is dropped
									// without any message.
									if (supertype != null)
									{
										groupMember.Supertype = supertype;
										structure.Members.Add(groupMember);
									}
								}
							}
						}
					}
				}
				while (xPath.MoveToNext());
			}
		}
	}
}
