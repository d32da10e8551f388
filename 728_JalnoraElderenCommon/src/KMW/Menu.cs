/*
 * Rebuilds a menu part's options from import XML: each MenuOption under the first MenuOptions
 * child becomes a MenuOption read from the node's inner XML.
 */
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.KMW
{
	public class Menu
	{
		public static bool Import(MenuPart part, IReferenceResolver resolver, XPathNavigator partData)
		{
			if (partData.MoveToFirstChild())
			{
				do
				{
					// Runs for every child visited, so a part with children but no MenuOptions
					// ends empty, while one with no children keeps its options.
					part.Options.Clear();
					if (partData.Name.Equals("MenuOptions"))
					{
						XmlDocument xmlDocument = new XmlDocument();
						xmlDocument.Load(partData.ReadSubtree());
						foreach (XmlNode xmlNode in xmlDocument.SelectNodes("/MenuOptions/MenuOption"))
						{
							MenuOption menuOption = new MenuOption(part.Menu);
							menuOption.DeserializeFromXml(xmlNode.InnerXml);
							part.Options.Add(menuOption);
						}
						break;
					}
				}
				while (partData.MoveToNext());
			}
			return true;
		}
	}
}
