/*
 * Exposes a typed item's object type as a DataType cell and parses edits back into it. A write
 * accepts a DataTypeCaps directly or a string parsed against the current model. A string that
 * doesn't parse may still name a domain, possibly written inline with its definition; that domain
 * is looked up or created, saved and assigned. ReadOnlyTypeCell keeps the reads but refuses
 * writes.
 */
using System;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Editors.Common.Cells
{
	public class ReadOnlyTypeCell<TItem> : TypeCell<TItem> where TItem : StructItem, ITypedItem
	{
		public ReadOnlyTypeCell(TItem item, StructColumn column) : base(item, column)
		{ }

		public override bool CanWrite()
		{
			return false;
		}
	}

	public class TypeCell<TItem> : StructCell where TItem : StructItem, ITypedItem
	{
		public TypeCell(TItem item, StructColumn column) : base(item, column)
		{ }

		public new TItem Item
		{
			get { return base.Item as TItem; }
		}

		public override object Value
		{
			get
			{
				if (!CanRead() || Item.TypedObject == null)
					return null;
				return new DataType(Item.TypedObject);
			}
			set
			{
				// Writes are dropped silently when not allowed or when there is no typed object;
				// only an unresolved value throws.
				if (!CanWrite() || Item.TypedObject == null)
					return;

				bool failed = false;
				if (value is DataTypeCaps)
					failed = !DataType.SetType(UIServices.KB.CurrentModel, (DataTypeCaps)value, Item.TypedObject);
				else
				{
					string valueString = value.ToString();
					if (!DataType.ParseInto(UIServices.KB.CurrentModel, valueString, Item.TypedObject))
					{
						// Failed is set first so that only a domain found or created below clears
						// it.
						failed = true;
						//Very simple name - check for domain
						if (Item.TypedObject is IDomainTypedObject)
						{
							Domain domain = GetTypeDomain(valueString);
							if (domain != null)
							{
								DataType.SetType(
									UIServices.KB.CurrentModel,
									new DataTypeCaps(eDBType.DOMAIN, domain.QualifiedName),
									Item.TypedObject
									);
								failed = false;
							}
						}
					}
				}

				if (failed)
					throw new GxException(Messages.FormatMMInvalidType(value.ToString()));
			}
		}

		private Module GetItemModule()
		{
			IGetObjectModule getModule = Item as IGetObjectModule;
			return (getModule != null) ? getModule.Module : null;
		}

		private Domain GetTypeDomain(string typeString)
		{
			string inlineDomainName = string.Empty; //Domain name, including module name "M:D"
			string inlineDefinition = string.Empty; //Type string "Char(10)"

			//Detectar si la dejaron poniendo Domain:
			if (typeString.Length > 7 &&
				string.Compare("Domain:", typeString.Substring(0, 7), true) == 0)
			{
				// A case-insensitive "Domain:" prefix is dropped, so "domain:Amount" becomes
				// "Amount"; the text must be longer than the prefix.
				typeString = typeString.Substring(7);
			}

			KBModel model = UIServices.KB.CurrentModel;
			// An inline form yields a domain name and a type definition; any other string is
			// looked up as a qualified domain name and may give null.
			if (Format.ParseInlineDefinition(typeString, out inlineDomainName, out inlineDefinition))
			{
				Module module = GetItemModule();
				Domain domain = Domain.Get(model, new QualifiedName((module ?? model.RootModule), inlineDomainName));
				if (domain == null)
				{
					//Create Domain
					domain = KBObject.Create<Domain>(model);
					domain.Name = inlineDomainName;
					// A new domain is moved into the item's module only if it starts in the root
					// module.
					if (module != null && ObjectModuleHelper.IsRootModule(domain.Module))
						domain.Module = module;
				}

				// The domain is saved only when its definition parses; otherwise the write fails,
				// naming the definition.
				if (DataType.ParseInto(domain.Model, inlineDefinition, domain))
				{
					UIServices.Objects.Save(domain);
					return domain;
				}
				else
					throw new GxException(string.Format(Messages.MMInvalidTypeDefinition, inlineDefinition));
			}
			else
				return Domain.Get(model, new QualifiedName(typeString));
		}

		/// <summary>
		/// Uses the domain the object is directly based on: the title is its name, and the text is
		/// its description followed by the type found at the end of its based-on chain. Returns
		/// false, leaving both refs unchanged, when there is no such domain.
		/// </summary>
		public bool GetTypeDetails(ref string title, ref string text)
		{
			IDomainTypedObject obj = Item.TypedObject as IDomainTypedObject;
			if (obj == null)
				return false;

			Domain basedOn = obj.DomainBasedOn;
			if (basedOn == null)
				return false;

			title = basedOn.Name;
			text = (basedOn.Description + Environment.NewLine
				+ GetTypeDetails(basedOn));
			return true;
		}

		/// <summary>
		/// Follows DomainBasedOn links until it reaches an object with none and returns that
		/// object's DataType text.
		/// </summary>
		private static string GetTypeDetails(IDomainTypedObject obj)
		{
			if (obj == null)
				return null;

			Domain domainBasedOn = obj.DomainBasedOn;
			if (domainBasedOn != null)
				return GetTypeDetails(domainBasedOn);
			else
				return new DataType(obj).ToString();
		}

		public override bool CanWrite()
		{
			IDescriptive descriptive = Item.Data as IDescriptive;
			if (descriptive != null && descriptive.IsReadOnly)
				return false;
			return base.CanWrite();
		}
	}
}
