/*
 * Builds property definitions for an object class and keeps one shared instance per class.
 * Definitions come either from the /Content/Object node of an XML document or from a pluggable
 * definition loader, and can be merged with the real properties of a base type found through
 * TypeDescriptor. XML loading walks the Main groups recursively, keeping a backslash-separated
 * category path and passing group flags down to children. Each Prop node becomes a PropDefinition
 * whose type, converter, default and resolvers depend on its Type text. A Prop whose name matches
 * a base-type property is built from that property's descriptor instead and marked direct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework;
using System.Reflection;
using System.Drawing.Design;
using Jalnora.Common.Properties.Resolvers;
using System.Globalization;
using Jalnora.Common.Properties.Resources;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Ordered collection of PropDefinition entries for one object class, with the parent resolver
	/// and base type shared by every definition it loads.
	/// </summary>
	public class PropertiesDefinition : PropDefinitionCollection
	{
		/// <summary>
		/// Holds a default given as text whose conversion could not be done while loading, and
		/// converts it each time a property bag asks for a default.
		/// </summary>
		class StringDefaultResolver : IDefaultResolver
		{
			TypeConverter m_converter;
			string m_value;

			internal StringDefaultResolver(TypeConverter converter, string stringValue)
			{
				m_converter = converter;
				m_value = stringValue;
			}

			#region IDefaultResolver Members

			/// <summary>
			/// Expects properties to be a PropertyManager, because its Owner becomes the descriptor
			/// context for the conversion; a null conversion result is reported as having no
			/// default.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, ((PropertyManager)properties).Owner);

				value = m_converter.ConvertFromInvariantString(context, m_value);
				return value != null;
			}

			#endregion
			#region IResolver Members

			public string[] GetDependencies()
			{
				return null;
			}

			#endregion
		}

		/// <summary>
		/// Cache of loaded definitions keyed by object class, filled by GetDefinition(objClass,
		/// loader) and read by HasDefinition and GetDefinition(objClass).
		/// </summary>
		static Dictionary<string, PropertiesDefinition> m_Definitions = new Dictionary<string, PropertiesDefinition>();

		/// <summary>
		/// Wraps one or more descriptor collections so that a name lookup searches them in the
		/// order they were added.
		/// </summary>
		protected class PropertyDescriptorGroup
		{
			private readonly List<PropertyDescriptorCollection> m_PropDescriptors;

			public PropertyDescriptorGroup()
			{
				m_PropDescriptors = new List<PropertyDescriptorCollection>();
			}

			public void Add(PropertyDescriptorCollection descColl)
			{
				m_PropDescriptors.Add(descColl);
			}

			public IEnumerable<PropertyDescriptor> Properties
			{
				get
				{
					return m_PropDescriptors.SelectMany(descColl => descColl.Cast<PropertyDescriptor>());
				}
			}

			public PropertyDescriptor this[string propName]
			{
				get
				{
					// Returns the first non-null match across the collections, or null when no
					// collection has the name.
					return m_PropDescriptors.Select(descColl => descColl[propName]).FirstOrDefault(desc => desc != null);
				}
			}
		}

		private Type m_baseType;
		private IParentResolver m_parentResolver;

		public PropertiesDefinition(string propDefFileName, string objectClass)
			: this(propDefFileName, objectClass, null)
		{
		}

		/// <summary>
		/// Sets ObjectClass first so that the context resolver is in place, then loads with no base
		/// type, so no property is treated as direct.
		/// </summary>
		public PropertiesDefinition(XmlDocument document, string objectClass)
			: this(objectClass)
		{
			LoadFromDocument(objectClass, null, document);
		}

		/// <summary>
		/// Category path of the group currently being loaded; LoadGroup appends to it on entry and
		/// trims it on exit.
		/// </summary>
		private string m_subGroups = "";

		public PropertiesDefinition(string objectClass)
		{
			this.ObjectClass = objectClass;
		}

		/// <summary>
		/// The definitions known by an id Guid, added through this collection.
		/// </summary>
		public PropertyDefinitionCollection Property
		{
			// Creates a new wrapper over this collection on each read.
			get { return new PropertyDefinitionCollection(this); }
		}

		/// <summary>
		/// Resolves the loader class by name and throws ArgumentException if the type cannot be
		/// found or does not implement IDefinitionLoader.
		/// </summary>
		public PropertiesDefinition(Type baseType, string objectClass, string loaderClassName)
		{
			Type loaderType = TypeLoader.GetType(loaderClassName);
			if (loaderType == null)
				throw new ArgumentException(string.Format("Unable to load definition loader type {0}", loaderClassName));

			IDefinitionLoader loader = Activator.CreateInstance(loaderType) as IDefinitionLoader;
			if (loader == null)
				throw new ArgumentException(string.Format("Unable to load type {0}", loaderClassName));
			Load(objectClass, loader, baseType);
		}

		public PropertiesDefinition(string objectClass, IDefinitionLoader loader, Type baseType)
		{
			Load(objectClass, loader, baseType);
		}

		public PropertiesDefinition(string propDefFileName, string objectClass, Type baseType)
		{
			this.ObjectClass = objectClass;
			m_baseType = baseType;
			LoadFromPropDefinition(propDefFileName, objectClass, baseType);
		}

		public void AddDefinition(string name, Type type, object defaultValue, params Attribute[] attributes)
		{
			AddDefinition(name, type, defaultValue, attributes, null);
		}

		public void AddDefinition(string name, Type type, object defaultValue, Attribute[] attributes, IEnumerable<KeyValuePair<string, string>> flags)
		{
			PropDefinition def = new PropDefinition(name, type);

			if (defaultValue != null)
				def.DefaultValue = defaultValue;
			if (attributes != null)
				def.Attributes = attributes;
			if (flags != null)
				foreach (KeyValuePair<string, string> flag in flags)
					def.AddFlag(flag.Key, flag.Value);

			Add(def);
		}

		/// <summary>
		/// Merges another definition's properties, skipping names already present with a trace
		/// warning. Once a property with an InsertAfter flag finds its target, later properties
		/// keep being inserted right behind it. Example: target at index 3, so the flagged property
		/// goes to 4 and the next merged property to 5, even if it has no flag.
		/// </summary>
		public void AddDefinition(PropertiesDefinition definition)
		{
			int newInsertIndex = -1;
			foreach (PropDefinition pd in definition)
			{
				if (!Contains(pd.Name))
				{
					// Resolvers are rebound to this collection's object class and parent resolver
					// before the property is added.
					pd.Resolvers.SetResolvers(m_ObjectClass, pd, m_parentResolver);
					string propName;
					if (pd.HasFlag(PropertiesDefinition.INSERT_AFTER, out propName))
					{
						PropDefinition prev = GetPropDefinition(propName);
						if (prev != null)
						{
							newInsertIndex = IndexOf(prev);
							if (newInsertIndex >= 0)
								newInsertIndex++;
						}
					}
					if (newInsertIndex < 0)
						Add(pd);
					else
						Insert(pd, newInsertIndex++);
				}
				else
					Trace.TraceWarning(string.Format("Property {0} already defined", pd.Name));
			}
		}

		public string ObjectClass
		{
			get
			{
				return m_ObjectClass;
			}
			// Besides storing the class, fetches the context resolver from the factory registered
			// for it; Load assigns the field directly and so skips this lookup.
			protected set
			{
				m_ObjectClass = value;
				IResolverFactory resolverFactory = PropObjResolverFactory.GetResolver(m_ObjectClass);
				if (resolverFactory != null)
				{
					m_ContextResolver = resolverFactory.GetContextResolver();
				}
			}
		}

		public DateTime LoadTime { get; set; }

		/// <summary>
		/// The loader fills this collection first; then every definition whose name equals a
		/// base-type property takes its type, converter, editor and display name from that
		/// property's descriptor.
		/// </summary>
		private void Load(string objectClass, IDefinitionLoader loader, Type baseType)
		{
			m_ObjectClass = objectClass;
			m_baseType = baseType;
			loader.Accept(this);

			PropertyDescriptorGroup baseProperties = null;
			if (baseType != null)
			{
				baseProperties = new PropertyDescriptorGroup();
				baseProperties.Add(TypeDescriptor.GetProperties(baseType));
			}

			if (baseProperties != null)
			{
				foreach (PropertyDescriptor p in baseProperties.Properties)
				{
					PropDefinition def = GetPropDefinition(p.Name);
					if (def != null && def.Name == p.Name)
					{
						def.IsDirect = true;

						Type propType = p.PropertyType;
						def.TypeName = propType.AssemblyQualifiedName;
						def.ConverterTypeName = p.Converter.GetType().AssemblyQualifiedName;
						// A display name still equal to the name counts as unset, so the
						// descriptor's display name replaces it.
						if (def.DisplayName == def.Name)
							def.DisplayName = p.DisplayName;

						if (string.IsNullOrEmpty(def.EditorTypeName))
						{
							UITypeEditor uiEditor = p.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
							if (uiEditor != null)
								def.EditorTypeName = uiEditor.GetType().AssemblyQualifiedName;
						}

						// ShouldSerializeType is either "true", which forces serialization, or a
						// type name compared case-insensitively with the property's type name,
						// e.g. "int32" matches Int32.
						if (!string.IsNullOrEmpty(def.ShouldSerializeType))
						{
							if (def.ShouldSerializeType == "true")
								def.ForceSerialization = true;
							else
								def.ForceSerialization = (string.Compare(propType.Name, def.ShouldSerializeType, true) == 0);
						}
					}
				}
			}
		}

		/// <summary>
		/// Any failure, including a document without the requested Object node, is logged and
		/// rethrown as GxException naming the file.
		/// </summary>
		protected void LoadFromPropDefinition(string defFile, string defObject, Type baseType)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(defFile);

				LoadFromDocument(defObject, baseType, doc);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				throw new GxException(Messages.FormatErrorReadingPropDefinitionFromFile(defFile), ex);
			}
		}

		private static IParentResolver GetParentResolver(XmlNode mainNode)
		{
			// The parent resolver type comes from a ParentResolver metadata value on a child Group
			// of the Object node; with no such value the parent resolver is null.
			XmlNode parentNode = mainNode.SelectSingleNode("Group/Metadata/Value[@name='ParentResolver']");
			if (parentNode != null)
				return (IParentResolver)Activator.CreateInstance(TypeLoader.GetType(parentNode.InnerText));
			return null;
		}

		private void LoadFromDocument(string defObject, Type baseType, XmlDocument doc)
		{
			// Builds an XPath such as /Content/Object[@id='Form'], with the class name placed
			// inside quotes as it is.
			string xpath = @"/Content/Object[@id='";
			xpath += defObject;
			xpath += @"']";

			XmlNode parentNode = doc.SelectSingleNode(xpath);
			if (parentNode == null)
			{
				throw new Exception();
			}

			XmlNodeList coll = parentNode.SelectNodes("Group[Type='Main']");
			m_parentResolver = GetParentResolver(parentNode);

			foreach (XmlNode node in coll)
			{
				PropertyDescriptorGroup baseProperties = null;
				// Each Main group gets its own descriptor group over the base type's properties,
				// so names found there load as direct properties.
				if (baseType != null)
				{
					baseProperties = new PropertyDescriptorGroup();
					baseProperties.Add(TypeDescriptor.GetProperties(baseType));
				}
				LoadGroup(node, baseProperties, new List<KeyValuePair<string, string>>());
			}
		}

		/// <summary>
		/// Returns null when the sub-node is missing, which lets callers chain fallbacks with ??.
		/// </summary>
		protected static string GetText(XmlNode node, string subNode)
		{
			XmlNode text = node.SelectSingleNode(subNode);
			return text == null ? null : text.InnerText;
		}

		/// <summary>
		/// Recurses through child groups. Each child prop and child group receives its own copy of
		/// the inherited flags, so flags added below do not reach siblings. Both the Children and
		/// the Childs element names are accepted.
		/// </summary>
		protected void LoadGroup(XmlNode group, PropertyDescriptorGroup baseProperties, List<KeyValuePair<string, string>> additionalFlags)
		{
			string name = GetText(group, "Name") ?? GetText(group, "Id");
			// Example: entering group Main then Sub turns "" into "\Main" and then "\Main\Sub";
			// each exit removes the last segment again.
			m_subGroups = m_subGroups + @"\" + name;
			additionalFlags.AddRange(GetGroupFlags(group));
			foreach (XmlNode prop in group.SelectNodes("Children/Prop | Childs/Prop"))
			{
				LoadProp(prop, m_subGroups, baseProperties, new List<KeyValuePair<string, string>>(additionalFlags));
			}
			foreach (XmlNode childGroup in group.SelectNodes("Children/Group | Childs/Group"))
			{
				LoadGroup(childGroup, baseProperties, new List<KeyValuePair<string, string>>(additionalFlags));
			}

			m_subGroups = m_subGroups.Substring(0, m_subGroups.LastIndexOf(@"\"));
		}

		/// <summary>
		/// Builds a definition from a matching base-type descriptor. Display name and description
		/// fall back to the descriptor's, and the editor and converter come from it.
		/// </summary>
		protected void LoadDirectProp(XmlNode prop, string propCategory, PropertyDescriptor baseProperty, List<KeyValuePair<string, string>> additionalFlags)
		{
			string name = baseProperty.Name;
			Type type = baseProperty.PropertyType;

			TypeConverter converter = baseProperty.Converter;
			string converterTypeName = converter.GetType().AssemblyQualifiedName;

			string display = GetText(prop, "Name") ?? baseProperty.DisplayName;
			string description = GetText(prop, "Description") ?? baseProperty.Description;

			string defaultStringValue = GetText(prop, "Default");

			object defValue = null;
			string editorTypeName = null;
			UITypeEditor uiEditor = baseProperty.GetEditor(typeof(UITypeEditor)) as UITypeEditor;
			if (uiEditor != null)
				editorTypeName = uiEditor.GetType().AssemblyQualifiedName;

			// Non-string defaults are converted from invariant text only when the converter
			// accepts strings; otherwise the default stays null.
			if (type != typeof(string))
			{
				if (defaultStringValue != null && converter.CanConvertFrom(typeof(string)))
					defValue = converter.ConvertFrom(null, CultureInfo.InvariantCulture, defaultStringValue);
			}
			else
				defValue = defaultStringValue;

			PropDefinition def = new PropDefinition(name, type, propCategory, description, defValue, editorTypeName, converterTypeName);
			LoadPropCommon(prop, display, def, additionalFlags);
			def.IsDirect = true;

			// Serialization is forced only for the text "true" or, when a base type is known, for
			// text equal to that type's name ignoring case.
			XmlNode shouldSerialize = prop.SelectSingleNode("Metadata/Value[@name='ShouldSerialize']");
			def.ForceSerialization = false;
			if (shouldSerialize != null)
			{
				def.ForceSerialization = (shouldSerialize.InnerText == "true");
				if (!def.ForceSerialization && m_baseType != null)
					def.ForceSerialization = (string.Compare(m_baseType.Name, shouldSerialize.InnerText, true) == 0);
			}

			Add(def);
		}

		/// <summary>
		/// Name comes from Alias, else Id. A name matching a base-type property is handed to
		/// LoadDirectProp; otherwise the Type text picks the CLR type and converter. Unknown types,
		/// Dyn Combo, and Custom types that cannot be resolved are skipped without adding anything.
		/// </summary>
		protected void LoadProp(XmlNode prop, string propCategory, PropertyDescriptorGroup baseProperties, List<KeyValuePair<string, string>> additionalFlags)
		{
			string name = GetText(prop, "Alias") ?? GetText(prop, "Id");

			if (baseProperties != null)
			{
				PropertyDescriptor baseProperty = baseProperties[name];
				if (baseProperty != null)
				{
					LoadDirectProp(prop, propCategory, baseProperty, additionalFlags);
					return;
				}
			}

			string type = GetText(prop, "Type");

			Type typeProp = null;
			TypeConverter converter = null;
			XmlNodeList values = prop.SelectNodes("Values/Value");
			object defValue = null;
			string defaultStringValue = GetText(prop, "Default");
			ValuesResolver valResolver = null;
			IValidResolver validResolver = null;

			switch (type)
			{
				case "Dyn Combo":
				{
					return;
				}
				// If the values or the default do not parse as integers, the exception is logged
				// and the property falls back to a string combo with the raw default.
				case "Combo Int":
				{
					converter = new StandardValuesConverter();
					typeProp = typeof(int);
					valResolver = new ValuesResolver(typeProp);
					try
					{
						valResolver.LoadValues(values);
						if (defaultStringValue != null)
							defValue = int.Parse(defaultStringValue);
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						converter = new StandardValuesConverter();
						typeProp = typeof(string);
						valResolver = new ValuesResolver(typeProp);
						valResolver.LoadValues(values);
						defValue = defaultStringValue;
					}
					break;
				}
				case "Combo":
				{
					converter = new StandardValuesConverter();
					typeProp = typeof(string);
					valResolver = new ValuesResolver(typeProp);
					valResolver.LoadValues(values);
					defValue = defaultStringValue;
					break;
				}
				case "Text":
				{
					typeProp = typeof(string);
					break;
				}
				case "Boolean":
				{
					typeProp = typeof(bool);
					break;
				}
				case "Integer":
				{
					typeProp = typeof(int);
					break;
				}
				case "Color":
				{
					typeProp = typeof(System.Drawing.Color);
					break;
				}
				case "Custom":
				{
					string typeName = GetText(prop, "CustomType");
					if (typeName == null)
						return;
					typeProp = TypeLoader.GetType(typeName);
					if (typeProp == null)
						return;
					converter = TypeLoader.GetConverter(typeProp);
					break;
				}
				// Stored as a string but validated as a decimal. An empty default becomes the
				// integer 0, and a SpecDatatype flag is added to this prop's own flag copy.
				case "Decimal":
				{
					typeProp = typeof(string);
					validResolver = new DecimalValidResolver();
					if (string.IsNullOrEmpty(defaultStringValue))
						defValue = 0;

					additionalFlags.Add(new KeyValuePair<string, string>("SpecDatatype", "[int,16,6,0]"));
					break;
				}
				default:
					return;
			}

			// Types with no converter chosen above use the standard converter for their CLR type.
			if (converter == null)
				converter = TypeDescriptor.GetConverter(typeProp);

			string converterTypeName = converter.GetType().AssemblyQualifiedName;



			string editorTypeName = null;

			string display = GetText(prop, "Name") ?? name;
			string description = GetText(prop, "Description") ?? display;

			// Non-string defaults first try the converter with a StringStorage wrapper, then with
			// plain text; string types keep the raw text.
			if (defValue == null)
			{
				if (typeProp != typeof(string))
				{
					if (!string.IsNullOrEmpty(defaultStringValue))
					{
						if (converter.CanConvertFrom(typeof(StringStorage)))
							defValue = converter.ConvertFrom(null, CultureInfo.InvariantCulture, new StringStorage(defaultStringValue));
						else if (converter.CanConvertFrom(typeof(string)))
							defValue = converter.ConvertFrom(null, CultureInfo.InvariantCulture, defaultStringValue);
					}
				}
				else
					defValue = defaultStringValue;
			}

			PropDefinition def = new PropDefinition(name, typeProp, propCategory, description, defValue, editorTypeName, converterTypeName);
			// When text could not be turned into a value now, the text is kept so that conversion
			// can run later against the owning bag.
			if (!string.IsNullOrEmpty(defaultStringValue) && defValue == null && converter != null && converter.CanConvertFrom(typeof(string)))
				def.Resolvers.Add(new StringDefaultResolver(converter, defaultStringValue));

			LoadPropCommon(prop, display, def, additionalFlags);

			// Keeps only the combo values that the definition's values resolver cannot map both
			// ways by name and value. The loaded resolver is added only if some remain, so it
			// never duplicates entries the definition already handles.
			if (valResolver != null && valResolver.Values.Count > 0)
			{
				var validItems = (from vi in valResolver.Values
								 where object.Equals(vi.Value, def.ValuesResolver.GetValueFromName(vi.Name))
								 where Object.Equals(vi.Name, def.ValuesResolver.GetNameFromValue(vi.Value))
								 select vi).ToList();

				if (validItems.Count < valResolver.Values.Count)
				{
					foreach (var item in validItems)
					{
						valResolver.Values.Remove(item);
					}
					if (valResolver.Values.Count > 0)
						def.Resolvers.Add((IValuesResolver)valResolver);
				}
			}
			if (validResolver != null)
				def.Resolvers.Add(validResolver);

			Add(def);
		}

		/// <summary>
		/// Applies the display name, the Password and Secure options, inherited flags and the
		/// prop's own Metadata values. Any names starting with Flag become flags; others set a
		/// custom attribute, editor, converter or an extra resolver.
		/// </summary>
		private void LoadPropCommon(XmlNode prop, string propDisplay, PropDefinition def, List<KeyValuePair<string, string>> additionalFlags)
		{
			def.DisplayName = propDisplay;

			List<Attribute> attributes = new List<Attribute>();

			if (prop.SelectSingleNode("Options/Option[@type='Password']") != null)
				attributes.Add(IsPasswordAttribute.Instance);
			if (prop.SelectSingleNode("Options/Option[@type='Secure']") != null)
				attributes.Add(IsSecureAttribute.Instance);

			additionalFlags.ForEach(flag => def.AddFlag(flag.Key, flag.Value));
			foreach (XmlNode customNode in prop.SelectNodes("Metadata/Value"))
			{
				XmlAttribute customAsset = (XmlAttribute)customNode.Attributes["name"];
				if (customAsset != null)
				{
					if (customAsset.Value.StartsWith(FLAG_PREFIX))
						def.AddFlag(customAsset.Value.Substring(FLAG_PREFIX.Length), customNode.InnerText);
					else if (customAsset.Value == PropertiesDefinition.CUSTOM_ATTRIBUTE)
					{
						Attribute custom = CustomAttributeFactory.Create(customNode.InnerText);
						if (custom != null)
							attributes.Add(custom);
					}
					else if (customAsset.Value == PropertiesDefinition.UI_TYPE_EDITOR)
						def.EditorTypeName = customNode.InnerText;
					else if (customAsset.Value == PropertiesDefinition.TYPE_CONVERTER)
						def.ConverterTypeName = customNode.InnerText;
					else if (customAsset.Value == PropertiesDefinition.RESOLVERS)
					{
						Type resolverType = TypeLoader.GetType(customNode.InnerText);
						if (resolverType != null)
						{
							IResolver resolver = Activator.CreateInstance(resolverType) as IResolver;
							if (resolver != null)
								def.Resolvers.Add(resolver);
						}
					}
				}
			}
			// Replaces any attributes set earlier, so these attributes are the definition's full
			// set.
			def.Attributes = attributes.ToArray();
			// Runs last so that resolvers added from metadata above are included when they are
			// bound.
			def.Resolvers.SetResolvers(m_ObjectClass, def, m_parentResolver);
		}

		#region Static Methods

		public static bool HasDefinition(string objClass)
		{
			return m_Definitions.ContainsKey(objClass);
		}

		/// <summary>
		/// The definition already loaded for the object class; null when none was loaded.
		/// </summary>
		public static PropertiesDefinition GetDefinition(string objClass)
		{
			PropertiesDefinition defs;
			m_Definitions.TryGetValue(objClass, out defs);
			return defs;
		}

		/// <summary>
		/// Creates the definition through the named loader with no base type on first request,
		/// caches it by class, and returns the cached instance after that.
		/// </summary>
		public static PropertiesDefinition GetDefinition(string objClass, string loader)
		{
			PropertiesDefinition defs;
			if (!m_Definitions.TryGetValue(objClass, out defs))
			{
				defs = new PropertiesDefinition(null, objClass, loader);
				m_Definitions[objClass] = defs;
			}

			return defs;
		}

		/// <summary>
		/// Collects only the Metadata values whose name starts with Flag, stripping the prefix, so
		/// "FlagInsertAfter" yields the key "InsertAfter".
		/// </summary>
		public static List<KeyValuePair<string, string>> GetGroupFlags(XmlNode group)
		{
			List<KeyValuePair<string, string>> flags = new List<KeyValuePair<string, string>>();
			foreach (XmlNode xmlNode in group.SelectNodes("Metadata/Value"))
			{
				XmlAttribute customAsset = (XmlAttribute)xmlNode.Attributes["name"];
				if (customAsset != null && customAsset.Value.StartsWith(FLAG_PREFIX))
					flags.Add(new KeyValuePair<string, string>(customAsset.Value.Substring(FLAG_PREFIX.Length), xmlNode.InnerText));
			}
			return flags;
		}

		#endregion

		/// <summary>
		/// Names of Metadata values and flags recognised by the loading code and by the resolvers
		/// that read definition flags.
		/// </summary>
		public const string CUSTOM_ATTRIBUTE = "CustomAttribute";
		public const string UI_TYPE_EDITOR = "UITypeEditor";
		public const string TYPE_CONVERTER = "TypeConverter";
		public const string PROPERTY_BIND = "PropertyBind";
		public const string ONLY_DEFAULT = "OnlyDefault";
		public const string ONLY_DEFAULT_IF_READONLY = "IfReadonly";
		public const string ONLY_DEFAULT_IF_NOT_VISIBLE = "IfNotVisible";
		public const string ONLY_DEFAULT_IF_NOT_APPLY = "IfNotApply";
		public const string STORE_VALUE_BY_USER = "StoreValueByUser";
		public const string DONT_USE_HTML_DEFAULT = "DontUseHtmlDefault";
		public const string NOCACHEDEFAULT = "NoCacheDefault";
		public const string NOCACHEDEFAULT_NEVER = "Never";
		public const string NOCACHEVALUE = "NoCacheValue";
		public const string INSERT_AFTER = "InsertAfter";
		public const string OLD_ID = "OldId";
		public const string RESOLVERS = "Resolvers";
		public const string FLAG_PREFIX = "Flag";
	}
}
