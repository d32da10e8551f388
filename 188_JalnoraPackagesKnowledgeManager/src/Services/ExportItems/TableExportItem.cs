/*
 * Imports a table item. It resolves the existing table, reads redundancy data from the XML, finds
 * and performs index renames, and copies redundancy flags onto a transaction level. Object
 * resolves lazily: first by Key in the item's model, otherwise by reading the item and matching
 * the table in the base model by its key attributes. When the matched table has a different name,
 * it reports an error. HasInternalRenames has to run before PerformRenames, because it fills the
 * rename map that PerformRenames uses, and Restore clears the cached key and redundancy state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Packages.KnowledgeManager.Sorting;
using Jalnora.Udm.Framework;
using GxResources = Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Helpers;
using Messages = Jalnora.Packages.KnowledgeManager.Resources.Messages;
using Jalnora.Elderen.Common.Helpers.Export;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Architecture.Common.Helpers.Base;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Objects.Helpers;
using Jalnora.Common.Language;
using ControlTypes = Jalnora.Elderen.Common.Controls.ControlType;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Common;
using System.Xml.Linq;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class TableExportItem : BaseTableExportItem
	{
		/// <summary>
		/// Index renames keyed by index guid; HasInternalRenames fills this map and PerformRenames
		/// uses it.
		/// </summary>
		private Dictionary<Guid, KeyValuePair<string, string>> m_IndexesToRename;
		/// <summary>
		/// Set only after ReadData has seen the RedundancyFromPreviousVersion marker; while it is
		/// false, CopyExtraDataTo changes nothing.
		/// </summary>
		private bool m_ReadRedundantAttributes;
		private List<EntityKey> m_RedundantAttributes = new List<EntityKey>();

		public TableExportItem(string readerData, KMFileInfo kminfo)
			: base(readerData, kminfo)
		{
		}

		private TableExportItem(ExportItem cloneFrom)
			: base(cloneFrom)
		{
			this.m_RedundantAttributes = new List<EntityKey>();
		}

		public override KBObject Object
		{
			get
			{
				if (this.InternalObject == null)
				{
					if (this.Key != null)
					{
						KBObject knowledgeBaseFromKey = this.Model.Objects.Get(this.Key);
						if (knowledgeBaseFromKey != null)
							return knowledgeBaseFromKey;
					}
					// The release decision and the current navigator are captured before Read, so
					// the navigator is dropped at the end only if one existed and release was
					// requested.
					bool flag = this.ShouldReleaseNavigator();
					XPathNavigator xpathNavigator = this.Navigator;
					this.Read();
					Table associatedTable = this.GetAssociatedTable(this.BaseModel, true);
					if (associatedTable != null)
					{
						// When the matched table's name starts with "_", the item behaves as new.
						// Any other name that differs, ignoring case, is reported as an error that
						// names both objects.
						if (associatedTable.QualifiedName.ObjectName.StartsWith("_"))
							this.BehavesAsNew = true;
						else if (!StringComparer.InvariantCultureIgnoreCase.Equals(associatedTable.QualifiedName.ObjectName, this.QualifiedName.ObjectName))
							this.InternalOutput.Add((BaseMessage)new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatImportOverwriteObjectSameGuid((object)this.QualifiedName.ObjectName, (object)associatedTable.QualifiedName.ObjectName), MessageLevel.Error));
					}
					if (xpathNavigator != null && flag)
						this.Navigator = (XPathNavigator)null;
				}
				// InternalObject is returned as Read left it; the table lookup above does not
				// assign it for an item that is not cloned.
				return this.InternalObject;
			}
		}

		protected override void ReadData(KBObject kbObject)
		{
			if (kbObject == null)
				return;
			base.ReadData(kbObject);
			bool flag = this.ShouldReleaseNavigator();
			// The navigator is kept in a local before the field is released, so the redundancy
			// reading below can still use it.
			XPathNavigator navigator = this.Navigator;
			if (flag)
				this.Navigator = (XPathNavigator)null;
			// Redundancy entries count only when the marker element is present. Each value is an
			// attribute name resolved in the item's model; unknown names are skipped and
			// duplicates are ignored.
			if (!navigator.Select("RedundancyFromPreviousVersion").MoveNext())
				return;
			XPathNodeIterator xpathNodeIterator = navigator.Select("Redundancy");
			while (xpathNodeIterator.MoveNext())
			{
				Jalnora.Elderen.Common.Objects.Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(this.Model, xpathNodeIterator.Current.Value);
				if (attribute != null && !this.m_RedundantAttributes.Contains(attribute.Key))
					this.m_RedundantAttributes.Add(attribute.Key);
			}
			this.m_ReadRedundantAttributes = true;
		}

		protected override void BeforeSave()
		{
			bool flag = this.ShouldReleaseNavigator();
			// Before saving, the navigator is rebuilt from the KMW representation of the current
			// Object and read again, so the save works from the object's present state.
			this.Navigator = this.GetNavigator(KnowledgeManagerService.GetKmwRepresentation(this.Object));
			this.Read();
			if (!flag)
				return;
			this.Navigator = (XPathNavigator)null;
		}

		private XPathNavigator GetNavigator(string serializedObj)
		{
			using (StringReader stringReader = new StringReader(serializedObj))
			{
				XPathNavigator navigator = new XPathDocument((TextReader)stringReader).CreateNavigator();
				// Moves to the document element, so relative selects such as "./Part" start at the
				// object node.
				navigator.MoveToFirstChild();
				return navigator;
			}
		}

		public bool CopyExtraDataTo(TransactionLevel trnLevel)
		{
			// The level must belong to this table; any other level throws.
			if (trnLevel.AssociatedTable.Key != this.Key)
				throw new InvalidOperationException(Messages.TrnTableDataInvalidLevel);
			bool flag = false;
			if (this.m_ReadRedundantAttributes)
			{
				foreach (TransactionAttribute attribute in trnLevel.Attributes)
				{
					// Each attribute of the level gets IsRedundant set to whether it is in the
					// list, and the method returns true if any flag changed. Example: with the
					// list {A} and a level holding A (false) and B (true), A becomes true, B
					// becomes false, and the result is true.
					bool newValue = this.m_RedundantAttributes.Contains(attribute.Key);
					if (attribute.IsRedundant != newValue)
					{
						attribute.IsRedundant = newValue;
						flag = true;
					}
				}
			}
			return flag;
		}

		public override void Restore()
		{
			base.Restore();
			this.m_TableKey = (List<BaseTableExportItem.AttRef>)null;
			this.m_RedundantAttributes = (List<EntityKey>)null;
			this.m_ReadRedundantAttributes = false;
		}

		private IEnumerable<KBObject> GetNewItems()
		{
			// Reads the item's XML into a throwaway table in Edit mode, with full overwrite plus
			// adding and updating indexes, to list the indexes the import would bring; messages
			// from this read are thrown away.
			Table table = new Table(this.Model);
			ImportOptions importOptions = ImportOptions.FullOverwrite;
			importOptions.TableIndexes = ImportOptions.TableIndexOptions.AddNew | ImportOptions.TableIndexOptions.Update;
			table.Mode = Mode.Edit;
			KnowledgeManagerService.Service.ReadObject((KBObject)table, this.Navigator, (List<Guid>)null, importOptions, (IReferenceResolver)ReferenceResolver.ImportResolver, new OutputMessages());
			return table.TableIndexes.Indexes.Select<TableIndex, KBObject>((Func<TableIndex, KBObject>)(item => item.Index));
		}

		internal override bool HasInternalRenames()
		{
			bool flag = this.ShouldReleaseNavigator();
			this.m_IndexesToRename = new Dictionary<Guid, KeyValuePair<string, string>>();
			// Each incoming index is matched to an existing one by guid in the base model, or else
			// by the table's system-index matching. The table is resolved without releasing the
			// navigator, and the result is ORed with the base class's check.
			bool hasInternalRenames = ExportItemInternalRenamesHelper.HasInternalRenames((KBObject)this.GetAssociatedTable(false), this.GetNewItems(), (Func<KBObject, Entity, KBObject>)((table, e) => !(this.BaseModel.Objects.Get(e.Guid) is Jalnora.Elderen.Common.Objects.Index index1) ? ((Table)table).TableIndexes.GetSystemIndexByInfo(e as Jalnora.Elderen.Common.Objects.Index) : (KBObject)index1), this.m_IndexesToRename);
			if (flag)
				this.Navigator = (XPathNavigator)null;
			return base.HasInternalRenames() | hasInternalRenames;
		}

		internal override void PerformRenames()
		{
			Table associatedTable = this.AssociatedTable;
			// Applies the renames collected by HasInternalRenames to the indexes of the resolved
			// table.
			ExportItemInternalRenamesHelper.PerformRenames((KBObject)associatedTable, associatedTable.TableIndexes.Indexes.Select<TableIndex, Jalnora.Elderen.Common.Objects.Index>((Func<TableIndex, Jalnora.Elderen.Common.Objects.Index>)(ind => ind.Index)).Cast<KBObject>().ToList<KBObject>(), this.m_IndexesToRename, this.InternalOutput);
		}

		public override IExportItem Clone()
		{
			return (IExportItem)new TableExportItem((ExportItem)this);
		}

		public override bool IsComposedBy(Guid keyTypes, IEnumerable<int> keys)
		{
			Table key = (Table)this.Object;
			HashSet<int> keysHash = new HashSet<int>(keys);
			// True only when the primary key's attribute ids are exactly the given set: every key
			// id must be present and the counts must match. Example: for primary key {3,5}, keys
			// [5,3] give true and keys [3,5,7] give false.
			return key != null && ((IEnumerable<TableAttribute>)key.TableStructure.PrimaryKey).All<TableAttribute>((Func<TableAttribute, bool>)(att => keysHash.Contains(att.Id))) && ((ICollection<TableAttribute>)key.TableStructure.PrimaryKey).Count == keysHash.Count;
		}

		public bool IsResetTableCustomInfoItem()
		{
			bool val;
			// Reports the ResetTableCustomInfo flag from the item's attributes.
			GetAttributeValue<bool>("ResetTableCustomInfo", out val);
			return val;
		}
	}
}
