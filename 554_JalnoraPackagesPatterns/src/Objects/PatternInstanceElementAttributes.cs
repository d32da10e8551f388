/*
 * Holds one pattern instance element's attribute values as a property bag whose definitions come
 * from the element's specification: built fresh, reused from the spec's cache, or supplied by the
 * pattern implementation. Spec attributes of reference or code type are stored under a suffixed
 * bag name, with wrapper properties under the plain name, so names are translated in both
 * directions wherever the bag meets the spec, as in validation and XML output. ToXml and FromXml
 * pick a string storage type per serialization format. Spec attributes map to XML attributes,
 * elements, text or CDATA, while other properties travel in one custom-properties attribute that
 * is merged with what was last read. Text that fails to deserialize is parked under a prefixed
 * property so ValidateData can report it. Variables-part requests go to the implementation's
 * instance sources, and each property change is bracketed by notifications to the element's
 * instance part.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Resources;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Custom;

using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Property bag for one pattern instance element: definitions come from the element's
	/// specification, and values are read and written through the base property machinery,
	/// serialized into the element's XML and validated against the spec.
	/// </summary>
	public class PatternInstanceElementAttributes : PropertiesObject, IDescriptive, IVariablesPartProvider
	{
		/// <summary>
		/// Owning element; its Specification, Instance and InstancePart drive definition lookup,
		/// initialization and change notifications.
		/// </summary>
		readonly PatternInstanceElement m_Element;
		#region Constantes
		// Sufijo para las propiedades del tipo reference
		const string k_PropertyReference = "Reference";
		// Sufijo para las llaves de las propiedades del tipo reference
		const string k_PropertyKey = "Key";
		// Sufijo para las propiedades del tipo code
		const string k_PropertyCode = "Code";
		// Nombre del atributo en el objeto patrón donde se guardan las propiedades que no están en la spec
		public const string CUSTOM_PROPERTIES_ATTRIBUTE = "PATTERN_ELEMENT_CUSTOM_PROPERTIES";
		// Prefijo para abrirle una property al error de deserialización
		const string k_DeserializationError = "DESERIALIZATION_ERROR:";
		// Nombre de caption para el atributo [ElementName]
		internal const string k_ElementNameCaptionParameter = "[ElementName]";
		#endregion
		#region Constructore
		/// <summary>
		/// Passes no custom-attribute source, so GetPropertyDefinition skips the custom-properties
		/// path.
		/// </summary>
		internal PatternInstanceElementAttributes(PatternInstanceElement elem) : this(elem, null)
		{
		}

		/// <summary>
		/// attFrom selects a custom property set when the spec has CustomAttributesFrom. The base
		/// constructor receives the definitions before m_Element is assigned, which is why
		/// GetPropertyDefinition is static and uses no instance state.
		/// </summary>
		internal PatternInstanceElementAttributes(PatternInstanceElement elem, string attFrom)
			: base(GetPropertyDefinition(elem.Instance, elem.Specification, attFrom))
		{
			// Must be set before InitializeProperties, which reads Element.Specification.
			m_Element = elem;
			InitializeProperties(elem.Instance); // Llenar Id de la instancia y otras propiedades de la spec
		}
		#endregion
		/// <summary>
		/// Resolves definitions in three tiers. First come custom definitions from the
		/// implementation, when both CustomAttributesFrom and attFrom are given and it returns a
		/// collection. Next is the spec's cached collection for reusable specs. Otherwise a fresh
		/// collection is built and stored back on the spec.
		/// </summary>
		public static PropDefinitionCollection GetPropertyDefinition(PatternBase patternObject, SpecificationType specification, string attFrom)
		{
			if (!String.IsNullOrEmpty(specification.CustomAttributesFrom) && attFrom != null)
			{
				// The custom collection is completed with any spec attributes it lacks. It is
				// returned without the element-name property or the context resolver, and it is
				// not cached on the spec.
				PropDefinitionCollection custom = specification.PatternDefinition.PatternImplementation.GetCustomProperties().GetPropertyDefinition(patternObject.Model, specification, attFrom);
				if (custom != null)
				{
					CreatePropertyDefinition(specification, custom);
					return custom;
				}
			}

			// For reusable specs the collection stored at the end of this method is shared by
			// later elements; a null cache falls through and builds it.
			if (specification.PatternDefinition.IsReusableSpecification(specification))
			{
				// para specifications resuables e inmutables, la colleción es reusable. Pero con callback
				if (specification.PropertyDefinition != null)
					return specification.PropertyDefinition;
			}

			PropDefinitionCollection col = new PropDefinitionCollection(specification.PropertyDefinitionKey);
			CreatePropertyDefinition(specification, col);

			// The context resolver and after-set handlers are attached only to freshly built
			// collections, not to the cached or custom ones returned above.
			col.ContextResolver = new ContextResolverBase();

			AttributeAfterSetHandler.AddHandlers(col, specification);

			// Every fresh collection carries the caption property; the legacy serializer filter
			// leaves it out of the XML.
			PropDefinition elementName = CreateElementNameProperty();
			col.Add(elementName);

			// Agrega las propiedades de la instancia del patrón, si es que la implementación las tiene
			if (specification.CustomAttributes)
			{
				IPatternCustomProperties impl = specification.PatternDefinition.PatternImplementation.GetCustomProperties();
				if (impl != null)
				{
					// The implementation fills plain, support and override lists. The result is
					// also kept on the spec so ToXml can later recognize these names as custom
					// properties.
					PatternElementCustomProperties newProps = new PatternElementCustomProperties();
					PatternBaseData data = new PatternBaseData(patternObject);
					impl.GetElementProperties(data, specification, newProps);
					specification.CustomPropertyDefinition = newProps;

					col.AddRange(newProps.Properties);
					col.AddRange(newProps.SupportProperties);

					//devuelven las properties del elemento o null y se crea una nueva
					//por eso no había que crearla antes, había que modificar la del elemento
					foreach (PropDefinition overProp in newProps.OverrideProperties)
					{
						// An override takes the place of the same-named property at its old
						// position, keeping editor order; Remove returns -1 when the name is
						// absent, and the override is then appended instead. For example, a
						// property removed from index 3 is replaced at index 3.
						int overIndex = col.Remove(overProp.Name);
						if (overIndex == -1)
							col.Add(overProp);
						else
							col.Insert(overProp, overIndex);
					}
					// Custom resolvers are added last, so they see the final set including
					// overrides.
					impl.AddCustomResolvers(data, specification, col);
				}
			}

			// Stored for every spec, but in this method only reusable specs read it back.
			specification.PropertyDefinition = col;
			return col;
		}

		/// <summary>
		/// Maps each spec attribute to one PropDefinition, plus wrapper properties for reference
		/// and code types. The type is converted by SpecTypeMapper, and the category is the spec
		/// name, with the attribute's category as a sub-level after a backslash.
		/// </summary>
		private static void CreatePropertyDefinition(SpecificationType specification, PropDefinitionCollection props)
		{
			foreach (SpecificationAttribute specAtt in specification.Attributes)
			{
				// Keeps definitions already present, such as those from a custom collection,
				// instead of adding duplicates.
				if (props.Contains(specAtt.Name))
					continue;

				PropDefinition prop = new PropDefinition(specAtt.Name, SpecTypeMapper.GetCorrespondingType(specification.PatternDefinition, specAtt.Type))
				{
					Category = specAtt.Category != string.Empty ? specification.Name + "\\" + specAtt.Category : specification.Name,
					Description = specAtt.Description,
					DisplayName = specAtt.GetEditorName()
				};

				// A copy of the list; prop.Attributes is assigned here and again after the type
				// branches, so the settings added for reference, code and password types are
				// included.
				List<Attribute> attrs = prop.Attributes == null ? new List<Attribute>() : new List<Attribute>(prop.Attributes);
				attrs.Add(new PropertyDescriptionKeyHelpAttribute(specification.PatternDefinition.Name, specAtt.Name));
				prop.Attributes = attrs.ToArray();

				// An attribute-supplied resolver goes first, ahead of the read-only, visible,
				// apply, default and valid resolvers built from the same spec attribute.
				IResolver resolver;
				if (specAtt.TryGetResolvers(out resolver))
				{
					prop.Resolvers.Add(resolver);
				}

				prop.Resolvers.Add(new AttributeReadOnlyResolver(specAtt));
				prop.Resolvers.Add(new AttributeVisibleResolver(specAtt));
				prop.Resolvers.Add(new AttributeApplyResolver(specAtt));
				prop.Resolvers.Add(new AttributeDefaultResolver(specAtt));
				prop.Resolvers.Add(new AttributeValidResolver(specAtt));

				// Converter choice: a named converter from the spec, overwritten by
				// StandardValuesConverter for enumerated or select types, or by
				// CustomTypeConverter for custom types, since the later assignment wins.
				string converterName = specAtt.GetTypeConverterName();
				if (!string.IsNullOrEmpty(converterName))
				{
					prop.ConverterTypeName = converterName;
				}

				if (specAtt.IsEnumeratedType())
				{
					prop.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
					prop.Resolvers.Add(new AttributeEnumValuesResolver(specAtt));
				}
				if (specAtt.IsSelectType())
				{
					prop.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
					prop.Resolvers.Add(new AttributeSelectValuesResolver(specAtt));
				}

				// Reference collections only get the Reference suffix and settings. Single
				// references also get two wrappers pointing at the suffixed property, one under
				// the plain name and one under name plus Key; for example, Customer becomes
				// CustomerReference, with Customer and CustomerKey wrappers.
				if (specAtt.IsReferenceCollectionType())
				{
					prop.Name = specAtt.Name + k_PropertyReference;
					KBObjectReferenceSettingsAttribute setting = new KBObjectReferenceSettingsAttribute(specAtt.GetReferenceInfo().Types);
					setting.AllowMissingObject = specAtt.GetReferenceInfo().AllowMissing;
					attrs.Add(setting);
				}
				else if (specAtt.IsReferenceType())
				{
					prop.Name = specAtt.Name + k_PropertyReference;
					props.Add(new KBObjectReferenceKBObjectWrapper(specAtt.Name, prop.Name));
					props.Add(new KBObjectReferenceEntityKeyWrapper(specAtt.Name + k_PropertyKey, prop.Name));
					KBObjectReferenceSettingsAttribute setting = new KBObjectReferenceSettingsAttribute(specAtt.GetReferenceInfo().Types);
					setting.AllowMissingObject = specAtt.GetReferenceInfo().AllowMissing;
					attrs.Add(setting);
				}

				// Code attributes get the Code suffix, and a CodeStringWrapper under the plain
				// name points at the suffixed property.
				if (specAtt.IsCodeType())
				{
					prop.Name = specAtt.Name + k_PropertyCode;
					props.Add(new CodeStringWrapper(specAtt.Name, prop.Name));
					CodeStringSettingsAttribute setting = new CodeStringSettingsAttribute(specAtt);
					attrs.Add(setting);
				}

				if (specAtt.IsPassword())
				{
					attrs.Add(IsPasswordAttribute.Instance);
				}

				if (specAtt.IsCustomType())
				{
					_ = specAtt.GetCustomTypeInfo().TypeDefinition;
					prop.ConverterTypeName = typeof(CustomTypeConverter).AssemblyQualifiedName;
				}

				prop.Attributes = attrs.ToArray();
				// CustomFlag is a comma-separated list of name or name=value entries, split only
				// at the first '='; for example "a,b=1=2" adds flag a with "" and flag b with
				// "1=2". Entries are not trimmed.
				if (!string.IsNullOrEmpty(specAtt.CustomFlag))
				{
					foreach (string flagNameValue in specAtt.CustomFlag.Split(','))
					{
						int equalSignIndex = flagNameValue.IndexOf('=');
						if (equalSignIndex == -1)
						{
							prop.AddFlag(flagNameValue, "");
						}
						else
						{
							prop.AddFlag(flagNameValue.Substring(0, equalSignIndex), flagNameValue.Substring(equalSignIndex + 1, flagNameValue.Length - equalSignIndex - 1));
						}
					}
				}
				// Added after its wrappers, so the wrappers come before the underlying property in
				// the collection.
				props.Add(prop);
			}
		}

		/// <summary>
		/// Converts a spec attribute name to its bag name; the caption parameter and names not
		/// found in the spec are returned unchanged.
		/// </summary>
		public string AttributeNameToPropertyBagName(string propName)
		{
			if (propName != k_ElementNameCaptionParameter)
			{
				SpecificationAttribute att = Element.Specification.TryFindAttribute(propName);
				if (att != null)
				{
					return AttributeNameToPropertyBagName(att);
				}
			}
			return propName;
		}

		/// <summary>
		/// Appends Reference for reference types, otherwise Code for code types; for example
		/// Customer becomes CustomerReference. Other types keep their name.
		/// </summary>
		public static String AttributeNameToPropertyBagName(SpecificationAttribute attribute)
		{
			if (attribute == null)
			{
				throw new ArgumentNullException("attribute");
			}

			String str = attribute.Name;
			if (attribute.IsReferenceType())
				str = str + k_PropertyReference;
			else if (attribute.IsCodeType())
				str = str + k_PropertyCode;
			return str;
		}

		/// <summary>
		/// Reverses AttributeNameToPropertyBagName, stripping a suffix only when the stripped name
		/// is a spec attribute of the matching kind. So a plain attribute whose own name ends in
		/// Reference or Code is returned unchanged.
		/// </summary>
		public string PropertyBagNameToAttributeName(string propName)
		{
			if (propName.EndsWith(k_PropertyReference))
			{
				string attName = propName.Substring(0, propName.Length - k_PropertyReference.Length);
				SpecificationAttribute att = Element.Specification.TryFindAttribute(attName);

				if (att != null && att.IsReferenceType())
					propName = attName;
			}
			else if (propName.EndsWith(k_PropertyCode))
			{
				string attName = propName.Substring(0, propName.Length - k_PropertyCode.Length);
				SpecificationAttribute att = Element.Specification.TryFindAttribute(attName);

				if (att != null && att.IsCodeType())
					propName = attName;
			}

			return propName;
		}

		/// <summary>
		/// Falls back to the derived attribute name when the spec has no matching attribute.
		/// </summary>
		internal string PropertyBagNameToEditorName(string propName)
		{
			string attName = PropertyBagNameToAttributeName(propName);
			SpecificationAttribute attribute = Element.Specification.FindAttribute(PropertyBagNameToAttributeName(attName));
			if (attribute != null)
			{
				return attribute.GetEditorName();
			}
			return attName;
		}

		/// <summary>
		/// Links the bag to the owning KB object and gives unique-id attributes fresh GUIDs, then
		/// restores the earlier pristine flag so a new or reset element still counts as untouched.
		/// </summary>
		private void InitializeProperties(PatternBase instance)
		{
			bool pristine = IsPristine;
			try
			{
				PropertyContextHelper.SetKBObjectProperty(this, instance.OwnerObject);
				foreach (SpecificationAttribute specAttribute in Element.Specification.UniqueIdAttributes)
				{
					InitializeAttribute(specAttribute);
				}
			}
			finally
			{
				IsPristine = pristine;
			}
		}

		/// <summary>
		/// Only attributes declared directly on this element's spec type, with a unique-id type,
		/// get a value; each call makes a new GUID that replaces any earlier one.
		/// </summary>
		public void InitializeAttribute(SpecificationAttribute attribute)
		{
			if (attribute.ParentType == Element.Specification && SpecTypeMapper.IsUniqueId(attribute.Type))
			{
				base.SetPropertyValue(attribute.Name, Guid.NewGuid().ToString());
			}
		}

		public PatternInstanceElement Element { get { return m_Element; } }

		/// <summary>
		/// Counts spec attributes, not bag properties, so wrapper, caption and custom properties
		/// are excluded.
		/// </summary>
		public int Count { get { return Element.Specification.Attributes.Length; } }

		[SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
		internal string[] GetStringValues(string[] attrNames)
		{
			string[] ret = new string[attrNames.Length];
			for (int i = 0; i < attrNames.Length; ++i)
			{
				ret[i] = GetPropertyValueString(attrNames[i]);
			}
			return ret;
		}

		/// <summary>
		/// Called for a property name with no definition. It is ignored during deserialization, for
		/// internal names, for deserialization-error entries and the serializing flag, and for
		/// specs whose extra properties are defined elsewhere. Any other unknown name throws.
		/// </summary>
		protected override void OnMissingPropertyDefinition(PropDefinitionEventArgs args)
		{
			if (Element.Deserializing)
				return;
			if (PropertyContextHelper.IsInternalProperty(args.Name) || args.Name.StartsWith(k_DeserializationError) || args.Name == "PatternInstanceElementIsSerializing")
				return;
			if (Element.Specification.CustomAttributes || Element.Specification.CustomAttributesFrom != null)
				// Hay properties adicionales que pueden ser escondidas o seteadas o lo que sea
				// desde el evento OnSetProperties del objeto patrón.
				return;
			throw new PatternInstanceException(Messages.FormatSpecAttributeNotFound(args.Name, Element.Type));
		}

		/// <summary>
		/// Checks every property descriptor and returns false if any applicable property is invalid
		/// or any code value fails validation. Every error is added to output instead of stopping
		/// at the first.
		/// </summary>
		internal bool ValidateData(OutputMessages output, IPatternValidator validator)
		{
			bool ret = true;
			foreach (PropertyManager.PropertySpecDescriptor prop in GetPropertiesDescriptors())
			{
				string attName = PropertyBagNameToAttributeName(prop.Name);
				SpecificationAttribute att = Element.Specification.TryFindAttribute(attName);

				if (prop.IsApplicable && !prop.HasValidValue)
				{
					string strVal = GetPropertyValueString(prop.Name);
					if (string.IsNullOrEmpty(strVal))
						strVal = Messages.Empty;
					// Empty values are shown with the Empty message, and details of a stored
					// deserialization error are added on a new line.
					string msg = Messages.FormatInvalidAttributeValue(strVal, prop.DisplayName, Element.Caption);
					if (att != null)
					{
						string errorDetails = GetValidationErrorDetails(att);
						if (errorDetails != null)
						{
							msg += Environment.NewLine + errorDetails;
						}
					}
					// Without a validator, errors point at the instance part; with one, the
					// validator picks the part for this attribute.
					KBObjectPart errorPart = validator == null ? Element.InstancePart : validator.GetPositionPart(Element, attName);

					// Properties without a spec attribute, such as custom or wrapper ones, get a
					// property-name position instead of an attribute position.
					IPosition pos = att == null ? (IPosition)new PatternElementPropertyPosition(errorPart, Element, prop.Name) :
						new PatternElementAttributePosition(errorPart, Element, att);

					output.Add(new OutputError(msg, MessageLevel.Error, pos));
					ret = false;
				}

				// Code values are parsed and checked on their own. Non-error messages pass through
				// unchanged, and errors are re-wrapped so their position names this element and
				// attribute.
				if (att != null && att.IsCodeType())
				{
					CodeString code = GetPropertyValue(prop.Name) as CodeString;
					if (code != null)
					{
						IOutputMessages validateOut;
						ITypeDescriptorContext descriptorContext = new TypeDescriptorContext(prop, this);
						if (!CodeStringConverter.Validate(code, descriptorContext, out validateOut))
						{
							ret = false;
						}

						if (validateOut != null)
						{
							foreach (BaseMessage msgs in validateOut)
							{
								OutputError err = msgs as OutputError;
								if (err == null)
								{
									output.Add(msgs);
									continue;
								}
								if (err.Position is Jalnora.Architecture.Common.Location.SourcePosition)
								{
									// Hay parte vacía, lo fuerzo a que sea generative
									((Jalnora.Architecture.Common.Location.SourcePosition)err.Position).Part = Guid.Empty;
								}
								// Tengo que sobreescribir la propiedad
								KBObjectPart part = validator == null ? Element.InstancePart : validator.GetPositionPart(Element, attName);
								// Keeps the original position inside the new one, together with
								// the property's display name.
								output.Add(new OutputError(err.ErrorCode, err.Text, err.Level, new PatternElementValidatePosition(part, Element, attName, err.Position, prop.DisplayName)));
							}
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Devuelve el detalle del error que sucedio al deserializar la propiedad del patron
		/// El formato del texto esta dependiendo del tipo de error
		/// </summary>
		private string GetValidationErrorDetails(SpecificationAttribute specAttribute)
		{
			// Set only when FromXml could not apply the stored text. For references that parse as
			// a name key, the message gives the object type (Unknown without a descriptor) and the
			// qualified name; otherwise it gives the raw text.
			string val = GetDeserializationErrorValue(specAttribute);
			if (val != null)
			{
				KBObjectNameKey keyObj;
				if (specAttribute.IsReferenceType() && KBObjectNameKey.TryParse(val, Element.Instance.Model, out keyObj))
				{
					string typeDes = Messages.Unknown;
					if (keyObj.TypeDescriptor != null)
						typeDes = keyObj.TypeDescriptor.Name;
					return Messages.FormatInvalidAttributeValueReference(typeDes, keyObj.QualifiedName);
				}
				else
					return Messages.FormatInvalidAttributeValueOther(val);
			}
			return null;
		}

		#region Serialization
		/// <summary>
		/// External uses StringStorage; import/export and clipboard use KMString; ExportRefsAsGuids
		/// uses KMGuidString; Legacy uses KMString with a filter. Any other format throws.
		/// </summary>
		internal void ToXml(XmlElement element, SerializationFormat format, IPatternCustomSerialization helper)
		{
			if (format == SerializationFormat.External)
				ToXml<StringStorage>(element, helper, null);
			else if (format == SerializationFormat.ImportExport || format == SerializationFormat.Clipboard)
				ToXml<KMString>(element, helper, null);
			else if (format == SerializationFormat.ExportRefsAsGuids)
				ToXml<KMGuidString>(element, helper, null);
			else if (format == SerializationFormat.Legacy)
				ToXml<KMString>(element, helper, new LegacySerializerFilter());
			else
				throw new GxException(Messages.FormatMustBeSpecified);
		}

		/// <summary>
		/// Omits the caption and any spec property that is not applicable at the moment.
		/// </summary>
		private class LegacySerializerFilter : ISerializerFilter
		{
			public bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag)
			{
				// El caption no lo queremos en el XML porque se calcula siempre.
				if (pd.Name == PatternInstanceElementAttributes.k_ElementNameCaptionParameter)
					return false;

				// Se omiten aquellos atributos que no deben estar presentes en el elemento
				if (pd is PropertyManager.PropertySpecDescriptor && !((PropertyManager.PropertySpecDescriptor)pd).IsApplicable)
					return false;

				return true;
			}
			public LegacySerializerFilter() { }
		}

		/// <summary>
		/// Spec attributes are written to the element according to their serialization kind, after
		/// the helper may rewrite the value. Other properties are gathered into one Properties XML
		/// string stored in a single attribute.
		/// </summary>
		private void ToXml<TSerialization>(XmlElement element, IPatternCustomSerialization helper, ISerializerFilter serializerFilter)
			where TSerialization : IStringInitialize, new()
		{
			StringBuilder customProps = new StringBuilder();
			foreach (StringProperty prop in SerializedProperties<TSerialization>(serializerFilter))
			{
				SpecificationAttribute attribute = m_Element.Specification.TryFindAttribute(PropertyBagNameToAttributeName(prop.Name));
				if (attribute != null)
				{
					// Non-exportable attributes are still written for External, the only format
					// that uses StringStorage.
					if (attribute.Exportable || typeof(TSerialization) == typeof(StringStorage))
					{
						string val = prop.Value;
						helper.VisitAttribute(Element, attribute, ref val);
						XmlNode node = AttributeToXml(element.OwnerDocument, attribute, val);
						if (node != null)
						{
							if (node is XmlAttribute)
							{
								element.Attributes.Append((XmlAttribute)node);
							}
							else
							{
								element.AppendChild(node);
							}
						}
					}
				}
				else
				{
					// Implementation-defined custom properties are kept as they are when the
					// helper returns an equal value, and re-serialized otherwise. With
					// CustomAttributesFrom every unmatched property is kept, and in any other case
					// unmatched properties are dropped.
					if (m_Element.Specification.CustomPropertyDefinition != null)
					{
						if (m_Element.Specification.CustomPropertyDefinition.Properties.Contains(prop.Name))
						{
							PropDefinition def = m_Element.Specification.CustomPropertyDefinition.Properties.GetPropDefinition(prop.Name);
							string newValue = helper.VisitCustomProperty(Element, def, prop.Value);
							if (prop.Value.Equals(newValue))
								customProps.Append(prop.ToXml());
							else
								customProps.Append(new StringProperty(prop.Name, newValue).ToXml());
						}
					}
					else if (m_Element.Specification.CustomAttributesFrom != null)
					{
						//reconozco los atributos  de la referencia pero no se cuando tengo que removerlos, por lo que
						//estoy exportandolos siempre... los agrego para que queden en el atributo custom properties y 
						//no sea necesario retocar nada al exportar.
						customProps.Append(prop.ToXml());
					}
				}
			}

			// Serializa las ParameterProperty que no corresponden a los atributos de la spec.
			if (customProps.Length != 0)
			{
				XmlAttribute customProperties = element.OwnerDocument.CreateAttribute(CUSTOM_PROPERTIES_ATTRIBUTE);
				// Wraps the collected entries in a Properties root, then merges in entries kept
				// from the last deserialization.
				customProperties.Value = MergeUnknownProperties(string.Format("<{0}>{1}</{0}>", "Properties", customProps.ToString()));
				element.Attributes.Append(customProperties);
			}
		}

		/// <summary>
		/// Keeps entries from the stored custom-properties XML that were neither written in this
		/// pass nor defined in this bag, so properties unknown to the current definitions survive a
		/// round trip. An empty stored value returns the input as it is.
		/// </summary>
		private string MergeUnknownProperties(string xml)
		{
			string unknowAtt = GetPropertyValue<string>(CUSTOM_PROPERTIES_ATTRIBUTE);
			if (String.IsNullOrEmpty(unknowAtt))
				return xml;

			XmlDocument document = new XmlDocument();
			document.LoadXml(xml);
			XmlNode properties = document.FirstChild;

			HashSet<string> processedProps = new HashSet<string>();
			foreach (XmlNode node in properties.SelectNodes("Property/Name"))
			{
				processedProps.Add(node.InnerText);
			}

			XmlDocument unknowDocument = new XmlDocument();
			unknowDocument.LoadXml(unknowAtt);
			foreach (XmlElement element in unknowDocument.SelectNodes("Properties/Property"))
			{
				string propName = element.SelectSingleNode("Name").InnerText;
				// Names written in this pass win over stored ones, and names with a definition are
				// skipped.
				if (!processedProps.Contains(propName) && GetPropertyDefinition(propName) == null)
				{
					properties.AppendChild(document.ImportNode(element, true));
				}
			}
			return document.OuterXml;
		}

		/// <summary>
		/// Attribute returns an XML attribute for the caller to append; Element, CData and
		/// InnerText return child nodes. An empty value gives an empty element, or no node for
		/// InnerText, while CData always emits a section. Unknown kinds throw.
		/// </summary>
		private XmlNode AttributeToXml(XmlDocument document, SpecificationAttribute specAtt, string value)
		{
			switch (specAtt.Serialization)
			{
				case AttributeSerialization.Attribute:
					XmlAttribute attribute = document.CreateAttribute(specAtt.Name);
					attribute.Value = value;
					return attribute;
				case AttributeSerialization.Element:
					XmlElement element = document.CreateElement(specAtt.Name);
					if (value != string.Empty)
					{
						element.AppendChild(document.CreateTextNode(value));
					}
					return element;
				case AttributeSerialization.CData:
					return document.CreateCDataSection(value);
				case AttributeSerialization.InnerText:
					if (value != string.Empty)
						return document.CreateTextNode(value);
					return null;
				default:
					throw new PatternDefinitionException(Messages.FormatUnknownAttributeSerialization(specAtt.Serialization, specAtt.Name));
			}
		}

		public void FromXml(XmlElement element, SerializationFormat format)
		{
			if (format == SerializationFormat.External)
				FromXml<StringStorage>(element);
			else if (format == SerializationFormat.ImportExport || format == SerializationFormat.Clipboard)
				FromXml<KMString>(element);
			else
				throw new GxException(Messages.FormatMustBeSpecified);
		}

		/// <summary>
		/// Reset comes first so attributes missing from the XML fall back to defaults and fresh
		/// unique ids instead of keeping earlier values.
		/// </summary>
		private void FromXml<TSerialization>(XmlElement element)
			where TSerialization : IStringInitialize, new()
		{
			// Es necesario inicializar la instancia, ya que si falta algún parámetro en el XML no
			// hay que quedarse con el valor precedente, sino que hay que asumir el default.
			Reset();
			foreach (SpecificationAttribute specAtt in m_Element.Specification.Attributes)
			{
				XmlNode node = AttributeFromXml(element, specAtt);
				if (node != null)
				{
					// Text that cannot be applied is stored silently under the error prefix plus
					// the attribute name; OnMissingPropertyDefinition ignores that prefix, and
					// GetDeserializationErrorValue reads it back for validation messages.
					if (!SetAttributeValueString<TSerialization>(specAtt, node.InnerText))
					{
						base.SilentSetPropertyValue(k_DeserializationError + specAtt.Name, node.InnerText);
					}
				}
			}

			if ((m_Element.Specification.CustomPropertyDefinition != null) || (m_Element.Specification.CustomAttributesFrom != null))
			{
				// Deserializa las CustomProperties, para eso se setean las properties en la colección como Pristine = false
				XmlAttribute att = element.Attributes[CUSTOM_PROPERTIES_ATTRIBUTE];
				// Read only when the spec can define extra properties. The raw value is also
				// stored so MergeUnknownProperties can keep entries the current definitions do not
				// know on the next ToXml.
				if (att != null && att.Value.Length != 0)
				{
					DeserializeFromXml<TSerialization>(att.Value);
					SilentSetPropertyValue(CUSTOM_PROPERTIES_ATTRIBUTE, att.Value);
				}
			}

			EndDeserialization();
		}

		/// <summary>
		/// Returns false on a format error, which is logged, or on a validation error for a
		/// property that is not applicable. Validation errors on applicable properties propagate to
		/// the caller.
		/// </summary>
		private bool SetAttributeValueString<TSerialization>(SpecificationAttribute specAtt, string xmlText)
			where TSerialization : IStringInitialize, new()
		{
			string propName = AttributeNameToPropertyBagName(specAtt.Name);
			try
			{
				return SetPropertyValueString<TSerialization>(propName, xmlText);
			}
			catch (FormatException ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
			catch (ValidationException)
			{
				// La excepción se lanza por diseño de la propiedad.
				PropertyManager.PropertySpecDescriptor prop = GetPropertyDescriptor(propName);
				if (prop != null && (!prop.IsApplicable))
				{
					return false;
				}

				throw;
			}
		}

		/// <summary>
		/// Mirrors AttributeToXml: Attribute and Element look up the node by the attribute's name,
		/// while InnerText and CData look up a child by node type.
		/// </summary>
		private XmlNode AttributeFromXml(XmlElement parent, SpecificationAttribute specAtt)
		{
			switch (specAtt.Serialization)
			{
				case AttributeSerialization.Attribute:
					return parent.GetAttributeNode(specAtt.Name);
				case AttributeSerialization.Element:
					return parent.SelectSingleNode(specAtt.Name);
				case AttributeSerialization.InnerText:
					return XmlNodeHelper.FindChild(parent, XmlNodeType.Text);
				case AttributeSerialization.CData:
					return XmlNodeHelper.FindChild(parent, XmlNodeType.CDATA);
				default:
					throw new PatternDefinitionException(Messages.FormatUnknownAttributeSerialization(specAtt.Serialization, specAtt.Name));
			}
		}

		/// <summary>
		/// GetValidationErrorDetails treats a null result as no stored error.
		/// </summary>
		internal string GetDeserializationErrorValue(SpecificationAttribute specAttribute)
		{
			return GetPropertyValue<string>(k_DeserializationError + specAttribute.Name);
		}
		#endregion

		/// <summary>
		/// After the base clears values, unique-id attributes get new GUIDs and the KB object link
		/// is set again.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
			InitializeProperties(Element.Instance);
		}

		/// <summary>
		/// The default resolver supplies the value, and the property is hidden and read-only so
		/// editors cannot change it.
		/// </summary>
		private static PropDefinition CreateElementNameProperty()
		{
			PropDefinition elementName = new PropDefinition(PatternInstanceElementAttributes.k_ElementNameCaptionParameter, typeof(string));
			elementName.Resolvers.Add(new ElementNameDefaultResolver());
			elementName.Resolvers.Add(new Jalnora.Common.Properties.Resolvers.VisibleResolver(false));
			elementName.Resolvers.Add(new Jalnora.Common.Properties.Resolvers.ReadOnlyResolver(true));
			return elementName;
		}

		/// <summary>
		/// Returns null when the object's property bag is of another type.
		/// </summary>
		public static PatternInstanceElementAttributes GetFrom(object obj)
		{
			return PropertiesObject.GetFrom(obj) as PatternInstanceElementAttributes;
		}

		/// <summary>
		/// True only for child elements that match a spec attribute serialized as Element.
		/// </summary>
		internal bool IsElement(XmlElement element)
		{
			SpecificationAttribute att = m_Element.Specification.TryFindAttribute(element.Name);
			return att != null && att.Serialization == AttributeSerialization.Element;
		}

		#region IDescriptive members
		string IDescriptive.Type { get { return Element.PropertyTitle; } }
		string IDescriptive.Description { get { return Element.ToString(); } }
		bool IDescriptive.IsReadOnly { get { return false; } }
		#endregion

		#region IVariablesPartProvider Members

		/// <summary>
		/// Variables-part access goes to the implementation's instance sources; without them the
		/// getters return null and AfterPartUsed does nothing.
		/// </summary>
		public VariablesPart GetPart()
		{
			IPatternSources impl = Element.Instance.Definition.PatternImplementation.GetInstanceSources();

			if (impl == null)
				return null;

			return impl.GetVariablesPart(Element);
		}

		public VariablesPart GetPartToSelect()
		{
			IPatternSources impl = Element.Instance.Definition.PatternImplementation.GetInstanceSources();

			if (impl == null)
				return null;

			return impl.GetVariablesPartToSelect(Element);
		}

		public void AfterPartUsed(VariablesPart part)
		{
			IPatternSources impl = Element.Instance.Definition.PatternImplementation.GetInstanceSources();

			if (impl != null)
				impl.SetVariablesPartIfChanged(Element, part);
		}

		public ParserInfo GetParserInfo(ParserType type)
		{
			IPatternSources impl = Element.Instance.Definition.PatternImplementation.GetInstanceSources();

			if (impl == null)
				return null;

			return impl.GetParserInfo(Element, type);
		}
		#endregion

		/// <summary>
		/// Notifies the owning instance part around each property change, after the base handling
		/// in both cases.
		/// </summary>
		protected override void OnBeforePropertyChange()
		{
			base.OnBeforePropertyChange();
			m_Element.InstancePart.OnBeforeElementPropertyChange();
		}
		protected override void OnAfterPropertyChange()
		{
			base.OnAfterPropertyChange();
			m_Element.InstancePart.OnAfterElementPropertyChange();
		}
	}
}
