using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common;

namespace Jalnora.Elderen.Common.Wiki
{
	public class WikiPageProvider
	{
		/// <summary>
		/// Link type tag that marks a reference as a wiki link; back-link queries count only
		/// references carrying this value.
		/// </summary>
		private const int WikiLinkType = 9454;

		public delegate void PageSavedHandler(DocumentationPart doc);

		/// <summary>
		/// Event fired after a Wiki page is saved.
		/// </summary>
		public event PageSavedHandler PageSaved;
		
		/// <summary>
		/// Returns all versions fo a documentation part (current and past versions).
		/// </summary>
		/// <param name="part"></param>
		/// <returns></returns>
		public static IEnumerable<KBObject> GetAllVersions(DocumentationPart part)
		{
			return part.Model.Objects.GetVersions(part.KBObject.Key);
		}
		/// <summary>
		/// True when the target has no id yet (-1) or its type is the missing-object class. The
		/// model argument is not read. Throws if type is not a Guid string.
		/// </summary>
		public static bool HasTobeDefined(KBModel model, string type, int id)
		{
			return id == -1 || new Guid(type) == KBObjectClasses.MissingKBObject;
		}
		
		public bool HasBackLinks(KBObject document)
		{
			// Id 0 is treated as an object with no stored references, so no query is made.
			if(document.Id != 0)
			{
				foreach (EntityReference linkRef in document.GetReferencesTo())
				{
					if (linkRef.LinkType == WikiLinkType)
					{     
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Lazy: references are read only when the caller enumerates, and each wiki reference
		/// yields its source key.
		/// </summary>
		public IEnumerable<EntityKey> GetBackLinks(DocumentationPart part)
		{
			if (part.KBObject.Id != 0)
			{
				foreach (EntityReference linkRef in part.KBObject.GetReferencesTo())
				{
					if (linkRef.LinkType == WikiLinkType)
					{
						yield return linkRef.From;
					}
				}
			}
		}
		/// <summary>
		/// Checks if an object exists in knowledge base model by type and id
		/// </summary>
		public static bool Exists(KBModel model, string type, int id)
		{
			return null != model.Objects.Get(new EntityKey(new Guid(type), id));
		}
		/// <summary>
		/// Checks if page exists in knowledge base model
		/// </summary>
		/// <param name="model"></param>
		/// <param name="pageName"></param>
		/// <returns></returns>
		public static bool Exists(KBModel model, string pageName)
		{
			Guid type;
			QualifiedName name;
			return ParseLink(model, pageName, out type, out name) && model.Objects.Exists(type, name);
		}

		/// <summary>
		/// Splits at the first dot only. "Procedure.Sales.Report" gives the type from "Procedure"
		/// and the name "Sales.Report". Returns false with empty outputs when there is no dot or
		/// the type description is unknown.
		/// </summary>
		public static bool ParseLink(KBModel model, string link, out Guid type, out QualifiedName name)
		{
			type = Guid.Empty;
			name = null;
			if (link.IndexOf('.') == -1)
			{
				return false;
			}

			var objType = KBObjectTypeMapper.GetDescriptorFromDescription(link.Substring(0, link.IndexOf('.')));
			if (objType == null)
				return false;

			type = objType.Id;
			name = new QualifiedName(link.Substring(link.IndexOf('.') + 1));
			return true;
		}
		
		/// <summary>
		/// Returns ID for a KB Object by type and name. (-1 if it does not exists)
		/// </summary>
		/// <param name="model"></param>
		/// <param name="guid"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static int GetId(KBModel model, string guid, string name)
		{
			return GetId (model, new Guid(guid), name);
		}
		/// <summary>
		/// Returns ID for a KB Object by type and name. (-1 if it does not exists)
		/// </summary>
		/// <param name="model"></param>
		/// <param name="guid"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static int GetId(KBModel model, Guid guid, string name)
		{
			// A dotted name is looked up as a qualified name. A bare name is resolved from the
			// root module.
			EntityKey key = name.Contains(".") ?
				model.Objects.GetKey(guid, new QualifiedName(name)):
				KBObject.ResolveNameKey(model.RootModule, guid, name);
			
			if (key != null)
			{
				return key.Id;
			}
			return -1;
		}
		/// <summary>
		/// Returns the Document Part related to a core object identified by type and id
		/// </summary>
		/// <param name="type"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public DocumentationPart GetPage(KBModel model, string type, string id)
		{
			int objectId;
			// A numeric id is looked up as an object key. A non-numeric id falls through to the
			// wiki page lookup by name, but only for the wiki page type.
			if (int.TryParse(id, out objectId))
			{
				KBObject obj = model.Objects.Get(new EntityKey(new Guid(type), objectId));
				if (obj != null)
				{
					foreach (KBObjectPart part in obj.Parts)
					{
						// Exact type match, so subclasses of DocumentationPart are skipped.
						if (part.GetType() == typeof(DocumentationPart))
						{
							return part as DocumentationPart;
						}
					}
					// The object exists but has no documentation part, so this returns null and
					// never tries the name lookup.
					return null;
				}
			}
			if (type == typeof(WikiPageKBObject).GUID.ToString())
				return GetPage(model, id);
			return null;
		}
				/// <summary>
		/// Gets a documentation part associated to a KNOWLEDGE BASE OBJECT
		/// </summary>
		/// <param name="name">Knowledge Base OBJECT in format module.object</param>
		/// <returns>DOCUMENTATION PART</returns>
		public DocumentationPart GetPage(KBModel model, string name)
		{
			// Null or empty names give a null qName, and the next line would then throw.
			QualifiedName qName = GetQualifiedName(model, name);
			Module module = qName.GetModule(model) ?? model.RootModule;

			WikiPageKBObject wikiPage = KBObject.Get(model, typeof(WikiPageKBObject).GUID, qName) as WikiPageKBObject;

			// The new page is created in memory but not saved here; SetPage saves it.
			if (wikiPage == null)
			{
				wikiPage = KBObject.Create<WikiPageKBObject>(model);
				wikiPage.Module= module;
				wikiPage.Name = qName.ObjectName;
				// Compares the raw name, so a "talk:" prefixed main page name does not take this
				// branch.
				if (module == model.RootModule && name == MainPageDefaults.Name)
				{
					wikiPage.SilentSetPropertyValue("IsMain", true);
					wikiPage.Guid = MainPageDefaults.Guid;
				}
			}
			// Both found and new pages get an empty default body when none is stored.
			if (wikiPage.Part.Page == null)
			{
				wikiPage.Part.Page = GetDefault(module, name);
			}
			return wikiPage.Part;
		}
		/// <summary>
		/// Returns QualifiedName for Wiki Page name
		/// </summary>
		/// <param name="fullName"></param>
		/// <returns></returns>
		private QualifiedName GetQualifiedName(KBModel model, string fullName)
		{
			QualifiedName qName=null;
			if(!string.IsNullOrEmpty(fullName))
			{
				Module module = null;
				const string ModuleSeparator = ".talk:";
				string validateFullName = fullName;
				// Case-insensitive match. "Sales.talk:Intro" splits into module "Sales" and name
				// "Intro". A module that is not found falls back to the root module.
				int i = validateFullName.IndexOf(ModuleSeparator, StringComparison.InvariantCultureIgnoreCase);
				// i > 0 requires a non-empty module prefix; a leading ".talk:" is not split.
				if (i > 0)
				{
					module = Module.Get(model, new QualifiedName(validateFullName.Substring(0, i))) ?? model.RootModule;
					fullName = fullName.Substring(i + ModuleSeparator.Length);
				}
				else if (validateFullName.StartsWith("talk:", StringComparison.InvariantCultureIgnoreCase))
				{
					module = model.RootModule;
				}
				if (module == null)
				{
					qName = new QualifiedName(fullName);
				}
				else
				{
					qName = new QualifiedName(module, fullName);
				}
			}
			return qName;
		}

		/// <summary>
		/// Updates a DOCUMENTATION PART from the provider.
		/// </summary>
		/// <param name="part">The documentation part.</param>
		public void SetPage(DocumentationPart part)
		{			
			// Saves before raising PageSaved, so handlers see the stored state.
			part.KBObject.Save();
			if (PageSaved != null)
			{
				PageSaved(part);
			}
		}
		public static WikiPage GetDefault(Module module, string name)
		{
			return new WikiPage(module, name, string.Empty);
		}
		public static WikiPage GetDefault(KBObject obj)
		{
			return GetDefault(obj.Module, obj.Name);
		}
	}
}
