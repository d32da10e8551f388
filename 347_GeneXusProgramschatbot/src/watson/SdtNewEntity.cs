/*
 * Defines the data shapes used to exchange chatbot entities, entity values with their synonyms,
 * synonym lists, error messages and scored intents, together with a REST wrapper for each shape.
 * Each GxUserType subclass keeps its data in protected fields and exposes it through gxTpr_
 * properties. Writes through those properties call SetDirty, and ToJSON emits the fields with
 * AddObjectProperty. Collection members are created lazily on first get, and a companion _N flag
 * records whether the collection was explicitly nulled or assigned. Each _RESTInterface class
 * reaches one instance through the base Sdt property and forwards its DataMember properties to it.
 * Before deserialization it creates an empty instance if none is attached yet.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Schema;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
   /// <summary>
   /// Entity name plus an optional collection of SdtNewEntity_valuesItem, mapped to the XML type
   /// NewEntity in the Chatbot namespace.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="NewEntity", Namespace ="Chatbot" )]
	[XmlRoot(ElementName="NewEntity")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtNewEntity : GxUserType
	{
      /// <summary>
      /// Static name map shared by every instance of this class, created on the first JsonMap call
      /// rather than in a constructor.
      /// </summary>
      private static Hashtable mapper;
		/// <summary>
		/// This constructor sets no context and skips initialize, so Values_N keeps its default of
		/// false. A Values collection created later on this instance receives a null context.
		/// </summary>
		public SdtNewEntity( )
		{
			/* Constructor for serialization */
			gxTv_SdtNewEntity_Entity = "";

		}

		/// <summary>
		/// Stores the context before calling initialize, because the lazily created Values
		/// collection is built with this context.
		/// </summary>
		public SdtNewEntity(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks the name up in the shared map; Hashtable indexing yields null for a key that is
		/// not present, so an unmapped name returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		/// <summary>
		/// Delegates with includeState true; the one-argument overload below does not read that
		/// flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes entity, even when it is empty. It reads the Values field directly instead
		/// of gxTpr_Values, because the getter would create an empty collection and mark Values
		/// dirty. A never-touched collection is therefore left out of the JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entity", gxTpr_Entity, false);
			if (gxTv_SdtNewEntity_Values != null)
			{
				AddObjectProperty("values", gxTv_SdtNewEntity_Values, false);
			}
		}

		[SoapElement(ElementName="entity")]
		[XmlElement(ElementName="entity")]
		public string gxTpr_Entity
		{
			// Plain read with no side effects, unlike the Values getter.
			get {
				return gxTv_SdtNewEntity_Entity; 
			}
			// Marks Entity dirty on every assignment, including assigning the value it already
			// holds.
			set {
				gxTv_SdtNewEntity_Entity = value;
				SetDirty("Entity");
			}
		}

		/// <summary>
		/// Serialized as an XML array named values whose elements are named valuesItem; null items
		/// are not allowed in it.
		/// </summary>
		[XmlArray(ElementName="values")]
		[SoapElement(ElementName="values" )]
		[XmlArrayItem(ElementName="valuesItem", IsNullable=false )]
		public GXBaseCollection<SdtNewEntity_valuesItem> gxTpr_Values
		{
			// Creates an empty collection on first access, so callers never get null here. It
			// marks Values dirty on every get, even a pure read, and it leaves Values_N unchanged.
			get {
				if ( gxTv_SdtNewEntity_Values == null )
				{
					gxTv_SdtNewEntity_Values = new GXBaseCollection<SdtNewEntity_valuesItem>(context, "NewEntity.valuesItem", "");
				}
				SetDirty("Values");
				return gxTv_SdtNewEntity_Values; 
			}
			// Assigning, even null, clears the null flag, so Values_N and the field can disagree
			// after setting null this way.
			set {
				gxTv_SdtNewEntity_Values_N = false;
				gxTv_SdtNewEntity_Values = value;
				SetDirty("Values");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection; the next read of gxTpr_Values creates a fresh
		/// empty one.
		/// </summary>
		public void gxTv_SdtNewEntity_Values_SetNull()
		{
			gxTv_SdtNewEntity_Values_N = true;
			gxTv_SdtNewEntity_Values = null;
		}

		/// <summary>
		/// Checks only the field, not Values_N; a collection that exists but is empty counts as not
		/// null.
		/// </summary>
		public bool gxTv_SdtNewEntity_Values_IsNull()
		{
			return (gxTv_SdtNewEntity_Values==null) ;
		}

		/// <summary>
		/// Used by the REST wrapper to decide whether to emit values. An empty collection is
		/// treated the same as a missing one, so zero items gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Values_GxSimpleCollection_Json()
		{
			return gxTv_SdtNewEntity_Values != null && gxTv_SdtNewEntity_Values.Count > 0 ;
		}

		/// <summary>
		/// Unconditionally true, so this object is serialized even with an empty entity and no
		/// values.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		#region Static type informations

		/// <summary>
		/// Backed by a static field, so setting TypeInfo through any instance changes it for all
		/// instances of SdtNewEntity.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		/// <summary>
		/// Resets Entity to empty and marks Values as null without discarding an existing
		/// collection.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtNewEntity_Entity = "";
			gxTv_SdtNewEntity_Values_N = true;
			return  ;
		}




		protected string gxTv_SdtNewEntity_Entity;
		/// <summary>
		/// True after initialize or SetNull, false after a collection is assigned.
		/// </summary>
		protected bool gxTv_SdtNewEntity_Values_N;
		protected GXBaseCollection<SdtNewEntity_valuesItem> gxTv_SdtNewEntity_Values = null;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}
	/// <summary>
	/// Wraps SdtNewEntity for REST using the default JSON serialization style, whereas the item
	/// wrappers in this namespace use the wrapped style.
	/// </summary>
	[DataContract(Name = @"NewEntity", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
	public class SdtNewEntity_RESTInterface : GxGenericCollectionItem<SdtNewEntity>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNewEntity_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given instance; edits through this wrapper change that same SdtNewEntity.
		/// </summary>
		public SdtNewEntity_RESTInterface( SdtNewEntity psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		/// <summary>
		/// Forwards to the wrapped instance, so a deserialized value passes through its setter and
		/// marks Entity dirty.
		/// </summary>
		[DataMember(Name = "entity", Order = 0)]
		public  string gxTpr_Entity
		{
			get => sdt.gxTpr_Entity; 
			set => sdt.gxTpr_Entity = value;
		}

		/// <summary>
		/// With EmitDefaultValue false, a null result omits values from the output, which happens
		/// whenever the collection is missing or empty.
		/// </summary>
		[DataMember(Name="values", Order = 1 ,EmitDefaultValue=false)]
		public GxGenericCollection<SdtNewEntity_valuesItem_RESTInterface> gxTpr_Values
		{
			// Builds a new wrapper collection over the entity's values on every read. Reaching
			// sdt.gxTpr_Values also marks Values dirty on the wrapped instance.
			get => sdt.ShouldSerializegxTpr_Values_GxSimpleCollection_Json()? new GxGenericCollection<SdtNewEntity_valuesItem_RESTInterface>(sdt.gxTpr_Values) : null ;
			// Copies the incoming items into the wrapped collection; the getter creates that
			// collection first if it does not exist yet.
			set => value.LoadCollection(sdt.gxTpr_Values);
		}

		/// <summary>
		/// Typed view of the base class Sdt; the cast fails if Sdt holds another type.
		/// </summary>
		public SdtNewEntity sdt
		{
			get { 
				return (SdtNewEntity)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any DataMember is assigned, so the forwarding setters find an instance. The
		/// new instance comes from the parameterless constructor and has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNewEntity() ;
			}
		}
		#endregion

	}
   /// <summary>
   /// One value of an entity together with an optional list of plain string synonyms.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="NewEntity.valuesItem", Namespace ="Chatbot" )]
	[XmlRoot(ElementName="NewEntity.valuesItem")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtNewEntity_valuesItem : GxUserType
	{
      private static Hashtable mapper;
		public SdtNewEntity_valuesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtNewEntity_valuesItem_Value = "";

		}

		/// <summary>
		/// Stores the context first, then sets Value to empty and marks Synonyms as null.
		/// </summary>
		public SdtNewEntity_valuesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes value always and synonyms only when the list exists, reading the field to avoid
		/// the lazy creation in the getters.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("value", gxTpr_Value, false);
			if (gxTv_SdtNewEntity_valuesItem_Synonyms != null)
			{
				AddObjectProperty("synonyms", gxTv_SdtNewEntity_valuesItem_Synonyms, false);
			}
		}

		/// <summary>
		/// The setter marks Value dirty; the getter is a plain read.
		/// </summary>
		[XmlElement(ElementName="value")]
		[SoapElement(ElementName="value" )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtNewEntity_valuesItem_Value; 
			}
			set {
				gxTv_SdtNewEntity_valuesItem_Value = value;
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Property seen by the XML serializer, with elements named Item. Unlike gxTpr_Synonyms,
		/// its getter neither clears the null flag nor marks the member dirty, and its setter does
		/// not mark it dirty either.
		/// </summary>
		[XmlArray(ElementName="synonyms")]
		[SoapElement(ElementName="synonyms" )]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
				{
					gxTv_SdtNewEntity_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtNewEntity_valuesItem_Synonyms; 
			}
			set {
				gxTv_SdtNewEntity_valuesItem_Synonyms_N = false;
				gxTv_SdtNewEntity_valuesItem_Synonyms = value;
			}
		}

		/// <summary>
		/// Property for code and the REST wrapper, hidden from XML and SOAP. Reading it creates the
		/// list if needed, clears the null flag and marks Synonyms dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			get {
				if ( gxTv_SdtNewEntity_valuesItem_Synonyms == null )
				{
					gxTv_SdtNewEntity_valuesItem_Synonyms = new GxSimpleCollection<string>();
				}
				gxTv_SdtNewEntity_valuesItem_Synonyms_N = false;
				SetDirty("Synonyms");
				return gxTv_SdtNewEntity_valuesItem_Synonyms; 
			}
			set {
				gxTv_SdtNewEntity_valuesItem_Synonyms_N = false;
				gxTv_SdtNewEntity_valuesItem_Synonyms = value;
				SetDirty("Synonyms");
			}
		}

		/// <summary>
		/// Drops the list and sets the flag; either getter recreates an empty list on the next
		/// read.
		/// </summary>
		public void gxTv_SdtNewEntity_valuesItem_Synonyms_SetNull()
		{
			gxTv_SdtNewEntity_valuesItem_Synonyms_N = true;
			gxTv_SdtNewEntity_valuesItem_Synonyms = null;
		}

		public bool gxTv_SdtNewEntity_valuesItem_Synonyms_IsNull()
		{
			return (gxTv_SdtNewEntity_valuesItem_Synonyms==null) ;
		}

		/// <summary>
		/// True only for a list holding at least one synonym; the REST wrapper uses this to omit
		/// empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()
		{
			return gxTv_SdtNewEntity_valuesItem_Synonyms != null && gxTv_SdtNewEntity_valuesItem_Synonyms.Count > 0 ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		#region Static type informations

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		/// <summary>
		/// Leaves any existing synonyms list in place and only flags it as null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtNewEntity_valuesItem_Value = "";
			gxTv_SdtNewEntity_valuesItem_Synonyms_N = true;
			return  ;
		}




		protected string gxTv_SdtNewEntity_valuesItem_Value;
		protected bool gxTv_SdtNewEntity_valuesItem_Synonyms_N;
		protected GxSimpleCollection<string> gxTv_SdtNewEntity_valuesItem_Synonyms = null;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}
	/// <summary>
	/// REST wrapper for a single value item, using the wrapped JSON serialization style.
	/// </summary>
	[DataContract(Name = @"NewEntity.valuesItem", Namespace = "Chatbot")]
	[GxJsonSerialization("wrapped")]
	public class SdtNewEntity_valuesItem_RESTInterface : GxGenericCollectionItem<SdtNewEntity_valuesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNewEntity_valuesItem_RESTInterface( ) : base()
		{	
		}

		public SdtNewEntity_valuesItem_RESTInterface( SdtNewEntity_valuesItem psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		[DataMember(Name = "value", Order = 0)]
		public  string gxTpr_Value
		{
			get => sdt.gxTpr_Value; 
			set => sdt.gxTpr_Value = value;
		}

		[DataMember(Name="synonyms", Order = 1 ,EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			// Returns the item's own list, not a copy, and only when it has entries. A null result
			// drops synonyms from the output because EmitDefaultValue is false.
			get { return sdt.ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json() ? sdt.gxTpr_Synonyms : null; }
			// Replaces the whole list with the incoming one instead of copying items into the
			// existing list, as the NewEntity values setter does.
			set {  sdt.gxTpr_Synonyms = value;}
		}

		public SdtNewEntity_valuesItem sdt
		{
			get { 
				return (SdtNewEntity_valuesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty item before members are read so that the forwarding setters have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNewEntity_valuesItem() ;
			}
		}
		#endregion

	}
   /// <summary>
   /// Holds nothing but a collection of synonymsItem objects; the parameterless constructor leaves
   /// every field at its default.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="WatsonListValueSynonyms", Namespace ="Chatbot" )]
	[XmlRoot(ElementName="WatsonListValueSynonyms")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWatsonListValueSynonyms : GxUserType
	{
      private static Hashtable mapper;
		public SdtWatsonListValueSynonyms( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context used when the synonyms collection is created lazily, then marks the
		/// collection as null.
		/// </summary>
		public SdtWatsonListValueSynonyms(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits only synonyms, and only if the collection exists, so an untouched object produces
		/// no properties.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtWatsonListValueSynonyms_Synonyms != null)
			{
				AddObjectProperty("synonyms", gxTv_SdtWatsonListValueSynonyms_Synonyms, false);
			}
		}

		[SoapElement(ElementName="synonyms" )]
		[XmlArray(ElementName="synonyms")]
		[XmlArrayItem(ElementName="synonymsItem", IsNullable=false )]
		public GXBaseCollection<SdtWatsonListValueSynonyms_synonymsItem> gxTpr_Synonyms
		{
			// Lazily creates the collection with the context and the item type name; marks
			// Synonyms dirty even on reads.
			get {
				if ( gxTv_SdtWatsonListValueSynonyms_Synonyms == null )
				{
					gxTv_SdtWatsonListValueSynonyms_Synonyms = new GXBaseCollection<SdtWatsonListValueSynonyms_synonymsItem>(context, "WatsonListValueSynonyms.synonymsItem", "");
				}
				SetDirty("Synonyms");
				return gxTv_SdtWatsonListValueSynonyms_Synonyms; 
			}
			set {
				gxTv_SdtWatsonListValueSynonyms_Synonyms_N = false;
				gxTv_SdtWatsonListValueSynonyms_Synonyms = value;
				SetDirty("Synonyms");
			}
		}

		public void gxTv_SdtWatsonListValueSynonyms_Synonyms_SetNull()
		{
			gxTv_SdtWatsonListValueSynonyms_Synonyms_N = true;
			gxTv_SdtWatsonListValueSynonyms_Synonyms = null;
		}

		public bool gxTv_SdtWatsonListValueSynonyms_Synonyms_IsNull()
		{
			return (gxTv_SdtWatsonListValueSynonyms_Synonyms==null) ;
		}

		/// <summary>
		/// Despite the name, this checks a collection of synonymsItem objects; it is true only when
		/// at least one item exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()
		{
			return gxTv_SdtWatsonListValueSynonyms_Synonyms != null && gxTv_SdtWatsonListValueSynonyms_Synonyms.Count > 0 ;
		}

		/// <summary>
		/// Unlike the other types here, this one is serialized only when it holds at least one
		/// synonym, so an empty list is skipped.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json();
		}


		#region Static type informations

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		public void initialize( )
		{
			gxTv_SdtWatsonListValueSynonyms_Synonyms_N = true;
			return  ;
		}




		protected bool gxTv_SdtWatsonListValueSynonyms_Synonyms_N;
		protected GXBaseCollection<SdtWatsonListValueSynonyms_synonymsItem> gxTv_SdtWatsonListValueSynonyms_Synonyms = null;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"WatsonListValueSynonyms", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
	public class SdtWatsonListValueSynonyms_RESTInterface : GxGenericCollectionItem<SdtWatsonListValueSynonyms>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonListValueSynonyms_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonListValueSynonyms_RESTInterface( SdtWatsonListValueSynonyms psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		/// <summary>
		/// Emitted only when non-empty; each read wraps the items in a new REST collection.
		/// </summary>
		[DataMember(Name="synonyms", Order = 0 ,EmitDefaultValue=false)]
		public GxGenericCollection<SdtWatsonListValueSynonyms_synonymsItem_RESTInterface> gxTpr_Synonyms
		{
			get => sdt.ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()? new GxGenericCollection<SdtWatsonListValueSynonyms_synonymsItem_RESTInterface>(sdt.gxTpr_Synonyms) : null ;
			// Loads the incoming items into the wrapped object's collection, creating the
			// collection first if needed.
			set => value.LoadCollection(sdt.gxTpr_Synonyms);
		}

		public SdtWatsonListValueSynonyms sdt
		{
			get { 
				return (SdtWatsonListValueSynonyms)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonListValueSynonyms() ;
			}
		}
		#endregion

	}
   /// <summary>
   /// A single synonym string kept as its own element type so it can sit in the collection above.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="WatsonListValueSynonyms.synonymsItem", Namespace ="Chatbot" )]
	[XmlRoot(ElementName="WatsonListValueSynonyms.synonymsItem")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWatsonListValueSynonyms_synonymsItem : GxUserType
	{
      private static Hashtable mapper;
		public SdtWatsonListValueSynonyms_synonymsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonListValueSynonyms_synonymsItem_Synonym = "";

		}

		public SdtWatsonListValueSynonyms_synonymsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes synonym unconditionally, including when it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("synonym", gxTpr_Synonym, false);
		}

		[SoapElement(ElementName="synonym" )]
		[XmlElement(ElementName="synonym")]
		public string gxTpr_Synonym
		{
			get {
				return gxTv_SdtWatsonListValueSynonyms_synonymsItem_Synonym; 
			}
			set {
				gxTv_SdtWatsonListValueSynonyms_synonymsItem_Synonym = value;
				SetDirty("Synonym");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		#region Static type informations

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		/// <summary>
		/// Only resets the synonym text; this type holds no other state.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWatsonListValueSynonyms_synonymsItem_Synonym = "";
			return  ;
		}




		protected string gxTv_SdtWatsonListValueSynonyms_synonymsItem_Synonym;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	/// <summary>
	/// REST wrapper for a single synonym entry, using the wrapped serialization style.
	/// </summary>
	[DataContract(Name = @"WatsonListValueSynonyms.synonymsItem", Namespace = "Chatbot")]
	[GxJsonSerialization("wrapped")]
	public class SdtWatsonListValueSynonyms_synonymsItem_RESTInterface : GxGenericCollectionItem<SdtWatsonListValueSynonyms_synonymsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonListValueSynonyms_synonymsItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonListValueSynonyms_synonymsItem_RESTInterface( SdtWatsonListValueSynonyms_synonymsItem psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		[DataMember(Name = "synonym", Order = 0)]
		public  string gxTpr_Synonym
		{
			get => sdt.gxTpr_Synonym; 
			set => sdt.gxTpr_Synonym = value;
		}

		public SdtWatsonListValueSynonyms_synonymsItem sdt
		{
			get { 
				return (SdtWatsonListValueSynonyms_synonymsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonListValueSynonyms_synonymsItem() ;
			}
		}
		#endregion

	}
   /// <summary>
   /// Error message consisting of text and a short numeric code.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="WatsonErrorMessage", Namespace ="Chatbot" )]
	[XmlRoot(ElementName="WatsonErrorMessage")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWatsonErrorMessage : GxUserType
	{
      private static Hashtable mapper;
		public SdtWatsonErrorMessage( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonErrorMessage_Error = "";

		}

		public SdtWatsonErrorMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both properties are always written; code appears as 0 when it was never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error", gxTpr_Error, false);

			AddObjectProperty("code", gxTpr_Code, false);
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error" )]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtWatsonErrorMessage_Error; 
			}
			set {
				gxTv_SdtWatsonErrorMessage_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// The setter marks Code dirty; values are limited to the range of short.
		/// </summary>
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code")]
		public short gxTpr_Code
		{
			get {
				return gxTv_SdtWatsonErrorMessage_Code; 
			}
			set {
				gxTv_SdtWatsonErrorMessage_Code = value;
				SetDirty("Code");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		#region Static type informations

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		/// <summary>
		/// Resets only the error text; Code keeps whatever value it had, which is 0 for a new
		/// instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWatsonErrorMessage_Error = "";
			return  ;
		}




		protected string gxTv_SdtWatsonErrorMessage_Error;
		protected short gxTv_SdtWatsonErrorMessage_Code;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"WatsonErrorMessage", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
	public class SdtWatsonErrorMessage_RESTInterface : GxGenericCollectionItem<SdtWatsonErrorMessage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonErrorMessage_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonErrorMessage_RESTInterface( SdtWatsonErrorMessage psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		[DataMember(Name = "error", Order = 0)]
		public  string gxTpr_Error
		{
			get => sdt.gxTpr_Error; 
			set => sdt.gxTpr_Error = value;
		}

		/// <summary>
		/// Forwards to the wrapped message, so a deserialized code marks Code dirty.
		/// </summary>
		[DataMember(Name = "code", Order = 1)]
		public  short gxTpr_Code
		{
			get => sdt.gxTpr_Code; 
			set => sdt.gxTpr_Code = value;
		}

		public SdtWatsonErrorMessage sdt
		{
			get { 
				return (SdtWatsonErrorMessage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonErrorMessage() ;
			}
		}
		#endregion

	}
   /// <summary>
   /// A recognized intent and its confidence score, placed in the ChatbotsGenerator XML namespace
   /// rather than Chatbot as the other types here are.
   /// </summary>
   [Serializable]
	[XmlType(TypeName ="WatsonIntentsItem", Namespace ="ChatbotsGenerator" )]
	[XmlRoot(ElementName="WatsonIntentsItem")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWatsonIntents_WatsonIntentsItem : GxUserType
	{
      private static Hashtable mapper;
		public SdtWatsonIntents_WatsonIntentsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonIntents_WatsonIntentsItem_Intent = "";

		}

		public SdtWatsonIntents_WatsonIntentsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes intent and the decimal confidence; both appear even when empty or zero.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("intent", gxTpr_Intent, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}

		[XmlElement(ElementName="intent")]
		[SoapElement(ElementName="intent" )]
		public string gxTpr_Intent
		{
			get {
				return gxTv_SdtWatsonIntents_WatsonIntentsItem_Intent; 
			}
			set {
				gxTv_SdtWatsonIntents_WatsonIntentsItem_Intent = value;
				SetDirty("Intent");
			}
		}

		/// <summary>
		/// String view of confidence used for XML and SOAP. It formats with the invariant culture,
		/// so 0.85m is written as 0.85 whatever the thread's locale. The setter parses with
		/// NumberUtil.Val and does not mark Confidence dirty.
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName = "confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtWatsonIntents_WatsonIntentsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtWatsonIntents_WatsonIntentsItem_Confidence =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal view for code, hidden from XML and SOAP; only this setter marks Confidence
		/// dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtWatsonIntents_WatsonIntentsItem_Confidence; 
			}
			set {
				gxTv_SdtWatsonIntents_WatsonIntentsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}


		#region Static type informations

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#endregion


		/// <summary>
		/// Resets the intent name; confidence stays at its current value, 0 for a new instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWatsonIntents_WatsonIntentsItem_Intent = "";
			return  ;
		}




		protected string gxTv_SdtWatsonIntents_WatsonIntentsItem_Intent;
		protected decimal gxTv_SdtWatsonIntents_WatsonIntentsItem_Confidence;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	/// <summary>
	/// REST wrapper for an intent item, using the wrapped serialization style.
	/// </summary>
	[DataContract(Name = @"WatsonIntentsItem", Namespace = "ChatbotsGenerator")]
	[GxJsonSerialization("wrapped")]
	public class SdtWatsonIntents_WatsonIntentsItem_RESTInterface : GxGenericCollectionItem<SdtWatsonIntents_WatsonIntentsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonIntents_WatsonIntentsItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonIntents_WatsonIntentsItem_RESTInterface( SdtWatsonIntents_WatsonIntentsItem psdt ) : base(psdt)
		{	
		}

		#region "Properties"

		[DataMember(Name = "intent", Order = 0)]
		public  string gxTpr_Intent
		{
			get => sdt.gxTpr_Intent; 
			set => sdt.gxTpr_Intent = value;
		}

		/// <summary>
		/// Carries confidence as a string in REST payloads instead of a JSON number.
		/// </summary>
		[DataMember(Name = "confidence", Order = 1)]
		public  string gxTpr_Confidence
		{
			// Formats with StringUtil.Str using total length 10 and 5 decimals, then strips
			// leading spaces, so output always has five decimal places.
			get => StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Confidence, 10, 5)); 
			// Parses with an explicit period as the decimal separator, matching the format
			// produced by the getter.
			set => sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
		}

		public SdtWatsonIntents_WatsonIntentsItem sdt
		{
			get { 
				return (SdtWatsonIntents_WatsonIntentsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty intent item before deserialization so that the intent and confidence
		/// setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonIntents_WatsonIntentsItem() ;
			}
		}
		#endregion

	}
}
