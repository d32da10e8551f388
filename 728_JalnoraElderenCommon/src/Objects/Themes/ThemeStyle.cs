/*
 * Abstract base for one style entry of a theme, such as a class, element or id, kept in a property
 * bag driven by property definitions. Each style can hold nested styles and responsive variants,
 * and it finds its owning part through a weak reference or its parent chain. Property definitions
 * are loaded once for each object class name and cached in a static dictionary. The style renders
 * a CSS rule from the definitions flagged SendToCss, and it tracks six box-shadow properties as
 * one bit set so that setting any of them marks all of them as set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Serialization;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jayrock.Json;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public abstract class ThemeStyle : PropertiesObject, IStylesContainer
	{
		/// <summary>
		/// Internal type strings accepted by GetFromInternalType; only ELDEREN_TYPE and
		/// UC_CLASS_TYPE count as referenceable, meaning they can carry a ThemeClass entity and a
		/// Guid.
		/// </summary>
		public const string ELDEREN_TYPE = "GxClass";
		public const string UC_CLASS_TYPE = "UcClass";
		public const string HTML_CLASS_TYPE = "Class";
		public const string HTML_ID_TYPE = "Id";
		public const string HTML_ELEMENT_TYPE = "Element";

		/// <summary>
		/// Holds one bit for each box-shadow property currently off its default; while any bit is
		/// on, IsPropertySet reports all six box-shadow properties as set.
		/// </summary>
		private BoxShadowComponent m_BoxShadowSet;
		/// <summary>
		/// Only top-level styles keep this reference, because assigning a non-null Parent clears it
		/// and Part then resolves through the parent chain.
		/// </summary>
		private WeakReference<ThemeStylesPart> m_Part;
		private WeakReference<ThemeStyle> m_Parent;
		private ThemeClass m_Entity;

		/// <summary>
		/// Shared by every instance and keyed by GetObjectClassName() plus "ThemeStyle", so every
		/// later style with the same key gets the same definitions, including any resolvers
		/// inserted for idWeb themes.
		/// </summary>
		private static readonly ConcurrentDictionary<string, PropDefinitionCollection> m_PropDefinitionCollectionByObjectClassName = new ConcurrentDictionary<string, PropDefinitionCollection>();
		private static readonly IVisibleResolver m_ExternalNotVisibleResolver = new NotVisibleInExternalThemeStyleVisibleResolver();
		/// <summary>
		/// Properties that keep their normal visibility when the theme's ThemeType is idWeb; every
		/// other definition gets the not-visible resolver.
		/// </summary>
		private static readonly string[] s_ThemeStyleExternalProps = new string[] { PropertyNames.Name, PropertyNames.Description, PropertyNames.ExternalClass };

		public abstract string GetInternalType();

		public abstract string GetStyleRuleName(Dictionary<EntityKey, List<ClassReferencesSet>> classReferences);

		/// <summary>
		/// Part is set before Parent because a non-null parent clears m_Part, which leaves nested
		/// styles resolving their part through the parent. part must be non-null since
		/// part.KBObject is read here. Initialize is virtual and runs last, so a subclass override
		/// runs before that subclass's own constructor body.
		/// </summary>
		protected ThemeStyle(ThemeStylesPart part, ThemeStyle parent, string baseClassName = null)
		{
			Part = part;
			Parent = parent;
			Styles = new ThemeStyleCollection();
			ResponsiveStyles = new ThemeStyleCollection();
			ResponsiveStyles.BeforeItemAdd += ResponsiveStyles_BeforeItemAdd;
			BaseClassName = baseClassName;
			PropertyContextHelper.SetKBObjectProperty(this, part.KBObject);
			CanRename = true;
			Initialize();
		}

		/// <summary>
		/// Attaches every style added to ResponsiveStyles to this one: it shares the entity, cannot
		/// be renamed, becomes a child (so its Part comes from this style) and is flagged
		/// responsive.
		/// </summary>
		private void ResponsiveStyles_BeforeItemAdd(object sender, CollectionItemCancellableEventArgs<ThemeStyle> e)
		{
			e.Data.Entity = Entity;
			e.Data.CanRename = false;
			e.Data.Parent = this;
			e.Data.IsResponsive = true;
		}

		public ThemeStylesPart Part
		{
			get
			{
				// Returns the stored part for a top-level style, or else asks the parent, so a
				// deeply nested style walks up to the first ancestor that still holds m_Part.
				if (m_Part != null)
					return m_Part.GetTarget();

				return Parent?.Part;
			}
			private set
			{
				m_Part = new WeakReference<ThemeStylesPart>(value);
			}
		}

		public ThemeStyle Parent
		{
			get
			{
				WeakReference<ThemeStyle> parentReference = m_Parent;
				if (parentReference == null)
					return null;

				return parentReference.GetTarget();
			}
			internal set
			{
				// Clearing the parent leaves m_Part as it is, so a style that once had a parent
				// reports a null Part after this.
				if (value == null)
				{
					m_Parent = null;
					return;
				}

				m_Parent = new WeakReference<ThemeStyle>(value);
				m_Part = null;
			}
		}

		[KmwElement(Type = default(KmwElementType))]
		public string Name
		{
			get { return GetPropertyValue<string>(PropertyNames.Name); }
			set { SetPropertyValue(PropertyNames.Name, value); }
		}

		[KmwElement(Type = default(KmwElementType))]
		public string Description
		{
			get { return GetPropertyValue<string>(PropertyNames.Description); }
			set { SetPropertyValue(PropertyNames.Description, value); }
		}

		/// <summary>
		/// Prefers the entity's Guid; a referenceable style without an entity gets a Guid from
		/// GuidHelper.Create built from ObjClass.ThemeClass and its Name; any other style has none.
		/// </summary>
		[KmwElement(Type = default(KmwElementType), Name = "Guid")]
		public Guid? EntityGuid
		{
			get
			{
				ThemeClass entity = Entity;
				if (entity != null)
					return entity.Guid;

				if (IsReferenceable())
					return GuidHelper.Create(ObjClass.ThemeClass, Name, false);

				return null;
			}
		}

		public ThemeClass Entity
		{
			get
			{
				// An entity whose Mode is Delete is dropped on read, so callers never see a
				// deleted entity and the field stays null afterwards.
				if (m_Entity != null && m_Entity.Mode == Mode.Delete)
					m_Entity = null;

				return m_Entity;
			}
			internal set
			{
				// Non-referenceable styles ignore the assignment. Otherwise the entity is pushed
				// down to every responsive variant and the name, description, external flag and
				// rename flag are copied from it.
				if (!IsReferenceable())
					return;

				m_Entity = value;
				foreach (ThemeStyle responsiveStyle in ResponsiveStyles)
					responsiveStyle.Entity = value;

				UpdatePropertiesFromEntity();
			}
		}

		[KmwElement(Name = "Properties", CustomSerializerType = typeof(ThemeStylePropertiesKmwSerializer))]
		public PropertiesObject Data
		{
			get { return this; }
		}

		public string BaseClass
		{
			get { return GetPropertyValue<string>(PropertyNames.Description); }
			set { SetPropertyValue(PropertyNames.Description, value); }
		}

		public string BaseClassName { get; private set; }

		/// <summary>
		/// A style counts as predefined exactly when its CanRename property is false, as it is for
		/// responsive variants and for entities that are predefined.
		/// </summary>
		public bool IsPredefined
		{
			get { return !CanRename; }
		}

		protected bool CanRename
		{
			get { return GetPropertyValue<bool>(PropertyNames.CanRename); }
			set { SetPropertyValue(PropertyNames.CanRename, value); }
		}

		/// <summary>
		/// Yields lazily the values of every LocalizableImageReference property that is non-null
		/// and not a none reference.
		/// </summary>
		internal IEnumerable<KBObjectReference> References
		{
			get
			{
				return ((PropertyManager)GetPropertyOwner(null)).GetPropertiesDefinitions()
					.Where(propDefinition => propDefinition.PropertyType == typeof(LocalizableImageReference))
					.Select(propDefinition => new { propDefinition, imgRef = GetPropertyValue(propDefinition.Name) as KBObjectReference })
					.Where(item => item.imgRef != null && !((LocalizableImageReference)item.imgRef).IsNoneRef)
					.Select(item => item.imgRef);
			}
		}

		public bool IsReferenceable()
		{
			return IsReferenceable(GetInternalType());
		}

		/// <summary>
		/// Static form that lets callers test a type string before any instance exists.
		/// </summary>
		public static bool IsReferenceable(string internalType)
		{
			return internalType == ELDEREN_TYPE || internalType == UC_CLASS_TYPE;
		}

		/// <summary>
		/// Joins names from the root down with dots, e.g. a parent named "Button" with a child
		/// "Hover" gives "Button.Hover".
		/// </summary>
		public string GetFullName()
		{
			ThemeStyle parent = Parent;
			if (parent != null)
				return parent.GetFullName() + "." + Name;

			return Name;
		}

		public virtual void WriteJsonSource(JsonTextWriter writer)
		{
			StylesContainerHelper.WriteJsonSource(this, writer);
		}

		/// <summary>
		/// Only exported properties that count as set are reset, so a set box-shadow component
		/// resets all six box-shadow properties.
		/// </summary>
		public void ResetProperties()
		{
			foreach (PropDefinition propDefinition in GetSerializableProperties())
			{
				if (IsPropertySet(propDefinition.Name))
					propDefinition.ResetValue(this);
			}
		}

		/// <summary>
		/// The XmlTextWriter is disposed before the builder is read so that the output is complete;
		/// includeAncestors also writes properties that only an ancestor sets.
		/// </summary>
		internal string SerializeSetPropertiesToXml(bool includeAncestors)
		{
			StringBuilder builder = new StringBuilder();
			StringWriter stringWriter = new StringWriter(builder);
			SerializerVisitor visitor = new SerializerVisitor(new SetPropertiesSerializerFilter(includeAncestors));
			OnBeforePropertiesObjectAccess();
			using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
			{
				SerializeToXml<StringStorage>(xmlWriter, visitor);
			}
			return builder.ToString();
		}

		/// <summary>
		/// After loading, the box-shadow bit set is rebuilt for each box-shadow property present,
		/// so IsPropertySet agrees with the loaded values.
		/// </summary>
		internal void DeserializeAndSetPropertiesFromXml(string xml)
		{
			DeserializeFromXml(xml);
			foreach (Property property in Properties.Where(p => IsBoxShadowComponent(p.Name)))
				UpdateBoxShadowComponent(property.Name);
		}

		internal object GetPropertyOwner(PropertyDescriptor pd)
		{
			return ((ICustomTypeDescriptor)this).GetPropertyOwner(pd);
		}

		/// <summary>
		/// Name is written under both PropertyNames.Name and the literal "Name" key; Description is
		/// reset instead of copied when the entity leaves it at its default, and ExternalClass is
		/// only written when it differs.
		/// </summary>
		internal void UpdatePropertiesFromEntity()
		{
			ThemeClass entity = Entity;
			if (entity == null)
				return;

			SilentSetPropertyValue(PropertyNames.Name, entity.Name);
			SilentSetPropertyValue("Name", entity.Name);

			if (entity.IsPropertyDefault("Description"))
				SilentResetProperty(PropertyNames.Description);
			else
				SilentSetPropertyValue(PropertyNames.Description, entity.Description);

			if (GetPropertyValue<bool>(PropertyNames.ExternalClass) != entity.ExternalClass)
				SilentSetPropertyValue(PropertyNames.ExternalClass, entity.ExternalClass);

			SilentSetPropertyValue(PropertyNames.CanRename, !entity.IsPredefined);
		}

		/// <summary>
		/// True only when no exported property is set here and, recursively, in every responsive
		/// variant; nested Styles are not checked.
		/// </summary>
		internal bool HasAllPropertiesDefault()
		{
			if (GetSerializableProperties().All(pd => !IsPropertySet(pd.Name)))
				return ResponsiveStyles.All(rs => rs.HasAllPropertiesDefault());

			return false;
		}

		/// <summary>
		/// Stricter than HasAllPropertiesDefault: a property left at a default that renders as a
		/// non-empty string also makes this false. The responsive variants still use the weaker
		/// check.
		/// </summary>
		internal bool HasAllPropertiesDefaultAndEmpty()
		{
			foreach (PropDefinition propDefinition in GetSerializableProperties())
			{
				if (IsPropertySet(propDefinition.Name))
					return false;

				if (IsPropertyDefault(propDefinition.Name) && !string.IsNullOrEmpty(GetPropertyValueString(propDefinition.Name)))
					return false;
			}

			return ResponsiveStyles.All(rs => rs.HasAllPropertiesDefault());
		}

		/// <summary>
		/// A definition is exported only if its FlagExport flag parses as true; a missing or
		/// unparsable flag leaves it out. Results are produced lazily.
		/// </summary>
		internal IEnumerable<PropDefinition> GetSerializableProperties()
		{
			foreach (PropDefinition propDefinition in PropDefinitionCollection)
			{
				bool export = false;
				string flagValue;
				if (propDefinition.HasFlag("FlagExport", out flagValue))
					bool.TryParse(flagValue, out export);

				if (export)
					yield return propDefinition;
			}
		}

		/// <summary>
		/// Any child of a UcClassThemeStyle becomes a UcClassThemeStyle whatever internalType says.
		/// Only the two referenceable types receive baseClassName, and an unknown type yields null.
		/// </summary>
		internal static ThemeStyle GetFromInternalType(string internalType, ThemeStylesPart part, ThemeStyle parent, string baseClassName)
		{
			if (parent is UcClassThemeStyle)
				return new UcClassThemeStyle(part, parent, baseClassName);

			switch (internalType)
			{
				case ELDEREN_TYPE:
					return new GxClassThemeStyle(part, parent, baseClassName);
				case UC_CLASS_TYPE:
					return new UcClassThemeStyle(part, parent, baseClassName);
				case HTML_CLASS_TYPE:
					return new ClassThemeStyle(part, parent);
				case HTML_ELEMENT_TYPE:
					return new ElementThemeStyle(part, parent);
				case HTML_ID_TYPE:
					return new IdThemeStyle(part, parent);
				default:
					return null;
			}
		}

		protected virtual void Initialize()
		{
			SetDefinition(GetPropDefinitionCollection());
		}

		/// <summary>
		/// The default "Generic" gives the cache key "GenericThemeStyle"; subclasses override this
		/// to get their own definitions.
		/// </summary>
		protected internal virtual string GetObjectClassName()
		{
			return "Generic";
		}

		/// <summary>
		/// Runs the factory only when the key is missing. UcClass styles take definitions from
		/// CalroRaServices.UserControlsManager; the others name a loader by type string, e.g.
		/// "Jalnora.Elderen.Resolvers.GenericThemeStyleDefinitionLoader,
		/// Jalnora.Elderen.Resolvers". Part must be resolvable here, because its KBObject supplies
		/// the model and the ThemeType.
		/// </summary>
		private PropDefinitionCollection GetPropDefinitionCollection()
		{
			string objectClassName = string.Intern(GetObjectClassName() + "ThemeStyle");
			return m_PropDefinitionCollectionByObjectClassName.GetOrAdd(objectClassName, _ =>
			{
				PropDefinitionCollection definitions;
				if (GetInternalType() == UC_CLASS_TYPE)
					definitions = CalroRaServices.UserControlsManager.GetDefinitionExtensionForThemeClassName(Part.KBObject.Model, objectClassName);
				else
					definitions = new PropertiesDefinition((Type)null, objectClassName, string.Intern("Jalnora.Elderen.Resolvers." + objectClassName + "DefinitionLoader, Jalnora.Elderen.Resolvers"));

				if (Part.KBObject.GetPropertyValue<string>("ThemeType") == "idWeb")
				{
					foreach (PropDefinition definition in definitions)
					{
						if (!s_ThemeStyleExternalProps.Contains(definition.Name))
							definition.Resolvers.Insert(m_ExternalNotVisibleResolver, 0);
					}
				}

				return definitions;
			});
		}

		public string GetStylePropertyValue(string ptyName)
		{
			return GetStylePropertyValue(ptyName, typeof(CssString));
		}

		/// <summary>
		/// Uses invariant-culture ConvertTo when the converter supports typeString and gives null
		/// if that conversion yields null. Otherwise it falls back to ConvertToString, with "" for
		/// a null value.
		/// </summary>
		public string GetStylePropertyValue(string ptyName, Type typeString)
		{
			PropertyDescriptor descriptor = GetPropertyDescriptor(ptyName);
			TypeConverter converter = descriptor.Converter;
			TypeDescriptorContext context = new TypeDescriptorContext(descriptor, this);
			object value = GetPropertyValue(ptyName);
			string result = null;
			if (converter.CanConvertTo(typeString))
			{
				object converted = converter.ConvertTo(context, CultureInfo.InvariantCulture, value, typeString);
				if (converted != null)
					result = string.Intern(converted.ToString());
			}
			else
			{
				result = value != null ? converter.ConvertToString(context, value) : "";
			}
			return result;
		}

		public string GetStyleRule(bool forDesigner = false, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences = null)
		{
			StringBuilder builder = new StringBuilder();
			using (TextWriter writer = new StringWriter(builder))
			{
				WriteStyleRule(writer, forDesigner, classReferences, 0);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Writes nothing when no declaration qualifies. Otherwise it writes the selector line,
		/// "{", the declarations (each indented one tab deeper) and "}", all prefixed with
		/// indentLevel tabs.
		/// </summary>
		public virtual void WriteStyleRule(TextWriter writer, bool forDesigner, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, int indentLevel = 0)
		{
			StringBuilder content = GetStyleRuleContent(forDesigner, indentLevel);
			if (content.Length > 0)
			{
				WriteIndent(writer, indentLevel);
				writer.WriteLine(GetStyleRuleName(classReferences));
				WriteIndent(writer, indentLevel);
				writer.WriteLine("{");
				writer.Write(content);
				WriteIndent(writer, indentLevel);
				writer.WriteLine("}");
			}
		}

		/// <summary>
		/// A zero or negative indentLevel writes nothing.
		/// </summary>
		protected static void WriteIndent(TextWriter writer, int indentLevel)
		{
			while (indentLevel-- > 0)
				writer.Write('\t');
		}

		protected static void WriteIndent(StringBuilder builder, int indentLevel)
		{
			builder.Append('\t', indentLevel);
		}

		/// <summary>
		/// Writes when there is no default or the value differs from it. For a value equal to its
		/// default, the method returns false as soon as any ancestor sets the property. Otherwise
		/// it returns true only when the part's KBObject has a non-null idParentTheme reference.
		/// </summary>
		public static bool ShouldWriteValue(ThemeStyle instance, PropDefinition propDefinition, string propertyValue, Type destinationType)
		{
			PropertyManager propertyManager = (PropertyManager)instance.GetPropertyOwner(null);
			object defaultValue = GetPropertyDefaultValue(instance, propertyManager, propDefinition, destinationType);
			if (defaultValue == null)
				return true;

			if (propertyValue.ToString() != defaultValue.ToString())
				return true;

			for (ThemeStyle style = instance; style.Parent != null; style = style.Parent)
			{
				if (style.Parent.IsPropertySet(propDefinition.Name))
					return false;
			}

			return (instance.Part.KBObject.GetPropertyValue("idParentTheme") as KBObjectReference) != null;
		}

		private static object GetPropertyDefaultValue(ThemeStyle instance, PropertyManager propertyManager, PropDefinition propDefinition, Type destinationType)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(propDefinition.Name), instance);
			return propDefinition.PropertyConverter.ConvertTo(context, CultureInfo.InvariantCulture, propDefinition.GetDefaultValue(propertyManager), destinationType);
		}

		/// <summary>
		/// Picks the destination type in order: CssStringDesigner when rendering for the designer
		/// and supported, then CssString, then plain string.
		/// </summary>
		private static object GetPropertyCssValue(ThemeStyle instance, PropDefinition propDefinition, bool forDesigner, PropertyManager propertyManager, out Type destinationType)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(propDefinition.Name), instance);
			destinationType = typeof(string);
			if (forDesigner && propDefinition.PropertyConverter.CanConvertTo(typeof(CssStringDesigner)))
				destinationType = typeof(CssStringDesigner);
			else if (propDefinition.PropertyConverter.CanConvertTo(typeof(CssString)))
				destinationType = typeof(CssString);

			return instance.GetPropertyCssValue(context, propDefinition, destinationType);
		}

		public string GetPropertyCssValue(string propertyName, bool forDesigner)
		{
			TypeConverter converter = GetPropertyDefinition(propertyName).PropertyConverter;
			Type destinationType = typeof(string);
			if (forDesigner && converter.CanConvertTo(typeof(CssStringDesigner)))
				destinationType = typeof(CssStringDesigner);
			else if (converter.CanConvertTo(typeof(CssString)))
				destinationType = typeof(CssString);

			TypeDescriptorContext context = new TypeDescriptorContext(GetPropertyDescriptor(propertyName), this);
			object value = converter.ConvertTo(context, CultureInfo.InvariantCulture, GetPropertyValue(propertyName), destinationType);
			if (value != null)
				return value.ToString();

			return "";
		}

		/// <summary>
		/// A token such as "$Colors.Primary" becomes "var(--colors_primary)" after lower-casing,
		/// replacing "$" with "var(--" and every "." with "_", and appending ")". With no token the
		/// plain CSS value is used.
		/// </summary>
		public string GetPropertyCssTokenValue(string propertyName, bool forDesigner)
		{
			string value = GetPropertyValueString(propertyName + "_Token");
			if (value != null && value != "")
			{
				value = value.ToLower().Replace("$", "var(--").Replace(".", "_");
				value += ")";
			}
			else
			{
				value = GetPropertyCssValue(propertyName, forDesigner);
			}
			return value;
		}

		/// <summary>
		/// Walks every definition, not only exported ones. A definition needs the SendToCss flag
		/// and is skipped when a SendToCss value lists "Pseudo" as an item. Empty or whitespace
		/// values are skipped. Nested styles also drop default values unless SendDefaultToCss is
		/// present or ShouldWriteValue allows them.
		/// </summary>
		private StringBuilder GetStyleRuleContent(bool forDesigner, int indentLevel)
		{
			StringBuilder content = new StringBuilder();
			PropertyManager propertyManager = (PropertyManager)GetPropertyOwner(null);
			foreach (PropDefinition propDefinition in propertyManager.GetPropertiesDefinitions())
			{
				if (!propDefinition.HasFlag(PropertyFlags.SEND_TO_CSS))
					continue;

				bool sendToCss = true;
				foreach (KeyValuePair<string, string> flag in propDefinition.Flags)
				{
					if (flag.Key == PropertyFlags.SEND_TO_CSS && Apply(flag.Value, "Pseudo"))
					{
						sendToCss = false;
						break;
					}
				}

				if (!sendToCss)
					continue;

				Type destinationType;
				object value = GetPropertyCssValue(this, propDefinition, forDesigner, propertyManager, out destinationType);
				string cssName = GetPropertyName(propDefinition).Replace('_', '-');
				ThemeStyle parent = Parent;

				if (string.IsNullOrWhiteSpace(value != null ? value.ToString() : null))
					continue;

				if (parent != null && !propDefinition.HasFlag(PropertyFlags.SEND_DEFAULT_TO_CSS) && !ShouldWriteValue(this, propDefinition, value.ToString(), destinationType))
					continue;

				// Strips the first six characters, e.g. "lines_width" becomes "lines-width" and
				// then "width".
				if (cssName.StartsWith("lines"))
					cssName = cssName.Substring(6);

				// Holds raw declarations; each semicolon-separated piece becomes its own line
				// ending in ";" instead of a name: value pair.
				if (propDefinition.Name == "customCssProperties")
				{
					foreach (string declaration in SplitSemicolonSeparatedValue(value.ToString()))
					{
						WriteIndent(content, indentLevel);
						content.AppendLine(string.Format(CultureInfo.InvariantCulture, "\t{0};", declaration));
					}
					continue;
				}

				WriteIndent(content, indentLevel);
				content.AppendLine(string.Format(CultureInfo.InvariantCulture, "\t{0}: {1};", cssName, value));
			}
			return content;
		}

		/// <summary>
		/// A CssName flag overrides the definition name.
		/// </summary>
		internal static string GetPropertyName(PropDefinition pd)
		{
			string cssName;
			if (!pd.HasFlag(PropertyFlags.CSS_NAME, out cssName))
				return pd.Name;

			return cssName;
		}

		/// <summary>
		/// For KBObjectReference properties a null reference gives "", and a referenced wiki file
		/// is replaced by its blob's FileName. CssForceQuotedValue wraps the result, e.g. abc
		/// becomes 'abc'.
		/// </summary>
		public object GetPropertyCssValue(TypeDescriptorContext context, PropDefinition propDefinition, Type destinationType)
		{
			object value = propDefinition.PropertyConverter.ConvertTo(context, CultureInfo.InvariantCulture, GetPropertyValue(propDefinition.Name), destinationType);
			if (propDefinition.PropertyType == typeof(KBObjectReference))
			{
				KBObjectReference reference = GetPropertyValue<KBObjectReference>(propDefinition.Name);
				if (reference == null)
					return "";

				KBObject referencedObject = reference.GetKBObject(Part.Model);
				WikiFileKBObject wikiFile = referencedObject as WikiFileKBObject;
				if (wikiFile != null)
					value = wikiFile.BlobPart.GetPropertyValueString("FileName");
			}

			if (propDefinition.HasFlag(PropertyFlags.CSS_FORCE_QUOTED_VALUE))
				return string.Format("'{0}'", value);

			return value;
		}

		/// <summary>
		/// The lookahead splits only at semicolons followed by an even number of double quotes,
		/// i.e. outside quoted text. So `content: "a;b"; color: red` gives `content: "a;b"` and `
		/// color: red`. Only the whole input is trimmed, and empty pieces such as one after a
		/// trailing ";" are dropped.
		/// </summary>
		protected static IEnumerable<string> SplitSemicolonSeparatedValue(string input)
		{
			Regex splitter = new Regex(";(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)", RegexOptions.Compiled);
			foreach (string part in splitter.Split(input.Trim()))
			{
				if (!string.IsNullOrEmpty(part))
					yield return part;
			}
		}

		/// <summary>
		/// Case-insensitive test for subClass as a whole comma-separated item: "Hover,Pseudo"
		/// matches "pseudo", but "PseudoX" and "Hover, Pseudo" do not, since a space before the
		/// item fails the comma check. The end-of-string test runs first so the character after the
		/// match is never read past the end.
		/// </summary>
		protected static bool Apply(string p, string subClass)
		{
			int index = 0;
			while ((index = p.IndexOf(subClass, index, StringComparison.InvariantCultureIgnoreCase)) >= 0 && index < p.Length)
			{
				if (index == 0 || p[index - 1] == ',')
				{
					if (index == p.Length - subClass.Length || p[index + subClass.Length] == ',')
						return true;
				}
				index += subClass.Length;
			}
			return false;
		}

		internal static bool IsBoxShadowComponent(string propName)
		{
			return propName == "boxshadow_inset" || propName == "boxshadow_color" || propName == "boxspread" || propName == "boxblur" || propName == "v_boxshadow" || propName == "h_boxshadow";
		}

		internal static bool IsBoxShadowDefault(ThemeStyle style)
		{
			return style.IsPropertyDefault("boxshadow_inset") && style.IsPropertyDefault("boxshadow_color") && style.IsPropertyDefault("boxspread") && style.IsPropertyDefault("boxblur") && style.IsPropertyDefault("v_boxshadow") && style.IsPropertyDefault("h_boxshadow");
		}

		/// <summary>
		/// Throws for any other name, so callers check IsBoxShadowComponent first.
		/// </summary>
		internal static BoxShadowComponent GetBoxShadowComponent(string propName)
		{
			switch (propName)
			{
				case "boxshadow_inset":
					return BoxShadowComponent.Inset;
				case "boxshadow_color":
					return BoxShadowComponent.Color;
				case "boxspread":
					return BoxShadowComponent.Spread;
				case "boxblur":
					return BoxShadowComponent.Boxblur;
				case "v_boxshadow":
					return BoxShadowComponent.Vertical;
				case "h_boxshadow":
					return BoxShadowComponent.Horizontal;
				default:
					throw new ArgumentOutOfRangeException("propName");
			}
		}

		/// <summary>
		/// The bit set is updated before the base raises the change, so handlers already see the
		/// new IsPropertySet result.
		/// </summary>
		protected override void OnPropertyValueChanged(PropertyValueChangedArgs e)
		{
			if (IsBoxShadowComponent(e.Name))
				UpdateBoxShadowComponent(e.Name);

			base.OnPropertyValueChanged(e);
		}

		/// <summary>
		/// For example, giving boxblur a non-default value sets bit 8, after which
		/// IsPropertySet("boxshadow_color") is true even while the color is at its default.
		/// </summary>
		internal void UpdateBoxShadowComponent(string propName)
		{
			BoxShadowComponent component = GetBoxShadowComponent(propName);
			if (!IsPropertyDefault(propName))
			{
				m_BoxShadowSet |= component;
				return;
			}
			m_BoxShadowSet &= ~component;
		}

		internal bool IsPropertySet(string propertyName)
		{
			return !IsPropertyDefault(propertyName) || IsBoxShadowComponent(propertyName) && m_BoxShadowSet != BoxShadowComponent.None;
		}

		/// <summary>
		/// Re-exposes the base method as internal under the same name.
		/// </summary>
		internal new void ClearDirtyProperties()
		{
			base.ClearDirtyProperties();
		}

		/// <summary>
		/// Set only by the ResponsiveStyles add handler.
		/// </summary>
		internal bool IsResponsive { get; private set; }

		public string RuleId
		{
			get { return GetPropertyValue<string>(PropertyNames.RuleId); }
			private set { SetPropertyValue(PropertyNames.RuleId, value); }
		}

		[KmwCollection(CollectionName = "Styles", CustomEnumeratorType = typeof(ThemeStyleStylesKmwCollection))]
		public ThemeStyleCollection Styles { get; private set; }

		[KmwCollection(CollectionName = "ResponsiveStyles")]
		public ThemeStyleCollection ResponsiveStyles { get; private set; }

		/// <summary>
		/// The base returns null, so GetStyleForRuleId never creates a variant unless a subclass
		/// overrides this.
		/// </summary>
		protected virtual ThemeStyle CreateStyleForRule(string ruleId)
		{
			return null;
		}

		public bool HasStyleForRule(string ruleId)
		{
			return ResponsiveStyles.Any(style => style.RuleId == ruleId);
		}

		/// <summary>
		/// Returns the first variant with a matching RuleId, or else creates one; adding it raises
		/// the handler that attaches it to this style. The result is null when no variant exists
		/// and none can be created.
		/// </summary>
		public ThemeStyle GetStyleForRuleId(string ruleId)
		{
			ThemeStyle ruleStyle = null;
			foreach (ThemeStyle style in ResponsiveStyles)
			{
				if (style.RuleId == ruleId)
				{
					ruleStyle = style;
					break;
				}
			}

			if (ruleStyle == null)
			{
				ruleStyle = CreateStyleForRule(ruleId);
				if (ruleStyle != null)
				{
					ruleStyle.RuleId = ruleId;
					ruleStyle.CanRename = false;
					ResponsiveStyles.Add(ruleStyle);
				}
			}
			return ruleStyle;
		}

		public IEnumerable<ThemeStyle> GetAllStyles()
		{
			return StylesContainerHelper.GetAllStyles(Styles);
		}

		public IEnumerable<ThemeStyle> GetAllStyles(string baseName, bool skipChildren)
		{
			return StylesContainerHelper.GetAllStyles(Styles, baseName, skipChildren);
		}

		public string GetCssSource()
		{
			StringBuilder builder = new StringBuilder();
			using (TextWriter writer = new StringWriter(builder))
			{
				StylesContainerHelper.WriteCssSource(writer, Styles);
			}
			return builder.ToString();
		}

		public bool SaveImagesTo(string path)
		{
			return StylesContainerHelper.SaveImagesTo(Part.KBObject, Styles, path);
		}

		/// <summary>
		/// Falls back to the responsive styles of an external parent found by
		/// ThemeStyleParentResolver. It returns null rather than an empty sequence when neither has
		/// any.
		/// </summary>
		internal IEnumerable<ThemeStyle> GetRecursiveResponsiveStyles()
		{
			if (ResponsiveStyles.Count > 0)
				return ResponsiveStyles;

			ThemeStyle externalParent = ThemeStyleParentResolver.GetExternalParentForResponsiveStyles(this);
			if (externalParent != null)
				return externalParent.ResponsiveStyles;

			return null;
		}

		public void ImportCss(string cssCode)
		{
			StylesContainerHelper.ImportCSS(this, cssCode);
		}

		public void ImportCss(Helpers.CssParser.StyleClass cssClass)
		{
			StylesContainerHelper.ImportCSS(this, cssClass);
		}

		/// <summary>
		/// Chooses which properties SerializeSetPropertiesToXml writes: for a ThemeStyle, those it
		/// sets itself or, with ancestors included, that any style up the chain sets. For any other
		/// bag, those not at their default.
		/// </summary>
		internal class SetPropertiesSerializerFilter : ISerializerFilter
		{
			private readonly bool m_IncludeAncestors;

			public SetPropertiesSerializerFilter(bool includeAncestors)
			{
				m_IncludeAncestors = includeAncestors;
			}

			public bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag)
			{
				PropertyStore store = bag as PropertyStore;
				if (store != null)
				{
					ThemeStyle style = store.PropertiesObject as ThemeStyle;
					if (style != null)
					{
						if (!m_IncludeAncestors)
							return style.IsPropertySet(pd.Name);

						return IsPropertySetInAncestors(style, pd.Name);
					}
				}
				return !bag.IsPropertyDefault(pd.Name);
			}

			private static bool IsPropertySetInAncestors(ThemeStyle style, string propName)
			{
				for (ThemeStyle current = style; current != null; current = current.Parent)
				{
					if (current.IsPropertySet(propName))
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// One bit for each of the six box-shadow properties, so the set fits in a byte.
		/// </summary>
		[Flags]
		internal enum BoxShadowComponent : byte
		{
			None = 0,
			Inset = 1,
			Color = 2,
			Spread = 4,
			Boxblur = 8,
			Vertical = 16,
			Horizontal = 32,
		}

		/// <summary>
		/// Flag keys read from property definitions; of these, this class reads SendToCss,
		/// SendDefaultToCss, CssName and CssForceQuotedValue.
		/// </summary>
		public static class PropertyFlags
		{
			public const string SEND_DEFAULT_TO_CSS = "SendDefaultToCss";
			public const string SEND_TO_CSS = "SendToCss";
			public const string SEND_NON_DEFAULT = "SendNonDefault";
			public const string DEFAULT_LENGTH_UNIT = "DefaultLengthUnit";
			public const string NO_PARENT = "NoParent";
			public const string FORCE_PARENT = "ForceParent";
			public const string JSON_NAME = "JsonName";
			public const string SERIALIZE_DEFAULT_TO_METADATA = "SerializeDefaultToMetadata";
			public const string CSS_NAME = "CssName";
			public const string CSS_SELECTOR_TEMPLATE = "CssSelectorTemplate";
			public const string CSS_SELECTOR_COMPOSABLE = "CssSelectorComposable";
			public const string CSS_FORCE_QUOTED_VALUE = "CssForceQuotedValue";
		}

		/// <summary>
		/// Keys under which a style stores its identity values in its property bag; Name,
		/// Description and ExternalClass stay visible for idWeb themes.
		/// </summary>
		public static class PropertyNames
		{
			public const string Name = "ThemeStyleName";
			public const string Description = "ThemeStyleDescription";
			public const string CanRename = "ThemeStyleCanRename";
			public const string RuleId = "ResponsiveRuleId";
			public const string ExternalClass = "ThemeStyleExternalClass";
		}
	}
}
