/*
 * Holds two lazily built, lock-guarded property contexts, a design one and a runtime one, each
 * loaded from a definition XML and persisted per user through ContextStoreManager. On its first
 * lookup of an unknown name, Compare copies the model's properties into an internal map and
 * overlays saved or descriptor values, then compares by invariant string. Edits update the map and
 * the store; Clear drops both instances so the next access rebuilds them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ContextManager : PropertiesObject, IContext
	{
		private readonly IDictionary<string, object> m_PropCollection = new Dictionary<string, object>();

		/// <summary>
		/// The lock is static, so one lock serialises creation and loading of both instances as
		/// well as Clear.
		/// </summary>
		private static readonly object m_LockObject = new object();

		private bool m_Loaded;

		private PropertyDescriptorCollection m_Properties;

		private ContextStoreManager m_store;

		private bool m_ModelLoaded;

		private static ContextManager m_context;

		private static ContextManager m_rntContext;

		private ContextManager()
		{
		}

		public static IContext Instance
		{
			get
			{
				lock (m_LockObject)
				{
					if (m_context == null)
					{
						m_context = new ContextManager();
					}

					if (!m_context.m_Loaded)
					{
						m_context.m_Loaded = true;
						m_context.m_store = new ContextStoreManager(PathHelper.UserAppDataPath + "\\DSGContext.xml");
						m_context.LoadDefinition("ContextDefinition.xml", "CONTEXT");
					}

					return m_context;
				}
			}
		}

		public static IContext RuntimeInstance
		{
			get
			{
				lock (m_LockObject)
				{
					if (m_rntContext == null)
					{
						m_rntContext = new ContextManager();
					}
					if (!m_rntContext.m_Loaded)
					{
						m_rntContext.m_Loaded = true;
						m_rntContext.m_store = new ContextStoreManager(PathHelper.UserAppDataPath + "\\RNTContext.xml");
						m_rntContext.LoadDefinition("RuntimeContextDefinition.xml", "RNTCONTEXT");
					}

					return m_rntContext;
				}
			}
		}

		public static void Clear()
		{
			lock (m_LockObject)
			{
				Clear(ref m_context);
				Clear(ref m_rntContext);
			}
		}

		private static void Clear(ref ContextManager contextManager)
		{
			if (contextManager != null)
			{
				contextManager.Reset();
				contextManager.m_Properties.Clear();
				contextManager.m_PropCollection.Clear();
				contextManager.m_store = null;
				contextManager = null;
			}
		}

		private void LoadDefinition(string defFile, string objClass)
		{
			PropertiesDefinition definitions = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, defFile), objClass);

			SetDefinition(definitions);
			// Captured after SetDefinition; GetDescriptor, ContainsDescriptor and
			// OverrideContextValues read this snapshot.
			m_Properties = TypeDescriptor.GetProperties(this);
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs e)
		{
			// Keeps the map in step with the edit and writes the value to the user store before
			// the base notification runs.
			this[e.Name] = e.Value;
			m_store.SetValue(e.Name, e.Value);
			base.OnPropertyValueChanged(e);
		}

		public PropertyDescriptor GetDescriptor(string propName)
		{
			return m_Properties[propName];
		}

		public bool ContainsDescriptor(string propName)
		{
			return (m_Properties[propName] != null);
		}

		/// <summary>
		/// Returns 0 only on a match; -1 covers a mismatch, null on either side, and names still
		/// unknown once the model is loaded. The one-time load expects a KBModel under Model in the
		/// bag.
		/// </summary>
		public int Compare(IPropertyBag properties, string propName, object value)
		{
			if (m_PropCollection.ContainsKey(propName))
			{
				return Compare(propName, value);
			}

			if (!m_ModelLoaded)
			{
				LoadModelProperties(properties);
				OverrideContextValues();

				return Compare(propName, value);
			}
				
			return -1;
			
		}

		private void OverrideContextValues()
		{
			// Saved user values win and are pushed back into the descriptor; otherwise the
			// descriptor's current value is copied, so the map holds every defined property and
			// overrides model values of the same name.
			foreach (PropertyDescriptor descriptor in m_Properties)
			{
				string name = descriptor.Name;
				object value = m_store.GetValue(name);

				if (value != null)
				{
					descriptor.SetValue(this, value);
				}
				else
				{
					value = descriptor.GetValue(this);
				}

				this[name] = value;
			}
		}

		private int Compare(string propName, object value)
		{
			object v1 = this[propName];

			if (v1 != null && value != null)
			{
				// For example, a stored bool true converts to "True", so a caller passing "True"
				// matches and one passing "true" does not.
				if (value.ToString() != TypeDescriptor.GetConverter(v1).ConvertToInvariantString(v1))
				{
					return -1;
				}
				return 0;
			}
			return -1;
		}

		private void LoadModelProperties(IPropertyBag properties)
		{
			KBModel model = (KBModel)properties.GetPropertyValue("Model");

			foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(model))
			{
				string name = descriptor.Name;
				object value = descriptor.GetValue(model);

				this[name] = value;
				m_ModelLoaded = true;
			}
		}

                public object this[string key]
		{
			get
			{
				object val;
				m_PropCollection.TryGetValue(key, out val);
				return val;
			}
			set
			{
				m_PropCollection[key] = value;
			}
		}
	}
}
