/*
 * Loads the objects of each accepted model of a knowledge base into per-model indexed collections,
 * then splits them into objects shared across models and objects specific to each model. All work
 * runs in the constructor. Load reads each model's objects, attributes, domains and subtype groups
 * while reporting progress, then intersects model 1 with every other model. It strips the shared
 * objects out of each model and builds a header set that the rename checks rely on.
 * ObjectDataCollection keeps a list plus lookups by class and id, by class, id and modified time,
 * and by class and name. ObjectData records one object's identity, timestamp, selected properties
 * and rename names.
 */
namespace Jalnora.KbConversion.BL
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using GXKnowledgeBase;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Udm.Framework;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.CategoryDefinitions;
	using Jalnora.Common.Properties;

	public class ObjectsStore
	{
		/// <summary>
		/// Each model's load task reports under 100 plus its id (model 3 uses 103), and the
		/// analysis step uses 600. Model id 1 is held apart as the design model.
		/// </summary>
		private const int INIT_TASK_ID = 100;
		private const int ANALYZE_TASK_ID = 600;
		private const int MASTERMODULEMODELID = 1;

		/// <summary>
		/// The store is fully populated once the constructor returns, because Load runs here.
		/// </summary>
		public ObjectsStore(KnowledgeBase kb, IOutputService output, IConversionTaskDispatcher dispatcher, bool onlyStructObject)
		{
			m_output = output;
			m_events = dispatcher;
			m_onlyStructObjects = onlyStructObject;
			Load(kb);
		}

		private void Load(KnowledgeBase kb)
		{
			m_output.AddLine("");
			foreach (BeldeLia model in kb.GetModels())
			{
				int counter = 0;
				if (TryGetValidModel(model))
				{
					m_output.AddText(string.Format(Messages.ReadingmodelFormat, model.Name));
					GXObjectList objects = model.Objects;

					// The four counts are summed so that counter, which rises by one per item
					// across all four loops, reaches total at the end.
					int total = objects.Count + kb.GetAttributes(model.Id).Count + kb.GetDomains(model.Id).Count + kb.GetSubtypeGroups(model.Id).Count;
					m_events.NotifyStep(INIT_TASK_ID + model.Id, total, counter, KBConversionTaskState.InProgress);
					ObjectDataCollection models = new ObjectDataCollection(model.Id);
					long counter2 = 0;
					foreach (GXObject obj in objects)
					{
						counter++;
						ObjectData ob = new ObjectData(kb, model.Id, obj);
						// When only struct objects are kept, other objects are dropped here, but
						// BC names are still recorded for every transaction. Attributes, domains
						// and subtype groups below are always added.
						if (!m_onlyStructObjects || Helpers.IsStructObject(ob) || ob.ObjClass == GXClass.SDT)
							models.Add(ob);

						if (ob.IsBC && !models.BCNames.Contains(ob.Name))
							models.BCNames.Add(ob.Name);
						
						// The post-increment means the check sees 0, 100, 200 and so on, so
						// progress is reported on the 1st, 101st, 201st item and onward.
						if (counter2++ % 100 == 0)
							m_events.NotifyStep(INIT_TASK_ID + model.Id, total, counter, KBConversionTaskState.InProgress);
					}

					counter2 = 0;
					foreach (GXObject attribute in kb.GetAttributes(model.Id))
					{
						counter++;
						// Keeps the highest attribute id seen across all accepted models.
						if (m_lastAttributeId < attribute.Id)
							m_lastAttributeId = attribute.Id;

						models.Add(new ObjectData(kb, model.Id, attribute));
						if (counter2++ % 100 == 0)
							m_events.NotifyStep(INIT_TASK_ID + model.Id, total, counter, KBConversionTaskState.InProgress);
					}

					counter2 = 0;
					foreach (GXObject domain in kb.GetDomains(model.Id))
					{
						counter++;
						if (m_lastDomainId < domain.Id)
							m_lastDomainId = domain.Id;

						models.Add(new ObjectData(kb, model.Id, domain));
						if (counter2++ % 100 == 0)
							m_events.NotifyStep(INIT_TASK_ID + model.Id, total, counter, KBConversionTaskState.InProgress);
					}

					counter2 = 0;
					foreach (GXObject sg in kb.GetSubtypeGroups(model.Id))
					{
						counter++;
						models.Add(new ObjectData(kb, model.Id, sg));
						if (counter2++ % 100 == 0)
							m_events.NotifyStep(INIT_TASK_ID + model.Id, total, counter, KBConversionTaskState.InProgress);
					}

					if (model.Id == MASTERMODULEMODELID)
						m_designModelObjects = models;
					else
						m_prototipeModelObjects.Add(model.Id, models);

					m_exports.Add(new Export(model.Id, model.Name, string.Format("Model_{0}.xml", model.Id)));
					m_modelName[model.Id] = model.Name;

					m_output.AddLine(" " + Messages.Successful);
					// The finished notice always reports 10 of 10, whatever total was.
					m_events.NotifyStep(INIT_TASK_ID + model.Id, 10, 10, KBConversionTaskState.Finished);
				}
			}

			m_output.AddText(Messages.Analizingobjects);
			m_events.NotifyStep(ANALYZE_TASK_ID, 0, 0, KBConversionTaskState.InProgress);
			
			// Starts the shared set as all design objects. With no other models loaded, every
			// design object counts as shared.
			m_designModelObjects.CopyTo(m_commonObjects);

			// Each pass keeps only the objects of the other model whose class, id and modified
			// time match one in the current set. After the loop, the set therefore holds the last
			// model's instances. For example, a procedure with id 5 survives only if every model
			// has it with the same timestamp.
			foreach (int modelid in m_prototipeModelObjects.Keys)
				m_commonObjects = m_commonObjects.IntersecByClassIdModified(m_prototipeModelObjects[modelid]);

			// Business-component transactions of the design model count as shared even when other
			// models changed them. Add skips one whose class and name are already present.
			foreach (ObjectData obj in m_designModelObjects.GetByCls(GXClass.Transaction))
				if (obj.IsBC && !m_commonObjects.Contains(obj))
					m_commonObjects.Add(obj);

			// Shared objects are removed from each model by matching class, id and modified time.
			// Domains match by class and id only.
			m_designModelObjects.RemoveAllByClassIdModified(m_commonObjects);
			foreach (ObjectDataCollection col in m_prototipeModelObjects.Values)
				col.RemoveAllByClassIdModified(m_commonObjects);

			// Shared objects go first, so a design object with the same class and name is skipped
			// by Add.
			m_commonObjects.CopyTo(m_headers);
			m_designModelObjects.CopyTo(m_headers);

			// Models are visited in dictionary order, and an object added to the headers here can
			// be matched by a later model's object with the same class and id.
			foreach (int modelid in m_prototipeModelObjects.Keys)
			{
				foreach (ObjectData obj in m_prototipeModelObjects[modelid])
					if (m_headers.ContainsClsId(obj.ObjClass, obj.OldId))
					{
						ObjectData prenamed = m_headers.GetByClsId(obj.ObjClass, obj.OldId);
						if (prenamed.Name != obj.Name)
							obj.DsgName = prenamed.Name;

						// A model is flagged when its copy of a procedure, table, panel or data
						// object is newer than the header copy; each model is flagged at most
						// once.
						if (!m_invalidModels.Contains(modelid) && prenamed.Modified < obj.Modified && 
																  (obj.ObjClass == GXClass.Procedure || obj.ObjClass == GXClass.Table
																  || obj.ObjClass == GXClass.Panel || obj.ObjClass == GXClass.Data))
							m_invalidModels.Add(modelid);
					}
					else if (m_headers.ContainsClsName(obj.ObjClass, obj.Name))
					{
						// A name clash with a different object gets a unique temporary name of TMP
						// plus the 32 hex digits of a new GUID. The real name is kept in ProtName
						// so MustBeRenamed can restore it.
						string newname = "TMP" + Guid.NewGuid().ToString().Replace("-", string.Empty);
						obj.ProtName = obj.Name;
						obj.Name = newname;
						obj.MustBeDeleted = true;
						m_headers.Add(obj);
					}
					else
					{
						obj.MustBeDeleted = true;
						m_headers.Add(obj);
					}
			}

			m_output.AddLine(" " + Messages.Successful);
			m_events.NotifyStep(ANALYZE_TASK_ID, 10, 10, KBConversionTaskState.Finished);
		}
		/// <summary>
		/// Holds the ids of the models flagged during the analysis in Load.
		/// </summary>
		public List<int> InvalidModels { get { return m_invalidModels; } }

		public ObjectDataCollection Headers
		{
			get { return m_headers; }
		}

		public IEnumerable<Export> ModelsExports
		{
			get { return m_exports; }
		}

		public ObjectDataCollection CommonObjects
		{
			get { return m_commonObjects; }
		}

		/// <summary>
		/// Model 1 returns the design collection. Any other id is looked up in the dictionary,
		/// which throws KeyNotFoundException for a model that was skipped or absent.
		/// </summary>
		public ObjectDataCollection this[int modelId]
		{
			get
			{
				if (modelId == MASTERMODULEMODELID) //master
					return m_designModelObjects;
				else
					return m_prototipeModelObjects[modelId];
			}
		}

		/// <summary>
		/// Yields the design collection first, then the other models in dictionary order.
		/// </summary>
		public IEnumerable<ObjectDataCollection> ModelObjects
		{
			get
			{
				yield return m_designModelObjects;
				foreach (ObjectDataCollection collection in m_prototipeModelObjects.Values)
				{
					yield return collection;
				}
			}
		}

		public ObjectDataCollection GetObjects(int modelId)
		{
			if (modelId == MASTERMODULEMODELID) //master
				return m_designModelObjects;
			else
				return m_prototipeModelObjects[modelId];
		}

		public string GetModelName(int modelId)
		{
			return m_modelName[modelId];
		}

		public int LastDomainId
		{
			get { return m_lastDomainId; }
			set { m_lastDomainId = value; }
		}

		public int LastAttributeId
		{
			get { return m_lastAttributeId; }
			set { m_lastAttributeId = value; }
		}


		private int m_lastAttributeId;
		private int m_lastDomainId;

		private IOutputService m_output;
		private IConversionTaskDispatcher m_events;
		private bool m_onlyStructObjects;
		private Dictionary<int, ObjectDataCollection> m_prototipeModelObjects = new Dictionary<int, ObjectDataCollection>();
		private ObjectDataCollection m_designModelObjects = new ObjectDataCollection(MASTERMODULEMODELID);
		private Dictionary<int, string> m_modelName = new Dictionary<int, string>();
		private List<Export> m_exports = new List<Export>();
		private ObjectDataCollection m_commonObjects = new ObjectDataCollection();
		private ObjectDataCollection m_headers = new ObjectDataCollection();
		private List<int> m_invalidModels = new List<int>();

		/// <summary>
		/// Main models are always accepted. Other models are rejected when only struct objects are
		/// wanted or when they are of type JalnoraModelMasterMM. An accepted model has
		/// DefaultGenerator forced to 15 unless it is already 12 or 15.
		/// </summary>
		private bool TryGetValidModel(BeldeLia model)
		{
			if (model.Type == BeldeLia.ModelType.Main)
				return true;

			if (m_onlyStructObjects)
				return false;

			if (model.Type == BeldeLia.ModelType.JalnoraModelMasterMM)
				return false;

			if (model.DefaultGenerator != 12 && model.DefaultGenerator != 15)
				model.DefaultGenerator = 15;

			return true;
		}
	}

	/// <summary>
	/// Keeps the list and four indexes in step. Add ignores an item whose class and name are
	/// already present. Items must also be unique by class and id, and by class, id and modified
	/// time, or Dictionary.Add throws.
	/// </summary>
	public class ObjectDataCollection : IList<ObjectData>
	{
		private int m_modelId;
		private List<ObjectData> m_list = new List<ObjectData>();
		private Dictionary<string, ObjectData> m_clsIdIndex = new Dictionary<string, ObjectData>();
		private Dictionary<string, ObjectData> m_clsIdModIndex = new Dictionary<string, ObjectData>();
		private Dictionary<string, ObjectData> m_clsNameIndex = new Dictionary<string, ObjectData>();
		private Dictionary<GXClass, SortedList<int, ObjectData>> m_clsSortedIndex = new Dictionary<GXClass, SortedList<int, ObjectData>>();
		private List<string> m_bcList = new List<string>();

		public ObjectDataCollection()
		{
			m_modelId = 0;
		}

		public ObjectDataCollection(int modelId)
		{
			m_modelId = modelId;
		}

		public List<string> BCNames { get {  return m_bcList; } }

		public int ModelId { get { return m_modelId; } }

		public bool ContainsClsId(GXClass cls, int id)
		{
			return m_clsIdIndex.ContainsKey(GetClsIdKey(cls, id));
		}

		public bool ContainsClsName(GXClass cls, string name)
		{
			return m_clsNameIndex.ContainsKey(GetClsNameKey(cls, name));
		}

		public bool ContainsClsIdMod(ObjectData obj)
		{
			return m_clsIdModIndex.ContainsKey(GetClsIdModKey(obj));
		}

		public ObjectData GetByClsName(GXClass cls, string name)
		{
			if (ContainsClsName(cls, name))
				return m_clsNameIndex[GetClsNameKey(cls, name)];
			else
				return null;
		}

		public ObjectData GetByClsId(GXClass cls, int id)
		{
			string key = GetClsIdKey(cls, id);
			if (m_clsIdIndex.ContainsKey(key))
				return m_clsIdIndex[key];
			else
				return null;
		}

		/// <summary>
		/// Yields the objects of each class in the order the classes are passed, ascending by old
		/// id within a class.
		/// </summary>
		public IEnumerable<ObjectData> GetByCls(params GXClass[] classes)
		{
			foreach (GXClass cls in classes)
			{
				if (m_clsSortedIndex.ContainsKey(cls))
				{
					foreach (ObjectData obj in m_clsSortedIndex[cls].Values)
						yield return obj;
				}
			}
		}

		private ObjectData GetByClassIdModified(string clsIdModKey)
		{
			if (m_clsIdModIndex.ContainsKey(clsIdModKey))
				return m_clsIdModIndex[clsIdModKey];
			else
				return null;
		}

		/// <summary>
		/// Returns the objects of the argument that match this collection by class, id and modified
		/// time. A domain needs only the same class and id, and is kept when this collection's copy
		/// is not newer.
		/// </summary>
		public ObjectDataCollection IntersecByClassIdModified(ObjectDataCollection collection)
		{
			ObjectDataCollection toReturn = new ObjectDataCollection();
			foreach (ObjectData obj in collection)
			{
				if (obj.ObjClass == GXClass.Domain)
				{
					ObjectData comon = GetByClsId(obj.ObjClass, obj.OldId);
					if (comon != null && comon.Modified <= obj.Modified)
						toReturn.Add(obj);
				}
				else if (ContainsClsIdMod(obj))
					toReturn.Add(obj);
			}

			return toReturn;
		}

		/// <summary>
		/// Mirrors IntersecByClassIdModified: a domain is removed when this collection's copy is
		/// not newer than the argument's. Any other object is removed only on an exact class, id
		/// and timestamp match, and a null lookup is ignored by Remove.
		/// </summary>
		public void RemoveAllByClassIdModified(ObjectDataCollection collection)
		{
			foreach (ObjectData obj in collection)
			{
				if (obj.ObjClass == GXClass.Domain)
				{
					ObjectData toRemove = GetByClsId(obj.ObjClass, obj.OldId);
					if (toRemove != null && toRemove.Modified <= obj.Modified)
						Remove(toRemove);
				}
				else
					Remove(GetByClassIdModified(GetClsIdModKey(obj)));
			}
		}

		/// <summary>
		/// Copies through Add, so objects whose class and name are already in the target are
		/// skipped.
		/// </summary>
		public void CopyTo(ObjectDataCollection col)
		{
			foreach (ObjectData obj in this)
				col.Add(obj);
		}

		#region IList<ObjectData> Members

		public int IndexOf(ObjectData item)
		{
			return m_list.IndexOf(item);
		}

		public void Insert(int index, ObjectData item)
		{
			m_list.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			m_list.RemoveAt(index);
		}

		public ObjectData this[int index]
		{
			get
			{
				return m_list[index];
			}
			set
			{
				m_list[index] = value;
				m_clsIdIndex[GetClsIdKey(value)] = value;
				m_clsIdModIndex[GetClsIdModKey(value)] = value;
				m_clsNameIndex[GetClsNameKey(value)] = value;

				if (!m_clsSortedIndex.ContainsKey(value.ObjClass))
					m_clsSortedIndex[value.ObjClass] = new SortedList<int, ObjectData>();

				m_clsSortedIndex[value.ObjClass].Add(value.OldId, value);
			}
		}

		#endregion

		#region ICollection<ObjectData> Members

		public void Add(ObjectData item)
		{
			if (!m_clsNameIndex.ContainsKey(GetClsNameKey(item)))
			{
				m_list.Add(item);
				m_clsIdIndex.Add(GetClsIdKey(item), item);
				m_clsIdModIndex.Add(GetClsIdModKey(item), item);
				m_clsNameIndex.Add(GetClsNameKey(item), item);

				if (!m_clsSortedIndex.ContainsKey(item.ObjClass))
					m_clsSortedIndex[item.ObjClass] = new SortedList<int, ObjectData>();

				m_clsSortedIndex[item.ObjClass][item.OldId] = item;
			}
		}

		public void Clear()
		{
			m_list.Clear();
			m_clsIdIndex.Clear();
			m_clsIdModIndex.Clear();
			m_clsNameIndex.Clear();
		}

		public bool Contains(ObjectData item)
		{
			return m_list.Contains(item);
		}

		public void CopyTo(ObjectData[] array, int arrayIndex)
		{
			m_list.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return m_list.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(ObjectData item)
		{
			if (item == null)
				return false;

			// The && chain stops at the first false, so an item missing from the list leaves every
			// index untouched.
			return m_list.Remove(item) && m_clsIdIndex.Remove(GetClsIdKey(item)) &&
				   m_clsIdModIndex.Remove(GetClsIdModKey(item)) && m_clsNameIndex.Remove(GetClsNameKey(item));
		}

		#endregion

		#region IEnumerable<ObjectData> Members

		public IEnumerator<ObjectData> GetEnumerator()
		{
			return m_list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_list.GetEnumerator();
		}

		#endregion

		private string GetClsIdKey(ObjectData obj)
		{
			return GetClsIdKey(obj.ObjClass, obj.OldId);
		}

		private string GetClsIdKey(GXClass cls, int id)
		{
			return string.Format("{0}:{1}", cls.ToString(), id.ToString());
		}

		private string GetClsIdModKey(ObjectData obj)
		{
			// ToBinary includes both ticks and DateTimeKind, so timestamps that differ in either
			// value give different keys.
			return string.Format("{0}:{1}:{2}", obj.ObjClass.ToString(), obj.OldId.ToString(), obj.Modified.ToBinary().ToString());
		}

		private string GetClsNameKey(ObjectData obj)
		{
			return GetClsNameKey(obj.ObjClass, obj.Name);
		}

		private string GetClsNameKey(GXClass cls, string name)
		{
			return string.Format("{0}:{1}", cls.ToString(), name);
		}
	}

	/// <summary>
	/// Holds one object's identity from the knowledge base. It also holds NewId, the deletion mark,
	/// and the design and prototype names that MustBeRenamed turns into a rename pair.
	/// </summary>
	public class ObjectData
	{
		private readonly GXKnowledgeBase.GXClassInfo m_ClassInfo;
		private readonly int m_OldId;
		private readonly DateTime m_Modified;
		private string m_dsgName;
		private string m_protName;
		private string m_name;
		private Guid m_type;
		private bool m_preserveId;
		private bool m_isBC;

		public int NewId;
		public int ModelId;
		public bool MustBeDeleted;
		public Dictionary<string, string> Properties = new Dictionary<string, string>();

		public ObjectData(KnowledgeBase kb, int mdlId, GXObject obj)
		{
			ModelId = mdlId;

			m_ClassInfo = obj.ClassInfo;
			m_OldId = obj.Id;
			m_name = obj.Name;
			m_Modified = obj.LastUpdate;
			m_type = Helpers.GetRochaType(obj.ObjClass);

			LoadProperties(kb, mdlId, obj);

			// Call objects, attributes, transactions, domains and Empty-class objects are flagged
			// to keep their ids.
			m_preserveId = obj.ObjClass == GXClass.CallObject || obj.ObjClass == GXClass.Attribute ||
						   obj.ObjClass == GXClass.Transaction || obj.ObjClass == GXClass.Domain ||
						   obj.ObjClass == GXClass.Empty;
		}

		private void LoadProperties(KnowledgeBase kb, int mdlId, GXObject obj)
		{
			if (obj.ObjClass == GXClass.Panel)
			{
				string prop = obj.GetProperty("WEB_COMP");
				if (!string.IsNullOrEmpty(prop))
				{
					Properties.Add("WEB_COMP", prop);
				}
			}
			else if (obj.ObjClass == GXClass.Transaction)
			{
				// A transaction is marked as a business component when this property reads "-1",
				// and it is stored as "true".
				if (((GXTransaction)obj).GetProperty("idISBUSINESSCOMPONENT") == "-1")
				{
					Properties.Add("idISBUSINESSCOMPONENT", "true");
					m_isBC = true;
				}
			}
			else if (obj.ObjClass == GXClass.Attribute)
			{
				GXAttribute attribute = (GXAttribute)obj;
				string typestr = attribute.Type.ToString();
				if (typestr == "15") //bool special case
					typestr = "Boolean";

				Properties.Add("ATTCUSTOMTYPE", typestr);
				// A DomainId of 0 means no domain. Otherwise the domain's name is stored as
				// idBasedOn.
				if (attribute.DomainId != 0)
				{
					GXDomain dom = kb.GetDomain(mdlId, attribute.DomainId);
					Properties.Add("idBasedOn", dom.Name);
				}
			}
		}

		public bool IsBC { get { return m_isBC; } }

		public bool PreserveId { get { return m_preserveId; } }

		public GXClass ObjClass { get { return m_ClassInfo.Id; } }

		public int OldId { get { return m_OldId; } }

		public string Name { get { return m_name; } set { m_name = value; } }

		public DateTime Modified { get { return m_Modified; } }

		public string DsgName { set { m_dsgName = value; } }

		public string ProtName { set { m_protName = value; } }

		public Guid RochaType { get  { return m_type; } }

		public GXClassInfo ClassInfo { get { return m_ClassInfo; } }

		public bool HasPrefix
		{
			get
			{
				return this.ObjClass == GXClass.Web || this.ObjClass == GXClass.Array || this.ObjClass == GXClass.Procedure ||
					   this.ObjClass == GXClass.Table || this.ObjClass == GXClass.Transaction || this.ObjClass == GXClass.Panel ||
					   this.ObjClass == GXClass.Data;
			}
		}

		/// <summary>
		/// The design name wins. When DsgName is set, the pair goes from the design name to the
		/// current Name. Otherwise it goes from the temporary Name back to ProtName, for example
		/// from TMP… to Calc. Both names get the class's ProgramPrefix when HasPrefix is true.
		/// </summary>
		public bool MustBeRenamed(out string from, out string to)
		{
			from = String.Empty;
			to = string.Empty;

			if (string.IsNullOrEmpty(m_dsgName) && string.IsNullOrEmpty(m_protName))
				return false;

			if (string.IsNullOrEmpty(m_dsgName))
			{
				from = this.Name;
				to = m_protName;
				if (this.HasPrefix)
				{
					from = this.ClassInfo.ProgramPrefix + from;
					to = this.ClassInfo.ProgramPrefix + to;
				}
			}
			else
			{
				from = m_dsgName;
				to = this.Name;
				if (this.HasPrefix)
				{
					from = this.ClassInfo.ProgramPrefix + from;
					to = this.ClassInfo.ProgramPrefix + to;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Describes one model's export. Load names the file after the model id, so model 3 gets
	/// Model_3.xml.
	/// </summary>
	public class Export
	{
		public string ModelName;
		public string FileName;
		public int ModelId;

		public Export(int modelId, string modelName, string fileName)
		{
			this.ModelName = modelName;
			FileName = fileName;
			ModelId = modelId;
		}
	}
}
