/*
 * Keeps the index objects that belong to a data view and ties their lifetime to the view's save.
 * The part stores only the index ids, under an Indexes element, and loading looks each id up in
 * the model. RemoveIndex and ClearIndexes queue the ids of indexes that already exist (positive
 * ids) in m_IndexesToDelete, and AddIndex takes an id back off that queue. On save, the BeforeSave
 * handler deletes the queued indexes and saves the changed ones, and AfterSave then saves each
 * index in composition. ValidateData checks for duplicate names within this view and across other
 * views, rejects empty indexes, and reports structurally identical pairs as information.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("7706BD3B-212A-1000-0006-8AAEB59068B9")]
	[KBObjectPartDescriptor("DataViewIndexes", "Jalnora.Genexus.Common.Resources.Images, DataViewIndexesPart", Description="Indexes")]
	public class DataViewIndexesPart : KBObjectPart
	{
		/// <summary>
		/// Ids of indexes that were removed from this part but exist in the model. They are deleted
		/// on the next BeforeSave. The add checks in RemoveIndex and ClearIndexes keep each id at
		/// most once.
		/// </summary>
		private List<int> m_IndexesToDelete;
		private BaseCollection<Jalnora.Elderen.Common.Objects.DataViewIndex> m_Indexes;

		private void Initialize()
		{
			this.m_Indexes = new BaseCollection<Jalnora.Elderen.Common.Objects.DataViewIndex>();
			this.m_Indexes.DataChanged += new EventHandler(this.Indexes_DataChanged);
			// Both save hooks are registered once per part instance: deletions and saves of
			// changed indexes run before the part is saved, and composition saves run after it.
			base.BeforeSave += new EventHandler<EntityEventArgs>(this.DataViewIndexesPart_BeforeSave);
			base.AfterSave += new EventHandler<EntityEventArgs>(this.DataViewIndexesPart_AfterSave);
			this.m_IndexesToDelete = new List<int>();
		}

		/// <summary>
		/// Deletes the part and then every index it still holds. The pending queue is then emptied
		/// so a later BeforeSave does not act on it.
		/// </summary>
		public override void Delete()
		{
			base.Delete();
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in this.Indexes)
			{
				index.Delete();
			}
			this.m_IndexesToDelete.Clear();
		}

		protected override byte[] SerializeData()
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					XmlWriterHelper helper = new XmlWriterHelper(xmlWriter);
					helper.BeginNode("Indexes");
					foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in this.Indexes)
					{
						DataViewIndexesPart.WriteDataViewIndex(helper, index);
					}
					helper.EndNode();
				}
				return Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		/// <summary>
		/// Only the id is written. Each index's own content lives in the index object and is saved
		/// separately.
		/// </summary>
		private static void WriteDataViewIndex(XmlWriterHelper writer, Jalnora.Elderen.Common.Objects.DataViewIndex index)
		{
			writer.BeginNode("Index");
			writer.WriteAttribute("Id", index.Id);
			writer.EndNode();
		}

		private void DataViewIndexesPart_AfterSave(object sender, EntityEventArgs e)
		{
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in this.Indexes)
			{
				// Runs after the part is saved, once for every index currently in the list.
				base.SaveInComposition(index);
			}
		}

		private void DataViewIndexesPart_BeforeSave(object sender, EntityEventArgs e)
		{
			// Queued deletions run first. Ids whose object can no longer be found in the model are
			// skipped.
			foreach (int i in this.m_IndexesToDelete)
			{
				Jalnora.Elderen.Common.Objects.DataViewIndex indexToDelete = Jalnora.Elderen.Common.Objects.DataViewIndex.Get(base.Model, i);
				if (indexToDelete != null)
				{
					indexToDelete.Delete();
				}
			}
			this.m_IndexesToDelete.Clear();
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in this.Indexes)
			{
				// Only indexes whose mode is not Unchanged are saved. Each is then reset to
				// Unchanged so it is not saved again until it is edited.
				if(index.Mode != Jalnora.Common.Mode.Unchanged)
				{
					index.Save();
					index.Mode = Jalnora.Common.Mode.Unchanged;
				}
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (doc != null)
			{
				// The existing list is cleared directly, without touching the delete queue, and
				// then rebuilt from the stored ids.
				this.m_Indexes.Clear();
				XmlNodeList indexList = doc.SelectNodes("/Indexes/Index");
				foreach (XmlNode indexRawNode in indexList)
				{
					this.AddIndex(indexRawNode);
				}
			}
		}

		/// <summary>
		/// Resolves a stored id to the model's index object and appends it to m_Indexes directly.
		/// This skips the duplicate check and the delete-queue bookkeeping of the public AddIndex.
		/// </summary>
		private void AddIndex(XmlNode indexRawNode)
		{
			int indexId;
			XmlDocumentHelper helper;
			helper = new XmlDocumentHelper(indexRawNode);
			helper.ReadAttribute("Id", out indexId);
			Jalnora.Elderen.Common.Objects.DataViewIndex index;
			index = Jalnora.Elderen.Common.Objects.DataViewIndex.Get(base.Model, indexId);
			XmlNodeList platformsList;
			platformsList = indexRawNode.SelectNodes("Platforms/Platform");
			m_Indexes.Add(index);
		}

		[KmwCollection(CollectionName="Indexes", ReferenceType=KmwReferenceType.EntityReference)]
		public IEnumerable<Jalnora.Elderen.Common.Objects.DataViewIndex> Indexes
		{
			get
			{
				return this.m_Indexes;
			}
		}

		/// <summary>
		/// Adding an index that is already present does nothing. For example, if index 12 was
		/// removed and its id queued, adding it back takes 12 off the queue so the save keeps it.
		/// </summary>
		public void AddIndex(Jalnora.Elderen.Common.Objects.DataViewIndex index)
		{
			if (!this.m_Indexes.Contains(index))
			{
				this.m_Indexes.Add(index);
				if(index.Id > 0 && this.m_IndexesToDelete.Contains(index.Id))
				{
					this.m_IndexesToDelete.Remove(index.Id);
				}
			}
		}

		public void RemoveIndex(Jalnora.Elderen.Common.Objects.DataViewIndex index)
		{
			// The id is queued only if the index was actually in the list, has a positive id and
			// is not already queued. An index that was never saved (id of zero or less) is simply
			// dropped.
			if (this.m_Indexes.Remove(index) && index.Id > 0 && !this.m_IndexesToDelete.Contains(index.Id))
			{
				this.m_IndexesToDelete.Add(index.Id);
			}
		}

		public void ClearIndexes()
		{
			// Queues every saved index before emptying the list, using the same rules as
			// RemoveIndex.
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in m_Indexes)
			{
				if (index.Id > 0 && !this.m_IndexesToDelete.Contains(index.Id))
				{
					this.m_IndexesToDelete.Add(index.Id);
				}
			}
			this.m_Indexes.Clear();
		}

		/// <summary>
		/// Returns the first index whose name equals the given one using string ==, which is
		/// ordinal and case-sensitive, unlike the case-insensitive check in ValidateData. Returns
		/// null if there is no match.
		/// </summary>
		public Jalnora.Elderen.Common.Objects.DataViewIndex IndexExist(Jalnora.Elderen.Common.Objects.DataViewIndex i)
		{
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in this.Indexes)
			{
				if (index.Name == i.Name)
				{
					return index;
				}
			}
			return null;
		}

		/// <summary>
		/// Linear search by id. Returns null when no index in this part has that id.
		/// </summary>
		public Jalnora.Elderen.Common.Objects.DataViewIndex GetIndex(int indexId)
		{
			foreach (Jalnora.Elderen.Common.Objects.DataViewIndex index in Indexes)
			{
				if (index.Id == indexId)
				{
					return index;
				}
			}
			return null;
		}

		private void Indexes_DataChanged(object sender, EventArgs args)
		{
			base.SetModeModified(Jalnora.Udm.Framework.Entity.Modification.SurfaceChange, null);
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool isValid = true;
			// Names are compared with case ignored, so "IdxA" and "IDXA" count as duplicates.
			// Every repeat after the first occurrence adds its own error.
			Dictionary<string, string> dictIndexes = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
			foreach (var index in Indexes)
			{
				if (dictIndexes.ContainsKey(index.Name))
				{
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatDuplicateIndexName(index.Name), new Jalnora.Architecture.Common.Location.KBObjectPosition(this)));
					isValid = false;
				}
				dictIndexes[index.Name] = index.Name;
			}
			// While the KB is importing, data views are read from Model.Objects by the DataView
			// type GUID and cast. Otherwise DataView.GetAll supplies them.
			var dataViewList = 
				Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.GetIsImporting(this.Model.KB)
				? Model.Objects.GetAll(typeof(Jalnora.Elderen.Common.Objects.DataView).GUID).Cast<Jalnora.Elderen.Common.Objects.DataView>()
				: Jalnora.Elderen.Common.Objects.DataView.GetAll(Model);
			foreach (var dv in dataViewList)
			{
				//IndxesExceptThis = Indexes - ThisIndexes
				if (dv.Id != DataView.Id) 
				{
					foreach (var index in dv.DataViewIndexes.Indexes)
					{
						// Each index name in another view is checked against this view's names,
						// case-insensitively. The error names the other view.
						if (dictIndexes.ContainsKey(index.Name))
						{
							output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatIndexIsAlreadyDefined(index.Name, dv.Name), new Jalnora.Architecture.Common.Location.KBObjectPosition(this)));
							isValid = false;
						}
					}
				}
			}

			foreach (var index in Indexes)
			{
				// An index whose structure has no members is an error.
				if (index.DataViewIndexStructure.Members.Count == 0)
				{
					output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatIndexIsEmpty(index.Name), new Jalnora.Architecture.Common.Location.KBObjectPosition(this)));
					isValid = false;
				}
			}

			// Compares each unordered pair once (i < j), so 4 indexes give 6 comparisons.
			// Identical member lists are reported at Info level and leave isValid unchanged.
			for (int i = 0; i < this.m_Indexes.Count - 1; i++)
			{
				Jalnora.Elderen.Common.Objects.DataViewIndex index = m_Indexes[i];
				for (int j = i + 1; j < this.m_Indexes.Count; j++)
				{
					Jalnora.Elderen.Common.Objects.DataViewIndex index2 = m_Indexes[j];
					if (Jalnora.Common.Collections.ListUtils.SameList<IndexMember>(index.DataViewIndexStructure.Members, index2.DataViewIndexStructure.Members))
					{
						output.Add(
							new OutputError(
								Jalnora.Elderen.Common.Resources.Messages.FormatIndexHasSameStructure(index.Name, index2.Name),
								MessageLevel.Info,
								new Jalnora.Architecture.Common.Location.KBObjectPosition(this)
							));
					}
				}
			}
			return isValid;
		}

		public DataViewIndexesPart(KBObject kbObject)
			: this(typeof(DataViewIndexesPart).GUID, kbObject)
		{
		}

		protected DataViewIndexesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			this.Initialize();
		}

		public Jalnora.Elderen.Common.Objects.DataView DataView
		{
			get
			{
				return ((KBObject)base.KBObject) as Jalnora.Elderen.Common.Objects.DataView;
			}
		}
	}
}
