/*
 * Turns XML tag names into HTML node objects. CreateElement asks GxControlHelper for a control
 * type and picks a concrete element class. Names with an unknown type become containers,
 * free-style blocks, user controls or plain tags. CreateText wraps character data.
 */
using System;


namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class HtmlFactory
	{
		private HtmlFactory() {}

		public static GxControlType StringToControlType(string text)
		{
			GxControlType type;
			if ( Jalnora.Common.Helpers.Enums.EnumHelper.TryParse<GxControlType>(text, out type) )
				return type;
			return GxControlType.Unknown;
		}

		public static IHtmlElement CreateElement(string xmlTagName)
		{
			GxControlType type = GxControlHelper.GetControlTypeFromName(xmlTagName);

			switch (type)
			{
				case GxControlType.Unknown:
					// Unknown names are tried in order: the two fixed tag names, then a
					// user-control lookup, and any name left over becomes a generic HtmlTag that
					// keeps the name as given.
					if (xmlTagName.Equals("container"))
					{
						return new HtmlContainerNode();
					}
					else if (xmlTagName.Equals("gxFreeStyle"))
					{
						return new HtmlFreeStyle();
					}

					// Check if it is user control
					string userControlType = GxControlHelper.GetUserControlType(xmlTagName);

					if (!string.IsNullOrEmpty(userControlType))
					{
						return new HtmlUserControl(userControlType);
					}
					else
					{
						return new HtmlTag(xmlTagName);
					}
				case GxControlType.Column:
					return new HtmlGxColumn();

				case GxControlType.Grid:
					return new HtmlGxGrid();
				default:
					return new HtmlGxControl(type);
			}

		}

		public static IHtmlText CreateText(string data)
		{
			return new HtmlText(data);
		}
	}
}
