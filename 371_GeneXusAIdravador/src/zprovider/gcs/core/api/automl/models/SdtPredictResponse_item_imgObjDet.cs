/*
 * Models one object-detection result, a bounding box plus a score, and moves it between XML/SOAP,
 * GeneXus JSON and a REST data contract. The GxUserType class holds the data, and the
 * RESTInterface class wraps an instance and reads and writes through it. The box is created lazily
 * and counts as absent until it is read or assigned, so an untouched box is left out of both JSON
 * forms. The score is a decimal that is exposed as text in invariant-culture form for XML and as
 * fixed five-decimal text for REST.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName = "PredictResponse.item.imgObjDet")]
	[XmlType(TypeName = "PredictResponse.item.imgObjDet", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	[GxJsonName("imageObjectDetection")]
	[Serializable]
	public class SdtPredictResponse_item_imgObjDet : GxUserType
	{
		/// <summary>
		/// The JSON-name to property-name table is static, so every instance shares it, and it is
		/// filled on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		public SdtPredictResponse_item_imgObjDet( )
		{
		}

		public SdtPredictResponse_item_imgObjDet( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps a JSON key to its property suffix, for example "boundingBox" to "Bbox". A key that
		/// is not in the table gives null, because the Hashtable indexer returns null for missing
		/// keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
				mapper["boundingBox"] = "Bbox" ;
			}
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not consulted here. The box is written only when it exists, while the
		/// score is always written, so an unset score appears as 0.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			if ( gxTv_SdtPredictResponse_item_imgObjDet_Bbox != null )
			{
				AddObjectProperty("boundingBox", gxTv_SdtPredictResponse_item_imgObjDet_Bbox, false);
			}
			AddObjectProperty("score", gxTpr_Score, false);
		}

		[SoapElement(ElementName = "bbox" )]
		[XmlElement(ElementName = "bbox"   )]
		public SdtPredictResponse_item_imgObjDet_bbox gxTpr_Bbox
		{
			// Reading the box creates it if it is missing, clears the null flag and marks it
			// dirty. A plain read is therefore enough to make ToJSON and the REST form emit the
			// box from then on.
			get {
				if ( gxTv_SdtPredictResponse_item_imgObjDet_Bbox == null )
				{
					gxTv_SdtPredictResponse_item_imgObjDet_Bbox = new SdtPredictResponse_item_imgObjDet_bbox(context);
				}
				gxTv_SdtPredictResponse_item_imgObjDet_Bbox_N = false;
				SetDirty("Bbox");
				return gxTv_SdtPredictResponse_item_imgObjDet_Bbox ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgObjDet_Bbox_N = false;
				gxTv_SdtPredictResponse_item_imgObjDet_Bbox = value;
				SetDirty("Bbox"); 
			}
		}
		/// <summary>
		/// Clears the box and raises the null flag, which returns the object to the state
		/// initialize leaves it in.
		/// </summary>
		public void gxTv_SdtPredictResponse_item_imgObjDet_Bbox_SetNull()
		{
			gxTv_SdtPredictResponse_item_imgObjDet_Bbox_N = true;
			gxTv_SdtPredictResponse_item_imgObjDet_Bbox = null;
		}

		public bool gxTv_SdtPredictResponse_item_imgObjDet_Bbox_IsNull()
		{
			return gxTv_SdtPredictResponse_item_imgObjDet_Bbox==null ;
		}

		/// <summary>
		/// The REST getter checks this before it touches gxTpr_Bbox, so serializing does not create
		/// an empty box as a side effect.
		/// </summary>
		public bool ShouldSerializegxTpr_Bbox_Json()
		{
			return (gxTv_SdtPredictResponse_item_imgObjDet_Bbox != null) && gxTv_SdtPredictResponse_item_imgObjDet_Bbox.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// XML and SOAP carry the score as text. It is written with the invariant culture, so a
		/// period is always the decimal mark, and it is parsed back with NumberUtil.Val.
		/// </summary>
		[SoapElement(ElementName = "score" )]
		[XmlElement(ElementName = "score"   )]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtPredictResponse_item_imgObjDet_Score, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgObjDet_Score =  NumberUtil.Val( value )  ;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtPredictResponse_item_imgObjDet_Score ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgObjDet_Score = value;
				SetDirty("Score");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps  ;
			}
			set {
				_typeProps = value ;
			}
		}

		public void initialize( )
		{
			// A context-built instance starts with the box flagged null. The parameterless
			// constructor skips this, so its flag stays false until the box is set or cleared.
			gxTv_SdtPredictResponse_item_imgObjDet_Bbox_N = true;
			return  ;
		}

		 

		protected bool gxTv_SdtPredictResponse_item_imgObjDet_Bbox_N;
		protected decimal gxTv_SdtPredictResponse_item_imgObjDet_Score;
		protected SdtPredictResponse_item_imgObjDet_bbox gxTv_SdtPredictResponse_item_imgObjDet_Bbox=null;
	}

	[DataContract(Name = @"PredictResponse.item.imgObjDet", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("imageObjectDetection")]
	public class SdtPredictResponse_item_imgObjDet_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgObjDet>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgObjDet_RESTInterface( ) : base()
		{
		}

		public SdtPredictResponse_item_imgObjDet_RESTInterface( SdtPredictResponse_item_imgObjDet psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name = "boundingBox", Order = 0, EmitDefaultValue=false)]
		public SdtPredictResponse_item_imgObjDet_bbox_RESTInterface gxTpr_Bbox
		{
			get {
				// Returning null here drops "boundingBox" from the output, because
				// EmitDefaultValue is false.
				if ( sdt.ShouldSerializegxTpr_Bbox_Json() )
					return new SdtPredictResponse_item_imgObjDet_bbox_RESTInterface( sdt.gxTpr_Bbox) ;
				return null;
			}
			set {
				// The incoming wrapper must not be null, because its sdt is read without a check.
				sdt.gxTpr_Bbox = value.sdt;
			}
		}

		[DataMember(Name = "score", Order = 1)]
		public string gxTpr_Score
		{
			get {
				// The score is formatted to width 10 with 5 decimals and then left-trimmed, so
				// 0.875 becomes "0.87500".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5)) ;
			}
			set {
				// Parses the text with "." as the decimal separator, which matches the format the
				// getter produces.
				sdt.gxTpr_Score =  NumberUtil.Val( value, "."  )  ;
			}
		}
		#endregion

		public SdtPredictResponse_item_imgObjDet sdt
		{
			get {
				return (SdtPredictResponse_item_imgObjDet)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the DataMember setters during deserialization, so they always have a wrapped
		/// instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgObjDet() ;
			}
		}
	}
}
