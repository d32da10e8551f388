/*
 * Renders an HTML table of a KBCategory's members, and returns an empty string for any other
 * documentation. Each explicit member gets a row with its icon and a command link. When the
 * category's Query or Properties value is non-empty, it also runs BLServices.Search on the
 * category and appends one row per result. A result that points back at the category itself is
 * skipped, so the category never lists itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using System.Drawing;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.UI.Common.Controls;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Wiki.UI.Common.Components
{
	public class CategoryMembersComponent : IPageComponent
	{
		#region IPageComponent Members

		public string GetContent(IDocumentation doc)
		{
			if (doc != null && doc.Part != null && doc.Part.KBObject is KBCategory)
			{
				KBObject obj = doc.Part.KBObject;
				StringBuilder sb = new StringBuilder("<Table>");
				sb.Append("<tr><td colspan=2><B>Category Members</B></td></tr>");

				KBCategory category = obj as KBCategory;
				foreach (KBObject memberObj in category.Members)
				{
					Icon icon;
					// Wiki files take their icon from the FileName property through IconsCache,
					// and every other member uses its type descriptor's icon.
					if (memberObj.Type == typeof(WikiFileKBObject).GUID)
					{
						string fileName = ((WikiFileKBObject)memberObj).BlobPart.GetPropertyValue("FileName").ToString();
						icon = IconsCache.Instance.GetIcon(fileName);
					}
					else
					{
						icon = memberObj.TypeDescriptor.Icon;
					}
					string obj2;
					// Wiki-type members get a GotoPageCommand and other members an
					// OpenObjectCommand, and both pass the member's type and id.
					if (KBObjectTypeMapper.IsWikiType(memberObj.Type.ToString()))
					{
						obj2 = HtmlHelper.HtmlCommand("GotoPageCommand", memberObj.Name, new string[] { memberObj.Type.ToString(), memberObj.Id.ToString() }) + " ";
					}
					else
					{
						obj2 = HtmlHelper.HtmlCommand("OpenObjectCommand", memberObj.Name, new string[] { memberObj.Type.ToString(), memberObj.Id.ToString() }) + " ";
					}
					sb.Append(string.Format("<tr><td>{0}</td><td>{1}</td></tr>", HtmlHelper.Image(memberObj.Name + ".ico", icon), obj2));
				}

				object queryProperty = category.GetPropertyValue("Query");
				object propertiesProperty = category.GetPropertyValue("Properties");
				string strQuery = string.Empty;
				string strProps = string.Empty;
				if (queryProperty != null)
				{
					strQuery = queryProperty.ToString();
				}
				if (propertiesProperty != null)
				{
					strProps = propertiesProperty.ToString();
				}
				// Null property values stay as empty strings, so the search runs only when Query
				// or Properties holds some text.
				if (strQuery != string.Empty || strProps != string.Empty)
				{
					IList<IResultItem> results = BLServices.Search.Search(category);
					// Built as "type,id" with the type lowercased so it can be compared with each
					// result's ObjUri.
					string uri = string.Format("{0},{1}", ((Udm.Framework.Entity)obj).Type.ToString().ToLower(), ((Udm.Framework.Entity)obj).Id.ToString());
					foreach (IResultItem result in results)
					{
						if (result.ObjUri != uri)
						{
							string[] uriDat = result.ObjUri.Split(',');
							// ObjUri may carry an extra leading field. For example, "t,5" gives
							// offset 0 and the arguments t and 5, while "x,t,5" gives offset 1 and
							// the same two arguments.
							int offset = 1;
							if (uriDat.Length == 2)
							{
								offset = 0;
							}
							sb.Append(string.Format("<tr><td>{0}</td><td>{1}</td></tr>", 
                                HtmlHelper.Image(result.ObjectTypeName + ".ico", result.Icon), 
                                HtmlHelper.HtmlCommand("GotoPageCommand", result.ObjectName, new string[] { uriDat[offset], uriDat[(1 + offset)] }) + " "));
						}
					}
				}

				sb.Append("</Table>");
				return sb.ToString();
			}
			return string.Empty;
		}

		#endregion
	}
}
