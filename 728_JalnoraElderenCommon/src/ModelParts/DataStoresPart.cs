/*
 * Keeps a model's data stores, one per data store category and keyed by category id, filled lazily
 * from stored XML or from the design model's categories. Non-design models serialize the set as a
 * DataStores XML element, while design models store nothing and read data only while the KB's
 * CONVERTING_MODULE property names them. Adding or removing a store marks the part modified, and
 * removed user categories are queued until OnSavingDataStoreChange deletes those no model still
 * uses. Every model property change is forwarded to each store, and SynchronizeFrom and CloneTo
 * copy the store set between parts.
 */
#region Using Directives

using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;

using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using DataStoreCategory = Jalnora.Elderen.Common.Objects.DataStoreCategory;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.CustomTypes;


using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;


#endregion

namespace Jalnora.Elderen.Common.ModelParts
{
	[Jalnora.Architecture.Common.Descriptors.KBModelPartDescriptor("DataStores", "Jalnora.Elderen.Common.Resources.Images, DataStores")]
	[Guid("DCA3CFA0-0001-0000-0000-B51C8DDAB77D")]
	[KmwElement(Name="Part",CustomPropertyFilterType=typeof(Jalnora.Architecture.Common.Objects.KmwModelPartSerializer))]
	public class DataStoresPart: KBModelPart, Jalnora.Common.Properties.IDescriptive2
	{
		/// <summary>
		/// Subscribes to the model's property events so every change is forwarded to the stores;
		/// BeforeResetModel removes this handler again.
		/// </summary>
		public DataStoresPart(KBModel model): base(typeof(DataStoresPart).GUID, model)
		{ 
			((PropertiesObject)Model).PropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(ModelPropertyChanged);
		}

		protected internal override void BeforeResetModel()
		{ 
			// Runs the base reset first, then detaches the handler added in the constructor so the
			// reset model stops calling into this part.
			base.BeforeResetModel(); 
			((PropertiesObject)Model).PropertyValueChanged -= new Jalnora.Common.Properties.PropertyValueChangedHandler(ModelPropertyChanged);
		}
		
		/// <summary>
		/// Reads the model's DataSource property; it is null when none is set, and callers then
		/// fall back to DBMS 0.
		/// </summary>
		private DbmsCustomType DbmsType
		{
			get { return Model.GetPropertyValue<DbmsCustomType>("DataSource"); }
		}
		
		/// <summary>
		/// Only stores whose category is the default follow the data source; other stores keep
		/// their DBMS.
		/// </summary>
		internal void DataSourceChanged()
		{
			foreach (GxDataStore dataStore in DataStores)
			{
				if (dataStore.Category.IsDefault)
					dataStore.Dbms = DbmsType != null ? DbmsType.Identifier : 0;
			}
		}

		#region methods
		
		/// <summary>
		/// Looks up the backing dictionary directly, so it neither triggers deserialization nor
		/// creates default stores; returns null when the id is absent.
		/// </summary>
		public GxDataStore GetDataStore(int categoryId)
		{
			GxDataStore result;
			if (!m_DataStores.TryGetValue(categoryId, out result))
				return null;
			return result;
		}

		/// <summary>
		/// Compares names case-insensitively by lowering both sides; reading DataStores may load or
		/// create the default stores first.
		/// </summary>
		public GxDataStore GetDataStore(string categoryName)
		{
			return DataStores.FirstOrDefault(ds => ds.Category.Name.ToLower() == categoryName.ToLower()); 
		}

		#endregion

		#region Serializar

		/// <summary>
		/// Backing store keyed by category id, so each category has at most one data store.
		/// </summary>
		private readonly Dictionary<int, GxDataStore> m_DataStores = new Dictionary<int, GxDataStore>();
		
		[KmwCollection(UseRoot=false)]
		public IEnumerable<GxDataStore> DataStores
		{
			// Loads stored content first, and an empty dictionary is then populated with defaults
			// on first read.
			get 
			{
				EnsureDeserialization();
				if (m_DataStores.Count == 0)
				{
					AddDefaultDataStores();
				}

				return m_DataStores.Values;
			}
		}
		/// <summary>
		/// Any category created on this path gets a fresh GUID.
		/// </summary>
		internal GxDataStore AddDataStore(string categoryName, int generator, bool avoidCategorySaving)
		{
			return AddDataStore(categoryName, generator, Guid.NewGuid(), avoidCategorySaving);
		}

		/// <summary>
		/// A data store of that name with no DBMS set (0), as the other callers make one; written from
		/// its callers (627's WFGXDataStoreCategoryReference).
		/// </summary>
		public GxDataStore AddDataStore(string categoryName)
		{
			return AddDataStore(categoryName, 0);
		}

		public GxDataStore AddDataStore(string categoryName, int dbms)
		{
			return AddDataStore(categoryName, dbms, Guid.NewGuid(), false);
		}		

		/// <summary>
		/// Finds the category by name in the design model or creates it as a user category with the
		/// given GUID, saving it unless avoidCategorySaving is set. An existing store for that
		/// category id is returned unchanged; otherwise the private overload adds one.
		/// </summary>
		public GxDataStore AddDataStore(string categoryName, int dbms, Guid specificGuid, bool avoidCategorySaving)
		{
			DataStoreCategory category = DataStoreCategory.GetCategory(Model.GetDesignModel(), categoryName);
			if (category == null)
			{
				category = new DataStoreCategory(Model.GetDesignModel(), categoryName);
				category.IsUser = true;
				category.Guid = specificGuid;
				if(!avoidCategorySaving)
					category.Save();

				GxDataStore gxDataStore;
				if (m_DataStores.TryGetValue(category.Id, out gxDataStore))
					return gxDataStore;
			}
			return AddDataStore(category, dbms);
		}

		/// <summary>
		/// Returns the existing store when the category already has one, so the dbms argument is
		/// then ignored. A dbms of 0 means use the model's data source: with a DataSource
		/// identifier of 5, passing 0 stores 5, while passing 3 keeps 3.
		/// </summary>
		private GxDataStore AddDataStore(DataStoreCategory category, int dbms)
		{
			GxDataStore ds;
			if (m_DataStores.TryGetValue(category.Id, out ds))
				return ds;

			ds = new GxDataStore(Model);
			ds.Category = category;

			if (dbms == 0)
			{
				DbmsCustomType dbmsCT = this.DbmsType;
				if (dbmsCT != null)
					dbms = dbmsCT.Identifier;
			}
			ds.Dbms = dbms;
			// The change handler marks this part modified whenever the store reports a change.
			ds.DataStoreChanged += new EventHandler(DatastoreDataStoreChanged);

			m_DataStores.Add(category.Id, ds);
			SetModeModified(Entity.Modification.ModifiedAfterInstantiation);
			return ds;
		}

		internal void RemoveDataStore(int categoryId)
		{ 
			RemoveDataStore(categoryId, false);
		}

		/// <summary>
		/// Categories of removed stores waiting for OnSavingDataStoreChange; null when none are
		/// pending.
		/// </summary>
		IList<DataStoreCategory> m_RemovedCategories;
		/// <summary>
		/// Ignores unknown ids and non-user categories. CheckIfUsed runs before anything is
		/// removed, so a referenced category throws GxException and leaves the dictionary
		/// unchanged. During synchronization the category is not queued for deletion.
		/// </summary>
		private void RemoveDataStore(int categoryId, bool synching)
		{
			GxDataStore dataStore;
			if (!m_DataStores.TryGetValue(categoryId, out dataStore) || !dataStore.Category.IsUser)
				return;

			CheckIfUsed(dataStore);
			m_DataStores.Remove(categoryId);
			dataStore.DataStoreChanged -= this.DatastoreDataStoreChanged;
			SetModeModified(Entity.Modification.ModifiedAfterInstantiation);

			if (!synching)
			{
				if (m_RemovedCategories == null)
					m_RemovedCategories = new List<DataStoreCategory>();
				m_RemovedCategories.Add(dataStore.Category);
			}
		}	

		
		/// <summary>
		/// Weak references are skipped; the first strong reference whose source object still exists
		/// in the design model aborts the removal, naming that object in the message.
		/// </summary>
		private void CheckIfUsed(GxDataStore datastore)
		{
			KBModel designModel = Model.GetDesignModel();
			foreach (EntityReference r in designModel.GetReferencesTo(datastore.Category.Key))
			{
				if (r.IsWeak())
					continue;
				KBObject kbObject = designModel.Objects.Get(r.From);
				if (kbObject != null)
					throw new GxException(Messages.FormatObjectNotDeletedReferencedBy(datastore.Category.GetFullName(), kbObject.GetFullName()));
			}		
		}
		#endregion

		/// <summary>
		/// Deletes queued categories that no model's data stores still use; categories still
		/// present in any model are dropped from the queue instead.
		/// </summary>
		public void OnSavingDataStoreChange()
		{
			//Remuevo del save las categorias que no se pudieron eliminar antes
			if (m_RemovedCategories == null)
				return;

			foreach (KBModel kbModel in KB.Models)
			{
				foreach (GxDataStore dataStore in kbModel.GetAs<BeldeLia>().DataStores)
				{
					m_RemovedCategories.Remove(dataStore.Category);
				}
				// Stops scanning models once every queued category has been found in use.
				if (m_RemovedCategories.Count == 0)
					break;
			}
			foreach (DataStoreCategory categoryToRemove in m_RemovedCategories)
				categoryToRemove.Delete();

			// Clearing the queue means each queued category is deleted at most once.
			m_RemovedCategories = null;
		}
		#region Defaults

		/// <summary>
		/// PreserveMode stays locked for the whole population and is unlocked in finally even if
		/// adding throws.
		/// </summary>
		private void AddDefaultDataStores()
		{
			PreserveMode.Lock();
			try
			{
				// A non-design model copies the store set from the environment target model's
				// part, without copying DBMS values. Stores are built from every design category
				// only when that part is missing or is this part.
				if (Model.Type != Jalnora.Udm.Framework.ModelType.Design)
				{
					DataStoresPart designDSPart = Model.GetDesignModel()?.Environment.TargetModel?.Parts.Get<DataStoresPart>();
					if (designDSPart != null && designDSPart != this)
					{
						SynchronizeFrom(designDSPart, false);
						return;
					}
				}
				foreach (DataStoreCategory category in DataStoreCategory.GetCategories(Model.GetDesignModel()))
					AddDataStore(category, 0);
			}
			finally
			{
				PreserveMode.Unlock();
			}
		}
		#endregion

		private void DatastoreDataStoreChanged(object sender, EventArgs e)
		{
			this.SetModeModified(Jalnora.Udm.Framework.Entity.Modification.ModifiedAfterInstantiation);
		}
		
		/// <summary>
		/// Reads the dictionary directly, so forwarding a change triggers neither deserialization
		/// nor default creation.
		/// </summary>
		private void ModelPropertyChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs args)
		{
			foreach (GxDataStore dataStore in m_DataStores.Values)
			{
				dataStore.ModelPropertyChanged(args);
			}
		}

		#region PartSerialization
				
		/// <summary>
		/// Design models persist no data; other models store the XML from ToXml converted to bytes.
		/// </summary>
		protected override byte[] SerializeData()
		{
			if (Model.Type == Jalnora.Udm.Framework.ModelType.Design)
				return Array.Empty<byte>();

			return Jalnora.Common.Helpers.Convert.ToByteArray(ToXml());
		}

		private string ToXml()
		{
			StringBuilder sb = new StringBuilder();

			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				writer.WriteStartElement("DataStores");

				foreach (GxDataStore ds in DataStores)
				{
					// A store with no category or a non-positive category id is left out of the
					// XML and only traced.
					if (ds.Category?.Id > 0)
						ds.Serialize(writer);
					else
						TraceManager.Debug(Messages.FormatDataStoreCategoryNotFound(0));
				}

				writer.WriteEndElement();
				writer.Close();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Design models read data only when it is non-empty and the KB's CONVERTING_MODULE
		/// property equals this model's id; every other model reads whatever XML is present.
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{
			if (Model.Type == Jalnora.Udm.Framework.ModelType.Design)
			{
				if ((data == null) || (data.Length == 0))
					return;
				if (Model.KB.Properties.GetPropertyValue<int>("CONVERTING_MODULE") != Model.Id)
					return;
			}

			string xml = Jalnora.Common.Helpers.Convert.ToString(data);
			if (string.IsNullOrEmpty(xml))
				return;
			
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);

			XmlNodeList dataStores = doc.SelectNodes("/DataStores/DataStore");

			bool forceCategorySave = false;

			// Each category is removed from this lookup once used, so two nodes cannot bind the
			// same category through the name match below.
			Dictionary<int, DataStoreCategory> categories = Model.GetDesignModel().GetObjects<DataStoreCategory>().ToDictionary(cat => cat.Id, cat => cat);

			Dictionary<int, DataStoreCategory> allCategories = null;
			// With no categories in the design model, all KB categories are used instead, and each
			// is saved if the model is the current version.
			if (categories.Count == 0)
			{
				forceCategorySave = Model.IsCurrentVersion;
				categories = allCategories = GetAllCategories();
			}

			foreach (XmlNode node in dataStores)
			{
				DataStoreCategory category;
				bool forceSave = forceCategorySave;

				int categoryId = Int32.Parse(node.Attributes["Category"].Value);
				categories.TryGetValue(categoryId, out category);

				//Si no encuentro la categoria por id puede ser que la categoria se haya guardado en otra KB y guarde de nuevo la parte trayendose otro id.
				//Por esto se lee la categoria de base de datos y se busca por nombre para asegurarse que es o no la misma pero con otros ids.
				if (category == null)
				{
					// Example: node Category 7 is not a design category, KB-wide id 7 is named
					// Sales, and design category 3 is named sales, so the store binds to category
					// 3 and is keyed 3. Without a name match, category 7 itself is saved.
					if (allCategories == null)
						allCategories = GetAllCategories();
					allCategories.TryGetValue(categoryId, out category);
					if (category != null)
					{
						DataStoreCategory categoryWithSameName = categories.Values.FirstOrDefault(rep => StringComparer.OrdinalIgnoreCase.Equals(rep.Name, category.Name));
						if (categoryWithSameName != null)
						{
							category = categoryWithSameName;
						}
						else
						{
							forceSave = true;
						}
					}
					else
					{
						// Nodes whose category exists nowhere are traced and skipped.
						TraceManager.Debug(Messages.FormatDataStoreCategoryNotFound(categoryId));
						continue;
					}
				}

				// Marks the category as generated and saves it forcibly, even outside design;
				// InternalSave is reset in finally so a failing save does not leave it set.
				if (forceSave)
				{
					category.SetPropertyValue("IsGeneratedObject", true);
					category.Flags.InternalSave = true;
					try
					{
						category.Save(new KBObjectSavePreferences() { ForceSave = true, AllowSaveInNoDesign = true });
					}
					finally
					{
						category.Flags.InternalSave = false;
					}
				}

				categories.Remove(category.Id);
				// Each store replaces any earlier entry for the same id and hooks the change
				// handler; loading does not mark the part modified.
				GxDataStore ds = new GxDataStore(Model);
				ds.Deserialize(node, category);
				ds.DataStoreChanged += new EventHandler(DatastoreDataStoreChanged);
				m_DataStores[category.Id] = ds;
			}
		}

		/// <summary>
		/// Builds detached copies of the KB's categories: each copy is loaded by key, filled from
		/// the source category, and given the source's IsDefault value.
		/// </summary>
		private Dictionary<int, DataStoreCategory> GetAllCategories()
		{
			var result = new Dictionary<int, DataStoreCategory>();
			foreach(var cat in DataStoreCategory.GetCategories(KB, Model.GetDesignModel()))
			{
				var newCat = new DataStoreCategory(Model.GetDesignModel());

				Entity.Load(newCat, cat.Key);
				Entity.LoadFrom(newCat, cat);
				newCat.IsDefault = cat.IsDefault;

				result.Add(newCat.Id, newCat);
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Starts from the default stores, then applies each template store by case-insensitive
		/// name, adding missing ones with DBMS 0 so they take the model's data source.
		/// </summary>
		public override void Initialize(Jalnora.Architecture.Common.Templates.Definition.ModelTemplate template)
		{
			AddDefaultDataStores();
			foreach (Jalnora.Architecture.Common.Templates.Definition.DataStore dataStore in template.DataStores)
			{
				GxDataStore ds = GetDataStore(dataStore.CategoryName);
				if (ds == null)
					ds = AddDataStore(dataStore.CategoryName, 0);
				ds.SetProperties(dataStore.Properties);
			}
		}

		#region EntityReferences

		/// <summary>
		/// Non-design models add a Uses reference from this part to every design category. All
		/// models add the references found in each store's properties, re-created with the Initial
		/// reference type.
		/// </summary>
		public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences()
		{
			IEnumerable<EntityReference> references = base.GetPartReferences();
			if (Model.Type != ModelType.Design)
			{
				references = references.Concat(DataStoreCategory.GetAll(Model.GetDesignModel()).Select(cat => new EntityReference(Model, this.Key, cat.Key, (int)LinkType.Uses, String.Empty, ReferenceType.Initial)));
			}

			references = references.Concat(DataStores.SelectMany(ds => PropertyReferences.GetReferences(Model, Model.Key, ds.Properties), (ds, r) => new EntityReference(r.Model, r.From, r.To, r.LinkType, r.LinkTypeInfo, ReferenceType.Initial)));
			return references;
		}
		#endregion

		#region IDescriptive2 Members
		bool Jalnora.Common.Properties.IDescriptive2.IsContentPropertyReadOnly(System.ComponentModel.PropertyDescriptor pd)
		{
			return IsPropertyReadOnly(this, pd);
		}

		internal bool IsPropertyReadOnly(object owner, System.ComponentModel.PropertyDescriptor pd)
		{
			return base.IsPropertyReadOnly(owner, pd);
		}
		#endregion

		#region Synchronize
		/// <summary>
		/// Does nothing unless the target is a DataStoresPart. The target's stored content is
		/// loaded before it is cleared, so the copy starts from an empty set. Each store's DBMS
		/// goes through AddDataStore, where 0 means the target's data source, and its properties
		/// are copied by an XML round trip.
		/// </summary>
		public override void CloneTo(KBModelPart kbModelPart)
		{
			DataStoresPart other = kbModelPart as DataStoresPart;
			if (other == null)
				return;
			other.EnsureDeserialization();
			other.m_DataStores.Clear();

			foreach (GxDataStore ds in DataStores)
			{
				other.AddDataStore(ds.Category, ds.Dbms);
				var properties = ds.Properties;
				if (properties == null)
					continue;
				string xml = properties.SerializeToXml();
				other.GetDataStore(ds.Category.Id).Properties.DeserializeFromXml(xml);
			}
		}

		/// <summary>
		/// Adds stores for categories only the source has and removes stores only this part has.
		/// DBMS is copied only for user categories when copyMappings is set; otherwise 0 picks up
		/// this model's data source. Removal skips non-user categories but still reports a change,
		/// and a referenced category throws from CheckIfUsed.
		/// </summary>
		public bool SynchronizeFrom(DataStoresPart dstores, bool copyMappings)
		{
			EnsureDeserialization();
			// Ids left in this list after the loop exist here but not in the source.
			IList<int> oldDataStores = m_DataStores.Keys.ToList();

			bool modified = false;
			foreach (GxDataStore ds in dstores.DataStores)
			{
				if(!m_DataStores.ContainsKey(ds.Category.Id))
				{
					AddDataStore(ds.Category, copyMappings && ds.Category.IsUser ? ds.Dbms : 0);
					modified = true;
				}
				else
				{
					oldDataStores.Remove(ds.Category.Id);
				}
			}
			if (oldDataStores.Count > 0)
			{
				foreach (int catid in oldDataStores)
				{
					RemoveDataStore(catid, true);
				}
				modified = true;
			}
			return modified;
		}
		#endregion
	}
}
