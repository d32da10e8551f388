/*
 * Models a bounding box from an image object-detection prediction as a list of normalized vertex
 * items. The list is named normVert in XML and normalizedVertices in JSON, and JsonMap translates
 * that JSON key to the Normvert property name. ToJSON writes the list once the list object exists.
 * Unlike the other models in these files, ShouldSerializeSdtJson depends on content and reports
 * true only when at least one vertex is present. A REST wrapper mirrors the list as a
 * data-contract member and emits it only when it is non-empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
	[XmlRoot(ElementName="PredictResponse.item.imgObjDet.bbox")]
	[Serializable]
	[XmlType(TypeName="PredictResponse.item.imgObjDet.bbox", Namespace="DravaDor")]
	[GxJsonName("boundingBox")]
	[XmlSerializerFormat]
	public class SdtPredictResponse_item_imgObjDet_bbox : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Leaves the vertex list null and does not call initialize, so the null flag keeps its
		/// default of false.
		/// </summary>
		public SdtPredictResponse_item_imgObjDet_bbox()
		{
		}

		public SdtPredictResponse_item_imgObjDet_bbox( IGxContext context ):base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null) {
				mapper = new Hashtable();
				// The JSON key differs from both the XML element name and the property name, so
				// this entry is what lets the incoming key reach Normvert; every other key gives
				// null.
				mapper["normalizedVertices"] = "Normvert";
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// A list that was read but never filled still exists, so it is written as an empty
			// array.
			if (gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert != null)
			{
				AddObjectProperty("normalizedVertices", gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert, false);
			}
		}

		[SoapElement(ElementName="normVert")]
		[XmlArray(ElementName="normVert")]
		[XmlArrayItem(ElementName="normVertIndex", IsNullable=false)]
		public GXBaseCollection<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex> gxTpr_Normvert
		{
			get {
				// The first read builds an empty collection with the stored context. Later reads
				// return that same object and call SetDirty each time.
				if ( gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert == null )
				{
					gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert = new GXBaseCollection<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex>( context, "PredictResponse.item.imgObjDet.bbox.normVertIndex", "");
				}
				SetDirty("Normvert");
				return gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert;
			}
			set {
				// Assigning clears the null flag, even when the assigned value is null.
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_N = false;
				gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert = value;
				SetDirty("Normvert");
			}
		}

		public void gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_SetNull()
		{
			// After this the field is null again, and the next getter call builds a new empty
			// list.
			gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_N = true;
			gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert = null;
		}

		public bool gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_IsNull()
		{
			// Looks only at the field, not at the _N flag.
			return gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert == null;
		}
		public bool ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json()
		{
			// Needs the list to exist and to hold at least one vertex.
			return gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert != null && gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// A box with no vertices reports false. For example, after one read of gxTpr_Normvert
			// with no items added, Count is 0 and this returns false.
			return ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json();
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_N;
		protected GXBaseCollection<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex> gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert=null;

		#region Initialization

		public void initialize()
		{
			// The field is already null from its initializer, so only the flag is set here.
			gxTv_SdtPredictResponse_item_imgObjDet_bbox_Normvert_N = true;
			return  ;
		}
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Data-contract view of the bounding box for REST serialization. Its single member reads and
	/// writes the list of the wrapped instance held in Sdt.
	/// </summary>
	[DataContract(Name=@"PredictResponse.item.imgObjDet.bbox", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("boundingBox")]
	public class SdtPredictResponse_item_imgObjDet_bbox_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgObjDet_bbox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgObjDet_bbox_RESTInterface() : base()
		{
		}

		public SdtPredictResponse_item_imgObjDet_bbox_RESTInterface( SdtPredictResponse_item_imgObjDet_bbox psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember(Name=@"normalizedVertices", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_RESTInterface> gxTpr_Normvert
		{
			get {
				// Returns null for a missing or empty list, so with EmitDefaultValue=false the
				// member is omitted. Otherwise it wraps each vertex in its REST wrapper.
				return sdt.ShouldSerializegxTpr_Normvert_GxSimpleCollection_Json()? new GxGenericCollection<SdtPredictResponse_item_imgObjDet_bbox_normVertIndex_RESTInterface>(sdt.gxTpr_Normvert) : null;
			}
			set {
				// Loads the incoming vertices into the wrapped object's list, which the getter
				// creates if needed.
				value.LoadCollection(sdt.gxTpr_Normvert);
			}
		}


		#endregion

		public SdtPredictResponse_item_imgObjDet_bbox sdt
		{
			get { 
				return (SdtPredictResponse_item_imgObjDet_bbox)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer sets any member. Because no constructor runs on
		/// that path, it creates the wrapped object that gxTpr_Normvert depends on.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgObjDet_bbox() ;
			}
		}
}
	#endregion
}
