/*
 * Stores debug settings as one named entity in the design model: session mode, server port, IP
 * list, connection string, two lists of object keys and a breakpoint collection. Get finds the
 * existing entity by name, or creates and saves a new one. SerializeData writes the key lists and
 * breakpoints as XML, and DeserializeData rebuilds them; their accessors call
 * EnsureDeserialization before returning them. Collection changes mark the entity modified. Adding
 * or removing a key, or changing the session mode, marks the affected objects for specification in
 * every child model of this entity's model.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Debugx.Common.Breakpoints;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Utils;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Xml;
using System.Xml;

namespace Jalnora.Debugx.Common.Data
{
	/// <summary>
	/// The Guid attribute supplies typeof(DebugDataEntity).GUID, which both the constructor and Get
	/// use as the entity type id.
	/// </summary>
	[KBEntityDescriptor("DebugData"), Guid("B92E63AE-8DE4-46d8-97EA-19E262795DD5")]
	public class DebugDataEntity : Entity
	{
		/// <summary>
		/// Get looks the entity up by this name and gives it to a newly created one.
		/// </summary>
		private const string NAME = "DGXDATA";

		/// <summary>
		/// Object classes scanned by SDMainObjects; their instances with IsMain set are always part
		/// of AffectedObjects.
		/// </summary>
		private static readonly Guid[] SD_TYPES = { ObjClass.Dashboard, ObjClass.WorkWithDevices, ObjClass.SDPanel };

		/// <summary>
		/// Keys written under Data/Objects in the serialized XML and exposed as ObjectKeys.
		/// </summary>
		private BaseCollection<EntityKey> m_dsyneNor = new BaseCollection<EntityKey>();
		private BaseCollection<EntityKey> m_testObjects = new BaseCollection<EntityKey>();
		private BreakpointCollention m_breaks = new BreakpointCollention();

		public DebugDataEntity(KBModel model)
			: base(model, typeof(DebugDataEntity).GUID)
		{
			// Hooks the initial collections; FromXml detaches these handlers and attaches them
			// again to the collections that replace them.
			AttachEvents();
		}
		public BreakpointCollention Breakpoints
		{
			get
			{
				EnsureDeserialization();
				return m_breaks;
			}
		}
		public Session.SessionType SessionType
		{
			get
			{
				OnBeforePropertyAccess();
				return GetPropertyValue<Session.SessionType>("SessionMode");
			}
			set
			{
				OnBeforePropertyAccess();
				// Only a real change stores the value and marks every affected object, so
				// assigning the current mode does nothing.
				if (value != this.SessionType)
				{
					SetPropertyValue("SessionMode", value);
					MarkObjects();
				}
			}
		}
		public int ServerPort
		{
			get
			{
				OnBeforePropertyAccess();
				return GetPropertyValue<int>("ServerPort");
			}
			set
			{
				OnBeforePropertyAccess();
				SetPropertyValue("ServerPort", value);
				// Each of these setters saves at once through the overridden Save, which does not
				// create a new version.
				Save();
			}
		}
		public string IpList
		{
			get
			{
				OnBeforePropertyAccess();
				return GetPropertyValue<string>("IpList");
			}
			set
			{
				OnBeforePropertyAccess();
				SetPropertyValue("IpList", value);
				Save();
			}
		}
		public string ConnectionString
		{
			get
			{
				OnBeforePropertyAccess();
				return GetPropertyValue<string>("ConnectionString");
			}
			set
			{
				OnBeforePropertyAccess();
				SetPropertyValue("ConnectionString", value);
				Save();
			}
		}
		protected override void ExtendObjectPropertyDefinition(Jalnora.Common.Properties.PropertiesDefinition propDefinition)
		{
			// SessionMode defaults to Release, ServerPort to 0 and IpList to empty;
			// ConnectionString is declared without a default.
			propDefinition.Add(new PropDefinition("SessionMode", typeof(Session.SessionType), "General", "Session Mode", Session.SessionType.Release));
			propDefinition.Add(new PropDefinition("ServerPort", typeof(int), "General", "Server Port", 0));
			propDefinition.Add(new PropDefinition("IpList", typeof(string), "General", "IP List", ""));
			propDefinition.Add(new PropDefinition("ConnectionString", typeof(string), "General", "ConnectionString"));

			base.ExtendObjectPropertyDefinition(propDefinition);
		}

		/// <summary>
		/// Only the first entity of this type named NAME is used. If none exists, a fresh instance
		/// is named and saved; otherwise the stored entity's contents are copied into a fresh
		/// instance with LoadFrom.
		/// </summary>
		public static DebugDataEntity Get(KBModel model)
		{
			model = model.GetDesignModel();
			Entity e = null;
			foreach (Entity item in model.Objects.GetEntities(typeof(DebugDataEntity).GUID, NAME))
			{
				e = item;
				break;
			}
			DebugDataEntity dgx = new DebugDataEntity(model);
			if (e == null)
			{
				dgx.Name = NAME;
				dgx.Save();
			}
			else
			{
				LoadFrom(dgx, e);
			}
			return dgx;
		}
		private void DataChanged(object sender, EventArgs e)
		{
			// Raised by the breakpoint and key collections; marks the entity modified with
			// ModifyIfNotSaving instead of saving it.
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.ModifyIfNotSaving, null);
		}

		public BaseCollection<EntityKey> ObjectKeys
		{
			get
			{
				EnsureDeserialization();
				return m_dsyneNor;
			}
		}

		public BaseCollection<EntityKey> TestObjectKeys
		{
			get
			{
				EnsureDeserialization();
				return m_testObjects;
			}
		}

		/// <summary>
		/// Yields test keys first, then object keys not already among the test keys, then the main
		/// SD objects. A key that is both an object key and a main SD object is yielded twice.
		/// </summary>
		public IEnumerable<EntityKey> AffectedObjects
		{
			get
			{
				foreach (EntityKey k in this.TestObjectKeys)
					yield return k;
				foreach (EntityKey k in this.ObjectKeys)
					if (!this.TestObjectKeys.Contains(k))
						yield return k;
				foreach (EntityKey k in SDMainObjects)
					yield return k;
			}
		}

		/// <summary>
		/// For each class in SD_TYPES, walks every object of that class in the KB design model. It
		/// yields the key of each object that implements IMultiSourceObject and has IsMain true.
		/// </summary>
		private IEnumerable<EntityKey> SDMainObjects
		{
			get
			{
				foreach (Guid tp in SD_TYPES)
				{
					foreach (KBObject kob in ((KBModel)KB.DesignModel).Objects.GetAll(tp))
					{
						IMultiSourceObject sdo = kob as IMultiSourceObject;
						if (sdo != null && sdo.GetPropertyValue<bool>("IsMain"))
							yield return sdo.Key;
					}
				}
			}
		}

		public bool Contains(EntityKey key)
		{
			return ObjectKeys.Contains(key);
		}
		public bool ContainsTest(EntityKey key)
		{
			return TestObjectKeys.Contains(key);
		}

		protected override byte[] SerializeData()
		{
			string xml = ToXml();
			// DeserializeData reads this same XML layout back from the UTF-8 bytes.
			return System.Text.Encoding.UTF8.GetBytes(xml);
		}

		protected override void DeserializeData(byte[] data)
		{
			// If the conversion yields no document, the current collections stay as they are.
			XmlDocument xd = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (xd != null)
			{
				FromXml(xd);
			}
		}
		/// <summary>
		/// Builds
		/// &lt;Data&gt;&lt;Objects&gt;&lt;Key&gt;..&lt;/Key&gt;&lt;/Objects&gt;&lt;Testobjects&gt;&lt;Key&gt;..&lt;/Key&gt;&lt;/Testobjects&gt;,
		/// then the breakpoint XML and &lt;/Data&gt;. Key text comes from EntityKey.ToString and
		/// must be readable by EntityKeyHelper.TryGetFromString for FromXml to restore it.
		/// </summary>
		private string ToXml()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<Data>");
			sb.AppendLine("<Objects>");
			foreach (EntityKey k in this.m_dsyneNor)
				sb.AppendFormat("<Key>{0}</Key>", k.ToString());
			sb.AppendLine("</Objects>");
			sb.AppendLine("<Testobjects>");
			foreach (EntityKey k in this.m_testObjects)
				sb.AppendFormat("<Key>{0}</Key>", k.ToString());
			sb.AppendLine("</Testobjects>");
			sb.Append(m_breaks.ToXml());
			sb.AppendLine("</Data>");
			return sb.ToString();
		}
		private void FromXml(XmlDocument doc)
		{
			// Handlers are taken off the old collections before they are replaced and are attached
			// to the new ones only after loading. Because of this order, the Add calls below
			// neither mark the entity modified nor mark objects for specification.
			DetachEvents();
			this.m_dsyneNor = new BaseCollection<EntityKey>();
			this.m_testObjects = new BaseCollection<EntityKey>();
			m_breaks = new BreakpointCollention();
			foreach (XmlNode key in doc.SelectNodes("Data/Objects/Key"))
			{
				EntityKey k;
				// Key text that does not parse is skipped without error.
				if (EntityKeyHelper.TryGetFromString(key.InnerText, out k))
				{
					this.m_dsyneNor.Add(k);
				}
			}
			foreach (XmlNode key in doc.SelectNodes("Data/Testobjects/Key"))
			{
				EntityKey k;
				if (EntityKeyHelper.TryGetFromString(key.InnerText, out k))
				{
					this.m_testObjects.Add(k);
				}
			}
			// Breakpoints are read from the same document as the key lists.
			m_breaks.FromXml(doc);
			AttachEvents();
		}
		private void DetachEvents()
		{
			m_breaks.DataChanged -= new EventHandler(DataChanged);
			this.m_dsyneNor.DataChanged -= new EventHandler(DataChanged);
			this.m_testObjects.DataChanged -= new EventHandler(DataChanged);
			this.m_dsyneNor.ItemAdded -= new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_dsyneNor.ItemRemoved -= new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_testObjects.ItemAdded -= new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_testObjects.ItemRemoved -= new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
		}

		private void AttachEvents()
		{
			m_breaks.DataChanged += new EventHandler(DataChanged);
			this.m_dsyneNor.DataChanged += new EventHandler(DataChanged);
			this.m_testObjects.DataChanged += new EventHandler(DataChanged);
			this.m_dsyneNor.ItemAdded += new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_dsyneNor.ItemRemoved += new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_testObjects.ItemAdded += new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
			this.m_testObjects.ItemRemoved += new EventHandler<CollectionItemEventArgs<EntityKey>>(ItemAdded_Removed);
		}

		private void ItemAdded_Removed(object sender, CollectionItemEventArgs<EntityKey> e)
		{
			MarkForSpec(e.Data);
		}

		/// <summary>
		/// Used when the session mode changes: marks every key of AffectedObjects in each child
		/// model.
		/// </summary>
		private void MarkObjects()
		{
			foreach (EntityKey key in AffectedObjects)
			{
				MarkForSpec(key);
			}
		}

		private void MarkForSpec(EntityKey objKey)
		{
			// Visits every model of the KB but acts only on models whose parent is this entity's
			// model. An exception while marking one model is swallowed, and the loop moves on to
			// the next model.
			foreach (KBModel child in ((KBModel)this.Model).KB.Models)
			{
				if (child.ParentModel != null && child.ParentModel.Key == Model.Key)
				{
					try
					{
						KBObjectHelper.MarkForSpecification(child, objKey);
					}
					catch { continue; }
				}
			}
		}

		public override void Save()
		{
			// Saves without creating a new version, then sets the mode back to Designer.
			SavePreferences p = new SavePreferences();
			p.CreateNewVersion = false;
			EntityManager.Save(this, p);
			base.Mode = Jalnora.Common.Mode.Designer;
		}
	}

	/// <summary>
	/// TryGetFromString splits the text into a Guid prefix and a remainder with
	/// GuidString.TryParseGuidPrefix. One leading '-' is dropped from the remainder, which must
	/// then parse as an int id; a remainder of "-42" gives id 42. On failure it returns false and
	/// entityKey stays EntityKey.Empty.
	/// </summary>
	public class EntityKeyHelper
	{
		public static bool TryGetFromString(string objKey, out EntityKey entityKey)
		{
			entityKey = EntityKey.Empty;
			Guid guid;
			string number;
			if (Jalnora.Common.Helpers.Strings.GuidString.TryParseGuidPrefix(objKey, out guid, out number))
			{
				if (number.StartsWith("-"))
					number = number.Substring(1);
				int id;
				if (int.TryParse(number, out id))
				{
					entityKey = new EntityKey(guid, id); return true;
				}
			}
			return false;
		}
	}
}
