/*
 * Finds the knowledge-base table that an exported table item stands for, using the key attributes
 * listed in the item's XML. The key is parsed once from the TableStructure part into m_TableKey
 * and cached, so later calls reuse it until a subclass clears it. For an item that is not cloned,
 * each key attribute is resolved in the given model and the table is fetched by that key. For a
 * cloned item, a new Table is built in that model with the item's name and guid and marked to
 * replace the structure. Both import lookup and object reset go through this resolution.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;


namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal abstract class BaseTableExportItem : ExportItem
	{
		/// <summary>
		/// Key attributes read from the item's XML; null until parsed, and it stays null if no
		/// TableStructure part is found or if parsing fails.
		/// </summary>
		protected List<AttRef> m_TableKey;

		protected BaseTableExportItem(string readerData, KMFileInfo kminfo)
			: base(readerData, ObjClass.Table, kminfo)
		{
		}

		protected BaseTableExportItem(ExportItem cloneFrom)
			: base(cloneFrom)
		{
		}

		public Table AssociatedTable => this.GetAssociatedTable(true);

		/// <summary>
		/// For a cloned item the new table is also stored as InternalObject, so later reads of the
		/// object see it; items that are not cloned leave InternalObject as it was.
		/// </summary>
		protected Table GetAssociatedTable(bool releaseIfNeeded)
		{
			if (!this.IsCloned)
				return this.GetAssociatedTable(this.BaseModel, releaseIfNeeded);
			Table associatedTable = this.GetAssociatedTable(this.Model, releaseIfNeeded);
			KBObject kbObject = (KBObject)associatedTable;
			this.InternalObject = (KBObject)associatedTable;
			return (Table)kbObject;
		}

		protected Table GetAssociatedTable(KBModel model, bool releaseIfNeeded)
		{
			if (this.m_TableKey == null)
			{
				// The navigator is released afterwards only when the caller allows it and
				// ShouldReleaseNavigator agrees; the finally block drops it even when parsing
				// throws.
				bool flag = releaseIfNeeded && this.ShouldReleaseNavigator();
				try
				{
					XPathNodeIterator xpathNodeIterator = this.Navigator.Select("./Part");
					while (xpathNodeIterator.MoveNext())
					{
						XPathNavigator xpathNavigator = xpathNodeIterator.Current.SelectSingleNode("@type");
						// The part type is compared to the enum name ignoring case, and only the
						// first matching part is used because the break below stops the scan.
						if (xpathNavigator != null && string.Equals(xpathNavigator.Value, PartType.TableStructure.ToString(), StringComparison.OrdinalIgnoreCase))
						{
							this.m_TableKey = new List<AttRef>();
							XPathNodeIterator xpathNodeIterator1 = xpathNodeIterator.Current.Select("Key/Item");
							while (xpathNodeIterator1.MoveNext())
							{
								AttRef attRef = new AttRef();
								// Each Key/Item gives one AttRef: its guid comes from a non-empty
								// guid attribute when there is one, and its name comes from the
								// element text.
								if (xpathNodeIterator1.Current.HasAttributes)
								{
									string attribute = xpathNodeIterator1.Current.GetAttribute("guid", "");
									if (!string.IsNullOrEmpty(attribute))
										attRef.Guid = new Guid?(new Guid(attribute));
								}
								attRef.Name = xpathNodeIterator1.Current.Value;
								this.m_TableKey.Add(attRef);
							}
							break;
						}
					}
				}
				catch
				{
					// Any failure while parsing, such as a malformed guid, throws away the partial
					// key, so the method returns null instead of looking up a table by an
					// incomplete key.
					this.m_TableKey = (List<BaseTableExportItem.AttRef>)null;
				}
				finally
				{
					if (flag)
						this.Navigator = (XPathNavigator)null;
				}
			}
			if (this.m_TableKey != null)
			{
				if (this.IsCloned)
				{
					// A cloned item does not look up an existing table; it gets a new one with the
					// item's name and guid, and the header handler saves it with the structure set
					// to Replace.
					Table table = new Table(model)
					{
						Name = this.QualifiedName.ObjectName,
						Guid = this.Guid
					};
					this.Options.TableStructure = ImportOptions.TableStructureOptions.Replace;
					this.SaveHeaderHandler((IExportItem)this, (KBObject)table);
					return table;
				}
				List<EntityKey> entityKeyList = new List<EntityKey>();
				foreach (AttRef attRef in this.m_TableKey)
				{
					EntityKey entityKey = (EntityKey)null;
					// Each attribute is resolved by guid first and by name second. If either way
					// fails for any one attribute, the whole lookup returns null, because a
					// partial key cannot identify the table. Example: for key [A with guid g, B
					// without a guid], A is resolved through Objects.GetKey(g) and B through
					// Attribute.GetKey by name.
					if (attRef.Guid.HasValue)
						entityKey = model.Objects.GetKey(attRef.Guid.Value);
					if (entityKey == null)
						entityKey = Jalnora.Elderen.Common.Objects.Attribute.GetKey(model, attRef.Name);
					EntityKey att = entityKey;
					if (att == null)
						return (Table)null;
					entityKeyList.Add(att);
				}
				Table withKey = Table.GetWithKey(model, (IList<EntityKey>)entityKeyList);
				return withKey;
			}
			return (Table)null;
		}

		protected internal override KBObject TryGetObjectFromKB(IKnowledgeManagerImport import, KBModel baseModel, OutputMessages output, bool overrideInternals, out ImportOptions.ObjectIdentityType identityType)
		{
			// The identity type is always reported as NoChanges, and the table is resolved in the
			// base model.
			identityType = ImportOptions.ObjectIdentityType.NoChanges;
			return (KBObject)this.GetAssociatedTable(baseModel, true);
		}

		protected override void ResetObject()
		{
			// The table is resolved again, releasing the navigator if needed, before the base
			// reset runs.
			this.InternalObject = (KBObject)this.AssociatedTable;
			base.ResetObject();
		}

		protected class AttRef
		{
			public Guid? Guid { get; set; }

			public string Name { get; set; }
		}
	}
}
