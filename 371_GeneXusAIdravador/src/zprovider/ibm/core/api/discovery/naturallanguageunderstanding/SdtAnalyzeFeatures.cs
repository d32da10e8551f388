/*
 * Models the feature selection of a natural language analysis request as GeneXus structured data
 * types that serialize to JSON, XML and SOAP. SdtAnalyzeFeatures holds seven optional feature
 * objects and a use_categories flag. Each feature object is created on first read through its
 * property, and only features that exist get written by ToJSON. SdtAnalyzeFeatures_RESTInterface
 * and SdtAnalyzeFeatures_sentiment_RESTInterface wrap an instance for DataContract serialization,
 * forwarding every member to it and returning null for absent parts so they are left out. The
 * sentiment and semantic_roles types carry the per-feature settings: a list of target strings with
 * a document flag, and entity and keyword flags with a numeric limit.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml;
using System.Reflection;
using GeneXus.Http.Server;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	/// <summary>
	/// Root type for the feature set. Each feature pairs a reference field with an _N flag, and the
	/// getters, setters, SetNull and IsNull members below keep the two in step.
	/// </summary>
	[XmlRoot(ElementName="AnalyzeFeatures")]
	[XmlType(TypeName =  "AnalyzeFeatures" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures : GxUserType
	{
		/// <summary>
		/// Null markers for the seven features. initialize sets them true, and any get, set or
		/// SetNull call on a feature updates its marker. The marker is separate from whether the
		/// field holds an object, and the _IsNull methods read only the field.
		/// </summary>
		protected bool gxTv_SdtAnalyzeFeatures_Sentiment_N;
		protected bool gxTv_SdtAnalyzeFeatures_Semantic_roles_N;
		protected bool gxTv_SdtAnalyzeFeatures_Keywords_N;
		protected bool gxTv_SdtAnalyzeFeatures_Relations_N;
		protected bool gxTv_SdtAnalyzeFeatures_Entities_N;
		protected bool gxTv_SdtAnalyzeFeatures_Emotions_N;
		protected bool gxTv_SdtAnalyzeFeatures_Concepts_N;
		/// <summary>
		/// Plain bool with no null marker, so it defaults to false and is always present in the
		/// output.
		/// </summary>
		protected bool gxTv_SdtAnalyzeFeatures_Use_categories;
		/// <summary>
		/// Features start as null and stay that way until a getter or setter assigns them. This is
		/// what lets ToJSON and the REST wrapper leave unused features out.
		/// </summary>
		protected SdtAnalyzeFeatures_sentiment gxTv_SdtAnalyzeFeatures_Sentiment = null;
		protected SdtAnalyzeFeatures_semantic_roles gxTv_SdtAnalyzeFeatures_Semantic_roles = null;
		protected SdtAnalyzeFeatures_keywords gxTv_SdtAnalyzeFeatures_Keywords = null;
		protected SdtAnalyzeFeatures_relations gxTv_SdtAnalyzeFeatures_Relations = null;
		protected SdtAnalyzeFeatures_entities gxTv_SdtAnalyzeFeatures_Entities = null;
		protected SdtAnalyzeFeatures_emotions gxTv_SdtAnalyzeFeatures_Emotions = null;
		protected SdtAnalyzeFeatures_concepts gxTv_SdtAnalyzeFeatures_Concepts = null;
		/// <summary>
		/// Leaves context unset and does not call initialize, so every _N flag keeps the bool
		/// default false instead of true.
		/// </summary>
		public SdtAnalyzeFeatures()
		{
		}

		/// <summary>
		/// The context given here is passed on to each feature object the getters create later.
		/// </summary>
		public SdtAnalyzeFeatures (IGxContext context)
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// Looks up a JSON name in the shared static map, creating an empty Hashtable the first
		/// time. A Hashtable indexer returns null for a missing key, so any name not in the map
		/// gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes only the features whose fields are not null, in a fixed order, and ignores
		/// includeState. A fresh object produces just use_categories.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnalyzeFeatures_Sentiment != null)
				AddObjectProperty("sentiment", gxTv_SdtAnalyzeFeatures_Sentiment, false);
			if (gxTv_SdtAnalyzeFeatures_Semantic_roles != null)
				AddObjectProperty("semantic_roles", gxTv_SdtAnalyzeFeatures_Semantic_roles, false);
			if (gxTv_SdtAnalyzeFeatures_Keywords != null)
				AddObjectProperty("keywords", gxTv_SdtAnalyzeFeatures_Keywords, false);
			if (gxTv_SdtAnalyzeFeatures_Relations != null)
				AddObjectProperty("relations", gxTv_SdtAnalyzeFeatures_Relations, false);
			if (gxTv_SdtAnalyzeFeatures_Entities != null)
				AddObjectProperty("entities", gxTv_SdtAnalyzeFeatures_Entities, false);
			if (gxTv_SdtAnalyzeFeatures_Emotions != null)
				AddObjectProperty("emotions", gxTv_SdtAnalyzeFeatures_Emotions, false);
			if (gxTv_SdtAnalyzeFeatures_Concepts != null)
				AddObjectProperty("concepts", gxTv_SdtAnalyzeFeatures_Concepts, false);
			// Written with no null check, so a false value still appears in the output.
			AddObjectProperty("use_categories", gxTpr_Use_categories, false);
		}

		[XmlElement(ElementName="sentiment")]
		[SoapElement(ElementName="sentiment" )]
		public SdtAnalyzeFeatures_sentiment gxTpr_Sentiment
		{
			// Reading this property has side effects: it creates the object if needed, clears the
			// null marker and marks Sentiment dirty. Reading it even once, for example to check a
			// setting, makes ToJSON emit "sentiment" from then on.
			get {
				if ( gxTv_SdtAnalyzeFeatures_Sentiment == null )
				{
					gxTv_SdtAnalyzeFeatures_Sentiment = new SdtAnalyzeFeatures_sentiment(context);
				}
				gxTv_SdtAnalyzeFeatures_Sentiment_N = false;
				SetDirty("Sentiment");
				return gxTv_SdtAnalyzeFeatures_Sentiment; }
			// A null value is accepted. The field becomes null, so IsNull returns true, but the _N
			// marker still reads false.
			set {
				gxTv_SdtAnalyzeFeatures_Sentiment_N = false;
				gxTv_SdtAnalyzeFeatures_Sentiment = value;
				SetDirty("Sentiment");
			}
		}

		/// <summary>
		/// The only way to turn the null marker back on after a get or set. It does not call
		/// SetDirty.
		/// </summary>
		public void gxTv_SdtAnalyzeFeatures_Sentiment_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Sentiment_N = true;
			gxTv_SdtAnalyzeFeatures_Sentiment = null;
		}

		/// <summary>
		/// Checks the field, not the _N marker, so it does not trigger the lazy creation the getter
		/// performs.
		/// </summary>
		public bool gxTv_SdtAnalyzeFeatures_Sentiment_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Sentiment==null);
		}
		/// <summary>
		/// Checks the field first, so a feature that was never touched is not created by this test.
		/// The REST wrapper relies on this to decide whether to emit the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Sentiment_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Sentiment != null) && gxTv_SdtAnalyzeFeatures_Sentiment.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="semantic_roles")]
		[SoapElement(ElementName="semantic_roles" )]
		public SdtAnalyzeFeatures_semantic_roles gxTpr_Semantic_roles
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Semantic_roles == null )
				{
					gxTv_SdtAnalyzeFeatures_Semantic_roles = new SdtAnalyzeFeatures_semantic_roles(context);
				}
				gxTv_SdtAnalyzeFeatures_Semantic_roles_N = false;
				SetDirty("Semantic_roles");
				return gxTv_SdtAnalyzeFeatures_Semantic_roles; }
			set {
				gxTv_SdtAnalyzeFeatures_Semantic_roles_N = false;
				gxTv_SdtAnalyzeFeatures_Semantic_roles = value;
				SetDirty("Semantic_roles");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Semantic_roles_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Semantic_roles_N = true;
			gxTv_SdtAnalyzeFeatures_Semantic_roles = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Semantic_roles_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Semantic_roles==null);
		}
		public bool ShouldSerializegxTpr_Semantic_roles_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Semantic_roles != null) && gxTv_SdtAnalyzeFeatures_Semantic_roles.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="keywords")]
		[SoapElement(ElementName="keywords" )]
		public SdtAnalyzeFeatures_keywords gxTpr_Keywords
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Keywords == null )
				{
					gxTv_SdtAnalyzeFeatures_Keywords = new SdtAnalyzeFeatures_keywords(context);
				}
				gxTv_SdtAnalyzeFeatures_Keywords_N = false;
				SetDirty("Keywords");
				return gxTv_SdtAnalyzeFeatures_Keywords; }
			set {
				gxTv_SdtAnalyzeFeatures_Keywords_N = false;
				gxTv_SdtAnalyzeFeatures_Keywords = value;
				SetDirty("Keywords");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Keywords_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Keywords_N = true;
			gxTv_SdtAnalyzeFeatures_Keywords = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Keywords_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Keywords==null);
		}
		public bool ShouldSerializegxTpr_Keywords_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Keywords != null) && gxTv_SdtAnalyzeFeatures_Keywords.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="relations")]
		[SoapElement(ElementName="relations" )]
		public SdtAnalyzeFeatures_relations gxTpr_Relations
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Relations == null )
				{
					gxTv_SdtAnalyzeFeatures_Relations = new SdtAnalyzeFeatures_relations(context);
				}
				gxTv_SdtAnalyzeFeatures_Relations_N = false;
				SetDirty("Relations");
				return gxTv_SdtAnalyzeFeatures_Relations; }
			set {
				gxTv_SdtAnalyzeFeatures_Relations_N = false;
				gxTv_SdtAnalyzeFeatures_Relations = value;
				SetDirty("Relations");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Relations_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Relations_N = true;
			gxTv_SdtAnalyzeFeatures_Relations = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Relations_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Relations==null);
		}
		public bool ShouldSerializegxTpr_Relations_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Relations != null) && gxTv_SdtAnalyzeFeatures_Relations.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="entities")]
		[SoapElement(ElementName="entities" )]
		public SdtAnalyzeFeatures_entities gxTpr_Entities
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Entities == null )
				{
					gxTv_SdtAnalyzeFeatures_Entities = new SdtAnalyzeFeatures_entities(context);
				}
				gxTv_SdtAnalyzeFeatures_Entities_N = false;
				SetDirty("Entities");
				return gxTv_SdtAnalyzeFeatures_Entities; }
			set {
				gxTv_SdtAnalyzeFeatures_Entities_N = false;
				gxTv_SdtAnalyzeFeatures_Entities = value;
				SetDirty("Entities");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Entities_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Entities_N = true;
			gxTv_SdtAnalyzeFeatures_Entities = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Entities_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Entities==null);
		}
		public bool ShouldSerializegxTpr_Entities_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Entities != null) && gxTv_SdtAnalyzeFeatures_Entities.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="emotions")]
		[SoapElement(ElementName="emotions" )]
		public SdtAnalyzeFeatures_emotions gxTpr_Emotions
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Emotions == null )
				{
					gxTv_SdtAnalyzeFeatures_Emotions = new SdtAnalyzeFeatures_emotions(context);
				}
				gxTv_SdtAnalyzeFeatures_Emotions_N = false;
				SetDirty("Emotions");
				return gxTv_SdtAnalyzeFeatures_Emotions; }
			set {
				gxTv_SdtAnalyzeFeatures_Emotions_N = false;
				gxTv_SdtAnalyzeFeatures_Emotions = value;
				SetDirty("Emotions");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Emotions_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Emotions_N = true;
			gxTv_SdtAnalyzeFeatures_Emotions = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Emotions_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Emotions==null);
		}
		public bool ShouldSerializegxTpr_Emotions_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Emotions != null) && gxTv_SdtAnalyzeFeatures_Emotions.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="concepts")]
		[SoapElement(ElementName="concepts" )]
		public SdtAnalyzeFeatures_concepts gxTpr_Concepts
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_Concepts == null )
				{
					gxTv_SdtAnalyzeFeatures_Concepts = new SdtAnalyzeFeatures_concepts(context);
				}
				gxTv_SdtAnalyzeFeatures_Concepts_N = false;
				SetDirty("Concepts");
				return gxTv_SdtAnalyzeFeatures_Concepts; }
			set {
				gxTv_SdtAnalyzeFeatures_Concepts_N = false;
				gxTv_SdtAnalyzeFeatures_Concepts = value;
				SetDirty("Concepts");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_Concepts_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_Concepts_N = true;
			gxTv_SdtAnalyzeFeatures_Concepts = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_Concepts_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_Concepts==null);
		}
		public bool ShouldSerializegxTpr_Concepts_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_Concepts != null) && gxTv_SdtAnalyzeFeatures_Concepts.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="use_categories")]
		[SoapElement(ElementName="use_categories" )]
		public bool gxTpr_Use_categories
		{
			get {
				return gxTv_SdtAnalyzeFeatures_Use_categories;
			}
			set {
				gxTv_SdtAnalyzeFeatures_Use_categories = value;
				SetDirty("Use_categories");
			}
		}

		/// <summary>
		/// Always true, so a parent holding this object counts it as present whenever the reference
		/// is not null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Backed by a static field, so every instance of this class shares one type-info value,
		/// and a set through any instance affects all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;}
		}

		/// <summary>
		/// Marks all seven features as null. use_categories is left untouched and keeps its default
		/// false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnalyzeFeatures_Sentiment_N = true;
			gxTv_SdtAnalyzeFeatures_Semantic_roles_N = true;
			gxTv_SdtAnalyzeFeatures_Keywords_N = true;
			gxTv_SdtAnalyzeFeatures_Relations_N = true;
			gxTv_SdtAnalyzeFeatures_Entities_N = true;
			gxTv_SdtAnalyzeFeatures_Emotions_N = true;
			gxTv_SdtAnalyzeFeatures_Concepts_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Static and shared by every instance. It is created lazily by JsonMap and nothing here
		/// adds entries to it.
		/// </summary>
		private static Hashtable mapper;
	}

	#region Rest interface
	/// <summary>
	/// DataContract view of SdtAnalyzeFeatures. It holds no data of its own: each member reads from
	/// or writes to the wrapped sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name=@"AnalyzeFeatures", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_RESTInterface() : base()
		{	
		}
		public SdtAnalyzeFeatures_RESTInterface(SdtAnalyzeFeatures psdt) : base(psdt)
		{	
		}	 

		/// <summary>
		/// EmitDefaultValue=false together with a getter that returns null drops absent features
		/// from the output. The Order values 0 to 7 set the member order.
		/// </summary>
		[DataMember(Name="sentiment", Order=0, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_sentiment_RESTInterface gxTpr_Sentiment
		{
			get { 
				// Creates a new wrapper around the feature on every read. Because the check runs
				// first, a missing feature gives null and is not created as a side effect.
				if (sdt.ShouldSerializegxTpr_Sentiment_Json()) return new SdtAnalyzeFeatures_sentiment_RESTInterface(sdt.gxTpr_Sentiment); else return  null ; 
			}
			set { 
				 
				// Stores the feature object held by the incoming wrapper, which also clears the
				// feature's null marker on the wrapped object.
				sdt.gxTpr_Sentiment = value.sdt;
			}
		
		}

		[DataMember(Name="semantic_roles", Order=1, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_semantic_roles_RESTInterface gxTpr_Semantic_roles
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Semantic_roles_Json()) return new SdtAnalyzeFeatures_semantic_roles_RESTInterface(sdt.gxTpr_Semantic_roles); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Semantic_roles = value.sdt;
			}
		
		}

		[DataMember(Name="keywords", Order=2, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_keywords_RESTInterface gxTpr_Keywords
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Keywords_Json()) return new SdtAnalyzeFeatures_keywords_RESTInterface(sdt.gxTpr_Keywords); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Keywords = value.sdt;
			}
		
		}

		[DataMember(Name="relations", Order=3, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_relations_RESTInterface gxTpr_Relations
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Relations_Json()) return new SdtAnalyzeFeatures_relations_RESTInterface(sdt.gxTpr_Relations); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Relations = value.sdt;
			}
		
		}

		[DataMember(Name="entities", Order=4, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_entities_RESTInterface gxTpr_Entities
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Entities_Json()) return new SdtAnalyzeFeatures_entities_RESTInterface(sdt.gxTpr_Entities); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Entities = value.sdt;
			}
		
		}

		[DataMember(Name="emotions", Order=5, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_emotions_RESTInterface gxTpr_Emotions
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Emotions_Json()) return new SdtAnalyzeFeatures_emotions_RESTInterface(sdt.gxTpr_Emotions); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Emotions = value.sdt;
			}
		
		}

		[DataMember(Name="concepts", Order=6, EmitDefaultValue=false)]
		public SdtAnalyzeFeatures_concepts_RESTInterface gxTpr_Concepts
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Concepts_Json()) return new SdtAnalyzeFeatures_concepts_RESTInterface(sdt.gxTpr_Concepts); else return  null ; 
			}
			set { 
				 
				sdt.gxTpr_Concepts = value.sdt;
			}
		
		}

		/// <summary>
		/// Has no EmitDefaultValue=false, so use_categories is always written, even when it is
		/// false.
		/// </summary>
		[DataMember(Name="use_categories", Order=7)]
		public bool gxTpr_Use_categories
		{
			get { 
				return sdt.gxTpr_Use_categories ;
			}
			set { 
				sdt.gxTpr_Use_categories = value;
			}
			
		}

		/// <summary>
		/// Typed view of the base Sdt reference. The cast assumes the stored object is an
		/// SdtAnalyzeFeatures.
		/// </summary>
		public SdtAnalyzeFeatures sdt
		{
			get { 
				return (SdtAnalyzeFeatures)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before members are filled during deserialization, so the property setters have an
		/// object to write into. The object is built with the parameterless constructor, so it has
		/// no context and its _N flags are false.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures() ;
			}
		}
	}
	#endregion
}
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	/// <summary>
	/// Sentiment settings: an optional list of target strings and a document flag. Targets uses the
	/// same lazy-create and null-marker pattern as the root features.
	/// </summary>
	[XmlRoot(ElementName="AnalyzeFeatures.sentiment")]
	[XmlType(TypeName =  "AnalyzeFeatures.sentiment" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_sentiment : GxUserType
	{
		/// <summary>
		/// Null marker for Targets. initialize sets it true, and the typed property clears it on
		/// get or set.
		/// </summary>
		protected bool gxTv_SdtAnalyzeFeatures_sentiment_Targets_N;
		protected bool gxTv_SdtAnalyzeFeatures_sentiment_Document;
		public SdtAnalyzeFeatures_sentiment()
		{
		}

		public SdtAnalyzeFeatures_sentiment (IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes targets whenever the collection exists, even if it is empty, and always writes
		/// document. An empty list therefore appears here as an empty array, while the REST wrapper
		/// omits it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnalyzeFeatures_sentiment_Targets!=null)
			{
				AddObjectProperty("targets", gxTv_SdtAnalyzeFeatures_sentiment_Targets, false);
			}
			AddObjectProperty("document", gxTpr_Document, false);
		}

		/// <summary>
		/// XML and SOAP view of the same collection. Each string is written as an Item element
		/// inside a targets element.
		/// </summary>
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[XmlArray(ElementName="targets"   )]
		[SoapElement(ElementName="targets" )]
		public GxSimpleCollection<string> gxTpr_Targets_GxSimpleCollection
		{
			// Creates the collection when needed but, unlike gxTpr_Targets, leaves the null marker
			// alone and does not mark anything dirty.
			get {
				if ( gxTv_SdtAnalyzeFeatures_sentiment_Targets == null )
				{
					gxTv_SdtAnalyzeFeatures_sentiment_Targets = new GxSimpleCollection<string>();
				}
				return gxTv_SdtAnalyzeFeatures_sentiment_Targets;}
			// Clears the null marker but does not call SetDirty.
			set {
				gxTv_SdtAnalyzeFeatures_sentiment_Targets_N = false;
				gxTv_SdtAnalyzeFeatures_sentiment_Targets = value;
			}
		}

		/// <summary>
		/// Property used by code and by the REST wrapper. It shares the backing field with the XML
		/// view above, so a change made through either one is visible through the other.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Targets
		{
			get {
				if ( gxTv_SdtAnalyzeFeatures_sentiment_Targets == null )
				{
					gxTv_SdtAnalyzeFeatures_sentiment_Targets = new GxSimpleCollection<string>();
				}
				gxTv_SdtAnalyzeFeatures_sentiment_Targets_N = false;
				SetDirty("Targets");
				return gxTv_SdtAnalyzeFeatures_sentiment_Targets; }
			set {
				gxTv_SdtAnalyzeFeatures_sentiment_Targets_N = false;
				gxTv_SdtAnalyzeFeatures_sentiment_Targets = value;
				SetDirty("Targets");
			}
		}

		public void gxTv_SdtAnalyzeFeatures_sentiment_Targets_SetNull()
		{
			gxTv_SdtAnalyzeFeatures_sentiment_Targets_N = true;
			gxTv_SdtAnalyzeFeatures_sentiment_Targets = null;
		}

		public bool gxTv_SdtAnalyzeFeatures_sentiment_Targets_IsNull()
		{
			return (gxTv_SdtAnalyzeFeatures_sentiment_Targets==null);
		}
		/// <summary>
		/// Requires at least one item. For example, a collection with 0 items returns false, so the
		/// REST getter returns null and targets is left out.
		/// </summary>
		public bool ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnalyzeFeatures_sentiment_Targets!=null) && (gxTv_SdtAnalyzeFeatures_sentiment_Targets.Count>0);
		}

		/// <summary>
		/// Plain bool with no null marker, so it is always serialized, with false as the default.
		/// </summary>
		[XmlElement(ElementName="document"   )]
		[SoapElement(ElementName="document" )]
		public bool gxTpr_Document
		{
			get {
				return gxTv_SdtAnalyzeFeatures_sentiment_Document;
			}
			set {
				gxTv_SdtAnalyzeFeatures_sentiment_Document = value;
				SetDirty("Document");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;}
		}

		public void initialize( )
		{
			gxTv_SdtAnalyzeFeatures_sentiment_Targets_N = true;
			return  ;
		}

		/// <summary>
		/// Backing field shared by both Targets properties. It stays null until one of them creates
		/// it or SetNull resets it.
		/// </summary>
		protected GxSimpleCollection<string> gxTv_SdtAnalyzeFeatures_sentiment_Targets = null;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;
	}

	#region Rest interface
	/// <summary>
	/// DataContract wrapper for the sentiment settings. It forwards to the wrapped sdt the same way
	/// the root wrapper does.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name=@"AnalyzeFeatures.sentiment", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_sentiment_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_sentiment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_sentiment_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_sentiment_RESTInterface(SdtAnalyzeFeatures_sentiment psdt) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember(Name="targets", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Targets
		{
			get { 
				// Returns the live collection, not a copy, so changes made to the returned list
				// reach the wrapped object.
				if (sdt.ShouldSerializegxTpr_Targets_GxSimpleCollection_Json()) return sdt.gxTpr_Targets; else return  null ; 
			}
			set {
				sdt.gxTpr_Targets = value;
			}
		}

		[DataMember(Name="document", Order=1)]
		public bool gxTpr_Document
		{
			get { 
				return sdt.gxTpr_Document ;
			}
			set { 
				sdt.gxTpr_Document = value;
			}
			
		}


		public SdtAnalyzeFeatures_sentiment sdt
		{
			get { 
				return (SdtAnalyzeFeatures_sentiment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Supplies a wrapped object before deserialization writes any members, using the
		/// parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_sentiment() ;
			}
		}
		#endregion
	}
	#endregion
}
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	/// <summary>
	/// Semantic-role settings: two bool switches and a numeric limit. None of them are optional, so
	/// every value is always serialized.
	/// </summary>
	[XmlRoot(ElementName="AnalyzeFeatures.semantic_roles")]
	[XmlType(TypeName =  "AnalyzeFeatures.semantic_roles" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_semantic_roles : GxUserType
	{
		protected bool gxTv_SdtAnalyzeFeatures_semantic_roles_Entities;
		protected bool gxTv_SdtAnalyzeFeatures_semantic_roles_Keywords;
		/// <summary>
		/// Stored as a decimal and exposed both as a number and as text for XML.
		/// </summary>
		protected decimal gxTv_SdtAnalyzeFeatures_semantic_roles_Limit;
		public SdtAnalyzeFeatures_semantic_roles()
		{
		}

		public SdtAnalyzeFeatures_semantic_roles (IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes all three members on every call, with defaults of false, false and 0 when nothing
		/// was set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entities", gxTpr_Entities, false);
			AddObjectProperty("keywords", gxTpr_Keywords, false);
			AddObjectProperty("limit", gxTpr_Limit, false);
		}

		[XmlElement(ElementName="entities"   )]
		[SoapElement(ElementName="entities" )]
		public bool gxTpr_Entities
		{
			get {
				return gxTv_SdtAnalyzeFeatures_semantic_roles_Entities;
			}
			set {
				gxTv_SdtAnalyzeFeatures_semantic_roles_Entities = value;
				SetDirty("Entities");
			}
		}

		[XmlElement(ElementName="keywords"   )]
		[SoapElement(ElementName="keywords" )]
		public bool gxTpr_Keywords
		{
			get {
				return gxTv_SdtAnalyzeFeatures_semantic_roles_Keywords;
			}
			set {
				gxTv_SdtAnalyzeFeatures_semantic_roles_Keywords = value;
				SetDirty("Keywords");
			}
		}

		[XmlElement(ElementName="limit"   )]
		[SoapElement(ElementName="limit" )]
		public string gxTpr_Limit_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnalyzeFeatures_semantic_roles_Limit, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				// Parses the text with NumberUtil.Val and, unlike gxTpr_Limit, does not mark Limit
				// dirty.
				gxTv_SdtAnalyzeFeatures_semantic_roles_Limit = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Limit
		{
			get {
				return gxTv_SdtAnalyzeFeatures_semantic_roles_Limit;
			}
			set {
				gxTv_SdtAnalyzeFeatures_semantic_roles_Limit = value;
				SetDirty("Limit");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;}
		}

		/// <summary>
		/// Has nothing to reset, because this type has no null markers. The context constructor
		/// still calls it.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;
	}

}
