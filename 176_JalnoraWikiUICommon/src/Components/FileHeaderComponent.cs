/*
 * For a wiki file, emits a SaveAs and an UpdateFile command separated by two spaces. Each is
 * labelled with the object's name and given its type and id, and anything else yields an empty
 * string.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class FileHeaderComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			// Wiki files are recognised by comparing the object's Type with the WikiFileKBObject
			// class GUID.
			if ((doc == null) || (doc.Part == null) || (doc.Part.KBObject.Type != typeof(WikiFileKBObject).GUID))
			{
				return string.Empty;
			}
			Jalnora.Architecture.Common.Objects.KBObject kbObject = doc.Part.KBObject;
			StringBuilder sb = new StringBuilder();
			sb.Append(HtmlHelper.HtmlCommand("SaveAs", string.Format("Save {0} as...", kbObject.Name), new string[] { kbObject.Type.ToString(), kbObject.Id.ToString() }));
			sb.Append("  ");
			sb.Append(HtmlHelper.HtmlCommand("UpdateFile", string.Format("Update {0}", kbObject.Name), new string[] { kbObject.Type.ToString(), kbObject.Id.ToString() }));
			return sb.ToString();
		}

		#endregion
	}
}
