/*
 * Renders doc.Name as the page title. When the part's object is not a wiki type, it appends an
 * OpenObjectCommand labelled with the type descriptor's prefix and the name, e.g. "Open P:Orders"
 * for prefix P and name Orders.
 */
using System;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class PageNameComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			string content = "<div class='pagetitle'>" + doc.Name + "</div>";
			if (doc.Part != null)
			{
				if (!KBObjectTypeMapper.IsWikiType(doc.Part.KBObject.Type.ToString()))
				{
					KBObject obj = doc.Part.KBObject;
					string objectDisplay = obj.TypeDescriptor.Prefix;
					content += string.Format("{0}", HtmlHelper.HtmlCommand("OpenObjectCommand", string.Format("Open {0}:{1}",
							objectDisplay,
							obj.Name),
							new string[] { obj.Type.ToString(),
							obj.Id.ToString() }
						) + " ");
				}
			}
			return content;
		}

		#endregion
	}
}
