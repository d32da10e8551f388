using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties.Resources;
using Jalnora.Common.Tracing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Identity;

namespace Jalnora.Common.Properties
{

	[Serializable]
	public class PropertiesObject : IPropertyBag, ICustomTypeDescriptor, INotifyPropertyValueChanged, IVisitable, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Global cache for the properties definitions.
		/// </summary>
		private static readonly BaseDictionary<Type, PropertiesDefinition> m_DefinitionsCache = new BaseDictionary<Type, PropertiesDefinition>();

		#region Events
		public class PropertyEventArgs : EventArgs
		{
			public StringProperty Property { get; set; }

			public PropertyEventArgs(StringProperty prop)
			{
				Property = prop;
			}
		}
		public event EventHandler<PropertyEventArgs> BeforeDeserializeProperty;

		private void OnBeforeDeserializeProperty(StringProperty prop)
		{
			BeforeDeserializeProperty?.Invoke(this, new PropertyEventArgs(prop));
		}
		#endregion

		#region Protected properties
		[Flags]
		private enum DescriptorCacheType : byte
		{

			None = 0,

			Runtime = 1,

			Browsable = 2,

			DirtyLoad = 4
		}

		/// <summary>
		/// Object that holds all the properties values.
		/// </summary>
		private readonly PropertyStore m_PropertyStore;

		/// <summary>
		/// Type of the object that extends the PropertiesObject.
		/// </summary>
		private Type m_ExtendedType;

		/// <summary>
		/// Flag that indicates if the properties have been modified or not.
		/// </summary>
		private bool m_IsPristine;
		#endregion

		/// <summary>
		/// Initialize the properties store and set the dynamic properties definitions.
		/// </summary>
		public PropertiesObject(PropDefinitionCollection propDefinitionCollection)
		{
			// The extended type is set first because the manager and initial values rely on it.
			m_ExtendedType = GetType();
			m_PropertyStore = new PropertyStore(this);
			SetDefinition(this, propDefinitionCollection);
			SetInitialValues();
			// A freshly built object counts as pristine so the first Reset is skipped as
			// unnecessary.
			IsPristine = true;
		}

		public PropertiesObject(object owner, PropDefinitionCollection propDefinitionCollection)
		{
			m_ExtendedType = GetType();
			m_PropertyStore = new PropertyStore(this);
			SetDefinition(owner, propDefinitionCollection);
			SetInitialValues();
			IsPristine = true;
		}
		/// <summary>
		/// The chained constructor first builds an empty definition; the extended type's definition
		/// then replaces the manager, so initial values are set a second time for it.
		/// </summary>
		public PropertiesObject(Type extendedType)
			: this(new PropDefinitionCollection())
		{
			SetExtendedType(extendedType);
			SetInitialValues();
			IsPristine = true;
		}

		public PropertiesObject()
			: this(new PropDefinitionCollection())
		{
			SetExtendedType(GetType());
			SetInitialValues();
			IsPristine = true;
		}

		private void SetExtendedType(Type extendedType)
		{
			m_ExtendedType = extendedType;
			SetDefinition(LoadPropDefinition());
		}

		/// <summary>
		/// Load the properties definitions for the current extended class.
		/// </summary>
		private PropDefinitionCollection LoadPropDefinition()
		{
			//Do the test with the cache lock active.
			lock (m_DefinitionsCache)
			{
				// Types marked ObjectPropertyDefinitionNoCache rebuild their definition on every
				// construction and never enter the shared cache.
				bool useCache = true;
	
				if (m_ExtendedType.GetCustomAttributes(typeof(ObjectPropertyDefinitionNoCacheAttribute), true).Length > 0)
				{
					useCache = false;
				}
	
				//First look in the cache.
				PropertiesDefinition propDefinition;
				if (useCache && m_DefinitionsCache.TryGetValue(m_ExtendedType, out propDefinition))
				{
					return propDefinition;
				}
				
				//If cannot find in cache, load it.
				ObjectPropertyDefinitionAttribute definitionAtt = ObjectPropertyDefinition;
				propDefinition = GetDefinition(m_ExtendedType, definitionAtt);
				// The virtual extension runs before caching, so its additions are shared by every
				// later instance of the type.
				ExtendObjectPropertyDefinition(propDefinition);
	
				//Store it in the cache.
				if (useCache)
				{
					m_DefinitionsCache[m_ExtendedType] = propDefinition;
				}

				return propDefinition;
			}
		}
		
		internal static PropertiesDefinition GetDefinition(Type extendedType, ObjectPropertyDefinitionAttribute definitionAtt)
		{
			PropertiesDefinition propDefinition = null;
			if (definitionAtt != null)
			{
				// A runtime loader wins over a definition file; a loader failure is logged and
				// returns null rather than throwing.
				if (definitionAtt.DefinitionLoader.Length > 0)
				{
					try
					{
						//Load the data from the definition created at runtime.
						propDefinition = new PropertiesDefinition(extendedType, definitionAtt.ObjectClass, definitionAtt.DefinitionLoader);
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
				else if (definitionAtt.DefinitionFile.Length > 0)
				{
					propDefinition = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, definitionAtt.DefinitionFile), definitionAtt.ObjectClass, extendedType);
				}
				else
				{
					propDefinition = new PropertiesDefinition(definitionAtt.ObjectClass);
				}
			}
			else
			{
				// Types without the attribute get an empty-class definition, so every
				// PropertiesObject has a definition collection.
				propDefinition = new PropertiesDefinition(string.Empty);
			}
			return propDefinition;
		}

		/// <summary>
		/// Get the Properties definitions attribute for the extended type.
		/// </summary>
		protected ObjectPropertyDefinitionAttribute ObjectPropertyDefinition
		{
			get
			{
				object[] atts = m_ExtendedType.GetCustomAttributes(typeof(ObjectPropertyDefinitionAttribute), true);
				if (atts.Length > 0)
				{
					return atts[0] as ObjectPropertyDefinitionAttribute;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Extends the definitions being created from the definition file or assembly definitions
		/// </summary>
		protected virtual void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition) { }
		/// <summary>
		/// Exposes the properties definitions collection.
		/// </summary>
		public PropDefinitionCollection PropDefinitionCollection
		{
			get
			{
				return Manager?.PropDefinitionCollection;
			}
		}
		public IContextResolver ContextResolver
		{
			get { return PropDefinitionCollection?.ContextResolver; }
		}

		/// <summary>
		/// The list of properties names indexed similarly to DisplayNameOrder.
		/// </summary>
		public ICollection<string> Order
		{
			get { return PropDefinitionCollection.NameOrder; }
		}

		/// <summary>
		/// The list of properties descriptions indexed similarly to NameOrder .
		/// </summary>
		public ICollection<string> Descriptions
		{
			get { return PropDefinitionCollection.DisplayNameOrder; }
		}

		/// <summary>
		/// Returns the list of dirty properties. Dirty properties are those that have been modified.
		/// </summary>
		public IList<PropertyManager.PropertySpecDescriptor> DirtyProperties
		{
			get
			{
				return Manager.DirtyProperties;
			}
		}

		/// <summary>
		/// Clears the dirty properties list.
		/// 
		/// Should be called once writing dirty properties has been done. In particular, 
		/// if the object is DirtyDataAvailable and the properties has been committed, the
		/// dirty properties list must be cleared to avoid shipping again these modifications.
		/// </summary>
		protected void ClearDirtyProperties()
		{
			Manager.ClearDirtyProperties();
		}

		/// <summary>
		/// Store of the properties values. Contained by the PropertiesObject.
		/// </summary>
		protected internal PropertyStore InternalBag
		{
			get { return m_PropertyStore; }
		}

		/// <summary>
		/// An event raised when validating a property requires to validate others.
		/// </summary>
		public event PropertyCauseDependantValidation OnHasDependant;

		/// <summary>
		/// The event that is raised when a property value has changed.
		/// </summary>
		public event PropertyValueChangedHandler PropertyValueChanged;

		/// <summary>
		/// Event that lets you know when the error state of a property changes.
		/// </summary>
		public event PropertyValueErrorHandler OnValueError;

		/// <summary>
		/// Called from the PropertyManager when a property value has changed.
		/// </summary>
		internal void OnManagerValueChanged(object sender, PropertyValueChangedArgs args)
		{
			InvalidateDescriptors();
			OnPropertyValueChanged(args);
		}

		/// <summary>
		/// Fires the PropertyValueChanged event.
		/// Overridable by the object owner.
		/// </summary>
		protected virtual void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			PropertyValueChanged?.Invoke(this, args);
		}

		/// <summary>
		/// Called from the Manager when a property changes and affects another property which needs to be validated.
		/// </summary>
		internal void OnManagerHasDependant(object sender, PropertyValueChangedArgs e)
		{
			InvalidateDescriptors();
			OnHasDependant?.Invoke(sender, e);
		}

		/// <summary>
		/// Called from the Manager when a property has changes and enters the error state or leaves this state.
		/// </summary>
		internal void OnManagerValueError(object sender, string propertyName, bool error)
		{
			OnValueError?.Invoke(sender, propertyName, error);
		}

		#region Getters and Setters
		/// <summary>
		/// Direct access to the property values. In General, the indexer allows to establish properties values and retrieve it.
		/// 
		/// Properties are bound to flags settings. Refers to PropertiesManager's Flag List in the online help for more information.
		/// </summary>
		public object this[string name]
		{
			get { return GetPropertyValue(name); }
			set { SetPropertyValue(name, value); }
		}

		public object GetPropertyValue(string propName)
		{
			OnBeforePropertiesObjectAccess();
			return Manager.GetPropertyValue(propName);
		}

		public T GetPropertyValue<T>(string propName)
		{
			object o = GetPropertyValue(propName);
			// Null maps to default(T), e.g. 0 for int; a non-null value of another type throws on
			// the cast.
			if (o == null)
			{
				return default(T);
			}
			return (T)o;
		}

		public void SetPropertyValue(string propName, object value)
		{
			OnBeforePropertiesObjectAccess();
			Manager.SetPropertyValue(propName, value);
			InvalidateDescriptors();
		}

		public void SetPropertyValues(IList<KeyValuePair<string, object>> nameValueDictionary)
		{
			OnBeforePropertiesObjectAccess();
			Manager.SetPropertyValues(nameValueDictionary);
			InvalidateDescriptors();
		}

		public void SilentSetPropertyValue(string propName, object value)
		{
			OnBeforePropertiesObjectAccess();
			Manager.SilentSetPropertyValue(propName, value);
			InvalidateDescriptors();
		}

		/// <summary>
		/// Any access, including reads, clears the pristine flag, so Reset only skips work when
		/// nothing touched the object since the last reset.
		/// </summary>
		protected internal void OnBeforePropertiesObjectAccess()
		{
			IsPristine = false;
			OnBeforePropertyAccess();
		}

		protected internal void OnBeforePropertiesObjectChange()
		{
			OnBeforePropertyChange();
		}

		protected internal void OnAfterPropertiesObjectChange()
		{
			OnAfterPropertyChange();
		}

		protected virtual void OnBeforePropertyAccess()
		{
		}

		protected virtual void OnBeforePropertyChange()
		{
		}

		protected virtual void OnAfterPropertyChange()
		{
		}

		/// <summary>
		/// Check if the property is at its default value according to definition.
		/// </summary>
		public bool IsPropertyDefault(string propName)
		{
			OnBeforePropertiesObjectAccess();
			return Manager.IsPropertyDefault(propName);
		}

		/// <summary>
		/// Returns true if the property can be reset (aka is not at default value).
		/// </summary>
		public bool CanResetValue(string propName)
		{
			OnBeforePropertiesObjectAccess();
			return Manager.CanResetProperty(propName);
		}

		/// <summary>
		/// Sets the property to its default value as defined in the definition.
		/// </summary>
		public void ResetProperty(string propName)
		{
			OnBeforePropertiesObjectAccess();
			Manager.ResetProperty(propName);
			InvalidateDescriptors();
		}

		/// <summary>
		/// Sets the property to its default value as defined in the definition without calling PropertyValueChanged or OnHasDependant events.
		/// </summary>
		public void SilentResetProperty(string propName)
		{
			OnBeforePropertiesObjectAccess();
			Manager.SilentResetProperty(propName);
			InvalidateDescriptors();
		}

		/// <summary>
		/// Resets to the default value only the properties flagged as ExportProp
		/// </summary>
		public void ResetExportablePropertiesOnly()
		{
			// Properties whose FlagExport is not "false" are reset; those with FlagExport=false
			// keep their values.
			ResetPropertiesWithoutFlag("FlagExport", "false");
		}

		/// <summary>
		/// Resets all the properties to their default value which don't have flag and value.
		/// </summary>
		public void ResetPropertiesWithoutFlag(string flag, string value)
		{
			ResetPropertiesCheckingFlag(flag, value, false);
		}

		public void ResetPropertiesWithFlag(string flag, string value)
		{
			ResetPropertiesCheckingFlag(flag, value, true);
		}

		private void ResetPropertiesCheckingFlag(string flag, string value, bool mustSucceed)
		{
			List<string> tobeReset = new List<string>();
			// Only non-default properties are collected, so the bulk reset touches nothing already
			// at its default.
			foreach (PropDefinition prop in GetPropertiesDefinition())
			{
				if (prop.HasFlagValue(flag, value) == mustSucceed)
				{
					if (!IsPropertyDefault(prop.Name))
						tobeReset.Add(prop.Name);
				}
			}
			this.Manager.BulkResetProperties(tobeReset.ToArray());
		}

		/// <summary>
		/// Resets the properties values to the objetc definition's default values.
		/// </summary>
		public virtual void Reset()
		{
			// OnBeforePropertyAccess runs even when nothing is reset, while the pristine check
			// skips the full reset work.
			OnBeforePropertyAccess();
			if (IsPristine)
				return;
			OnBeforePropertiesObjectAccess();
			InvalidateDescriptors();
			Manager.Reset();

			// Resetting values also invalidates the shared resolvers cache, since resolved results
			// may depend on the old values.
			ResolversCache.Instance.InvalidateCache();
			IsPristine = true;
		}
		#endregion

		#region ICustomTypeDescriptor

		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return Manager.GetAttributes();
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return Manager.GetClassName();
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return Manager.GetComponentName();
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return Manager.GetConverter();
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return Manager.GetDefaultProperty();
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return Manager.GetDefaultEvent();
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return Manager.GetEditor(editorBaseType);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return Manager.GetEvents();
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return Manager.GetEvents(attributes);
		}

		/// <summary>
		/// Gets all the properties of the class PropertiesObject without attributes.
		/// </summary>
		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		private readonly Dictionary<DescriptorCacheType, PropertyDescriptorCollection> m_DescriptorCache = new Dictionary<DescriptorCacheType, PropertyDescriptorCollection>();

		/// <summary>
		/// Called by the .Net PropertyGrid.
		/// Gets all the properties of the class PropertiesObject.
		/// </summary>
		public PropertyDescriptorCollection GetProperties(params Attribute[] attributes)
		{
			PropertyDescriptorCollection ds;
			DescriptorCacheType cacheType = GetDescriptorCacheType(attributes);
			if (!m_DescriptorCache.TryGetValue(cacheType, out ds))
			{
				ds = Manager.GetProperties(attributes);
				// Calls with no recognized attribute are never cached, so each returns a freshly
				// built collection.
				if (cacheType != DescriptorCacheType.None)
					m_DescriptorCache[cacheType] = ds;
			}
			return ds;
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return Manager.GetPropertyOwner(pd);
		}
		#endregion

		#region Protected Properties and Methods
		/// <summary>
		/// Check if the PropertiesObject property values have been change since the last  reset (start).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool IsPristine
		{
			get { return m_IsPristine; }
			set { m_IsPristine = value; }
		}

		/// <summary>
		/// The Properties values and definitions manager.
		/// </summary>
		internal PropertyManager Manager { get; private set; }

		/// <summary>
		/// Sets the properies at their initial value set in the definition.
		/// </summary>
		private void SetInitialValues()
		{
			Manager.SetInitialValues();
		}

		/// <summary>
		/// To be called at the end of the deserialization process.
		/// </summary>
		protected void EndDeserialization()
		{
			InvalidateDescriptors();
			Manager.ClearDirtyProperties();
		}

		/// <summary>
		/// Resets the dynamic descriptor caches.
		/// 
		/// Should be called from all environments once changes in the values has happened.
		/// </summary>
		public void InvalidateDescriptors()
		{
			// Every value change must clear the descriptor cache, because descriptors can depend
			// on other values.
			m_DescriptorCache.Clear();
			Manager.ClearCaches();
			IsPristine = false;
		}

		/// <summary>
		/// Only the runtime, dirty-load and browsable markers form the cache key; other attributes
		/// are ignored, so two requests differing only in them share a cached collection.
		/// </summary>
		private static DescriptorCacheType GetDescriptorCacheType(IEnumerable<Attribute> attributes)
		{
			DescriptorCacheType cacheType = DescriptorCacheType.None;
			if (attributes != null)
			{
				foreach (Attribute att in attributes)
				{
					if (att.Equals(RuntimePropertiesAttribute.Instance))
					{
						cacheType |= DescriptorCacheType.Runtime;
					}
					else if (att.Equals(DirtyLoadAttribute.Yes))
					{
						cacheType |= DescriptorCacheType.DirtyLoad;
					}
					else if (att.Equals(BrowsableAttribute.Yes))
					{
						cacheType |= DescriptorCacheType.Browsable;
					}
				}
			}
			return cacheType;
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Serializes the properties object as a collection of StringProperty objects.
		/// This method allows the caller to obtain the properties serialized as strings in a custom manner.
		/// </summary>
		public IEnumerable<StringProperty> SerializedProperties()
		{
			return this.SerializedProperties<StringStorage>(null);
		}

		/// <summary>
		/// Serializes the properties object as a collection of StringProperty objects.
		/// This method allows the caller to obtain the properties serialized as strings in a custom manner.
		/// </summary>
		/// <param name="filter">The filter class that can decide if a property must be serializer or not.</param>
		public IEnumerable<StringProperty> SerializedProperties(ISerializerFilter filter)
		{
			return this.SerializedProperties<StringStorage>(filter);
		}
		public IEnumerable<StringProperty> SerializedProperties<TStorageKind>(ISerializerFilter filter)
		{
			SerializerVisitor visitor = new SerializerVisitor(filter);
			this.Accept(visitor, typeof(TStorageKind));
			return visitor.Properties;
		}
		public IEnumerable<StringProperty> SerializedProperties<TStorageKind>()
		{
			return this.SerializedProperties<TStorageKind>(null);
		}

		/// <summary>
		/// Serializes all the properties values to an XML node.
		/// </summary>
		public string SerializeToXml()
		{
			StringBuilder sb = new StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			{
				OnBeforePropertiesObjectAccess();
				using (XmlTextWriter xw = new XmlTextWriter(sw))
				{
					this.SerializeToXml<StringStorage>(xw);
				}
			}

			return sb.ToString();
		}
		public void SerializeToXml<TStorageKind>(XmlWriter writer, IPropertiesVisitor visitor)
		{
			this.Accept(visitor, typeof(TStorageKind));
			IEnumerable<StringProperty> props = visitor.Properties;

			writer.WriteStartElement("Properties");
			bool isStringStorage = typeof(TStorageKind) == typeof(StringStorage);

			foreach (StringProperty prop in props)
			{
				if (isStringStorage)
				{
					// By-user handling applies only to the plain string storage; other storage
					// kinds write every property through ToXml.
					if (IsPropertyByUser(GetPropertyDefinition(prop.Name)))
					{
						//The properties by user are special and need a different serialization so the values for all the users are preserved.
						WriteUserProp(writer, prop, true);
						continue;
					}
				}

				writer.WriteRaw(prop.ToXml());

			}
			writer.WriteEndElement();
		}

		private static bool IsPropertyByUser(PropDefinition pDefinition)
		{
			return pDefinition != null && pDefinition.HasFlag("StoreValueByUser");
		}

		private static void WriteUserDependentProperty(XmlWriter writer, string user, StringProperty key)
		{
			writer.WriteStartElement("Property");
			writer.WriteStartElement("Name");
			writer.WriteAttributeString("user", user);
			writer.WriteValue(key.Name);
			writer.WriteEndElement();
			writer.WriteElementString("Value", key.Value);
			writer.WriteEndElement();
		}

		private static string CurrentUser => IdentityHelper.CurrentUser;

		private void WriteUserProp(XmlWriter writer, StringProperty key, bool writeCurrent)
		{
			if (writeCurrent)
				WriteUserDependentProperty(writer, CurrentUser, key);

			//get any other user specific props.
			if (m_UserPropValues != null)
			{
				Dictionary<string, string> userValues;
				if (m_UserPropValues.TryGetValue(key.Name, out userValues))
				{
					foreach (KeyValuePair<string, string> item in userValues)
					{
						// The current user's entry is skipped because it was either written just
						// above or intentionally omitted; comparison ignores case.
						if (string.Compare(item.Key, CurrentUser, StringComparison.CurrentCultureIgnoreCase) != 0)
						{
							WriteUserDependentProperty(writer, item.Key, new StringProperty(key.Name, item.Value));
						}
					}
				}
			}
		}
		public void SerializeToXml<TStorageKind>(XmlWriter writer)
		{
			writer.WriteStartElement("Properties");
			IEnumerable<StringProperty> props = this.SerializedProperties<TStorageKind>(null);
			bool isStringStorage = typeof(TStorageKind) == typeof(StringStorage);
			// Names written for the current user are remembered so the loop below only emits the
			// other users' values for by-user properties that produced no current-user entry.
			List<string> currentUserWritten = new List<string>();

			foreach (StringProperty prop in props)
			{
				if (isStringStorage)
				{
					if (IsPropertyByUser(GetPropertyDefinition(prop.Name)))
					{
						WriteUserProp(writer, prop, true);
						currentUserWritten.Add(prop.Name);
						continue;
					}
				}
				writer.WriteRaw(prop.ToXml());

			}
			//verifies if there is any property by user that does not exists in the current user.
			if (m_UserPropValues != null)
			{
				foreach (string name in m_UserPropValues.Keys)
				{
					if (!currentUserWritten.Contains(name))
						WriteUserProp(writer, new StringProperty(name, string.Empty), false);
				}
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Deserializes all the properties values from an XML node.
		/// </summary>
		public void DeserializeFromXml(string props)
		{
			DeserializeFromXml(ReadPropertiesFromXml(props));
		}
		public void DeserializeFromXml(IEnumerable<StringProperty> props)
		{
			this.DeserializeFromXml<StringStorage>(props, null);
		}
		public void DeserializeFromXml<TStorageKind>(string props)
			where TStorageKind : IStringInitialize, new()
		{
			this.DeserializeFromXml<TStorageKind>(props, null);
		}
		public void DeserializeFromXml<TStorageKind>(string props, OutputMessages output)
			where TStorageKind : IStringInitialize, new()
		{
			this.DeserializeFromXml<TStorageKind>(ReadPropertiesFromXml(props), output);
		}
		public void DeserializeFromXml<TStorageKind>(XPathNavigator path)
			where TStorageKind : IStringInitialize, new()
		{
			this.DeserializeFromXml<TStorageKind>(path, null);
		}

		public void DeserializeFromXml<TStorageKind>(XPathNavigator path, OutputMessages output)
			where TStorageKind : IStringInitialize, new()
		{
			this.DeserializeFromXml<TStorageKind>(ReadPropertiesFromXml(path), output);
		}

		// Written from its callers (641's diagram serializers read an element's graphical properties with it).
		public void DeserializeFromXml<TStorageKind>(IEnumerable<StringProperty> props)
			where TStorageKind : IStringInitialize, new()
		{
			this.DeserializeFromXml<TStorageKind>(props, null);
		}

		public void DeserializeFromXml<TStorageKind>(IEnumerable<StringProperty> props, OutputMessages output)
			where TStorageKind : IStringInitialize, new()
		{
			if (props != null)
			{
				// Initial values are reset before applying the list, so properties absent from it
				// keep their definition defaults rather than earlier values.
				Manager.ResetInitialValues();
				foreach (StringProperty keyvalue in props)
				{
					try
					{
						string propName = keyvalue.Name;
						PropDefinition propDef = GetPropertyDefinition(keyvalue.Name);
						if (propDef != null)
						{
							propName = propDef.Name;
						}

						SetPropertyValueString<TStorageKind>(propName, keyvalue.Value);

						// The value is still attempted for an unknown name; SetPropertyValueString
						// returns false for it, and the error is only reported when an output list
						// is given.
						if (!ContainsPropertyDefinition(keyvalue.Name))
						{

							output?.Add(new Jalnora.Common.Diagnostics.OutputError(Messages.FormatInvalidPropertyName(keyvalue.Name), Jalnora.Common.Diagnostics.MessageLevel.Error));
						}
					}
					catch (ValidationException ex)
					{
						//Get the display name to show to the user if we can do it...
						if (output != null)
						{
							output.Add(new Jalnora.Common.Diagnostics.OutputError(Messages.FormatPropertyInvalidValue(keyvalue.Value, keyvalue.Name)));
							output.AddRange(ex.Output);

						}
					}
					catch (GxException ex)
					{
						output?.Add(new OutputError(Messages.FormatPropertyInvalidValueEx(keyvalue.Value, keyvalue.Name, ex.Message)));
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						output?.Add(new OutputError(Messages.FormatPropertyInvalidValue(keyvalue.Value, keyvalue.Name)));
					}
				}
				// Clearing dirty properties here means values loaded from storage are not reported
				// as user modifications.
				EndDeserialization();
			}
		}

		StringProperty CreateStringProperty(string name, string value)
		{
			PropDefinition propDef = GetPropertyDefinition(name);
			string bindName;
			if (propDef != null && propDef.HasFlag("PropertyBind", out bindName))
			{
				name = bindName;
			}
			return new StringProperty(name, value);
		}
		private Dictionary<string, Dictionary<string, string>> m_UserPropValues;

		private IEnumerable<StringProperty> ReadPropertiesFromXml(XPathNavigator path)
		{
			// This method is an iterator, so the reset and the collection of other users' values
			// happen only when the result is enumerated, not when the method is called.
			m_UserPropValues = null;
			XPathNodeIterator props = path.Select("Properties/Property");

			foreach (XPathNavigator propElement in props)
			{
				XPathNavigator namePath = propElement.SelectSingleNode("Name");
				if (namePath != null)
				{
					string user = namePath.GetAttribute("user", "");
					string key = namePath.Value;

					if (IsPropertyByUser(GetPropertyDefinition(key)))
					{
						// This comparison is ordinal and case-sensitive, unlike the
						// case-insensitive comparison in the string reader and in WriteUserProp,
						// so a user name differing only in case is treated as another user here.
						if (!string.IsNullOrEmpty(user) && user != CurrentUser)
						{
							//save it to later create it
							XPathNavigator valuePath = propElement.SelectSingleNode("Value");
							if (valuePath != null)
							{
								if (m_UserPropValues == null)
								{
									m_UserPropValues = new Dictionary<string, Dictionary<string, string>>();
								}
								Dictionary<string, string> userValues;
								if (!m_UserPropValues.TryGetValue(key, out userValues))
								{
									userValues = new Dictionary<string, string>();
									m_UserPropValues[key] = userValues;
								}
								userValues[user] = valuePath.Value;
							}
							continue;
						}
					}

					XPathNavigator valuePath2 = propElement.SelectSingleNode("Value");
					if (valuePath2 != null)
					{
						string value = valuePath2.Value;
						StringProperty prop = CreateStringProperty(key, value);
						OnBeforeDeserializeProperty(prop);
						// Each property is yielded lazily; OnBeforeDeserializeProperty fires just
						// before its value is applied by the consumer.
						yield return prop;
					}
				}
			}
		}

		/// <summary>
		/// Deserializes all the properties from an Xml string resulting in the
		/// list of properties values.
		/// </summary>
		private IEnumerable<StringProperty> ReadPropertiesFromXml(string propsXml)
		{
			// Other users' values are rebuilt from each read; values kept from an earlier load are
			// dropped even if this text holds none.
			m_UserPropValues = null;
			var props = new List<StringProperty>();

			if (!string.IsNullOrEmpty(propsXml))
			{
				try
				{
					using (StringReader sr = new StringReader(propsXml))
					{
						using (XmlTextReader xtr = new XmlTextReader(sr))
						{
							// DTDs are ignored and no resolver is set, so the text cannot pull in
							// external entities or documents while it is read.
							xtr.DtdProcessing = DtdProcessing.Ignore;
							xtr.XmlResolver = null;
							StringProperty prop = null;
							string user = string.Empty;
							while (xtr.Read())
							{
								if (xtr.NodeType == XmlNodeType.Element)
								{
									switch (xtr.Name)
									{
										case "Property":
											prop = new StringProperty();
											break;
										case "Name":
											user = xtr.GetAttribute("user");
											prop.Name = xtr.ReadString();
											break;
										case "Value":

											var definition = GetPropertyDefinition(prop.Name);
											string bindName;
											if (definition != null && definition.HasFlag("PropertyBind", out bindName))
											{
												prop.Name = bindName;
											}

											bool skipped = false;
											if (IsPropertyByUser(definition))
											{
												//we can assume that only the reading by the current user is done in this way, so it is safe
												//to skip the value becase it doesn't need for a serialized part
												if (!string.IsNullOrEmpty(user) && string.Compare(user, CurrentUser, StringComparison.CurrentCultureIgnoreCase) != 0)
												{
													if (m_UserPropValues == null)
													{
														m_UserPropValues = new Dictionary<string, Dictionary<string, string>>();
													}
													Dictionary<string, string> userValues;
													if (!m_UserPropValues.TryGetValue(prop.Name, out userValues))
													{
														userValues = new Dictionary<string, string>();
														m_UserPropValues[prop.Name] = userValues;
													}
													userValues[user] = xtr.ReadString();
													skipped = true;
												}
												// The user is cleared after each by-user value, so a
												// later Name element without the attribute is not
												// read as belonging to the previous user.
												user = string.Empty;
											}

											if (!skipped)
											{
												prop.Value = xtr.ReadString();
												OnBeforeDeserializeProperty(prop);
												props.Add(prop);
											}

											// Clearing prop means a Value element with no
											// preceding Property element throws; the catch below
											// logs it and returns the properties read so far.
											prop = null;
											break;
									}
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
			return props;
		}

		/// <summary>
		/// Set the error status for the PropertiesObject node.
		/// </summary>
		protected void SetPropertyError(string name, bool error)
		{
			// The descriptor looked up is always the one called "Name"; the name argument is not
			// used.
			PropertyManager.PropertySpecDescriptor _property = GetPropertyDescriptor("Name");
			if (_property != null)
			{
				_property.ValueError = error;
			}
		}
		#endregion

		#region Debug

		public bool ContainsPropertyDefinition(string propName)
		{
			return Manager.ContainsDefinition(propName);
		}

		public PropDefinition GetPropertyDefinition(string name)
		{
			return Manager.GetPropertyDefinition(name);
		}

		/// <summary>
		/// Gets the properties definition.
		/// </summary>
		public IEnumerable<PropDefinition> GetPropertiesDefinition()
		{
			return Manager.GetPropertiesDefinitions();
		}

		/// <summary>
		/// Gets the properties descriptors.
		/// </summary>
		public IEnumerable<PropertyManager.PropertySpecDescriptor> GetPropertiesDescriptors()
		{
			return Manager.GetPropertiesDescriptors();
		}

		public PropertyManager.PropertySpecDescriptor GetPropertyDescriptor(string name)
		{
			return Manager.GetPropertyDescriptor(name);
		}

		public PropertyManager.PropertySpecDescriptor GetPropertyDescriptorByDisplayName(string description)
		{
			return Manager.GetPropertyDescriptorByDisplayName(description);
		}

		public object GetPropertyValueFromString(string name, string value)
		{
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);
			// An unknown name returns the input text unconverted after tracing an error.
			if (prop == null)
			{
				Trace.TraceError("Could not get serializable value");
				return value;
			}
			TypeDescriptorContext context = new TypeDescriptorContext(prop, this);
			if (prop.PropertyType != typeof(string))
			{
				return prop.Converter.ConvertFromInvariantString(context, value);
			}
			return value;
		}

		protected void SetPropertyValueString(string name, string valueString)
		{
			this.SetPropertyValueString<StringStorage>(name, valueString);
		}
		/// <summary>
		/// Marca si una property se puede grabar desde un string. 
		/// Pueder ser que para una property exportable se quiera dejar de importar. 
		/// </summary>
		protected virtual bool CanSet<TStorageKind>(PropertyDescriptor descriptor)
		{
			PropertyManager.PropertySpecDescriptor propItem = descriptor as PropertyManager.PropertySpecDescriptor;
			if (propItem != null)
			{
				// With KMString storage, properties flagged FlagImport=false are refused, letting
				// exported properties be excluded from import.
				if ((typeof(TStorageKind) == typeof(KMString)) && propItem.HasFlagValue("FlagImport", "false"))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Returns false without setting anything when the property is unknown, refused by CanSet,
		/// or the conversion yields null; the value goes straight into the store, so no change or
		/// dependant events are raised.
		/// </summary>
		protected bool SetPropertyValueString<TStorageKind>(string name, string valueString)
			where TStorageKind : IStringInitialize, new()
		{
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);
			if (prop == null || !CanSet<TStorageKind>(prop))
				return false;
			object value = ConvertPropertyValueFromString<TStorageKind>(name, valueString);
			if (value == null)
			{
				return false;
			}
			InternalBag.SetPropertyValue(name, value);
			IsPristine = false;

			PropertyManager.PropertySpecDescriptor propItem = prop as PropertyManager.PropertySpecDescriptor;
			if (propItem != null)
			{
				Manager.CleanDataValueCached(propItem);
			}
			return true;
		}

		public object ConvertPropertyValueFromString<TStorageKind, TProperty>(string name, string valueString)
			where TStorageKind : IStringInitialize, new()
		{
			Type type;
			TypeConverter converter;
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);
			if (prop == null)
			{
				// With no descriptor the conversion uses TProperty's converter, and the context
				// carries a null descriptor.
				type = typeof(TProperty);
				converter = TypeLoader.GetConverter(type);
			}
			else
			{
				type = prop.PropertyType;
				converter = prop.Converter;
			}

			TypeDescriptorContext context = new TypeDescriptorContext(prop, this);
			return ConvertPropertyValueFromString<TStorageKind>(type, converter, context, name, valueString);
		}

		public string ConvertPropertyValueToString<TStorageKind>(string name, object value)
			where TStorageKind : IStringInitialize, new()
		{
			Type type;
			TypeConverter converter;
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);
			if (prop == null)
			{
				// With no descriptor the value's runtime type picks the converter, so a null value
				// throws here.
				type = value.GetType();
				converter = TypeLoader.GetConverter(type);
			}
			else
			{
				type = prop.PropertyType;
				converter = prop.Converter;
			}
			TypeDescriptorContext context = new TypeDescriptorContext(prop, this);
			return ConvertPropertyValueToString(type, typeof(TStorageKind), converter, context, value);
		}

		public object ConvertPropertyValueFromString<TStorageKind>(string name, string valueString)
			where TStorageKind : IStringInitialize, new()
		{
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);
			if (prop == null)
				return null;

			TypeDescriptorContext context = new TypeDescriptorContext(prop, this);
			return ConvertPropertyValueFromString<TStorageKind>(prop.PropertyType, prop.Converter, context, name, valueString);

		}

		public static object ConvertPropertyValueFromString<TStorageKind>(Type propType, TypeConverter converter, ITypeDescriptorContext context, string name, string valueString)
			where TStorageKind : IStringInitialize, new()
		{
			object value = valueString;

			if (converter.CanConvertFrom(context, typeof(TStorageKind)))
			{
				TStorageKind cc = new TStorageKind();
				cc.Initialize(valueString);
				value = converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, cc);
			}
			else if (typeof(TStorageKind) == typeof(KMGuidString) && converter.CanConvertTo(context, typeof(KMString)))
			{
				//We support converting from KMString to KMGuidString, but we create it manually.
				TraceManager.DebugF($"***TypeConverter '{((converter as CachingTypeConverter)?.BaseConverter ?? converter).GetType().Name}' doesn't support ConvertFrom KMGuidString");
				KMString cc = new KMString();
				cc.Initialize(valueString);
				value = converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, cc);
			}
			else if (propType != typeof(string))
			{
				if (!converter.CanConvertFrom(context, typeof(string)))
				{
					Trace.TraceError(Messages.FormatPropertyCannotBeSetValueNotConverted(name, valueString));
					return null;
				}

				// Numeric text is accepted for booleans: "0" becomes "false" and any other
				// integer, e.g. "2" or "-1", becomes "true".
				if (propType == typeof(bool))//Se hace por cosistencia con el converter de bool
				{
					int flag;
					if (int.TryParse(valueString, out flag))
					{
						valueString = flag == 0 ? "false" : "true";
					}
				}

				value = converter.ConvertFromInvariantString(context, valueString);
			}

			return value;
		}

		public static string ConvertPropertyValueToString(Type sourceType, Type destType, TypeConverter converter, ITypeDescriptorContext context, object value)
		{
			string valueString = null;


			// Null from the converter leaves the result null, which callers must accept for any
			// branch that does not apply.
			if (converter.CanConvertTo(context, destType))
			{
				object outValue = converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, value, destType);
				if (outValue != null)
				{
					valueString = outValue.ToString();
				}
			}
			else if (destType == typeof(KMGuidString) && converter.CanConvertTo(context, typeof(KMString)))
			{
				//We suppport ConvertFrom(KMGuidString), so we need to support convertTo(KMGuidString) too.
				object outValue = converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, value, typeof(KMString));
				if (outValue != null)
				{
					valueString = outValue.ToString();
				}
			}
			else if (sourceType == typeof(string))
			{
				if (value != null)
					valueString = value.ToString();
			}
			else if (converter.CanConvertTo(context, typeof(string)))
			{
				valueString = converter.ConvertToInvariantString(context, value);
			}

			return valueString;
		}

		/// <summary>
		/// Gets the property value as string.
		/// </summary>
		public string GetPropertyValueString(string name)
		{
			PropertyDescriptor prop = Manager.GetPropertyDescriptor(name);

			if (prop != null)
			{
				object value = GetPropertyValue(name);
				if (value != null)
				{
					TypeDescriptorContext descriptor = new TypeDescriptorContext(prop, this);
					if (prop.Converter.CanConvertTo(descriptor, typeof(string)))
					{
						return prop.Converter.ConvertToString(descriptor, value);
					}
				}
			}

			// Fallback for unknown properties or converters that cannot produce strings; an unset
			// value gives an empty string, never null.
			object o = Manager.GetPropertyValue(name);
			if (o != null)
			{
				TypeConverter converter = TypeDescriptor.GetConverter(o);

				if (converter.CanConvertTo(typeof(string)))
				{
					return converter.ConvertToString(o);
				}
			}

			return string.Empty;
		}


		public void SetDefinition(PropDefinitionCollection propDefinitionCollection)
		{
			SetDefinition(this, propDefinitionCollection);
		}
		#endregion

		/// <summary>
		/// Sets the dynamic properties definitions.
		/// </summary>
		public void SetDefinition(object owner, PropDefinitionCollection propDefinitionCollection)
		{
			// A null collection leaves the current manager in place; otherwise a new manager
			// replaces the old one and its values.
			if (propDefinitionCollection != null)
				Manager = new PropertyManager(owner, this, propDefinitionCollection);
		}

		/// <summary>
		/// Add a new property definition to the current definition.
		/// </summary>
		public void AddDefinition(PropDefinition definition)
		{
			Manager.AddDefinition(definition);
		}

		/// <summary>
		/// Removes the property definition of that name from the current definition.
		/// </summary>
		public void RemoveDefinition(string name)
		{
			Manager.RemoveDefinition(name);
		}

		public void AddDefinitions(IEnumerable<PropDefinition> definitions)
		{
			foreach (var def in definitions)
			{
				this.AddDefinition(def);
			}
		}

		public IEnumerable<Property> Properties
		{
			get
			{
				return GetPropertiesDescriptors()
						.Where(descriptor => descriptor.IsApplicable)
						.Select(descriptor => new Property(descriptor.Name, this));
			}
		}
		public Property GetProperty(string name)
		{
			var descriptor = GetPropertyDescriptor(name);
			if (descriptor != null && descriptor.IsApplicable)
				return new Property(descriptor.Name, this);
			return null;
		}
		internal void OnManagerMissingPropertyDefinition(object sender, PropDefinitionEventArgs e)
		{
			OnMissingPropertyDefinition(e);
		}

		protected virtual void OnMissingPropertyDefinition(PropDefinitionEventArgs args) { }
		/// <summary>
		/// Obtiene un POs a partir de un Objeto. Primero Asumiendo si el objeto es un IExtendsPropertyObject, sino por el 
		/// Manager.
		/// </summary>
		public static PropertiesObject GetFrom(object obj)
		{
			// Resolution order: properties-object extender, property-bag extender, the object
			// itself, a manager's owner, then a store's owner; anything else gives null.
			if (obj == null)
			{
				return null;
			}

			IExtendsPropertiesObject extender = obj as IExtendsPropertiesObject;
			PropertiesObject po = extender?.GetPropertiesObject();
			if (po == null)
			{
				IExtendsProperties extenderToPropertyBag = obj as IExtendsProperties;
				po = extenderToPropertyBag?.GetPropertiesExtender() as PropertiesObject;

				if (po == null)
				{
					po = obj as PropertiesObject;

					if (!(obj is PropertiesObject))
					{
						PropertyManager manager = obj as PropertyManager;
						if (manager == null)
						{
							PropertyStore store = obj as PropertyStore;
							return store?.PropertiesObject;
						}
						else
							po = GetFrom(manager.Owner);
					}
				}
			}
			return po;
		}

		#region Symetric Operations of Visitor
		public void Accept(IPropertiesVisitor visitor, Type propertyType)
		{
			OnBeforePropertiesObjectAccess();

			TypeDescriptorContext context = new TypeDescriptorContext(null, this);
			foreach (PropertyDescriptor prop in GetProperties())
			{
				visitor.Visit(context, prop, InternalBag, propertyType);
			}
		}


		public bool ValidateState(OutputMessages output)
		{
			bool ret = true;
			IPropertyBag bag = InternalBag;
			foreach (PropertyDescriptor prop in GetProperties())
			{
				// Only values that would be serialized are checked, and only applicable ones; an
				// invalid value is reported as text when conversion succeeds, else in its raw
				// form.
				if (prop.ShouldSerializeValue(bag))
				{
					PropertyManager.PropertySpecDescriptor propSpec = prop as PropertyManager.PropertySpecDescriptor;
					if (propSpec != null)
					{
						object propValue = bag.GetPropertyValue(propSpec.Name);
						if (propSpec.IsApplicable && !propSpec.IsValidValue(propValue))
						{
							try
							{
								propValue = propSpec.Converter.ConvertToString(new TypeDescriptorContext(propSpec, this), System.Globalization.CultureInfo.CurrentCulture, propValue);
							}
							catch (Exception ex)
							{
								ExceptionManager.LogException(ex);
							}
							output.Add(new OutputError(Messages.FormatPropertyInvalidValue(propValue, propSpec.DisplayName)));
							ret = false;
						}
					}
				}
			}
			return ret;
		}
		#endregion

		#region Runtime Serialization

		//Deserializer constructor
		public PropertiesObject(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			: this()
		{
			DeserializeFromXml(GetStringProperties(information));
		}

		protected static IEnumerable<StringProperty> GetStringProperties(System.Runtime.Serialization.SerializationInfo information)
		{
			foreach (System.Runtime.Serialization.SerializationEntry item in information)
			{
				// Entries whose value is not a string are skipped on load.
				string value = item.Value as string;
				if (value != null)
				{
					yield return new StringProperty(item.Name, value);
				}
			}
		}

		//Serializer method
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Runtime serialization stores one string entry per property and does not include
			// other users' values.
			IEnumerable<StringProperty> props = this.SerializedProperties<StringStorage>(null);
			foreach (StringProperty item in props)
			{
				info.AddValue(item.Name, item.Value);
			}
		}
		#endregion
	}
}
