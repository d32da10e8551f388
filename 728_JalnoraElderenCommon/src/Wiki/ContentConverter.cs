using System;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace Jalnora.Elderen.Common.Wiki
{
	/// <summary>
	/// Converts the content of a page between its forms. Stored: a link is [[typeGuid.id|description]],
	/// or [[typeGuid.name|description]] while its object is not defined, and escaped brackets are
	/// WikiRegEx's tokens. Editable and invariant: a link is [[Prefix.name|description]], the page
	/// name of its object, and escaped brackets are ~[[ ~]] ~[ ~]. Browsable: links are commands of
	/// the page browser and images are embedded. The description part is optional in every form.
	/// </summary>
	public class ContentConverter
	{
		protected static readonly string[] separator = { "|" };
		protected static readonly char[] memberSep = { '.' };

		public ContentConverter(Module module)
			: this(module, ContentHelper.Wiki)
		{
		}

		public ContentConverter(Module module, ContentHelper contentHelper)
		{
			Module = module;
			ContentHelper = contentHelper;
		}

		protected Module Module { get; private set; }

		protected KBModel Model
		{
			get { return Module.Model; }
		}

		protected ContentHelper ContentHelper { get; private set; }

		#region Forms

		public virtual string ToEditable(string content)
		{
			return WikiRegEx.UnScape(ReplaceLinks(content, ToEditableLink));
		}

		/// <summary>
		/// The form pages are exported and imported in: links by page name, as ToEditableLink
		/// writes them.
		/// </summary>
		public string ToInvariantContent(string content)
		{
			return WikiRegEx.UnScape(ReplaceLinks(content, ToEditableLink));
		}

		public string ToStorable(string content)
		{
			return ReplaceLinks(WikiRegEx.Scape(content), ToStorableLink);
		}

		public string ToStorableFromInvariant(string content)
		{
			return ToStorable(content);
		}

		/// <summary>
		/// Stored links to objects that were not defined and are now are stored by id; the others
		/// are kept as they are.
		/// </summary>
		public string ToToBeDefined(string content)
		{
			return ReplaceLinks(content, delegate (Match match)
			{
				Guid type;
				string target, description;
				int id;
				if (!TryParseStored(match.Value, out type, out target, out description) || int.TryParse(target, out id))
					return match.Value;
				return StoredLink(type, target, description);
			});
		}

		public string ToBrowsable(string content)
		{
			return WikiRegEx.UnScapeBrowsable(ReplaceLinks(content, ToBrowsableLink));
		}

		#endregion

		#region Links

		/// <summary>
		/// A stored link as its page name; a link to an object that no longer exists, or that is
		/// not a stored link, is kept as it is.
		/// </summary>
		public virtual string ToEditableLink(Match match)
		{
			Guid type;
			string target, description;
			if (!TryParseStored(match.Value, out type, out target, out description))
				return match.Value;
			int id;
			string name = int.TryParse(target, out id) ? GetName(type.ToString(), id) : target;
			if (name == null)
				return match.Value;
			return Link(GetPrefix(type.ToString()) + memberSep[0] + name, description);
		}

		/// <summary>
		/// A page name with no known type prefix names a wiki page.
		/// </summary>
		private string ToStorableLink(Match match)
		{
			Guid type;
			string target, description;
			if (TryParseStored(match.Value, out type, out target, out description))
				return match.Value;
			SplitLink(match.Value, out target, out description);
			KBObjectDescriptor descriptor = null;
			int sep = target.IndexOf(memberSep[0]);
			if (sep > 0)
			{
				descriptor = KBObjectTypeMapper.GetDescriptorFromPrefix(target.Substring(0, sep));
				if (descriptor != null)
					target = target.Substring(sep + 1);
			}
			if (descriptor == null)
				descriptor = KBObjectTypeMapper.DefaultDescriptor;
			return StoredLink(descriptor.Id, target, description);
		}

		private string StoredLink(Guid type, string name, string description)
		{
			KBObject obj = Model.Objects.Get(type, new QualifiedName(name));
			return Link(type.ToString() + memberSep[0] + (obj != null ? obj.Id.ToString() : name), description);
		}

		private string ToBrowsableLink(Match match)
		{
			Guid type;
			string target, description;
			if (!TryParseStored(match.Value, out type, out target, out description))
			{
				SplitLink(match.Value, out target, out description);
				return RenderExternalLink(target, description ?? target);
			}
			int id;
			if (int.TryParse(target, out id))
			{
				KBObject obj = Model.Objects.Get(type, id);
				if (obj == null)
					return RenderMissingObjectLink(target, type.ToString());
				Image image = obj as Image;
				if (image != null)
				{
					using (ImageWrapper wrapper = GetImage(image))
						return RenderImageLink(id, image.Name + ".png", image, wrapper.Image);
				}
				if (KBObjectTypeMapper.IsFile(type.ToString()))
					return RenderFileLink(description ?? obj.Name, type.ToString(), id);
				return RenderPageLink(obj.Name, description ?? obj.Name, type.ToString(), id);
			}
			return RenderToBeDefinedWikiPageLink(description ?? target, type.ToString(), 0, target);
		}

		/// <summary>
		/// A link that is not a stored one: to the page or address it names.
		/// </summary>
		protected virtual string RenderExternalLink(string name, string desc)
		{
			return HtmlHelper.HtmlLink(name, desc, name, HtmlHelper.css.WIKILINK);
		}

		protected virtual string RenderFileLink(string desc, string type, int id)
		{
			return RenderPageLink(desc, desc, type, id);
		}

		/// <summary>
		/// Not defined yet: a link to the page by its name, which opens it for creation.
		/// </summary>
		protected virtual string RenderToBeDefinedWikiPageLink(string desc, string type, int id, string name)
		{
			string page = GetPrefix(type) + memberSep[0] + name;
			return HtmlHelper.HtmlLink(page, desc, page, HtmlHelper.css.WIKILINK);
		}

		/// <summary>
		/// A stored link to an object that no longer exists: its name (here its id) as plain text.
		/// </summary>
		protected virtual string RenderMissingObjectLink(string name, string type)
		{
			return name;
		}

		protected virtual string RenderPageLink(string name, string desc, string type, int id)
		{
			return HtmlHelper.HtmlCommand(KBObjectTypeMapper.IsFile(type) ? "ViewFile" : "GotoPageCommand", desc, type, id.ToString());
		}

		protected virtual string RenderImageLink(int id, string fileName, Image image, System.Drawing.Image drawImg)
		{
			return HtmlHelper.Image(ContentHelper.GetUrl(drawImg, fileName));
		}

		protected virtual ImageWrapper GetImage(Image image)
		{
			return image.GetImage().Image.GetImage();
		}

		#endregion

		/// <summary>
		/// The page name of an object: its type's prefix and its name; a wiki page's is its name.
		/// </summary>
		public string GetWikiPageName(KBObject obj)
		{
			if (obj.Type == ObjClass.WikiPageKBObject)
				return obj.Name;
			return GetPrefix(obj.Type.ToString()) + memberSep[0] + obj.Name;
		}

		protected string GetPrefix(string strObjectType)
		{
			return KBObjectTypeMapper.GetPrefixFromGuid(new Guid(strObjectType));
		}

		/// <summary>
		/// The name of the object of that type and id; null when there is none.
		/// </summary>
		protected string GetName(string strObjectType, int id)
		{
			KBObject obj = Model.Objects.Get(new Guid(strObjectType), id);
			return obj != null ? obj.Name : null;
		}

		private static string ReplaceLinks(string content, MatchEvaluator evaluator)
		{
			if (string.IsNullOrEmpty(content))
				return content;
			return WikiRegEx.Replace(content, WikiRegEx.ILINK_REGEX, evaluator);
		}

		private static string Link(string target, string description)
		{
			return description != null ? HtmlHelper.WikiLink(target, description) : HtmlHelper.WikiLink(target);
		}

		/// <summary>
		/// [[target|description]] into its parts; description is null when the link has none.
		/// </summary>
		private static void SplitLink(string link, out string target, out string description)
		{
			string[] parts = link.Substring(2, link.Length - 4).Split(separator, 2, StringSplitOptions.None);
			target = parts[0];
			description = parts.Length > 1 ? parts[1] : null;
		}

		private static bool TryParseStored(string link, out Guid type, out string target, out string description)
		{
			SplitLink(link, out target, out description);
			type = Guid.Empty;
			int sep = target.IndexOf(memberSep[0]);
			if (sep <= 0 || !Guid.TryParse(target.Substring(0, sep), out type))
				return false;
			target = target.Substring(sep + 1);
			return true;
		}
	}
}
