/*
 * Exposes a set of property definitions both as a ComponentModel type descriptor and as a property
 * bag, adding defaults, validation, attribute building, caching and change notification on top of
 * the raw bag of its PropertiesObject. Calls by name go first to wrappers, then to definitions,
 * and reach a per-name PropertySpecDescriptor held in a dictionary; the descriptor reads and
 * writes the bag through its definition. Each descriptor keeps mutable cached data, guarded by a
 * monitor on the descriptor and tagged with the manager's age. Any value change or reset calls
 * ClearCaches, which replaces the descriptor dictionary and bumps the age, so stale descriptor
 * data is rebuilt the next time it is locked. Changes notify the PropertiesObject and then the
 * manager's own subscribers, and mark the descriptor dirty with its first old value until
 * ClearDirtyProperties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using Jalnora.Common.Helpers.Strings;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text;

namespace Jalnora.Common.Properties
{
	public sealed class PropertyManager : ICustomTypeDescriptor, IPropertyBag
	{
		#region Filters

		/// <summary>
		/// Static set shared by every manager in the process. A definition with any category named
		/// here is reported as not browsable by GetPropertySpecDescriptor, IsBrowsable and
		/// LoadAttributes. Adding a duplicate name or removing an absent one has no effect.
		/// </summary>
		private static readonly HashSet<string> m_Filters = new HashSet<string>();

		/// <summary>
		/// Add a filter for properties
		/// </summary>
		public static void AddFilter(string filterName)
		{
			m_Filters.Add(filterName);
		}

		/// <summary>
		/// Remove a filter for properties
		/// </summary>
		public static void RemoveFilter(string filterName)
		{
			m_Filters.Remove(filterName);
		}

		/// <summary>
		/// Check if exist a filter
		/// </summary>
		public static bool HasFilter(string filterName)
		{
			return m_Filters.Contains(filterName);
		}

		/// <summary>
		/// Check if exist a filter from a definition categories
		/// </summary>
		public static bool HasFilter(PropDefinition definition)
		{
			// True as soon as one category of the definition is a filter name; a definition with
			// no categories is never filtered.
			return definition.Categories.Any(HasFilter);
		}
		#endregion Filters

		private readonly PropDefinitionCollection m_Properties;
		/// <summary>
		/// Descriptor cache keyed by property name, filled lazily by GetPropertySpecDescriptor.
		/// ClearCaches replaces it with a new dictionary instead of emptying it.
		/// </summary>
		private IDictionary<string, PropertySpecDescriptor> m_PropertiesDescriptors = new Dictionary<string, PropertySpecDescriptor>();
		/// <summary>
		/// Created on first access to ResolversCache and set back to null by ClearCaches.
		/// </summary>
		private IDictionary<string, ResolversCache.CacheValue> m_ResolversCache;
		private PropertyManagerTag m_Tag;
		/// <summary>
		/// Generation counter bumped by ClearCaches. Descriptor data records the age it was built
		/// under, and DisposableLock discards data from another age. Example: data built at age 3,
		/// a value change raises the age to 4, and the next GetData on that descriptor starts from
		/// fresh empty data.
		/// </summary>
		private int m_InternalAge = 0;
		/// <summary>
		/// Descriptors changed since the last ClearDirtyProperties, ordered by most recent change;
		/// null while none are recorded.
		/// </summary>
		private IList<PropertySpecDescriptor> m_DirtyProperties;
		/// <summary>
		/// Definitions that received an initial value, remembered so ResetInitialValues can reset
		/// exactly those.
		/// </summary>
		private IList<PropDefinition> m_InitializedDefinitions = null;

		/// <summary>
		/// Waits up to 2000 ms for the descriptor's monitor. On success the returned lock has
		/// already replaced data from an older age and releases the monitor on dispose. On timeout
		/// it returns null: the caller still gets the data, but callers write back only through
		/// l?.Set, so nothing is stored, and using on null disposes nothing. The data is a struct,
		/// so the out value is a copy and edits reach the descriptor only through Set.
		/// </summary>
		private PropertySpecDescriptor.DisposableLock GetData(PropertySpecDescriptor desc, out PropertyDescriptorData data)
		{
			PropertySpecDescriptor.DisposableLock l = null;
			if (Monitor.TryEnter(desc, 2000))
			{
				l = new PropertySpecDescriptor.DisposableLock(desc, m_InternalAge);
			}
			data = desc.Data;
			return l;
		}

		/// <summary>
		/// Clears the cached-value mark so the next GetValue reads the bag again; a null descriptor
		/// is ignored.
		/// </summary>
		internal void CleanDataValueCached(PropertySpecDescriptor desc)
		{
			if (desc != null)
			{
				PropertyDescriptorData data;
				using (var l = GetData(desc, out data))
				{
					data.ValueCached = false;
					l?.Set(ref data);
				}
			}
		}

		/// <summary>
		/// The default property name starts as "Name". A context is read from the owner's
		/// ContextResolver only when the owner itself is a PropertiesObject.
		/// </summary>
		internal PropertyManager(object owner, PropertiesObject propObject, PropDefinitionCollection properties)
		{
			Owner = owner;
			PropertiesObject = propObject;
			DefaultProperty = "Name";
			m_Properties = properties;

			if (Owner is PropertiesObject obj)
			{
				Context = obj.ContextResolver?.Context;
			}
		}

		/// <summary>
		/// Gets or sets the name of the default property.
		/// </summary>
		public string DefaultProperty { get; set; }

		/// <summary>
		/// Gets the owner of the property manager.
		/// </summary>
		public object Owner { get; }

		public PropertiesObject PropertiesObject { get; }

		/// <summary>
		/// Gets the bag of the manager
		/// </summary>
		public IPropertyBag Bag
		{
			// The raw storage of the PropertiesObject; the manager's own IPropertyBag members add
			// definitions, wrappers and events on top of it.
			get { return PropertiesObject.InternalBag; }
		}

		internal IDictionary<string, ResolversCache.CacheValue> ResolversCache
		{
			get
			{
				if (m_ResolversCache == null)
				{
					m_ResolversCache = new Dictionary<string, ResolversCache.CacheValue>();
				}
				return m_ResolversCache;
			}
		}

		/// <summary>
		/// Created on demand; ClearCaches drops it, so a caller holding an older Tag keeps an
		/// instance the manager no longer returns.
		/// </summary>
		public PropertyManagerTag Tag
		{
			get
			{
				if (m_Tag == null)
				{
					m_Tag = new PropertyManagerTag();
				}
				return m_Tag;
			}
		}

		/// <summary>
		/// Under the manager lock, a definition already present is left alone. A new one whose
		/// initial value resolver yields a value has it written straight into the bag through the
		/// definition, with no descriptor, events or cache clearing, and is recorded for
		/// ResetInitialValues.
		/// </summary>
		internal void AddDefinition(PropDefinition prop)
		{
			lock (this)
			{
				if (!m_Properties.Contains(prop))
				{
					m_Properties.Add(prop);
					if (prop.InitialValueResolver.GetInitialValue(Bag, out object value))
					{
						prop.SetValue(Bag, value);
						AddPropertyInitialized(prop);
                    }
				}
			}
		}

		/// <summary>
		/// Only the definition collection changes here; a descriptor already cached under this name
		/// stays in m_PropertiesDescriptors until the next ClearCaches.
		/// </summary>
		internal void RemoveDefinition(string name)
		{
			lock (this)
			{
				m_Properties.Remove(name);
			}
		}

		public event PropertyValueChangedHandler OnValueChanged;
		public event PropertyCauseDependantValidation OnHasDependant;
		public event PropertyValueErrorHandler OnValueError;
		public event EventHandler OnFullDependant;
		public IContext Context { get; private set; }

		/// <summary>
		/// The PropertiesObject is notified before the manager's own subscribers.
		/// </summary>
		private void FireOnValueError(string propertyName, bool error)
		{
			PropertiesObject.OnManagerValueError(this, propertyName, error);
			OnValueError?.Invoke(this, propertyName, error);
		}

		private void FireOnValueChanged(PropertyValueChangedArgs args)
		{
			PropertiesObject.OnManagerValueChanged(this, args);
			OnValueChanged?.Invoke(this, args);
		}

		/// <summary>
		/// Suppressed while SetPropertyValues runs; that method raises OnFullDependant once at the
		/// end instead.
		/// </summary>
		private void FireOnHasDependant(PropertyValueChangedArgs args)
		{
			if (!m_SuspendDependants)
			{
				FireHasDependant(args);
			}
		}

		/// <summary>
		/// Unconditional variant, used by BulkResetProperties regardless of the suspend flag.
		/// </summary>
		private void FireHasDependant(PropertyValueChangedArgs args)
		{
			PropertiesObject.OnManagerHasDependant(this, args);
			OnHasDependant?.Invoke(this, args);
		}

		public string[] GetDependant(string propName)
		{
			return m_Properties.GetDependants(propName);
		}

		public bool ContainsDefinition(string propertyName)
		{
			return m_Properties.Contains(propertyName);
		}

		public PropDefinition GetPropertyDefinition(string propertyName)
		{
			return GetPropDefinition(propertyName);
		}

		public PropertySpecDescriptor GetPropertyDescriptor(string propertyName)
		{
			return GetPropertySpecDescriptor(GetPropertyDefinition(propertyName), true);
		}

		public PropertySpecDescriptor GetPropertyDescriptorByDisplayName(string propertyDescription)
		{
			IEnumerable<PropDefinition> definitions = m_Properties.GetPropDefinitionByDisplayNameEnum(propertyDescription);
			// When several definitions share the display name, the first one applicable to this
			// manager wins, otherwise the first found. With none, the definition is null and so is
			// the result.
			PropDefinition definition =
				definitions.FirstOrDefault(p => p.ApplyResolver.IsApplicable(this))
					?? definitions.FirstOrDefault();
			return GetPropertySpecDescriptor(definition, true);
		}

		public IEnumerable<PropertySpecDescriptor> GetPropertiesDescriptors()
		{
			// Lazy: each enumeration fetches or creates descriptors in dirty-load mode.
			return m_Properties.Select(property => GetPropertySpecDescriptor(property, true));
		}

		public IEnumerable<PropDefinition> GetPropertiesDefinitions()
		{
			return m_Properties;
		}

		internal PropDefinitionCollection PropDefinitionCollection { get { return m_Properties; } }

		PropDefinition GetPropDefinition(string propName)
		{
			return m_Properties.GetPropDefinition(propName);
		}

		void OnMissingPropertyDefinition(string propName)
		{
			PropertiesObject.OnManagerMissingPropertyDefinition(this, new PropDefinitionEventArgs(propName));
		}

		#region ICustomTypeDescriptor

		/// <summary>
		/// Returns the collection of custom attributes for this instance of a component.
		/// </summary>
		/// <returns>
		/// An <see cref="T:System.ComponentModel.AttributeCollection" /> containing the attributes for this object.
		/// </returns>
		public AttributeCollection GetAttributes()
		{
			// Passing true makes TypeDescriptor skip this instance's own ICustomTypeDescriptor
			// members, which avoids calling back into them; the other pass-through members below
			// do the same.
			return TypeDescriptor.GetAttributes(this, true);
		}

		/// <summary>
		/// Returns the class name of this instance of a component.
		/// </summary>
		/// <returns>
		/// The class name of the object, or null if the class does not have a name.
		/// </returns>
		public string GetClassName()
		{
			// An IDescriptive PropertiesObject supplies the class name through its Type; otherwise
			// the reflected name is used.
			IDescriptive descriptive = PropertiesObject as IDescriptive;
			return descriptive != null ?
				descriptive.Type : TypeDescriptor.GetClassName(this, true);
		}

		/// <summary>
		/// Returns the name of this instance of a component.
		/// </summary>
		/// <returns>
		/// The name of the object, or null if the object does not have a name.
		/// </returns>
		public string GetComponentName()
		{
			IDescriptive descriptive = PropertiesObject as IDescriptive;
			return descriptive != null ?
				descriptive.Description : TypeDescriptor.GetComponentName(this, true);
		}

		/// <summary>
		/// Returns a type converter for this instance of a component.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.TypeConverter" /> that is the converter for this object, or null if there is no <see cref="T:System.ComponentModel.TypeConverter" /> for this object.
		/// </returns>
		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		/// <summary>
		/// Returns the default event for this instance of a component.
		/// </summary>
		/// <returns>
		/// An <see cref="T:System.ComponentModel.EventDescriptor" /> that represents the default event for this object, or null if this object does not have events.
		/// </returns>
		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		/// <summary>
		/// Returns the default property for this instance of a component.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.PropertyDescriptor" /> that represents the default property for this object, or null if this object does not have properties.
		/// </returns>
		public PropertyDescriptor GetDefaultProperty()
		{
			// Builds a new attribute-less descriptor on each call instead of using the cached one;
			// its attributes are computed by LoadAttributes on first access.
			if (DefaultProperty == null)
			{
				return null;
			}
			PropDefinition property = GetPropDefinition(DefaultProperty);
			return property != null ? new PropertySpecDescriptor(this, property, DefaultProperty) : null;
		}

		/// <summary>
		/// Returns an editor of the specified type for this instance of a component.
		/// </summary>
		/// <param name="editorBaseType">A <see cref="T:System.Type" /> that represents the editor for this object.</param>
		/// <returns>
		/// An <see cref="T:System.Object" /> of the specified type that is the editor for this object, or null if the editor cannot be found.
		/// </returns>
		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		internal static readonly Attribute[] EmptyAttributes = new Attribute[0];

		/// <summary>
		/// Returns the events for this instance of a component.
		/// </summary>
		/// <returns>
		/// An <see cref="T:System.ComponentModel.EventDescriptorCollection" /> that represents the events for this component instance.
		/// </returns>
		public EventDescriptorCollection GetEvents()
		{
			return GetEvents(EmptyAttributes);
		}

		/// <summary>
		/// Returns the events for this instance of a component using the attribute array as a filter.
		/// </summary>
		/// <param name="attributes">An array of type <see cref="T:System.Attribute" /> that is used as a filter.</param>
		/// <returns>
		/// An <see cref="T:System.ComponentModel.EventDescriptorCollection" /> that represents the filtered events for this component instance.
		/// </returns>
		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			// No events are ever exposed, and the filter is ignored.
			return new EventDescriptorCollection(new EventDescriptor[0]);
		}

		/// <summary>
		/// Returns the properties for this instance of a component.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" /> that represents the properties for this component instance.
		/// </returns>
		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(EmptyAttributes);
		}

		/// <summary>
		/// Returns the properties for this instance of a component using the attribute array as a filter.
		/// </summary>
		/// <param name="attributes">An array of type <see cref="T:System.Attribute" /> that is used as a filter.</param>
		/// <returns>
		/// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" /> that represents the filtered properties for this component instance.
		/// </returns>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			bool hasBrowsable = false;
			// With no filter attributes, every descriptor is fetched in dirty-load mode and all
			// are returned.
			bool hasDirty     = attributes == null || attributes.Length == 0;
			string hasFlag    = null;
			IContext oldContext = Context;

			// The context is switched only for this call and restored before returning.
			if (m_Properties.ContextResolver != null)
			{
				Context = m_Properties.ContextResolver.Context;
			}

			foreach (Attribute att in attributes ?? EmptyAttributes)
			{
				if (att.Equals(BrowsableAttribute.Yes))
				{
					hasBrowsable = true;
				}
				if (att.Equals(DirtyLoadAttribute.Yes))
				{
					hasDirty = true;
				}
				// Asking for runtime properties switches to the resolver's runtime context and
				// clears caches first if that is a different context, so descriptors built under
				// the other context are not reused.
				if (att.Equals(RuntimePropertiesAttribute.Instance))
				{
					if (m_Properties.ContextResolver != null)
					{
						if (Context != m_Properties.ContextResolver.RuntimeContext)
						{
							ClearCaches();
						}
						Context = m_Properties.ContextResolver.RuntimeContext;
					}
				}
				if (att is FlagedAttribute fAtt)
				{
					hasFlag = fAtt.Flag;
				}
			}

			IList<PropertyDescriptor> properties = new List<PropertyDescriptor>();
			foreach (PropDefinition property in m_Properties)
			{
				PropertySpecDescriptor desc = GetPropertySpecDescriptor(property, hasDirty);
				// A descriptor is kept in dirty-load mode, or when browsable filtering was not
				// asked for, or when it is not marked Browsable No, or when it carries the
				// requested flag. Example: with only BrowsableAttribute.Yes passed, a descriptor
				// marked Browsable No is kept only if a FlagedAttribute in the same array names
				// one of its flags.
				if (hasDirty ||
					!hasBrowsable ||
					!desc.Attributes.Contains(BrowsableAttribute.No) ||
					(hasFlag != null && desc.HasFlag(hasFlag)))
				{
					properties.Add(desc);
				}
			}

			// On restore, caches are cleared when the context changed, unless the context being
			// restored is the runtime one.
			if (m_Properties.ContextResolver != null)
			{
				if (Context != oldContext && oldContext != m_Properties.ContextResolver.RuntimeContext)
				{
					ClearCaches();
				}
				Context = oldContext;
			}

			return new PropertyDescriptorCollection(
				properties.Count > 0 ? properties.ToArray() : Array.Empty<PropertyDescriptor>());
		}

		private PropertySpecDescriptor GetPropertySpecDescriptor(PropDefinition property, bool dirtyLoad = true)
		{
			if (property == null)
			{
				return null;
			}

			PropertySpecDescriptor desc = null;
			lock (m_PropertiesDescriptors)
			{
				// A cached descriptor is returned as it is, whatever dirtyLoad asks for; the flag
				// only shapes a descriptor created here.
				if (m_PropertiesDescriptors.TryGetValue(property.Name, out desc))
				{
					return desc;
				}
			}

			bool isBrowsable;
			bool isReadonly;
			// Dirty load skips the resolvers now. The descriptor then gets DirtyLoadAttribute.Yes
			// without computed Browsable/ReadOnly values, and LoadAttributes works them out on
			// first Attributes access.
			if (dirtyLoad)
			{
				isBrowsable = false;
				isReadonly = false;
			}
			else
			{
				isBrowsable = !HasFilter(property) && property.ApplyResolver.IsApplicable(this) && !property.IsHidden(m_Properties, this);
				isReadonly = property.ReadOnlyResolver.IsReadOnly(this);
			}
			// Whether the property is at its default is evaluated eagerly in both modes.
			bool isDefaultValue = property.OnlyDefaultOn(this) || property.IsDefaultValue(this);

			// Built outside the lock, so two threads creating the same name each build one and the
			// later assignment stays in the dictionary.
			desc = new PropertySpecDescriptor(this, property, property.Name, dirtyLoad, isBrowsable, isReadonly, isDefaultValue);
			lock (m_PropertiesDescriptors)
			{
				m_PropertiesDescriptors[property.Name] = desc;
			}

			return desc;
		}

		/// <summary>
		/// Converter cache shared by all managers.
		/// </summary>
		private static readonly ConvertersCache m_Converters = new ConvertersCache();

		/// <summary>
		/// PropertyDescriptor bound to one definition and one manager. Values are read and written
		/// through the manager's bag, whatever component is passed. Mutable per-instance state
		/// lives in Data, read and written under the monitor on the descriptor itself.
		/// </summary>
		public class PropertySpecDescriptor : PropertyDescriptor, ICustomPropertyDescriptor
		{
			private readonly PropDefinition m_Definition;
			private readonly Attribute[] m_Attributes;
			private readonly AttributeCollection m_AttributeCollection;
			/// <summary>
			/// Holds the first old value since the last ResetPreviousValue; writers use
			/// CompareExchange against null, so later changes do not overwrite it.
			/// </summary>
			private object m_PreviousValue;
			private TypeConverter m_Converter;

			/// <summary>
			/// Per-thread flag set by SkipDefaultEvaluationForSilentSet; while it is set,
			/// SilentSetValue records no old value for a definition already at its default.
			/// </summary>
			[ThreadStatic]
			private static bool s_SkipDefaultEvaluation;

			internal PropertyDescriptorData Data { get; private set; }

			/// <summary>
			/// Light constructor: empty attribute array and no prebuilt collection, so Attributes
			/// falls back to LoadAttributes.
			/// </summary>
			internal PropertySpecDescriptor(PropertyManager manager, PropDefinition definition, string name)
				: base(name, null)
			{
				Manager = manager;
				m_Definition = definition;

				m_Attributes = EmptyAttributes;
				m_AttributeCollection = null;
			}

			internal PropertySpecDescriptor(PropertyManager manager, PropDefinition definition, string name,
				bool dirtyLoad, bool isBrowsable, bool isReadonly, bool isDefault)
				: base(name, null)
			{
				Manager = manager;
				m_Definition = definition;

				m_Attributes = GetPropAttributes(definition, dirtyLoad, isBrowsable, isReadonly, isDefault, out m_AttributeCollection);
			}

			/// <summary>
			/// Pairs an attribute array with its prebuilt collection so descriptors of the same
			/// shape can share both.
			/// </summary>
			struct AttCache
			{
				public readonly Attribute[] Attributes;
				public readonly AttributeCollection Collection;

				public AttCache(Attribute[] attrs, AttributeCollection collection)
				{
					Attributes = attrs;
					Collection = collection;
				}
			}

			/// <summary>
			/// Static cache keyed by the shape string built in GetPropAttributes, shared across all
			/// managers and definitions producing the same key.
			/// </summary>
			private static readonly Dictionary<string, AttCache> m_PropAttsCache = new Dictionary<string, AttCache>();

			private static Attribute[] GetPropAttributes(
				PropDefinition property,
				bool dirtyLoad,
				bool isBrowsable,
				bool isReadonly,
				bool isDefault,
				out AttributeCollection collection)
			{
				string key = null;
				// Slots: 1 for dirty load (DirtyLoad.Yes) or 3 otherwise (DirtyLoad.No, Browsable,
				// ReadOnly), plus one each for a non-empty category, description, editor and
				// converter, one for the default marker and one per flag. Example: not dirty,
				// category set, two flags, not default gives 3 + 1 + 2 = 6.
				int size =
					(dirtyLoad ? 1 : 3) +
					(string.IsNullOrEmpty(property.Category) ? 0 : 1) +
					(string.IsNullOrEmpty(property.Description) ? 0 : 1) +
					(string.IsNullOrEmpty(property.EditorTypeName) ? 0 : 1) +
					(string.IsNullOrEmpty(property.ConverterTypeName) ? 0 : 1) +
					(isDefault ? 1 : 0) +
					property.Flags.Count();

				Attribute[] origAttributes = property.Attributes ?? EmptyAttributes;
				// A Browsable or ReadOnly attribute declared on the definition overrides the value
				// computed by the caller.
				BrowsableAttribute allowedBrowsable = origAttributes.OfType<BrowsableAttribute>().FirstOrDefault();
				if (allowedBrowsable != null)
				{
					isBrowsable = allowedBrowsable.Browsable;
				}
				ReadOnlyAttribute allowedReadOnly = origAttributes.OfType<ReadOnlyAttribute>().FirstOrDefault();
				if (allowedReadOnly != null)
				{
					isReadonly = allowedReadOnly.IsReadOnly;
				}

				// With no description and only Browsable/ReadOnly declared attributes, the result
				// depends only on the key built below, so it can be shared through
				// m_PropAttsCache.
				bool notAffectedByProps =
					string.IsNullOrEmpty(property.Description) &&
					origAttributes.All(att => att is BrowsableAttribute || att is ReadOnlyAttribute);

				if (notAffectedByProps)
				{
					StringBuilder skb = new StringBuilder();
					// In dirty-load mode the declared Browsable/ReadOnly attributes themselves are
					// appended later, so each takes an extra slot and its value goes into the key.
					// Otherwise the computed values fill the three fixed slots.
					if (dirtyLoad)
					{
						skb.Append("DL;");
						if (allowedBrowsable != null)
						{
							size++;
							if (!isBrowsable)
							{
								skb.Append('!');
							}
							skb.Append("B;");
						}
						if (allowedReadOnly != null)
						{
							size++;
							if (!isReadonly)
							{
								skb.Append('!');
							}
							skb.Append("R;");
						}
					}
					else
					{
						skb.Append("!DL;");
						if (!isBrowsable)
						{
							skb.Append('!');
						}
						skb.Append("B;");
						if (!isReadonly)
						{
							skb.Append('!');
						}
						skb.Append("R;");
					}
					// Example key: not dirty, browsable, not read-only, category "Layout",
					// default, flags A and B gives "!DL;B;!R;CAT=Layout;DFT;FLG={A;B};". Only flag
					// names enter the key, matching the flag attributes, which are also built from
					// names alone.
					if (!string.IsNullOrEmpty(property.Category))
					{
						skb.Append("CAT=").Append(property.Category).Append(';');
					}
					if (!string.IsNullOrEmpty(property.EditorTypeName))
					{
						skb.Append("ETN=").Append(property.EditorTypeName).Append(';');
					}
					if (!string.IsNullOrEmpty(property.ConverterTypeName))
					{
						skb.Append("CTN=").Append(property.ConverterTypeName).Append(';');
					}
					if (isDefault)
					{
						skb.Append("DFT;");
					}
					skb.Append("FLG={");
					string sep = "";
					foreach (string f in property.Flags.Select(pair => pair.Key))
					{
						skb.Append(sep).Append(f);
						sep = ";";
					}
					skb.Append("};");
					key = skb.ToString();
					lock (m_PropAttsCache)
					{
						if (m_PropAttsCache.TryGetValue(key, out AttCache att))
						{
							collection = att.Collection;
							return att.Attributes;
						}
					}
				}
				else
				{
					// Not shareable: every declared attribute is appended after the generated
					// ones.
					size += origAttributes.Length;
				}

				var list = new Attribute[size];
				int i = 0;
				if (dirtyLoad)
				{
					list[i++] = DirtyLoadAttribute.Yes;
				}
				else
				{
					list[i++] = DirtyLoadAttribute.No;
					list[i++] = isBrowsable ? BrowsableAttribute.Yes : BrowsableAttribute.No;
					list[i++] = isReadonly ? ReadOnlyAttribute.Yes : ReadOnlyAttribute.No;
				}
				if (!string.IsNullOrEmpty(property.Category))
				{
					list[i++] = AttributeFactory.CreateCategoryAttribute(property.Category);
				}
				if (!string.IsNullOrEmpty(property.Description))
				{
					list[i++] = AttributeFactory.CreateDescriptionAttribute(property.Description);
				}
				if (!string.IsNullOrEmpty(property.EditorTypeName))
				{
					list[i++] = AttributeFactory.CreateEditorAttribute(property.EditorTypeName);
				}
				if (!string.IsNullOrEmpty(property.ConverterTypeName))
				{
					list[i++] = AttributeFactory.CreateTypeConverterAttribute(property.ConverterTypeName);
				}
				if (isDefault)
				{
					list[i++] = IsDefaultAttribute.Yes;
				}
				foreach (string flag in property.Flags.Select(pair => pair.Key))
				{
					list[i++] = AttributeFactory.CreateFlaggedAttribute(flag);
				}

				// Declared attributes are appended when the result is not shareable or in
				// dirty-load mode. In the shareable non-dirty case they act only through the
				// overrides above.
				if (!notAffectedByProps || dirtyLoad)
				{
					foreach (Attribute att in origAttributes)
					{
						list[i++] = att;
					}
				}

				// A collection is prebuilt only when the array already has both a Browsable and a
				// ReadOnly attribute. Otherwise it stays null and Attributes builds one through
				// LoadAttributes. Example: dirty load with no declared attributes yields null.
				collection = list.Any(att => att is BrowsableAttribute) && list.Any(att => att is ReadOnlyAttribute) ?
					new AttributeCollection(list) : null;

				if (notAffectedByProps)
				{
					lock (m_PropAttsCache)
					{
						m_PropAttsCache[key] = new AttCache(list, collection);
					}
				}

				return list;
			}

			internal DisposableLock GetData(out PropertyDescriptorData data)
			{
				return Manager.GetData(this, out data);
			}

			public PropertyManager Manager { get; }

			internal IEnumerable<Attribute> BaseAttributes { get { return m_Attributes; } }

			/// <summary>
			/// The collection is cached in Data, which is discarded when the manager's age changes.
			/// For descriptors without a prebuilt collection, LoadAttributes then runs again with
			/// current resolver results.
			/// </summary>
			public override AttributeCollection Attributes
			{
				get
				{
					PropertyDescriptorData data;
					using (var l = GetData(out data))
					{
						if (data.Attributes == null)
						{
							data.Attributes = m_AttributeCollection ?? LoadAttributes();
							l?.Set(ref data);
						}
						return data.Attributes;
					}
				}
			}

			protected override Attribute[] AttributeArray
			{
				// Writes are ignored, so the base class always sees the array built at
				// construction.
				get { return m_Attributes; }
				set { }
			}

			public PropDefinition Definition
			{
				get { return m_Definition; }
			}

			public bool IsApplicable
			{
				// Evaluated on every call, not cached.
				get { return Definition.ApplyResolver.IsApplicable(Manager); }
			}

			public bool ValueError
			{
				get
				{
					PropertyDescriptorData data;
					using (GetData(out data))
					{
						return data.ValueError;
					}
				}

				set
				{
					PropertyDescriptorData data;
					using (var l = GetData(out data))
					{
						// The event is raised only when the flag actually changes, and it runs
						// while this descriptor's monitor is still held.
						if (value != data.ValueError)
						{
							data.ValueError = value;
							l?.Set(ref data);
							Manager.FireOnValueError(Name, value);
						}
					}
				}
			}

			public object Value
			{
				get { return GetValue(Manager); }
				set { SetValue(Manager.Bag, value); }
			}

			public object PreviousValue
			{
				get { return m_PreviousValue; }
			}

			public void ResetPreviousValue()
			{
				// Clears the captured old value so the next change records a new one.
				Interlocked.Exchange(ref m_PreviousValue, null);
			}

			public override string DisplayName
			{
				get
				{
					// A "DisplayName" flag with a value takes precedence over the definition's
					// display name.
					if (HasFlag("DisplayName", out string value))
					{
						return value;
					}
					return m_Definition.DisplayName;
				}
			}

			public string FormattedDisplayName
			{
				get
				{
					if (HasFlag("DisplayName", out string value))
					{
						return value;
					}

					// Without the flag override, the display name is passed through
					// Format.GetDescription.
					return Format.GetDescription(m_Definition.DisplayName);
				}
			}

			public override TypeConverter Converter
			{
				// Resolved once per descriptor instance; ClearCaches leads to new descriptor
				// instances, which resolve it again.
				get { return m_Converter ?? (m_Converter = m_Converters.GetConverter(this)); }
			}

			public bool HasFlag(string flag)
			{
				return m_Definition.HasFlag(flag);
			}

			public bool HasFlag(string flag, out string value)
			{
				return m_Definition.HasFlag(flag, out value);
			}

			public bool HasFlagValue(string flag, string value)
			{
				return m_Definition.HasFlagValue(flag, value);
			}

			public override Type ComponentType
			{
				// Reports the definition's runtime type, not the owner's.
				get { return m_Definition.GetType(); }
			}

			public override bool IsBrowsable
			{
				get
				{
					// Filters are checked live, so a filter added after the attributes were cached
					// still hides the property.
					return !HasFilter(m_Definition) &&
						Attributes.Contains(BrowsableAttribute.Yes);
				}
			}

			public override bool IsReadOnly
			{
				get { return Attributes.Contains(ReadOnlyAttribute.Yes); }
			}

			public override Type PropertyType
			{
				get { return m_Definition.PropertyType; }
			}

			public string[] Dependants
			{
				get
				{
					return Manager.GetDependant(Name);
				}
			}

			/// <summary>
			/// The editor type named by an EditorAttribute is loaded and instantiated. If there is
			/// no such attribute or the type cannot be loaded, the UITypeEditor registered for the
			/// property type is used; editorBaseType does not affect the choice.
			/// </summary>
			public override object GetEditor(Type editorBaseType)
			{
				if (Attributes[typeof(EditorAttribute)] is EditorAttribute editorAttr)
				{
					Type t = TypeLoader.GetType(editorAttr.EditorTypeName);
					if (t != null)
					{
						return CreateInstance(t);
					}
				}

				return TypeDescriptor.GetEditor(PropertyType, typeof(UITypeEditor));
			}

			public override string ToString()
			{
				return Name;
			}

			public override bool CanResetValue(object component)
			{
				OnBeforePropertyAccess();
				return m_Definition.CanResetValue(Manager);
			}

			public bool IsDefaultValue
			{
				get
				{
					OnBeforePropertyAccess();
					return m_Definition.OnlyDefaultOn(Manager) || m_Definition.IsDefaultValue(Manager.Bag);
				}
			}

			/// <summary>
			/// Reads the bag once per cache lifetime. The definition's default replaces the stored
			/// value when the property is only-default, the stored value is null or already
			/// default, or the validator rejects it. Example: the bag holds 0, the validator
			/// rejects 0 and the default is 5, so 5 is returned and cached unless the definition
			/// has "NoCacheValue", or "NoCacheDefault" (which applies because 5 came from the
			/// default).
			/// </summary>
			public override object GetValue(object component)
			{
				PropertyDescriptorData data;
				using (var l = GetData(out data))
				{
					if (!data.ValueCached)
					{
						OnBeforePropertyAccess();
						data.CurrentValue = Manager.Bag.GetPropertyValue(m_Definition.Name);

						bool isDefault = false;
						if (m_Definition.OnlyDefaultOn(Manager) ||
							data.CurrentValue == null ||
							m_Definition.IsDefaultValue(Manager.Bag) ||
							!m_Definition.ValidResolver.IsValid(Manager, data.CurrentValue))
						{
							data.CurrentValue = m_Definition.GetDefaultValue(Manager);
							isDefault = true;
						}

						// An uncached result is not written back, so the next call reads the bag
						// again.
						if (!m_Definition.HasFlag("NoCacheValue"))
						{
							if (!isDefault || !m_Definition.HasFlag("NoCacheDefault"))
							{
								data.ValueCached = true;
								l?.Set(ref data);
							}
						}
					}

					return data.CurrentValue;
				}
			}

			/// <summary>
			/// Resets without change hooks or events. It captures the old value before the reset,
			/// clears caches, records the previous value and dirty state, and then calls the silent
			/// after-handler if one is set.
			/// </summary>
			internal void SilentResetValue(object component)
			{
				OnBeforePropertyAccess();

				object oldValue = GetValue(Manager);
				m_Definition.ResetValue(Manager.Bag);
				Manager.ClearCaches();
				Interlocked.CompareExchange(ref m_PreviousValue, oldValue, null);
				Manager.AddDirtyProperty(this);
				m_Definition.AfterSilentSetValueHandler?.OnAfterResetValueHandler(Manager,
					new PropertyValueChangedArgs(Manager.Owner, Name, null, oldValue, Dependants));
			}

			public override void ResetValue(object component)
			{
				// A "SilentReset" flag turns every reset of this property into a silent one.
				if (m_Definition.HasFlag("SilentReset"))
				{
					SilentResetValue(component);
					return;
				}

				OnBeforePropertyAccess();
				OnBeforePropertyChange();
				// OnAfterPropertyChange runs even when the reset or the handler throws, so the
				// owner's before/after change calls stay paired.
				try
				{
					object oldValue = GetValue(Manager);
					m_Definition.ResetValue(Manager.Bag);
					var args = new PropertyValueChangedArgs(Manager.Owner, Name, null, oldValue, Dependants);
					OnValueChanged(args);
					m_Definition.AfterSetValueHandler.OnAfterResetValueHandler(Manager, args);
				}
				finally
				{
					OnAfterPropertyChange();
				}
			}

			/// <summary>
			/// Adds computed Browsable and ReadOnly attributes only where the array lacks them.
			/// Example: [DirtyLoad.Yes, Category] gives newSize 4 with both appended. Browsable
			/// here also requires the VisibleResolver, while the eager path in
			/// GetPropertySpecDescriptor uses IsHidden instead.
			/// </summary>
			private AttributeCollection LoadAttributes()
			{
				bool changeBrowsable = true;
				bool changeReadonly = true;

				int newSize = m_Attributes.Length + 2;
				foreach (Attribute att in m_Attributes)
				{
					if (att is BrowsableAttribute && changeBrowsable)
					{
						changeBrowsable = false;
						newSize--;
					}
					else if (att is ReadOnlyAttribute && changeReadonly)
					{
						changeReadonly = false;
						newSize--;
					}
				}

				int index = m_Attributes.Length;
				Attribute[] atts = new Attribute[newSize];
				Array.Copy(m_Attributes, atts, index);

				if (changeBrowsable)
				{
					OnBeforePropertyAccess();
					bool isBrowsable = !HasFilter(m_Definition) &&
						m_Definition.VisibleResolver.IsVisible(Manager) &&
						m_Definition.ApplyResolver.IsApplicable(Manager);

					atts[index++] = isBrowsable ? BrowsableAttribute.Yes : BrowsableAttribute.No;
				}

				if (changeReadonly)
				{
					OnBeforePropertyAccess();
					bool isReadonly = m_Definition.ReadOnlyResolver.IsReadOnly(Manager);
					atts[index++] = isReadonly ? ReadOnlyAttribute.Yes : ReadOnlyAttribute.No;
				}

				return new AttributeCollection(atts);
			}

			private void OnValueChanged(PropertyValueChangedArgs args)
			{
				// The first old value is kept even if the change turns out not to count.
				Interlocked.CompareExchange(ref m_PreviousValue, args.OldValue, null);
				// A change counts when either side is null (including both), the string forms
				// differ, or Equals fails. Example: old int 1 and new int 1 is ignored; old string
				// "1" and new int 1 counts because Equals is false. Only counted changes clear
				// caches, fire events, mark the descriptor dirty and, when there are dependants,
				// fire the dependant event.
				if (args.OldValue == null || args.Value == null || args.OldValue.ToString() != args.Value.ToString() || !args.OldValue.Equals(args.Value))
				{
					Manager.ClearCaches();
					Manager.FireOnValueChanged(args);
					Manager.AddDirtyProperty(this);
					if (args.PropertiesAffected.Length != 0)
					{
						Manager.FireOnHasDependant(args);
					}
				}
			}

			public bool IsValidValue(object value)
			{
				OnBeforePropertyAccess();
				return m_Definition.ValidResolver.IsValid(Manager, value);
			}

			public bool HasValidValue
			{
				get
				{
					// Without a validator every value is valid.
					if (!Definition.Resolvers.HasValidResolver())
					{
						return true;
					}

					PropertyDescriptorData data;
					using (var l = GetData(out data))
					{
						// Value re-enters GetData on the same thread; Monitor is re-entrant, so
						// the nested lock succeeds. The result stays cached in Data until the
						// manager's age changes.
						if (!data.HasValidValue.HasValue)
						{
							data.HasValidValue = IsValidValue(Value);
							l?.Set(ref data);
						}
						return data.HasValidValue.GetValueOrDefault();
					}
				}
			}

			public override void SetValue(object component, object value)
			{
				OnBeforePropertyAccess();
				// A "PropertyBind" flag redirects the write to the named definition. The value is
				// converted with the invariant culture when its type differs and the converter
				// accepts it, then written through that definition with no events or dirty
				// tracking.
				if (m_Definition.HasFlag("PropertyBind", out string propName))
				{
					PropDefinition definition = Manager.GetPropDefinition(propName);
					if (value != null && definition.PropertyType != value.GetType() && definition.PropertyConverter.CanConvertFrom(value.GetType()))
					{
						TypeDescriptorContext context = new TypeDescriptorContext(Manager.GetPropertyDescriptor(propName), component);
						value = definition.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, value);
					}
					definition.SetValue(component, value);
				}
				else if (!m_Definition.OnlyDefaultOn(Manager) &&
						m_Definition.ValidResolver.IsValid(Manager, value))
				{
					OnBeforePropertyChange();
					try
					{
						// The old value is read before the write so the change event can compare
						// them; it may come from the cached data rather than the bag.
						object oldValue = GetValue(Manager);
						m_Definition.SetValue(Manager.Bag, value);
						var args = new PropertyValueChangedArgs(Manager.Owner, Name, value, oldValue, Dependants);
						OnValueChanged(args);
						m_Definition.AfterSetValueHandler.OnAfterSetValueHandler(Manager, args);
					}
					finally
					{
						OnAfterPropertyChange();
					}
				}
			}

			public void SetInitialValue(object component)
			{
				// Writes the initial value silently only when the resolver supplies one.
				if (m_Definition.InitialValueResolver.GetInitialValue(Manager, out object value))
				{
					SilentSetValue(component, value);
				}
			}

			/// <summary>
			/// Like SetValue, but it skips validation, the change hooks and the change events. It
			/// always clears caches and marks the descriptor dirty, even when the value is
			/// unchanged.
			/// </summary>
			public void SilentSetValue(object component, object value)
			{
				OnBeforePropertyAccess();
				if (m_Definition.HasFlag("PropertyBind", out string propName))
				{
					PropDefinition definition = Manager.GetPropDefinition(propName);
					if (value != null && definition.PropertyType != value.GetType() && definition.PropertyConverter.CanConvertFrom(value.GetType()))
					{
						TypeDescriptorContext context = new TypeDescriptorContext(Manager.GetPropertyDescriptor(propName), component);
						value = definition.PropertyConverter.ConvertFrom(context, CultureInfo.InvariantCulture, value);
					}
					definition.SetValue(component, value);
				}
				else if (!m_Definition.OnlyDefaultOn(Manager))
				{
					// With the skip flag set and the definition at its default, the old value is
					// recorded as null and GetValue is not called.
					object oldValue = s_SkipDefaultEvaluation && m_Definition.IsDefaultValue(Manager.Bag) ? null : GetValue(Manager);
					m_Definition.SetValue(Manager.Bag, value);
					Manager.ClearCaches();
					Interlocked.CompareExchange(ref m_PreviousValue, oldValue, null);
					Manager.AddDirtyProperty(this);
					m_Definition.AfterSilentSetValueHandler?.OnAfterSetValueHandler(Manager,
						new PropertyValueChangedArgs(Manager.Owner, Name, value, oldValue, Dependants));
				}
			}

			private class ResetDefaultEvaluationForSilentSet : IDisposable
			{
				#region IDisposable

				public void Dispose()
				{
					s_SkipDefaultEvaluation = false;
				}

				#endregion
			}

			/// <summary>
			/// Returns a disposable that clears the per-thread flag. A nested call while the flag
			/// is set returns null, so only the outermost scope clears it; a null result is fine
			/// inside a using statement.
			/// </summary>
			public static IDisposable SkipDefaultEvaluationForSilentSet()
			{
				if (s_SkipDefaultEvaluation)
				{
					return null;
				}
				s_SkipDefaultEvaluation = true;
				return new ResetDefaultEvaluationForSilentSet();
			}

			public override bool ShouldSerializeValue(object component)
			{
				OnBeforePropertyAccess();
				// "ForceSerialization" takes precedence over the only-default rule.
				if (m_Definition.HasFlag("ForceSerialization"))
				{
					return true;
				}
				if (m_Definition.OnlyDefaultOn(Manager))
				{
					return false;
				}
				return m_Definition.ShouldSerializeValue(Manager.Bag);
			}

			public bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				OnBeforePropertyAccess();
				return m_Definition.HasStandardValues(Manager);
			}

			public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				OnBeforePropertyAccess();
				// Exclusive unless the values resolver reports support for values outside the
				// list.
				return !m_Definition.ValuesResolver.GetNonExclusiveValuesSupported();
			}

			public TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				OnBeforePropertyAccess();
				return m_Definition.GetStandardValues(Manager);
			}

			public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string name)
			{
				// Context and culture play no part; the definition maps the name to a value.
				return m_Definition.GetStandardValueFromName(name);
			}

			public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				// The standard name for the value is localized for the given culture through the
				// definition's resource manager resolver.
				return PropertiesResourcesCache.GetLocalizedName(
					m_Definition.GetStandardNameFromValue(value), m_Definition.ResourceManagerResolver, culture);
			}

			private void OnBeforePropertyAccess()
			{
				Manager.OnBeforePropertyAccess();

			}

			private void OnBeforePropertyChange()
			{
				Manager.OnBeforePropertyChange();
			}

			private void OnAfterPropertyChange()
			{
				Manager.OnAfterPropertyChange();
			}

			/// <summary>
			/// Created only after the monitor is entered. The constructor replaces data from
			/// another age, Dispose exits the monitor, and Set stores a copy back. Monitor requires
			/// Dispose to run on the thread that took the lock.
			/// </summary>
			internal class DisposableLock : IDisposable
			{
				private readonly PropertySpecDescriptor m_Desc;
				internal DisposableLock(PropertySpecDescriptor desc, int managerAge)
				{
					m_Desc = desc;
					if (desc.Data.ManagerAge != managerAge)
					{
						m_Desc.Data = new PropertyDescriptorData(managerAge);
					}
				}

				#region IDisposable

				public void Dispose()
				{
					Monitor.Exit(m_Desc);
				}

				#endregion

				public void Set(ref PropertyDescriptorData data)
				{
					m_Desc.Data = data;
				}
			}
		}

		/// <summary>
		/// Value type, so every read is a copy and edits take effect only through
		/// DisposableLock.Set. A new instance at the current age means nothing is cached yet.
		/// </summary>
		internal struct PropertyDescriptorData
		{
			internal object CurrentValue;
			internal AttributeCollection Attributes;
			internal string CachedStringValue;
			internal bool? HasValidValue;
			internal bool ValueCached;
			internal bool ValueError;
			internal readonly int ManagerAge;

			public PropertyDescriptorData(int managerAge)
			{
				ManagerAge = managerAge;
				CurrentValue = null;
				Attributes = null;
				CachedStringValue = null;
				HasValidValue = null;
				ValueCached = false;
				ValueError = false;
			}
		}

		#endregion

		#region Other ICustomTypeDescriptor

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// The manager is always reported as the owner, so property grids pass it back as the
			// component.
			return this;
		}

		#endregion

		#region IPropertyBag

		public object GetPropertyValue(string propName)
		{
			// The context is fetched lazily on first read when a resolver exists.
			if (m_Properties.ContextResolver != null && Context == null)
			{
				Context = m_Properties.ContextResolver.Context;
			}

			// Lookup order: wrapper, then definition. An unknown name raises the
			// missing-definition notification and falls back to the raw bag.
			if (m_Properties.ContainWrapper(propName))
			{
				return m_Properties.GetPropertyWrapper(propName).GetValue(this);
			}

			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				return GetPropertySpecDescriptor(definition).GetValue(this);
			}

			OnMissingPropertyDefinition(propName);
			return Bag.GetPropertyValue(propName);
		}

		public T GetPropertyValue<T>(string propName)
		{
			object value = GetPropertyValue(propName);
			// Null becomes default(T); otherwise a plain cast, which throws InvalidCastException
			// when the stored type does not match.
			return value != null ? (T)value : default(T);
		}

		public void SetPropertyValue(string propName, object value)
		{
			bool isSetted = false;
			// A name with both a wrapper and a definition is applied to both; the raw bag is
			// written only when neither exists.
			if (m_Properties.ContainWrapper(propName))
			{
				m_Properties.GetPropertyWrapper(propName).SetValue(this, value);
				isSetted = true;
			}
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				GetPropertySpecDescriptor(definition).SetValue(Bag, value);
				isSetted = true;
			}
			if (!isSetted)
			{
				OnMissingPropertyDefinition(propName);
				Bag.SetPropertyValue(propName, value);
			}
		}

		/// <summary>
		/// Set only inside SetPropertyValues, under the manager lock.
		/// </summary>
		bool m_SuspendDependants = false;
		public void SetPropertyValues(IEnumerable<KeyValuePair<string, object>> props)
		{
			// If a write throws, the flag is still reset, but OnFullDependant is not raised. It is
			// raised once after the lock is released, even for an empty sequence.
			lock (this)
			{
				m_SuspendDependants = true;
				try
				{
					foreach (var pair in props)
					{
						SetPropertyValue(pair.Key, pair.Value);
					}
				}
				finally
				{
					m_SuspendDependants = false;
				}
			}
			OnFullDependant?.Invoke(this, null);
		}

		public void SilentSetPropertyValue(string propName, object value)
		{
			bool isSetted = false;
			if (m_Properties.ContainWrapper(propName))
			{
				// The wrapper receives the raw bag as its component here, unlike SetPropertyValue.
				// After the wrapper and definition steps, the raw bag is written under the same
				// name in every case.
				m_Properties.GetPropertyWrapper(propName).SetValue(Bag, value);
				isSetted = true;
			}
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				GetPropertySpecDescriptor(definition).SilentSetValue(Bag, value);
				isSetted = true;
			}
			if (!isSetted)
			{
				OnMissingPropertyDefinition(propName);
			}
			Bag.SetPropertyValue(propName, value);
		}

		public bool IsPropertyDefault(string propName)
		{
			// Wrapper names are followed to the base name. Unknown names raise the
			// missing-definition notification and count as default.
			propName = UnwrapPropertyName(propName);
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				return definition.OnlyDefaultOn(this) || definition.IsDefaultValue(Bag);
			}
			OnMissingPropertyDefinition(propName);
			return true;
		}

		public bool CanResetProperty(string propName)
		{
			// Unknown names raise the missing-definition notification and cannot be reset.
			propName = UnwrapPropertyName(propName);
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				return definition.CanResetValue(Bag);
			}
			OnMissingPropertyDefinition(propName);
			return false;
		}

		/// <summary>
		/// Follows wrappers until a name has none. Example: A wraps B and B wraps C, so the result
		/// is C.
		/// </summary>
		private string UnwrapPropertyName(string propName)
		{
			IPropertyWrapper wrapper = m_Properties.GetPropertyWrapper(propName);
			while (wrapper != null)
			{
				propName = wrapper.BaseName;
				wrapper = m_Properties.GetPropertyWrapper(propName);
			}
			return propName;
		}

		/// <summary>
		/// Null or empty input does nothing. Only one wrapper level is unwrapped here, unknown
		/// names go straight to the bag without the missing-definition notification, and caches are
		/// cleared after each name.
		/// </summary>
		public void BulkResetProperties(params string[] propNames)
		{
			if (propNames == null || propNames.Length == 0)
			{
				return;
			}

			foreach (string propName in propNames)
			{
				string unwrapped = propName;
				if (m_Properties.ContainWrapper(unwrapped))
				{
					unwrapped = m_Properties.GetPropertyWrapper(unwrapped).BaseName;
				}
				PropDefinition definition = GetPropDefinition(unwrapped);
				if (definition != null)
				{
					GetPropertySpecDescriptor(definition).SilentResetValue(Bag);
				}
				else
				{
					Bag.ResetProperty(unwrapped);
				}
				ClearCaches();
			}

			// One dependant event, with an empty property name and the original names as affected
			// properties, raised regardless of the suspend flag.
			FireHasDependant(new PropertyValueChangedArgs(Owner, "", null, null, propNames));
		}

		public void ResetProperty(string propName)
		{
			propName = UnwrapPropertyName(propName);
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				GetPropertySpecDescriptor(definition).ResetValue(Bag);
			}
			else
			{
				OnMissingPropertyDefinition(propName);
				Bag.ResetProperty(propName);
			}
			// Caches are cleared even when the descriptor already did so.
			ClearCaches();
		}

		public void SilentResetProperty(string propName)
		{
			propName = UnwrapPropertyName(propName);
			PropDefinition definition = GetPropDefinition(propName);
			if (definition != null)
			{
				GetPropertySpecDescriptor(definition).SilentResetValue(Bag);
			}
			else
			{
				OnMissingPropertyDefinition(propName);
				Bag.ResetProperty(propName);
			}
			ClearCaches();
		}

		/// <summary>
		/// Resets the raw bag only: no events, no dirty tracking and no previous values.
		/// </summary>
		public void Reset()
		{
			Bag.Reset();
			ClearCaches();
		}

		internal IList<PropertySpecDescriptor> DirtyProperties
		{
			get
			{
				if (m_DirtyProperties != null)
				{
					// A read-only view of the current list. After ClearDirtyProperties the field
					// is null, so later reads return the shared empty list, while an earlier view
					// keeps the old list.
					return new System.Collections.ObjectModel.ReadOnlyCollection<PropertySpecDescriptor>(m_DirtyProperties);
				}
				else
				{
					return m_EmptyDirtyProps;
				}
			}
		}

		static readonly IList<PropertySpecDescriptor> m_EmptyDirtyProps = Array.Empty<PropertySpecDescriptor>();

		/// <summary>
		/// A descriptor already present is moved to the end, so the list has no duplicates and ends
		/// with the most recent change.
		/// </summary>
		private void AddDirtyProperty(PropertySpecDescriptor desc)
		{
			if (m_DirtyProperties == null)
			{
				m_DirtyProperties = new List<PropertySpecDescriptor>();
			}
			else if (m_DirtyProperties.Contains(desc))
			{
				m_DirtyProperties.Remove(desc);
			}
			m_DirtyProperties.Add(desc);
		}

		/// <summary>
		/// Clears the previous value of every dirty descriptor before dropping the list, so the
		/// next change captures a fresh old value.
		/// </summary>
		internal void ClearDirtyProperties()
		{
			if (m_DirtyProperties != null)
			{
				foreach (var item in m_DirtyProperties)
				{
					item.ResetPreviousValue();
				}
				m_DirtyProperties = null;
			}
		}

		private void AddPropertyInitialized(PropDefinition def)
		{
			if (m_InitializedDefinitions == null)
				m_InitializedDefinitions = new List<PropDefinition>();
			m_InitializedDefinitions.Add(def);
		}

		/// <summary>
		/// Writes through definitions straight into the bag, bypassing descriptors, events and
		/// caches. Calling it again adds the same definitions to the initialized list again.
		/// </summary>
		public void SetInitialValues()
		{
			foreach (PropDefinition definition in m_Properties)
			{
				if (definition.InitialValueResolver.GetInitialValue(Bag, out object value))
				{
					definition.SetValue(Bag, value);
					AddPropertyInitialized(definition);
				}
			}
		}

		public void ResetInitialValues()
		{
			// Only definitions that actually received an initial value are reset; the list is then
			// dropped.
			if (m_InitializedDefinitions != null)
			{
				foreach (PropDefinition definition in m_InitializedDefinitions)
				{
					definition.ResetValue(Bag);
				}
				m_InitializedDefinitions = null;
			}
		}

		public static PropertyManager GetFrom(object obj)
		{
			// A PropertyManager is returned as it is; anything else goes through
			// PropertiesObject.GetFrom, and null comes back when no PropertiesObject is found.
			if (obj is PropertyManager pm)
			{
				return pm;
			}

			var po = Jalnora.Common.Properties.PropertiesObject.GetFrom(obj);
			return po?.Manager;
		}
		#endregion IPropertyBag

		/// <summary>
		/// Descriptors that callers already hold keep working, but their Data is rebuilt under the
		/// new age the next time they are locked, and new lookups create fresh descriptors.
		/// </summary>
		internal void ClearCaches()
		{
			m_PropertiesDescriptors = new Dictionary<string, PropertySpecDescriptor>();
			m_ResolversCache = null;
			m_Tag = null;
			Jalnora.Common.Helpers.ScopedValuesCache.ClearObject(this);
			Interlocked.Increment(ref m_InternalAge);
		}

		/// <summary>
		/// These hooks reach the owner only when Owner is a PropertiesObject, which is checked on
		/// Owner, not on the PropertiesObject property.
		/// </summary>
		private void OnBeforePropertyAccess()
		{
			(Owner as PropertiesObject)?.OnBeforePropertiesObjectAccess();
		}

		private void OnBeforePropertyChange()
		{
			(Owner as PropertiesObject)?.OnBeforePropertiesObjectChange();
		}

		private void OnAfterPropertyChange()
		{
			(Owner as PropertiesObject)?.OnAfterPropertiesObjectChange();
		}
	}
}
