/*
 * Wraps a knowledge-base object so callers can read and edit it through string and list values:
 * its names, dates, versions, properties, categories, references and parts. Parts are built
 * lazily: reading Parts calls OnBeforeReadPart, which runs the virtual CreateParts until it
 * returns true, and subclasses fill m_parts through AddPart. Saves and deletes go to SaveManager
 * and KBObject.Delete; for Transaction and Group objects they run on a worker thread with a 2 MB
 * stack that the caller joins, exchanging data through a small parameter object. GxEntityKey wraps
 * EntityKey with value equality and string parsing, and GxKBObjectDescriptor wraps a type
 * descriptor, reads its flags and writes 16x16 icon files under the web startup path.
 */
namespace Jalnora.Elderen.WebIdeProxy
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Packages;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.WEB.Framework.Packages;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.WebIdeProxy.PrireNor;
	using Jalnora.Elderen.WebIdeProxy.Internals;
	using Jalnora.Elderen.WebIdeProxy.Objects;
	using Jalnora.Elderen.WebIdeProxy.Output;
	using Jalnora.Elderen.WebIdeProxy.Parts;
	using Jalnora.Udm.Framework;
	using Jalnora.Udm.Framework.References;

	/// <summary>
	/// Represents the base class for all KBObject proxies of WebIdeProxy.
	/// </summary>
	public class GxKBObject
	{
		/// <summary>
		/// Null after the parameterless constructor or when null is passed in; most members read it
		/// directly and then throw NullReferenceException, which IsNull lets callers check first.
		/// </summary>
		protected Jalnora.Architecture.Common.Objects.KBObject m_kbo;

		/// <summary>
		/// Filled only through AddPart, normally from a subclass's CreateParts.
		/// </summary>
		protected List<GxKBObjectPart> m_parts = new List<GxKBObjectPart>();
		/// <summary>
		/// Holds CreateParts' last result; while it is false, every read of Parts calls CreateParts
		/// again.
		/// </summary>
		protected bool m_partsCreated = false; //Avoid creation of objects        
		private PrireNor.PrireNorObject m_properties;
		/// <summary>
		/// Cache for CurrentIn; null means it has not been computed yet.
		/// </summary>
		private string m_currentIn = null;
		/// <summary>
		/// Makes GetVersions list the highest version id first.
		/// </summary>
		private IComparer<int> ReverseIntComparer = new ReverseComparer();

		public GxKBObject(Jalnora.Architecture.Common.Objects.KBObject o)
		{

			if (o != null)
			{
				this.m_kbo = o;
				// The key is set only here, so Key stays null when no object was given.
				this.m_key = new GxEntityKey(o.Key);
			}
		}
		public GxKBObject()
		{

		}

		public bool IsNull
		{
			get { return this.m_kbo == null; }
		}

		/// <summary>
		/// The Get and GetVersion overloads use only the model passed in, not this instance's
		/// object.
		/// </summary>
		public GxKBObject Get(GxKBModel model, GxEntityKey key)
		{
			return model.Get(key);
		}

		public GxKBObject Get(GxKBModel model, GxEntityKey key, int version)
		{
			return model.GetVersion(key, version);
		}

		/// <summary>
		/// Matches the type name against all object descriptors, ignoring case, then searches each
		/// matching type's objects for the name, also ignoring case. The first object found in the
		/// first type that has one is wrapped and returned; null when no type or object matches.
		/// </summary>
		public GxKBObject GetByTypeName(GxKBModel model, string typename, string objname)
		{
			var descriptor = PackageManager.Manager.GetKBObjectDescriptors().
								Where(c => c.Name.ToLower().Equals(typename.ToLower())).
								Select(d => d.Id);


			foreach(var o in descriptor)
			{
				// The descriptor id is turned into a string here and parsed back into a Guid
				// inside GxKBObjectDescriptor.Get.
				var objects = GxKBObjectDescriptor.Get(o.ToString()).InnerDescriptor.
							GetObjects(model.InnerModel).
							Where(a => a.Name.ToLower().Equals(objname.ToLower())).
							ToList();

				if (objects.Count > 0)
				{
					return new GxKBObject(objects.ElementAt<KBObject>(0));
				}
			}

				return null;
		}

		public GxKBObject Get(GxKBModel model, string type, string name)
		{
			return model.GetByTypeName(type, name);
		}

		public GxKBObject GetVersion(GxKBModel model, GxEntityKey key, int versionId)
		{
			return model.GetVersion(key, versionId);
		}

		// Parts
		public List<GxKBObjectPart> Parts
		{
			get
			{
				// Makes sure parts are created before the cached list is handed out.
				this.OnBeforeReadPart();
				return this.m_parts;
			}
		}

		/// <summary>
		/// Builds new wrappers from the object's own parts on every call; unlike Parts, it neither
		/// uses m_parts nor calls CreateParts.
		/// </summary>
		public List<GxKBObjectPart> GetParts()
		{
			var parts = new List<GxKBObjectPart>();
			foreach (var p in this.m_kbo.Parts)
			{
				var gxPart = new GxKBObjectPart(p);
				parts.Add(gxPart);
			}
			return parts;
		}

		/// <summary>
		/// Returns true at the first part that has a registered web editor; no parts, no editor or
		/// any exception all give false.
		/// </summary>
		public bool HasEditor()
		{
			try
			{
				var parts = GetParts();
				if (parts.Count > 0)
				{
					foreach (var p in parts)
					{
						if (AbstractPackageWEB.GetEditor(p.InnerPart.Guid) != null)
							return true;
					}
				}
			}
			catch { }
			return false;
		}

		/// <summary>
		/// Reading Parts here may trigger part creation. The first part that implements
		/// IPridaNiaPart and whose source part has exactly this SourceType (string equality,
		/// case-sensitive) is returned.
		/// </summary>
		public bool TryGetSourcePart(string sourceType, out PridaNiaPart part)
		{
			foreach (GxKBObjectPart p in this.Parts)
			{
				if ((p is IPridaNiaPart) && ((IPridaNiaPart)p).AsSourcePart().SourceType == sourceType)
				{
					part = ((IPridaNiaPart)p).AsSourcePart();
					return true;
				}
			}

			part = null;
			return false;
		}

		protected void OnBeforeReadPart()
		{
			if (this.m_partsCreated)
				return;
			// If CreateParts returns false, the flag stays false and creation is retried on the
			// next read.
			this.m_partsCreated = CreateParts();
		}

		protected void AddPart(GxKBObjectPart part)
		{
			this.m_parts.Add(part);
		}

		/// <summary>
		/// The base version adds nothing and reports success, so a plain GxKBObject has an empty
		/// Parts list after the first read.
		/// </summary>
		protected virtual bool CreateParts()
		{
			return true;
		}

		// Properties

		private GxEntityKey m_key;

		public GxEntityKey Key
		{
			get { return this.m_key; }
		}

		public string Name
		{
			get { return this.m_kbo.Name; }

			set { this.m_kbo.Name = value; }
		}

		public string FullName
		{
			get { return this.m_kbo.GetFullName(); }
		}

		public string Description
		{
			get { return this.m_kbo.Description; }
			set { this.m_kbo.Description = value; }
		}

		public int VersionId
		{
			get { return this.m_kbo.VersionId; }
		}

		public DateTime Modified
		{
			get { return this.m_kbo.LastUpdate; }
		}

		public DateTime Timestamp
		{
			get { return this.m_kbo.Timestamp; }
		}

		public DateTime SpecifiedDate
		{
			// The value is read by property name; this one and ImportDate use the same typed
			// lookup.
			get { return this.m_kbo.GetPropertyValue<DateTime>("Specified Date"); }
		}

		public DateTime ImportDate
		{
			get { return this.m_kbo.GetPropertyValue<DateTime>("Date Imported"); }
		}

		public string User
		{
			get { return this.m_kbo.UserName; }
		}

		public string CreatedIn
		{
			// Reads the version name from a model obtained again through CurrentModel, then keeps
			// only the part before any '|'.
			get { return this.NormalizeVersionName(CurrentModel(this.m_kbo.Model).KBVersion.Name); }
		}

		private static KBModel CurrentModel(KBModel model)
		{
			// Looks the model up again through KBModel.Get by its KB and key instead of using the
			// object's model instance directly.
			return KBModel.Get(model.KB, model.Key);
		}

		public string SignificantQualifiedName
		{
			get { return this.m_kbo.GetSignificantQualifiedNameString(); }
		}

		public string CurrentIn
		{
			get
			{
				// Computed once per instance and never cleared, so later changes to the KB are not
				// reflected here.
				if (this.m_currentIn == null)
				{
					this.m_currentIn = GetCurrenInVersionNames();
				}
				return this.m_currentIn;
			}
		}

		/// <summary>
		/// Walks every model that holds this object's exact version and keeps only design models,
		/// those equal to their own GetDesignModel(). Their normalized version names are joined
		/// with commas, split again, de-duplicated and joined with ", ". For example, "Main | a",
		/// "Main" and "Dev" become "Main,Main,Dev" and then "Main, Dev". A version name that
		/// contains a comma is split into separate entries.
		/// </summary>
		private string GetCurrenInVersionNames()
		{
			string pattern = "{0}";
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (KBModel m in this.m_kbo.KB.GetModelsByEntityVersion(this.m_kbo.Type, this.m_kbo.Id, this.m_kbo.VersionId))
			{
				if (m == m.GetDesignModel()) //is design model
				{
					KBVersion v = m.KBVersion;
					if (v != null)
					{
						sb.AppendFormat(pattern, this.NormalizeVersionName(v.Name));
						// After the first name, each later one is prefixed with a comma.
						pattern = ",{0}";
					}
				}
			}
			return string.Join(", ", sb.ToString().Split(',').Distinct().ToArray());
        }

        /// <summary>
        /// Keeps the trimmed text before the first '|': "Trunk | 2" gives "Trunk", and a name
        /// without '|' is only trimmed. A null name throws.
        /// </summary>
        public string NormalizeVersionName(string versionName)
        {
            return versionName.Split('|')[0].Trim();
        }

		public int Id
		{
			get { return this.m_kbo.Id; }
		}

		public string Type
		{
			get { return this.m_kbo.Type.ToString(); }
		}

		public string TypeName
		{
			// Empty string when the object has no type descriptor.
			get { return
                    this.m_kbo.TypeDescriptor != null ?
                    this.m_kbo.TypeDescriptor.Name :
                    string.Empty; }
		}

		public string Guid
		{
			get { return this.m_kbo.Guid.ToString(); }
		}

		// CRUD
		public virtual bool Save()
		{
			string errMsg;
			return SaveMain(out errMsg);
		}

		public virtual bool Save(out string errMsg)
		{
			return SaveMain(out errMsg);
		}
        
		/// <summary>
		/// Stack size in bytes for the worker threads used to save and delete Transaction and Group
		/// objects.
		/// </summary>
		internal const int STACKSIZE = 2097152;//=2*1024*1024
        /// <summary>
        /// Transaction and Group objects are saved on a worker thread with a larger stack, and all
        /// other types are saved on the calling thread. Both paths end in privSave, so the result
        /// and error message mean the same thing either way.
        /// </summary>
        public virtual bool SaveMain(out string errMsg)
        {
			if (m_kbo.Type != typeof(Jalnora.Elderen.Common.Objects.Transaction).GUID && 
				m_kbo.Type != typeof(Jalnora.Elderen.Common.Objects.Group).GUID)
				return privSave(m_kbo, out errMsg);
			else
				return SaveKBObjectInBigStackThread(m_kbo, out errMsg);
        }

        private bool privSave(Jalnora.Architecture.Common.Objects.KBObject kbo, out string errMsg)
        {
			return SaveManager.Save(kbo, out errMsg);

		}

		/// <summary>
		/// Carries the object into the worker thread and the success flag and message back out. The
		/// caller reads it only after Join returns.
		/// </summary>
		private class OperationOverKBObjectInBigStackThreadParams
		{
			internal KBObject KBO { get; set; }
			internal bool OperationSuccessful { get; set; }
			internal string ErrMessage { get; set; }
		}

		/// <summary>
		/// Clones the object, gives the clone the new name and the parent's object, and sets the
		/// description only when it is not null. It then wraps the clone through the factory and
		/// saves it. The save result is ignored and the wrapper is returned anyway; null is
		/// returned only when cloning gives null. parent must not be null.
		/// </summary>
		public GxKBObject SaveAs(string name, string description, GxKBObject parent)
		{
			var kbo = Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.Clone(m_kbo);
			if (kbo != null)
			{
				kbo.Name = name;
				kbo.Parent = parent.m_kbo;
				if (description != null)
				{
					kbo.Description = description;
				}

				var gxKbo = GxKBObjectFactory.Create(kbo);
				gxKbo.Save();

				return gxKbo;
			}
			return null;
		}

		private class ReverseComparer : IComparer<int>
		{
			/// <summary>
			/// Compare(1, 5) returns 5.CompareTo(1) = 1, so 5 sorts before 1.
			/// </summary>
			public int Compare(int x, int y)
			{
				//inverting the sequence
				return y.CompareTo(x);
			}
		}

		/// <summary>
		/// Uses the same split by type as SaveMain: Transaction and Group objects are deleted on
		/// the big-stack worker thread.
		/// </summary>
		public bool Delete()
		{
			if (m_kbo.Type != typeof(Jalnora.Elderen.Common.Objects.Transaction).GUID &&
				m_kbo.Type != typeof(Jalnora.Elderen.Common.Objects.Group).GUID)
				return privDelete(m_kbo);
			else
				return DeleteKBObjectInBigStackThread(m_kbo);
		}

		private bool privDelete(Jalnora.Architecture.Common.Objects.KBObject kbo)
		{
			try
			{
				// Deletes the object's children and the object in a single call; the object itself
				// is added after its children.
				KBObject.Delete(new List<KBObject>(kbo.Model.Objects.GetChildren(kbo)) { kbo });
				return true;
			}
			catch (Exception e)
			{
				// Every failure is reported to the output service and returned as false, so
				// exceptions never leave this method.
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}

		private bool SaveKBObjectInBigStackThread(Jalnora.Architecture.Common.Objects.KBObject kbo, out string errMsg)
		{
			// Bigger stack to avoid StackOverFlow at
			// Nevron.IO.NevronPropertyGridSerializer.WriteTypedProperties	at Nevron.IO.NevronPropertyGridSerializer.WriteTypedObjects at 
			// Jalnora.Packages.Patterns.Shared.Rules.Part.WriteTypedSubGroupProperties
			Thread thread = new Thread(privSaveKBObjectInBigStackThread, STACKSIZE);
			OperationOverKBObjectInBigStackThreadParams Params = new OperationOverKBObjectInBigStackThreadParams() { KBO = kbo };
			thread.Start(Params);
			// Join blocks until the worker ends, so callers see a synchronous save.
			thread.Join();
			// The worker's results are copied out only after it has finished.
			errMsg = Params.ErrMessage;
			return Params.OperationSuccessful;
		}

		private void privSaveKBObjectInBigStackThread(object parm)
		{
			OperationOverKBObjectInBigStackThreadParams p = (OperationOverKBObjectInBigStackThreadParams)parm;
			bool ret;
			string errMsg;
			ret = (privSave(p.KBO, out errMsg));
			p.ErrMessage = errMsg;
			p.OperationSuccessful = ret;
		}

        private bool DeleteKBObjectInBigStackThread(Jalnora.Architecture.Common.Objects.KBObject kbo)
        {
			// Bigger stack to avoid StackOverFlow while deleting
			Thread thread = new Thread(privDeleteKBObjectInBigStackThread, STACKSIZE);
            OperationOverKBObjectInBigStackThreadParams Params = new OperationOverKBObjectInBigStackThreadParams() { KBO = kbo };
            thread.Start(Params);
            thread.Join();
            return Params.OperationSuccessful;
        }

        private void privDeleteKBObjectInBigStackThread(object parm)
        {
            OperationOverKBObjectInBigStackThreadParams p = (OperationOverKBObjectInBigStackThreadParams)parm;
            // privDelete catches its own exceptions, so the flag is always written before the
            // thread ends.
            p.OperationSuccessful = privDelete(p.KBO);
        }
		
		public virtual bool SaveHeader()
		{
			// Saves only the header through SaveManager.SaveHeader, without the wrapper's part
			// handling.
			return SaveManager.SaveHeader(m_kbo);
		}

		/// <summary>
		/// msg is empty on success. An invalid name returns the exception's message without logging
		/// it, while any other exception is also written to the output before returning false.
		/// </summary>
		public bool ValidateName(out string msg)
		{
			msg = string.Empty;
			try
			{
				this.m_kbo.ValidateName();
				return true;
			}
			catch (Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException invalid)
			{
				msg = invalid.Message;
				return false;
			}
			catch (Exception ex)
			{
				InternalOutputService.Instance.AddErrorLine(ex.Message);
				msg = ex.Message;
				return false;
			}
		}

		public GxKBObject Parent
		{
			// The getter builds a new wrapper on each read. The setter dereferences value, so
			// assigning null throws.
			get { return GxKBObjectFactory.Create(m_kbo.Parent); }
			set { m_kbo.Parent = value.InnerKBObject; }
		}

		public void AddCategory(GxCategory cat)
		{
			this.m_kbo.AddCategory(cat.InnerKBObject);
		}

		public void RemoveCategory(GxCategory cat)
		{
			this.m_kbo.RemoveCategory(cat.InnerKBObject);
		}

		public List<GxCategory> Categories
		{
			// Returns a new list on each read; an entry is null whenever the factory returns
			// something other than a GxCategory.
			get
			{
				var ret = new List<GxCategory>();
				foreach (KBCategory c in this.m_kbo.Categories)
				{
					ret.Add(GxKBObjectFactory.Create(c) as GxCategory);
				}
				return ret;
			}
		}

		public virtual PrireNorObject Properties
		{
			get
			{
				// Created on first access and reused by later reads of Properties.
				if (m_properties == null)
				{
					m_properties = new PrireNorObject(m_kbo);
				}
				return m_properties;
			}
		}

		/// <summary>
		/// An unknown property name is logged and gives an empty string. Any exception also gives
		/// an empty string but is not logged.
		/// </summary>
		public string GetPropertyValue(string propName)
		{
			try
			{
				if (m_kbo.GetPropertyDescriptor(propName) == null)
				{
                    InternalOutputService.Instance.AddErrorLine(string.Format("Undefined property '{0}' in object '{1}'", propName, m_kbo.Name));
					return string.Empty;
				}
				return m_kbo.GetPropertyValueString(propName);
			}
			catch
			{
				return string.Empty;
			}
		}

        /// <summary>
        /// Converts the text with the property descriptor's converter in a context made from the
        /// descriptor and object. It checks the value with IsValidValue only when the descriptor is
        /// a PropertySpecDescriptor, then sets it. Unknown names and invalid values are logged and
        /// return false; conversion or set failures return false without logging.
        /// </summary>
        public bool SetPropertyValue(string propName, string propValue)
        {
            try
            {
                var desc = m_kbo.GetPropertyDescriptor(propName);
                if (desc == null)
                {
                    InternalOutputService.Instance.AddErrorLine(string.Format("Undefined property '{0}' in object '{1}'", propName, m_kbo.Name));
                    return false;
                }

				object cast = desc.Converter.ConvertFromString(new TypeDescriptorContext(desc, m_kbo), propValue);

				if (desc is PropertyManager.PropertySpecDescriptor && !((PropertyManager.PropertySpecDescriptor)desc).IsValidValue(cast))
				{
					InternalOutputService.Instance.AddErrorLine(string.Format("Invalid value '{0}' for property '{1}'", propValue, propName));
					return false;
				}

				m_kbo.SetPropertyValue(propName, cast);
                return true;
            }
            catch
            {
                return false;
            }
        }

		public virtual PrireNorObjectDefinition Definition
		{
			get
			{
				// Looked up by the runtime type of the wrapped object, so objects of the same type
				// share one definition.
				return GxPropDefinitionsCache.Instance.GetDefinition(m_kbo.GetType());
			}
		}

		/// <summary>
		/// For each outgoing reference, loads the target through the model. Targets without an
		/// inner object, GxModule wrappers and repeated GUIDs are skipped, and the result is sorted
		/// by Name.
		/// </summary>
		public List<GxKBObject> ReferencesFrom(GxKBModel model)
		{
			//query KB for References
			var e = m_kbo.GetReferences();
			var r = new Dictionary<string, GxKBObject>();

			foreach (var item in e)
			{
				var obj = Get(model, new GxEntityKey(item.To));
				if (obj.InnerKBObject != null)
				{
					//guid used as key to prevent duplicated references
					// Also remove Module as reference.
					if (!obj.GetType().Equals(typeof(GxModule)) && (!r.ContainsKey(obj.Guid)))
					{
						r.Add(obj.Guid, obj);
					}
				}
			}
			return r.Values.ToList()
					.OrderBy(x => x.Name)
					.ToList();
		}

		/// <summary>
		/// Mirrors ReferencesFrom but starts from incoming references and loads each reference's
		/// source.
		/// </summary>
		public List<GxKBObject> ReferencesTo(GxKBModel model)
		{
			//query KB for References
			var e = m_kbo.GetReferencesTo();
			var r = new Dictionary<string, GxKBObject>();

			foreach (var item in e)
			{
				var obj = Get(model, new GxEntityKey(item.From));
				if (obj.InnerKBObject != null)
				{
					//guid used as key to prevent duplicated references
					// Also remove Module as reference.
					if (!obj.GetType().Equals(typeof(GxModule)) && (!r.ContainsKey(obj.Guid)))
					{
						r.Add(obj.Guid, obj);
					}
				}
			}
			return r.Values.ToList()
					.OrderBy(x => x.Name)
					.ToList();

		}

		/// <summary>
		/// Sorts every stored version of this key by VersionId, highest first, so versions 1, 2 and
		/// 3 come back as 3, 2, 1. Two versions with the same id would make SortedDictionary.Add
		/// throw ArgumentException.
		/// </summary>
		public List<GxKBObject> GetVersions()
		{
			SortedDictionary<int, GxKBObject> listOfVersions = 
						new SortedDictionary<int, GxKBObject>(ReverseIntComparer);

			List<GxKBObject> retornaLista = new List<GxKBObject>();
			foreach (KBObject kbo in this.m_kbo.Model.Objects.GetVersions(this.m_kbo.Key))
			{
				listOfVersions.Add(kbo.VersionId, GxKBObjectFactory.Create(kbo, kbo.VersionId));
			}

			foreach (GxKBObject kbo in listOfVersions.Values)
			{
				retornaLista.Add(kbo);
			}

			return retornaLista;
		}

		public Jalnora.Architecture.Common.Objects.KBObject InnerKBObject
		{
			get { return this.m_kbo; }
		}

		public GxKBObjectDescriptor TypeDescriptor
		{
			get { return new GxKBObjectDescriptor(m_kbo.TypeDescriptor); }
		}

	}

	/// <summary>
	/// Stores the entity key.
	/// </summary>
	/// <remarks>
	/// Entity Key: the pair (Type, Id).
	/// </remarks>
	public class GxEntityKey
	{
		/// <summary>
		/// Null after the parameterless constructor; Id, Type and GetHashCode then throw, while
		/// IsEmpty reports true.
		/// </summary>
		private EntityKey m_key;

		public GxEntityKey(EntityKey key)
		{
			this.m_key = key;
		}

		public GxEntityKey()
		{

		}

		/// <summary>
		/// Gets the Id.
		/// </summary>
		/// <value>The id.</value>
		public int Id
		{
			get { return this.m_key.Id; }
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		public string Type
		{
			get { return this.m_key.Type.ToString(); }
		}
		public string TypeDescription
		{
			get
			{
				// The type GUID is turned into a string and parsed back into a Guid for the
				// descriptor lookups.
				Guid _guid = new Guid(this.m_key.Type.ToString());

				// Object descriptors are checked first, then entity descriptors; an empty string
				// is returned when neither knows the type.
				BaseDescriptor d = Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(_guid);
				if (d == null)
					d = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBEntitiesDescriptors().FirstOrDefault(desc => desc.Id == _guid);
				if (d == null)
					return "";
				return d.Description;
			}
		}
		internal EntityKey InnerEntityKey
		{
			get { return this.m_key; }
		}

		public string Serialize()
		{
			return m_key.ToString();
		}

		/// <summary>
		/// The text must split into a GUID prefix and a remainder that parses as an int. On failure
		/// it returns false and the current key is left unchanged.
		/// </summary>
		public bool Deserialize(string data)
		{
			Guid guid;
			int id;
			string sid;
			if (Jalnora.Common.Helpers.Strings.GuidString.TryParseGuidPrefix(data, out guid, out sid) && (int.TryParse(sid, out id)))
			{
				this.m_key = new EntityKey(guid, id);
				return true;
			}
			else
				return false;
		}

		public bool IsEmpty
		{
			// Both a missing key and EntityKey.Empty count as empty.
			get { return this.InnerEntityKey == null || this.InnerEntityKey == EntityKey.Empty; }
		}

		public override bool Equals(object obj)
		{
			// Two wrappers are equal when their inner keys compare equal with EntityKey's ==
			// operator; a non-GxEntityKey argument gives false.
			return obj is GxEntityKey && ((GxEntityKey)obj).InnerEntityKey == this.InnerEntityKey;
		}

		public override int GetHashCode()
		{
			return this.InnerEntityKey.GetHashCode();
		}

		public static bool operator ==(GxEntityKey left, GxEntityKey right)
		{
			// Two null operands are equal, and a null compared with an instance is not, so neither
			// case calls Equals on null.
			if (ReferenceEquals(left, null))
				return ReferenceEquals(right, null);

			return left.Equals(right);
		}

		public static bool operator !=(GxEntityKey left, GxEntityKey right)
		{
			return !(left == right);
		}
	}

	public class GxKBObjectDescriptor
	{
		private readonly BaseDescriptor m_descriptor;

		public GxKBObjectDescriptor()
		{
		}

		internal GxKBObjectDescriptor(BaseDescriptor descriptor)
		{
			this.m_descriptor = descriptor;
		}

		private ObjectTypeFlags ObjectFlags
		{
			// Gives 0 when the descriptor is missing or is not a KBObjectDescriptor, so
			// ShowInModelTree and Creatable are then true and NoFolder false.
			get { return this.InnerDescriptor?.Flags??0; }
		}

		public bool ShowInModelTree
		{
			get { return (ObjectFlags & ObjectTypeFlags.NoShow) == 0; }
		}

		public bool Creatable
		{
			get { return !((ObjectFlags & ObjectTypeFlags.NoCreatable) == ObjectTypeFlags.NoCreatable); }
		}

		public bool NoFolder
		{
			get { return (ObjectFlags & ObjectTypeFlags.NoFolder) == ObjectTypeFlags.NoFolder; }
		}

		public string TypeId
		{
			// TypeId, TypeName, Icon and Description dereference the descriptor directly and throw
			// when it is null.
			get { return this.m_descriptor.Id.ToString(); }
		}

		public string TypeName
		{
			get { return this.m_descriptor.Name; }
		}

		public Icon Icon
		{
			get { return this.m_descriptor.Icon; }
		}

		public string Description
		{
			get { return this.m_descriptor.Description; }
		}

		public string DefaultName
		{
			// Empty string when the descriptor is missing or is not an object descriptor.
			get { return this.InnerDescriptor?.DefaultName??""; }
		}

		public KBObjectDescriptor InnerDescriptor
		{
			get { return this.m_descriptor as KBObjectDescriptor; }
		}

		public static GxKBObjectDescriptor Get(string guid)
		{
			// A malformed GUID string throws FormatException here, while an unknown GUID still
			// gets a wrapper around a null descriptor.
			var descriptor = PackageManager.Manager.GetKBObjectDescriptor(new Guid(guid));
			return new GxKBObjectDescriptor(descriptor);
		}

		public string GetName(string guid)
		{
			return PackageManager.Manager.GetKBObjectDescriptor(new Guid(guid)).DefaultName;
		}

		/// <summary>
		/// Both an unknown GUID and a string that cannot be parsed give false.
		/// </summary>
		public static bool Exists(string guid)
		{
			try
			{
				var descriptor = PackageManager.Manager.GetKBObjectDescriptor(new Guid(guid));
				return descriptor != null;
			}
			catch
			{
				return false;
			}
		}

		public System.Collections.Generic.List<string> GetParts()
		{
			List<string> parts = new List<string>();
			// InnerDescriptor is null when the descriptor is not an object descriptor, and reading
			// type.Parts then throws.
			KBObjectDescriptor type = (KBObjectDescriptor)this.InnerDescriptor;
			foreach (var guid in type.Parts)
			{
				parts.Add(guid.ToString());
			}
			return parts;
		}

        public bool ExistsIcon(string uri)
        {
            // uri is taken as relative to the web startup path, the same base SaveIcon writes to.
            return System.IO.File.Exists(System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath, uri));
        }

        /// <summary>
        /// Leaves an existing file alone; otherwise it writes this type's icon resized to 16x16.
        /// Errors are traced and rethrown.
        /// </summary>
        public void SaveIcon(string uri)
        {
            try
            {
                uri = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath, uri);
                if (System.IO.File.Exists(uri)) 
				{ 
                    return;
                }

                using(var fs = new System.IO.FileStream(uri, System.IO.FileMode.Create))
                using (var iconbase = new System.Drawing.Icon(m_descriptor.Icon, 16, 16))
                {
                    iconbase.Save(fs);
                }
            }
            catch (Exception e)
            {
                Jalnora.Common.Tracing.TraceManager.Error("Error saving icon", e);
                throw;
            }
        }

		/// <summary>
		/// Tries the GUID as an object type, then as a part type. If neither matches, it traces an
		/// error and writes a grayscale icon made from a solid 16x16 bitmap, so a file exists at
		/// uri either way. An existing file is never overwritten.
		/// </summary>
		public void SaveIconFromType(string uri, string guid)
		{
			try
			{
				uri = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath, uri);
				if (System.IO.File.Exists(uri))
				{
					return;
				}
				Guid Guid = new Guid(guid);

				BaseDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(Guid);
				if (descriptor == null)
					descriptor = PackageManager.Manager.GetKBObjectPartDescriptor(Guid);

				if (descriptor != null)
				{
					using (var fs = new System.IO.FileStream(uri, System.IO.FileMode.Create))
					using (var iconbase = new System.Drawing.Icon(descriptor.Icon, 16, 16))
					{
						iconbase.Save(fs);
					}
				}
				else
				{
					Jalnora.Common.Tracing.TraceManager.Error("No descriptor found for " + guid, null);
					using (var bmp = new System.Drawing.Bitmap(16, 16))
					{
						using (Graphics g = Graphics.FromImage(bmp))
						{
							g.FillRectangle(Brushes.Red, 0, 0, 16, 16);
							g.Save();
							Icon icone = Jalnora.Common.Helpers.GDI.GdiHelper.ToIcon(bmp, Jalnora.Common.Helpers.GDI.GdiHelper.TransformOptions.Grayscale);
							using (var fs = new System.IO.FileStream(uri, System.IO.FileMode.Create))
							{
								icone.Save(fs);
							}
							// Frees the icon's native handle after it has been written.
							Jalnora.Common.Helpers.GDI.GdiHelper.DeleteObject(icone.Handle);
						}
					}
					
				}
			}
			catch (Exception e)
			{
				Jalnora.Common.Tracing.TraceManager.Error("Error saving icon", e);
				throw;
			}

		}
	}

}
