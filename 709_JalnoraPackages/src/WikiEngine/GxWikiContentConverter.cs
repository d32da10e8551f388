/*
 * Converts stored wiki content into the editable form sent to the wiki server. ToEditable rewrites
 * tilde-escaped bracket sequences, and ToEditableLink turns each matched internal link into a
 * server link built from the page-name prefix; the link target starts with an object type GUID and
 * a dot.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Wiki.Services;
using System;
using System.Text.RegularExpressions;

namespace Jalnora.Packages.WikiEngine
{
	public class GxWikiContentConverter : ContentConverter
	{
		readonly string m_Prefix;
		
		/// prefix ends with a '.' (like "GX.")
		public GxWikiContentConverter(string prefix, Jalnora.Architecture.Common.Objects.Module module)
			: base (module)
		{
			m_Prefix = prefix;
		}
		
		/// <summary>
		/// After the base conversion, maps "~[~[" and "~[[" to "~~[[", and maps "~]~]" and "~]]" to
		/// "]]~~".
		/// </summary>
		public override string ToEditable(string content)
		{
			return base.ToEditable(content).Replace("~[~[", "~~[[").Replace("~]~]", "]]~~").Replace("~[[", "~~[[").Replace("~]]", "]]~~");
		}
		
		public override string ToEditableLink(Match match)
		{
			string strLink = match.Value.Substring(2);
			strLink = strLink.Substring(0, strLink.Length - 2);
			var arrLink = strLink.Split(separator, StringSplitOptions.None);
			string target = strLink;
			string description = null;
			if (arrLink.Length >= 2)
			{
				target = arrLink[0];
				description = arrLink[1];
			}
			int indexSep = target.IndexOf('.');
			string strObjectType = target.Substring(0, indexSep);
			target = target.Substring(indexSep + 1);
			if (strObjectType.Length == 0 || target.Length == 0)
				return match.Value;
			//ObjClass.Image or ObjClass.Wiki page
			string nametype = new Guid(strObjectType) == ObjClass.Image || new Guid(strObjectType) == ObjClass.WikiPageKBObject ? "" : GetPrefix(strObjectType);
			int version;
			if (int.TryParse(target, out version))
				target = GetName(strObjectType, version);
			// With prefix "GX.", an image link becomes "[[image:GX." plus the name, a file uses
			// "[[file:GX.", and anything else "[[GX.".
			string pagtype = new Guid(strObjectType) == ObjClass.Image ? "image:" + m_Prefix : new Guid(strObjectType) == ObjClass.WikiFileKBObject ? "file:" + m_Prefix : m_Prefix;
			if (description != null)
				return String.Format("[[{0}{1}{2}{3}{4}{5}]]", pagtype, nametype, string.IsNullOrEmpty(nametype) ? "" : memberSep[0].ToString(), 
					target, separator[0], description);
			return String.Format("[[{0}{1}{2}{3}]]", pagtype, nametype, string.IsNullOrEmpty(nametype) ? "" : memberSep[0].ToString(), 
					target);
		}
	}
}
