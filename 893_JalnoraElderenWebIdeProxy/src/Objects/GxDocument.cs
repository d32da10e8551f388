/*
 * Wraps a wiki page as a document, exposing its documentation part, whether it is the main page
 * and whether other pages link to it. CreateParts builds one documentation part from the page's
 * own part and registers it after the base parts. The Documentation getter calls OnBeforeReadPart
 * before returning that field. MainDocument looks up the main page by its fixed Guid, creates one
 * through CreateMainDocument when the lookup returns null, and wraps the result through the object
 * factory.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDocument : GxKBObject
	{
		GxDocumentationPart m_documentationPart;

		public GxDocument(WikiPageKBObject obj)
			: base(obj)
		{
		}
		public GxDocument()
		{
		}

		/// <summary>
		/// Null when the wrapped object is not a WikiPageKBObject, so members that read it need a
		/// document built from a wiki page.
		/// </summary>
		WikiPageKBObject m_wikiPage { get { return m_kbo as WikiPageKBObject; } }

		/// <summary>
		/// Hides the base lookup; the as cast yields null when the key resolves to another object
		/// type.
		/// </summary>
		public new GxDocument Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxDocument; }
		public new GxDocument GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxDocument; }

		/// <summary>
		/// A new provider is created on each read, so the check runs again every time.
		/// </summary>
		public bool HasBackLinks { get { return new WikiPageProvider().HasBackLinks(this.m_wikiPage); } }
		/// <summary>
		/// Reads the same "IsMain" property that CreateMainDocument sets to true.
		/// </summary>
		public bool IsMain { get { return this.m_wikiPage.GetPropertyValue<bool>("IsMain"); } }

		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documentationPart;
			}
		}

		/// <summary>
		/// Base parts are created first, so the documentation part is registered after them.
		/// </summary>
		protected override bool CreateParts()
		{
			base.CreateParts();
			m_documentationPart = new GxDocumentationPart(m_wikiPage.Part); AddPart(m_documentationPart);
			return true;
		}

		public override PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(WikiPageKBObject)); } }

		public static GxKBObject MainDocument(GxKBModel model)
		{
			// The main page is found by its fixed Guid, not by name.
			KBObject wiki = model.InnerModel.Objects.Get(MainPageDefaults.Guid);
			if (wiki == null)
				wiki = CreateMainDocument(model.InnerModel);
			return GxKBObjectFactory.Create(wiki);
		}

		public static KBObject CreateMainDocument(KBModel model)
		{
			// Name, the IsMain flag and the fixed Guid are set so the object carries the Guid that
			// MainDocument looks up.
			WikiPageKBObject wiki = KBObject.Create<WikiPageKBObject>(model);
			wiki.Name = MainPageDefaults.Name;
			wiki.SilentSetPropertyValue("IsMain", true);
			wiki.Guid = MainPageDefaults.Guid;
			return wiki;
		}

		/// <summary>
		/// Returns null when obj is not a GxDocument.
		/// </summary>
		public static GxDocument CastFromKbObject(GxKBObject obj)
		{
			return obj as GxDocument;
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
