// Written from its callers (no part holds it): the root of the Work With instance object model, which
// the elements of this folder reach through IWorkWithInstanceElement.Instance, WorkWithBuildProcess,
// WorkWithTransactionUpdater, WorkWithCache and ResolverUtils load, and ParseChildPath and
// GetElement<T> resolve paths for. It follows the same-shaped WorkWithDevicesInstance of
// 706_JalnoraPatternsWorkWithDevices; only the members the callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// A Work With instance: its transaction element and its levels, loaded from the pattern
	/// instance's root element ("Instance") and saved back to it.
	/// </summary>
	public class WorkWithInstance : IWorkWithInstanceElement
	{
		#region Fields

		private readonly KBModel m_Model;
		private Module m_Module;
		private int m_Id;
		private string m_Name;
		private Transaction m_ParentObject;
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_UpdateTransaction;
		private bool m_IsUpdateTransactionDefault;
		private string m_AfterInsert;
		private string m_AfterUpdate;
		private string m_AfterDelete;
		private TransactionElement m_Transaction;
		private BaseCollection<LevelElement> m_Levels;
		private string m_InternalPath;

		#endregion

		#region Load

		/// <summary>
		/// The cache key names the pattern, so objects other patterns cache on the same instance do
		/// not collide with this one.
		/// </summary>
		private static string INSTANCE_CACHE_PROPERTY
		{
			get { return string.Format("Instance::{0}::Object", WorkWithPattern.Definition.Name); }
		}

		/// <summary>
		/// Returns the object cached on the pattern instance, or builds, caches and returns a new
		/// one; a change of the instance drops the cache, so the next Load reads it again.
		/// </summary>
		public static WorkWithInstance Load(PatternInstance instance)
		{
			if (instance == null)
				throw new ArgumentNullException("instance");

			WorkWithInstance cached = instance.GetPropertyValue<WorkWithInstance>(INSTANCE_CACHE_PROPERTY);
			if (cached != null)
				return cached;

			WorkWithInstance obj = new WorkWithInstance(instance);
			instance.PatternPart.InstanceChanged += obj.AssociatedInstance_InstanceChanged;
			// Set silently, so storing the cache entry does not count as a change of the instance.
			instance.SilentSetPropertyValue(INSTANCE_CACHE_PROPERTY, obj);
			return obj;
		}

		/// <summary>
		/// Loads without caching or listening for changes; for reading many instances at once
		/// (WorkWithCache.AllInstances).
		/// </summary>
		public static WorkWithInstance FastLoad(PatternInstance instance)
		{
			if (instance == null)
				throw new ArgumentNullException("instance");

			WorkWithInstance cached = instance.GetPropertyValue<WorkWithInstance>(INSTANCE_CACHE_PROPERTY);
			if (cached != null)
				return cached;
			return new WorkWithInstance(instance);
		}

		private void AssociatedInstance_InstanceChanged(object sender, InstanceChangedEventArgs args)
		{
			args.Instance.ResetProperty(INSTANCE_CACHE_PROPERTY);
		}

		public WorkWithInstance(KBModel model)
		{
			m_Model = model;
			m_Module = model.RootModule;
			Initialize();
		}

		public WorkWithInstance(PatternInstance instance)
			: this(instance.Model)
		{
			LoadFrom(instance);
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_UpdateTransaction = UpdateTransactionValue.Default;
			m_IsUpdateTransactionDefault = true;
			m_AfterInsert = m_AfterUpdate = m_AfterDelete = UpdateTransactionValue.Default;
			m_Transaction = null;
			m_Levels = new BaseCollection<LevelElement>();
			m_Levels.ItemAdded += new EventHandler<CollectionItemEventArgs<LevelElement>>(Levels_ItemAdded);
		}

		#endregion

		#region Properties

		public KBModel Model
		{
			get { return m_Model; }
		}

		public Module Module
		{
			get { return m_Module; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		/// <summary>
		/// The transaction the instance is applied to.
		/// </summary>
		public Transaction ParentObject
		{
			get { return m_ParentObject; }
		}

		public WorkWithSettings Settings
		{
			get { return WorkWithSettings.Get(Model); }
		}

		/// <summary>
		/// True when the model's web forms are edited as abstract layouts rather than HTML, which
		/// is what the actions' markup and classes are written for.
		/// </summary>
		public bool UseAbstractForm
		{
			get
			{
				return Model.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.MODEL.DefaultWebFormEditor) ==
					Jalnora.Elderen.Common.Properties.MODEL.DefaultWebFormEditor_Values.AbstractLayout;
			}
		}

		/// <summary>
		/// How the transaction is updated by the pattern: the instance's own value, or the
		/// settings' one while the instance says "&lt;default&gt;".
		/// </summary>
		public string UpdateTransaction
		{
			get
			{
				if (m_UpdateTransaction == UpdateTransactionValue.Default || string.IsNullOrEmpty(m_UpdateTransaction))
					return Settings.Template.UpdateTransaction;
				return m_UpdateTransaction;
			}
			set
			{
				m_UpdateTransaction = value;
				m_IsUpdateTransactionDefault = false;
			}
		}

		/// <summary>
		/// Where the transaction goes after an insert, update or delete: the instance's own value,
		/// or the settings' one while the instance says "&lt;default&gt;".
		/// </summary>
		public string AfterInsert
		{
			get { return Resolve(m_AfterInsert, Settings.Template.AfterInsert); }
		}

		public string AfterUpdate
		{
			get { return Resolve(m_AfterUpdate, Settings.Template.AfterUpdate); }
		}

		public string AfterDelete
		{
			get { return Resolve(m_AfterDelete, Settings.Template.AfterDelete); }
		}

		private static string Resolve(string value, string setting)
		{
			return (string.IsNullOrEmpty(value) || value == UpdateTransactionValue.Default) ? setting : value;
		}

		public static class UpdateTransactionValue
		{
			public const string Default = "<default>";
		}

		public TransactionElement Transaction
		{
			get { return m_Transaction; }
			set
			{
				m_Transaction = value;
				if (m_Transaction != null)
					m_Transaction.Parent = this;
			}
		}

		public IBaseCollection<LevelElement> Levels
		{
			get { return m_Levels; }
		}

		WorkWithInstance IWorkWithInstanceElement.Instance
		{
			get { return this; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return null; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Levels

		public LevelElement AddLevel()
		{
			LevelElement level = new LevelElement();
			m_Levels.Add(level);
			return level;
		}

		public LevelElement FindLevel(string name)
		{
			return Levels.Find(delegate(LevelElement level) { return level.Name == name; });
		}

		private void Levels_ItemAdded(object sender, CollectionItemEventArgs<LevelElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion

		#region Serialization

		private void LoadFrom(PatternInstance instance)
		{
			Initialize();
			m_Id = instance.Id;
			m_Name = instance.Name;
			m_Module = instance.Module;
			LoadFrom(instance.PatternPart.RootElement);
			// The pattern is applied to transactions; another parent object throws here.
			m_ParentObject = (Transaction)instance.KBObject;
		}

		public void SaveTo(PatternInstance instance)
		{
			SaveTo(instance.PatternPart.RootElement);
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			InternalPath = element.InternalPath;
			if (element.Type != "Instance")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Instance"));

			// Replaces what an earlier load read.
			Initialize();
			m_ElementName = element.Name;
			m_UpdateTransaction = element.Attributes.GetPropertyValue<string>("updateTransaction");
			m_IsUpdateTransactionDefault = element.Attributes.IsPropertyDefault("updateTransaction");
			m_AfterInsert = ReadOption(element, "afterInsert");
			m_AfterUpdate = ReadOption(element, "afterUpdate");
			m_AfterDelete = ReadOption(element, "afterDelete");

			foreach (PatternInstanceElement childElement in element.Children)
			{
				switch (childElement.Name)
				{
					case "transaction":
						TransactionElement transaction = new TransactionElement();
						transaction.LoadFrom(childElement);
						this.Transaction = transaction;
						break;
					case "level":
						LevelElement level = new LevelElement();
						level.LoadFrom(childElement);
						this.Levels.Add(level);
						break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Instance")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Instance"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			SaveAttribute(element, "updateTransaction", m_UpdateTransaction, m_IsUpdateTransactionDefault);
			SaveAttribute(element, "afterInsert", m_AfterInsert, m_AfterInsert == UpdateTransactionValue.Default);
			SaveAttribute(element, "afterUpdate", m_AfterUpdate, m_AfterUpdate == UpdateTransactionValue.Default);
			SaveAttribute(element, "afterDelete", m_AfterDelete, m_AfterDelete == UpdateTransactionValue.Default);

			if (m_Transaction != null)
				m_Transaction.SaveTo(element.Children.AddNewElement("transaction"));
			foreach (LevelElement level in this.Levels)
				level.SaveTo(element.Children.AddNewElement("level"));

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private static string ReadOption(PatternInstanceElement element, string name)
		{
			return element.Attributes.IsPropertyDefault(name) ? UpdateTransactionValue.Default : element.Attributes.GetPropertyValue<string>(name);
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Defaults and nulls are not written, so they read back as defaults.
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// The copy has no id, name or parent object and its module is the model's root.
		/// </summary>
		public WorkWithInstance Clone()
		{
			WorkWithInstance cloned = new WorkWithInstance(Model);
			if (!m_IsUpdateTransactionDefault)
				cloned.UpdateTransaction = m_UpdateTransaction;
			cloned.m_AfterInsert = m_AfterInsert;
			cloned.m_AfterUpdate = m_AfterUpdate;
			cloned.m_AfterDelete = m_AfterDelete;
			if (this.Transaction != null)
				cloned.Transaction = this.Transaction.Clone();
			foreach (LevelElement level in this.Levels)
				cloned.Levels.Add(level.Clone());
			return cloned;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		#endregion

		#region Paths

		/// <summary>
		/// Resolves an element of the instance by its internal path, e.g. "/instance/level[1]/view"
		/// gives the view of the first level; null when an optional child is absent.
		/// </summary>
		public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
		{
			if (element == null)
				throw new ArgumentNullException("element");

			string path = element.InternalPath;
			List<string> parts = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
			if (parts.Count < 1 || parts[0] != "instance")
				throw new PatternInstanceException(string.Format("Element with path {0} not found in instance", element.Path));
			parts.RemoveAt(0);

			object ret = GetElement(parts);
			if (ret != null && !(ret is TElement))
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", path, typeof(TElement).FullName));
			return (TElement)ret;
		}

		/// <summary>
		/// Splits a segment such as "level[3]" into the name "level" and the zero-based index 2;
		/// with no index the index is 0.
		/// </summary>
		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			Match m = ms_Regex.Match(childPath);
			childName = childPath;
			if (m.Groups["name"].Length > 0)
				childName = m.Groups["name"].Value;
			childIndex = 0;
			if (m.Groups["index"].Length > 0)
			{
				if (int.TryParse(m.Groups["index"].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out childIndex))
					childIndex = childIndex - 1;
			}
		}

		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;
			ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);
			switch (childName)
			{
				case "transaction":
					if (this.Transaction != null)
						return this.Transaction.GetElement(path);
					return null;
				case "level":
					if (childIndex >= 0 && childIndex < this.Levels.Count)
						return this.Levels[childIndex].GetElement(path);
					return null;
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
		}

		private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

		#endregion

		public override string ToString()
		{
			return "Work With";
		}
	}
}
