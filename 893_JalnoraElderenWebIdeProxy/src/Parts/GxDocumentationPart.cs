/*
 * Wraps the documentation part of a knowledge-base object so the web IDE proxy can read, edit and
 * save its wiki page. The internal constructor attaches a converter that turns page links, images
 * and external links into HTML for the browser. Navigation and page-creation links are emitted as
 * client-side notify calls. Edits go through EditableContent, which creates the page on first
 * write and marks the part dirty. Save then saves the owning object and copies it into the mirror
 * model inside one transaction, and commits only if both steps succeed.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.BL.Framework.Services;
using NormeTra.Common;
using NormeTra.Common.Extensions;
using System;
using System.Linq;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxDocumentationPart : GxKBObjectPart
	{
		DocumentationPart m_part;

		internal GxDocumentationPart(DocumentationPart part) : base(part)
		{
			m_part = part;
			// Only a page that already exists at construction gets the web converter; the page
			// that the EditableContent setter creates is not given one there.
			if (m_part.Page != null)
			{
				m_part.Page.Converter = new WebContentConverter(m_part.KBObject.Module);
			}
		}

		/// <summary>
		/// Leaves m_part unset, so every member that dereferences it needs an instance built
		/// through the internal constructor.
		/// </summary>
		public GxDocumentationPart() : base(null)
		{
			
		}

		public override GxEntityKey OwnerKey
		{
			get { return base.OwnerKey; }
		}

		public string BrowsableContent
		{
			get {
				// Returns an empty string while no page exists yet.
				if (m_part.Page == null)
				{
					return string.Empty;
				}
				return m_part.Page.BrowsableContent; 
			}
		}
		public void Save()
		{
			using (Jalnora.Architecture.Common.Objects.KnowledgeBase.Transaction transaction = m_part.KBObject.Model.KB.BeginTransaction())
			{
				// The object is saved first, and the mirror copy runs only if that save returned
				// true.
				bool result = SaveManager.Save(m_part.KBObject);

				if (result)
				{
					try
					{
						KBModel mirrorModel = m_part.KBObject.Model.MirrorModel().KBVersion.Model;
						// The object is matched in the mirror model by its Guid, so both models
						// keep one identity for it.
						KBObject o = mirrorModel.Objects.Get(m_part.KBObject.Guid);
						// If a mirror object exists, only this part is copied onto it; otherwise a
						// new object of the same type is created under the same Guid and the whole
						// object is copied.
						if (o != null)
						{
							BLServices.KnowledgeManager.CopyKBObjectPart(m_part, o.Parts[m_part.Type]);
						}
						else
						{
							o = Jalnora.Architecture.Common.Objects.KBObject.Create(mirrorModel, m_part.KBObject.Type);
							o.Guid = m_part.KBObject.Guid;
							BLServices.KnowledgeManager.CopyKBObject(m_part.KBObject, o);
						}
						o.Save();
					}
					catch(Exception ex)
					{
						// Any exception in the mirror copy sets the result to false, so the
						// rollback below also undoes the first save.
						result = false;
					}
				}
				if (result)
				{
					transaction.Commit();
				}
				else
				{
					transaction.Rollback();
				}
			}
		}

		public string EditableContent
		{
			get
			{
				if (m_part.Page != null)
				{
					return m_part.Page.Content;
				}
				return string.Empty; 
			}
			set
			{
				// Writing content is what creates the page: IsCreated turns true, and Dirty marks
				// the part for the next save.
				if (m_part.Page == null)
				{
					m_part.Page = new Common.Wiki.WikiPage(Jalnora.Architecture.Common.Objects.Module.GetRoot(m_part.Model));
				}
				m_part.Page.Content = value;
				m_part.Dirty = true;
			}
		}

		public bool IsCreated
		{
			get { return m_part.Page != null; }
		}

		public static GxDocumentationPart FromGxKBObject(GxKBObject obj)
		{
			// Looks the part up by the DocumentationPart type's GUID; if the `as` cast fails, the
			// wrapper is built over null.
			return new GxDocumentationPart(obj.InnerKBObject.Parts[typeof(DocumentationPart).GUID] as DocumentationPart);
		}

		public string Description
		{
			// Both a missing page and a null description give an empty string.
			get { return (m_part.Page == null || m_part.Page.Description == null) ? string.Empty : m_part.Page.Description; }
		}

		private class WebContentConverter : ContentConverter
		{
			internal WebContentConverter(Jalnora.Architecture.Common.Objects.Module module) : base(module)
			{
			}

			protected override string RenderImageLink(int id, string fileName, Jalnora.Elderen.Common.Objects.Image image, System.Drawing.Image drawImg)
			{
				// The enum name is lowercased, so image id 12 yields the configured handler
				// followed by "?image-12".
				string kbGXImageHandlerUrl = ElderenConfiguration.GetImageHandler + "?{0}-{1}";
				return HtmlHelper.Image(string.Format(kbGXImageHandlerUrl, Jalnora.Elderen.Common.ObjClass.Image.ToString().ToLower(), id.ToString()));
			}

			protected override string RenderPageLink(string name, string desc, string type, int id)
			{
				// The doubled braces are format escapes. For type "Procedure" and id 5 the data is
				// "procedure-5", and the page opens on the client through WikiNavigate. A
				// description of "unknown" falls back to the name.
				string action = string.Format("javascript:gx.fx.ctx.notify( null, new Array(\"WikiNavigate\"), {{Data:\"{0}-{1}\"}});", type.ToLower(), id.ToString());
				return HtmlHelper.Link(action, ((desc == "unknown") ? name : desc));
			}

			protected override string RenderFileLink(string desc, string type, int id)
			{
				return string.Format("{0}.{1}?", type, desc);
			}

			protected override string RenderExternalLink(string name, string desc)
			{
				Uri uri;
				if (!string.IsNullOrEmpty(name) && (!name.ToLower().Contains("://") || !Uri.TryCreate(name, UriKind.Absolute, out uri) || string.Equals(uri.Scheme, "javascript", StringComparison.OrdinalIgnoreCase)))
					name = "http://" + name;

				return string.Format("<a href='{0}' target='_blank'>{1}</a>", System.Net.WebUtility.HtmlEncode(name), System.Net.WebUtility.HtmlEncode(desc));
			}

			protected override string RenderToBeDefinedWikiPageLink(string desc, string type, int id, string name)
			{
				string prefix = GetPrefix(type);

				// type must be a GUID string, or the Guid constructor throws. A missing-object
				// placeholder is swapped for the type and name it refers to, when one is recorded.
				if (new Guid(type) == KBObjectClasses.MissingKBObject)
				{
					MissingKBObject part = MissingKBObject.Get(base.Model, id);
					if (part != null)
					{
						if (part.ReferencedType.HasValue)
						{
							type = part.ReferencedType.ToString();
							prefix = GetPrefix(type);
							name = part.ReferencedName;
						}
					}
				}

				// Only wiki types get a trailing "?" link that raises WikiCreateDoc; every other
				// type falls back to the plain missing-object text.
				if (KBObjectTypeMapper.IsWikiType(type))
				{
					string action = string.Format("javascript:gx.fx.ctx.notify( null, new Array(\"WikiCreateDoc\"), {{Data:\"{0}-{1}\"}});", type.ToLower(), name);
					return prefix + "." + ((desc == "unknown") ? name : desc) + HtmlHelper.Link(action, "?");
				}

				return RenderMissingObjectLink(name, type);
			}

			protected override string RenderMissingObjectLink(string name, string type)
			{
				string prefix = GetPrefix(type);

				if (new Guid(type) == KBObjectClasses.MissingKBObject)
				{
					// Here name must hold the numeric id, or int.Parse throws. The displayed name
					// is the stored name after its first underscore, so "x_Customer" shows as
					// "Customer".
					MissingKBObject part = MissingKBObject.Get(Model, int.Parse(name));
					if (part != null)
					{
						if (part.ReferencedType.HasValue)
						{
							prefix = GetPrefix(part.ReferencedType.ToString());
							name = part.Name.Substring(part.Name.IndexOf("_") + 1);
						}
					}
				}

				return string.Format("{0}.{1}?", prefix, name);
			}
		}

	}
}
