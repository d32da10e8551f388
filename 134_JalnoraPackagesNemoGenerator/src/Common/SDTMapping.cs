using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.Nemo.Generator.Common
{
    /// <summary>
    /// Only members marked [DataMember] are written to the JSON spec. Computed flags and the Model,
    /// TargetModelId and TargetGenerator properties are left out.
    /// </summary>
    [DataContract]
    public abstract class SDTMapping
	{
		/// <summary>
		/// KB Location in disk
		/// </summary>
		[DataMember]
		public string KBLocation { get; set; }

		/// <summary>
		/// The model id of the SDT
		/// </summary>
		public virtual int TargetModelId { get; set; }

		/// <summary>
		/// The target model generator
		/// </summary>
		public virtual GeneratorType TargetGenerator { get; set; }

		/// <summary>
		/// Model is not a data member, so it is null after the object is read back from JSON.
		/// </summary>
		public virtual KBModel Model { get; set; }

		/// <summary>
		/// The name of the property
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Determines if the attributes can be more than one value
		/// </summary>
		[DataMember]
		public bool IsCollection { get; set; }

		/// <summary>
		/// The name of the collection item
		/// </summary>
		[DataMember]
		public string CollectionItemName { get; set; }

		/// <summary>
		/// The XML name of the collection item
		/// </summary>
		[DataMember]
		public string XmlCollectionItemName { get; set; }


		/// <summary>
		/// The XML namespace of the collection item
		/// </summary>
		[DataMember]
		public string XmlCollectionItemNamespace { get; set; }

		/// <summary>
		/// Indicatess if the collection item inherits the namespace
		/// </summary>
		public bool CollectionItemInheritsNamespace
		{
			// A null namespace means the item takes on its parent's namespace. An empty string
			// counts as an explicit namespace here.
			get { return XmlCollectionItemNamespace == null; }
		}

		/// <summary>
		/// Indicates if the collection item element should be marked as unqualified
		/// </summary>
		public bool CollectionItemElementIsUnqualified
		{
			// Unlike the inheritance check, empty and whitespace strings also count as
			// unqualified.
			get { return string.IsNullOrWhiteSpace(XmlCollectionItemNamespace); }
		}

		/// <summary>
		/// The order of the elements
		/// </summary>
		[DataMember]
		public int Index { get; set; }

		/// <summary>
		/// The name used for the serialization
		/// </summary>
		[DataMember]
		public string XmlName { get; set; }

		/// <summary>
		/// The namespace of the xml serialization name
		/// </summary>
		[DataMember]
		public string XmlNamespace { get; set; }

		/// <summary>
		/// Indicates if the namespace is inherited
		/// </summary>
		public bool XmlInheritsNamespace
		{
			get { return XmlNamespace == null; }
		}

		/// <summary>
		/// Indicates if the XmlElement must be marked as unqualified
		/// </summary>
		public bool XmlElementIsUnqualified
		{
			get { return string.IsNullOrWhiteSpace(XmlNamespace); }
		}

		/// <summary>
		/// The include identifier of the XML 
		/// </summary>
		[DataMember]
		public string XmlInclude { get; set; }

		/// <summary>
		/// The exposed name for REST and Gx Olts
		/// </summary>
		[DataMember]
		public string ExposedName { get; set; }

		/// <summary>
		/// The attribute comes before the doc comment here, so the summary is not attached as XML
		/// documentation.
		/// </summary>
		[DataMember]
		/// <summary>
		/// The exposed namespace (see ExposedName)
		/// </summary>
		public string ExposedNamespace { get; set; }

		[DataMember]
		/// <summary>
		/// Denotes wether to serialize the same as the SDT Collection item.
		/// When true the collection item is serialized wrapped.
		/// When false it is serialized as unwrapped collection
		/// </summary>
		public bool IsWrappedSerialized { get; set; }

		[DataMember]
		/// <summary>
		/// The name when serializing to json
		/// </summary>
		public string JsonName { get; set; }

		[DataMember]
		public bool HasJsonName { get; set; }

		[DataMember]
		/// <summary>
		/// The json include tag for the element
		/// </summary>
		public string JsonInclude { get; set; }

		/// <summary>
		/// Determines if the element when having null value will be included in the serialized document (or maybe not including tag/property or sending a null value)
		/// </summary>
		public bool AvoidNullSerialization
		{
			// This is true if any one of the three null-handling flags is set. Each flag is false
			// unless a subclass overrides it.
			get { return IsXMLNoTagWhenNull || IsJsonNoPropertyWhenNull || IsJsonNullValueWhenNull; }
		}

		/// <summary>
		/// Indicates if the element does no include the 'property' in json when its value is null
		/// </summary>
		public virtual bool IsJsonNoPropertyWhenNull { get { return false; } }

		/// <summary>
		/// Indicates if the element includes the 'property' in json with null value when its value is null
		/// </summary>
		public virtual bool IsJsonNullValueWhenNull { get { return false; } }

		/// <summary>
		/// Indicates if the element does not serialize the tag when value is null
		/// </summary>
		public virtual bool IsXMLNoTagWhenNull { get { return false; } }

		/// <summary>
		/// Indicates if the element creates <element name="" nillable="true"...
		/// </summary>
		public virtual bool IsNullableXmlElement { get { return false; } }

		/// <summary>
		/// Indicates if the type is a base type or a SDT type
		/// </summary>
		public virtual bool IsBasicType { get { return false; } }

		/// <summary>
		/// Indicates if the object has null variable value
		/// </summary>
		public virtual bool HasNullVariable { get { return false; } }

		public string NormalizedName
		{
			// This throws if Name is null or empty. For example, "cUSTOMER" becomes "Customer".
			get { return Name.Substring(0, 1).ToUpper() + Name.Substring(1).ToLower(); }
		}

		public string NameOrCollectionItem
		{
			get
			{
				if (!IsCollection)
					return Name;

				// For a collection this is the item name, which may be null if it was never set.
				return CollectionItemName;
			}
		}

		/// <summary>
		/// Indicates if the element is an SDTLevel by reference
		/// </summary>
		public virtual bool IsEO { get { return false; } }

		/// <summary>
		/// Indicates if the root type is an ExternalObjectType
		/// </summary>
		public virtual bool IsExternalGenericType { get { return false; } }

		/// <summary>
		/// Config is serialized inside every mapping, so each spec file carries its own copy of the
		/// config.
		/// </summary>
		[DataMember]
		/// <summary>
		/// The nemo config file, useful to make changes to some type related templates (from Nexus configurations)
		/// </summary>
		public NemoConfig Config { get; set; }
	}
}
