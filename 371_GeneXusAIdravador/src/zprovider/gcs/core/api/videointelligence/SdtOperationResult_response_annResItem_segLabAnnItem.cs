/*
 * Holds one segment-label annotation (an entity, a list of segments and a list of category
 * entities) and serializes it to JSON, XML and SOAP, with a REST wrapper class for data-contract
 * output. Each child is created lazily by its property getter and tracked by a _N null flag, while
 * SetDirty records which members were touched. The ShouldSerialize methods decide which children
 * appear: the entity when it exists and reports content, and a collection only when it holds at
 * least one item. ToJSON, by contrast, writes any child that is non-null. The REST wrapper reads
 * and writes everything through the wrapped object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[System.Serializable]
	[GeneXus.Utils.GxJsonName("segmentLabelAnnotations")]
	[XmlRoot(ElementName="OperationResult.response.annResItem.segLabAnnItem")]
	[XmlType(TypeName="OperationResult.response.annResItem.segLabAnnItem", Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtOperationResult_response_annResItem_segLabAnnItem : GxUserType
	{
		/// <summary>
		/// Lookup shared by every instance, built on first JsonMap call and never rebuilt.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// This constructor does not call initialize, so the _N flags stay false and context stays
		/// unset.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem( )
		{
		}

		/// <summary>
		/// Keeps the context so lazily created children receive it, then marks all three children
		/// as null.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Translates a JSON name to a property suffix, for example "segments" gives "Seg". Names
		/// with no entry, such as "entity", give null because a Hashtable returns null for a
		/// missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["segments"] = "Seg";
				mapper["categoryEntities"] = "Catent";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Each child is added only when its field is non-null. An empty collection created by a
		/// getter still counts, so an empty "segments" array is written here even though
		/// ShouldSerializegxTpr_Seg_GxSimpleCollection_Json would reject it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity != null)
			{
				AddObjectProperty("entity", gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity, false);
			}
			if (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg != null)
			{
				AddObjectProperty("segments", gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg, false);
			}
			if (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent != null)
			{
				AddObjectProperty("categoryEntities", gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent, false);
			}
		}

		[SoapElement(ElementName="entity" )]
		[XmlElement(ElementName="entity"   )]
		public SdtOperationResult_response_annResItem_segLabAnnItem_entity gxTpr_Entity
		{
			get { 
				// Reading this property creates an empty entity when none exists. Because the
				// entity's ShouldSerializeSdtJson always returns true, a mere read makes
				// ShouldSerializegxTpr_Entity_Json true and causes "entity" to be emitted.
				if ( gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity == null )
				{
					gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity = new SdtOperationResult_response_annResItem_segLabAnnItem_entity(context);
				}
				// Any read counts as a use: the null flag is cleared and the member is marked
				// dirty.
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_N = false;
				SetDirty("Entity");
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_N = false;
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity = value;
				SetDirty("Entity");
			}
		}

		/// <summary>
		/// Clears both the flag and the field; the next getter call will create a new empty entity.
		/// </summary>
		public void gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_SetNull()
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity = null;
		}

		public bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_IsNull()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity==null);
		}
		/// <summary>
		/// With the entity type shown, whose ShouldSerializeSdtJson returns true, this amounts to a
		/// null check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Entity_Json()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity != null) && (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity.ShouldSerializeSdtJson());
		}
		[XmlArrayItem(ElementName="segItem", IsNullable=false)]
		[SoapElement(ElementName="seg" )]
		[XmlArray(ElementName="seg"  )]
		public GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_segItem> gxTpr_Seg
		{
			get { 
				// Creates an empty collection typed by the item's XML name. Unlike the Entity
				// getter, this getter marks the member dirty but leaves the _N flag as it is.
				if ( gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg == null )
				{
					gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg = new GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_segItem>(context, "OperationResult.response.annResItem.segLabAnnItem.segItem", "");
				}
				SetDirty("Seg");
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_N = false;
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg = value;
				SetDirty("Seg");
			}
		}

		public void gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_SetNull()
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg = null;
		}

		public bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_IsNull()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg==null);
		}
		/// <summary>
		/// Requires at least one item, so a collection created empty by the getter is still omitted
		/// from REST JSON.
		/// </summary>
		public bool ShouldSerializegxTpr_Seg_GxSimpleCollection_Json()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg != null) && (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg.Count > 0) ;
		}

		[XmlArrayItem(ElementName="catEntItem", IsNullable=false)]
		[SoapElement(ElementName="catEnt" )]
		[XmlArray(ElementName="catEnt"  )]
		public GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem> gxTpr_Catent
		{
			get { 
				if ( gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent == null )
				{
					gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent = new GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem>(context, "OperationResult.response.annResItem.segLabAnnItem.catEntItem", "");
				}
				SetDirty("Catent");
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_N = false;
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent = value;
				SetDirty("Catent");
			}
		}

		public void gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_SetNull()
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent = null;
		}

		public bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_IsNull()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent==null);
		}
		public bool ShouldSerializegxTpr_Catent_GxSimpleCollection_Json()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent != null) && (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent.Count > 0) ;
		}

		/// <summary>
		/// True as soon as any single child qualifies, checked in the order entity, segments,
		/// category entities. With no entity and two empty lists, the result is false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			if (ShouldSerializegxTpr_Entity_Json()) return true ;
			if (ShouldSerializegxTpr_Seg_GxSimpleCollection_Json()) return true ;
			if (ShouldSerializegxTpr_Catent_GxSimpleCollection_Json()) return true ;
			return false ;
		}


		/// <summary>
		/// Reads and writes the static _typeProps, so the value is shared by every instance of this
		/// class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Marks every child as null. Only the context constructor calls this.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_N = true;
			return  ;
		}

		protected bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity_N;
		protected SdtOperationResult_response_annResItem_segLabAnnItem_entity gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Entity = null;
		protected bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg_N;
		protected GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_segItem> gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Seg = null;
		protected bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent_N;
		protected GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem> gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_Catent = null;
	}

	/// <summary>
	/// Data-contract face of the class above: it forwards to the wrapped object and emits a member
	/// only when that object's ShouldSerialize check passes.
	/// </summary>
	[DataContract(Name=@"OperationResult.response.annResItem.segLabAnnItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("segmentLabelAnnotations")]
	public class SdtOperationResult_response_annResItem_segLabAnnItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_segLabAnnItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_response_annResItem_segLabAnnItem_RESTInterface() : base()
		{	
		}

		public SdtOperationResult_response_annResItem_segLabAnnItem_RESTInterface( SdtOperationResult_response_annResItem_segLabAnnItem psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591
		#pragma warning disable 169

		[DataMemberAttribute(Name="entity", Order=0, EmitDefaultValue=false)]
		public SdtOperationResult_response_annResItem_segLabAnnItem_entity_RESTInterface gxTpr_Entity
		{
			get {
				// The check reads the field directly, so an absent entity is not created lazily
				// just to be tested.
				if (sdt.ShouldSerializegxTpr_Entity_Json()) 
					return new SdtOperationResult_response_annResItem_segLabAnnItem_entity_RESTInterface(sdt.gxTpr_Entity);
				else
					return null;
			}
			set {
				sdt.gxTpr_Entity = value.sdt;
			}
		}

		[DataMemberAttribute(Name="segments", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_segItem_RESTInterface> gxTpr_Seg
		{
			get {
				// The collection getter is reached only after the count check, so sdt.gxTpr_Seg is
				// already non-null here.
				if (sdt.ShouldSerializegxTpr_Seg_GxSimpleCollection_Json()) 
					return new GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_segItem_RESTInterface>(sdt.gxTpr_Seg);
				else
					return null;
			}
			set {
				// Incoming items are copied into the wrapped object's collection, which the getter
				// creates if needed.
				value.LoadCollection(sdt.gxTpr_Seg);
			}
		}

		[DataMemberAttribute(Name="categoryEntities", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_RESTInterface> gxTpr_Catent
		{
			get {
				if (sdt.ShouldSerializegxTpr_Catent_GxSimpleCollection_Json()) 
					return new GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_catEntItem_RESTInterface>(sdt.gxTpr_Catent);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Catent);
			}
		}


		#pragma warning restore 169
		#pragma warning restore CS1591

		#pragma warning disable 169
		/// <summary>
		/// Typed view over the base class's Sdt, used by every member above.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem sdt
		{
			get { 
				return (SdtOperationResult_response_annResItem_segLabAnnItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Because the data-contract serializer skips constructors, this supplies an empty wrapped
		/// object before any member is assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtOperationResult_response_annResItem_segLabAnnItem() ;
			}
		}
		#pragma warning restore 169
	}
}
