/*
 * Rebuilds a menubar part's main bar and toolbar option lists from imported XML. Import empties
 * both lists, then reads either one combined "Menus" element that holds Menubar and Toolbar
 * command lists, or separate "Mainbar" and "Toolbar" elements. Each Command node becomes a
 * MenuBarOption that is tagged with its bar kind and deserialized from the node. Toolbar options
 * are also passed through TryConversion.
 */
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Helpers;
using System.Security.Cryptography;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.KMW
{
	public class Menubar
	{
		public static bool Import(MenubarPart part, IReferenceResolver resolver, XPathNavigator partData)
		{
			// Both lists are cleared first, so the import replaces the bars rather than merging
			// into them; if neither form is present, the part ends with empty bars.
			part.Mainbar.Clear();
			part.Toolbar.Clear();

			XPathNavigator menu = partData.SelectSingleNode("Menus");
			if (menu != null)
			{

				XmlDocument doc = new XmlDocument();
				// The absolute paths below expect the Menus element to be the root of partData's
				// inner XML.
				doc.LoadXml(partData.InnerXml);

				ImportMainBar(part, doc.SelectNodes("/Menus/Menubar/Command"));
				ImportToolbar(part, doc.SelectNodes("/Menus/Toolbar/Command"));
			}
			else
			{
				menu = partData.SelectSingleNode("Mainbar");
				if (menu != null)
				{
					XmlDocument doc = new XmlDocument();
					// ReadSubtree makes the selected element the document root, which is why the
					// path below starts at /Mainbar.
					doc.Load(menu.ReadSubtree());

					ImportMainBar(part, doc.SelectNodes("/Mainbar/Command"));
				}

				menu = partData.SelectSingleNode("Toolbar");
				if (menu != null)
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(menu.ReadSubtree());

					ImportToolbar(part, doc.SelectNodes("/Toolbar/Command"));
				}
			}

			return true;
		}

		private static void ImportMainBar(MenubarPart part, XmlNodeList nodes)
		{
			if (nodes == null)
				return;

			foreach (XmlNode node in nodes)
			{
				MenuBarOption option = new MenuBarOption(part.Menubar);
				// The kind is set on each option before Deserialize reads the node.
				option.SetKind(Properties.MBROPTION.Kind_Enum.Mainbar, true);
				option.Deserialize(node);
				part.Mainbar.Add(option);
			}
		}

		private static void ImportToolbar(MenubarPart part, XmlNodeList nodes)
		{
			if (nodes == null)
				return;

			foreach (XmlNode node in nodes)
			{
				MenuBarOption option = new MenuBarOption(part.Menubar);
				option.SetKind(Properties.MBROPTION.Kind_Enum.Toolbar, true);
				option.Deserialize(node);
				// Only toolbar options get this extra step, and it reads the same node after
				// Deserialize.
				option.TryConversion(node);
				part.Toolbar.Add(option);
			}
		}
	}
}
