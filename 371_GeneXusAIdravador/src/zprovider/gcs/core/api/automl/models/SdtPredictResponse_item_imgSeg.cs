/*
 * Models an image-segmentation result made of two optional masks, one for confidence and one for
 * category, for XML/SOAP, GeneXus JSON and a REST data contract. Each mask is created lazily in
 * its getter, and a flag records whether it is null. The object counts as worth serializing only
 * when at least one mask exists and reports itself serializable. The RESTInterface class wraps an
 * instance and turns each mask into its own REST wrapper, or omits it when it is absent.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName = "PredictResponse.item.imgSeg")]
	[XmlType(TypeName = "PredictResponse.item.imgSeg", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	[GxJsonName("imageSegmentation")]
	[Serializable]
	public class SdtPredictResponse_item_imgSeg : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		public SdtPredictResponse_item_imgSeg( )
		{
		}

		public SdtPredictResponse_item_imgSeg( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps the JSON keys "confidenceMask" and "categoryMask" to the property suffixes
		/// "Confmask" and "Catmask". The static table is built once and returns null for any other
		/// key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
				mapper["confidenceMask"] = "Confmask" ;
				mapper["categoryMask"] = "Catmask" ;
			}
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Each mask is written only when it is non-null, so an untouched object produces no
		/// properties at all.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			if ( gxTv_SdtPredictResponse_item_imgSeg_Confmask != null )
			{
				AddObjectProperty("confidenceMask", gxTv_SdtPredictResponse_item_imgSeg_Confmask, false);
			}
			if ( gxTv_SdtPredictResponse_item_imgSeg_Catmask != null )
			{
				AddObjectProperty("categoryMask", gxTv_SdtPredictResponse_item_imgSeg_Catmask, false);
			}
		}

		[SoapElement(ElementName = "confMask" )]
		[XmlElement(ElementName = "confMask"   )]
		public SdtPredictResponse_item_imgSeg_confMask gxTpr_Confmask
		{
			// Reading the property creates an empty confidence mask and marks it dirty. After that
			// read the mask counts as present in ToJSON and in the REST form.
			get {
				if ( gxTv_SdtPredictResponse_item_imgSeg_Confmask == null )
				{
					gxTv_SdtPredictResponse_item_imgSeg_Confmask = new SdtPredictResponse_item_imgSeg_confMask(context);
				}
				gxTv_SdtPredictResponse_item_imgSeg_Confmask_N = false;
				SetDirty("Confmask");
				return gxTv_SdtPredictResponse_item_imgSeg_Confmask ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_Confmask_N = false;
				gxTv_SdtPredictResponse_item_imgSeg_Confmask = value;
				SetDirty("Confmask"); 
			}
		}
		/// <summary>
		/// Drops the confidence mask and raises its null flag.
		/// </summary>
		public void gxTv_SdtPredictResponse_item_imgSeg_Confmask_SetNull()
		{
			gxTv_SdtPredictResponse_item_imgSeg_Confmask_N = true;
			gxTv_SdtPredictResponse_item_imgSeg_Confmask = null;
		}

		public bool gxTv_SdtPredictResponse_item_imgSeg_Confmask_IsNull()
		{
			return gxTv_SdtPredictResponse_item_imgSeg_Confmask==null ;
		}

		/// <summary>
		/// Requires the mask to exist and to report itself serializable. This check never creates
		/// the mask.
		/// </summary>
		public bool ShouldSerializegxTpr_Confmask_Json()
		{
			return (gxTv_SdtPredictResponse_item_imgSeg_Confmask != null) && gxTv_SdtPredictResponse_item_imgSeg_Confmask.ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName = "catMask" )]
		[XmlElement(ElementName = "catMask"   )]
		public SdtPredictResponse_item_imgSeg_catMask gxTpr_Catmask
		{
			// Reading the property creates an empty category mask in the same way as the
			// confidence mask, so a read alone makes it serializable.
			get {
				if ( gxTv_SdtPredictResponse_item_imgSeg_Catmask == null )
				{
					gxTv_SdtPredictResponse_item_imgSeg_Catmask = new SdtPredictResponse_item_imgSeg_catMask(context);
				}
				gxTv_SdtPredictResponse_item_imgSeg_Catmask_N = false;
				SetDirty("Catmask");
				return gxTv_SdtPredictResponse_item_imgSeg_Catmask ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_Catmask_N = false;
				gxTv_SdtPredictResponse_item_imgSeg_Catmask = value;
				SetDirty("Catmask"); 
			}
		}
		/// <summary>
		/// Drops the category mask and raises its null flag.
		/// </summary>
		public void gxTv_SdtPredictResponse_item_imgSeg_Catmask_SetNull()
		{
			gxTv_SdtPredictResponse_item_imgSeg_Catmask_N = true;
			gxTv_SdtPredictResponse_item_imgSeg_Catmask = null;
		}

		public bool gxTv_SdtPredictResponse_item_imgSeg_Catmask_IsNull()
		{
			return gxTv_SdtPredictResponse_item_imgSeg_Catmask==null ;
		}

		public bool ShouldSerializegxTpr_Catmask_Json()
		{
			return (gxTv_SdtPredictResponse_item_imgSeg_Catmask != null) && gxTv_SdtPredictResponse_item_imgSeg_Catmask.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Returns true if either mask qualifies. For example, with only the category mask set, the
		/// confidence check fails, the category check passes, and the result is true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Confmask_Json() || ShouldSerializegxTpr_Catmask_Json();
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
			// A context-built instance starts with both masks flagged null. The parameterless
			// constructor leaves both flags false.
			gxTv_SdtPredictResponse_item_imgSeg_Confmask_N = true;
			gxTv_SdtPredictResponse_item_imgSeg_Catmask_N = true;
			return  ;
		}

		 

		protected bool gxTv_SdtPredictResponse_item_imgSeg_Confmask_N;
		protected bool gxTv_SdtPredictResponse_item_imgSeg_Catmask_N;
		protected SdtPredictResponse_item_imgSeg_confMask gxTv_SdtPredictResponse_item_imgSeg_Confmask=null;
		protected SdtPredictResponse_item_imgSeg_catMask gxTv_SdtPredictResponse_item_imgSeg_Catmask=null;
	}

	[DataContract(Name = @"PredictResponse.item.imgSeg", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("imageSegmentation")]
	public class SdtPredictResponse_item_imgSeg_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgSeg>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgSeg_RESTInterface( ) : base()
		{
		}

		public SdtPredictResponse_item_imgSeg_RESTInterface( SdtPredictResponse_item_imgSeg psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name = "confidenceMask", Order = 0, EmitDefaultValue=false)]
		public SdtPredictResponse_item_imgSeg_confMask_RESTInterface gxTpr_Confmask
		{
			get {
				// The check runs before gxTpr_Confmask is read, so the getter's lazy creation is
				// never triggered just by serializing. A null return omits the member because
				// EmitDefaultValue is false.
				if ( sdt.ShouldSerializegxTpr_Confmask_Json() )
					return new SdtPredictResponse_item_imgSeg_confMask_RESTInterface( sdt.gxTpr_Confmask) ;
				return null;
			}
			set {
				// Expects a non-null wrapper, because value.sdt is read directly.
				sdt.gxTpr_Confmask = value.sdt;
			}
		}

		[DataMember(Name = "categoryMask", Order = 1, EmitDefaultValue=false)]
		public SdtPredictResponse_item_imgSeg_catMask_RESTInterface gxTpr_Catmask
		{
			get {
				// Uses the same guard as the confidence mask, so an absent category mask is left
				// out rather than written as an empty object.
				if ( sdt.ShouldSerializegxTpr_Catmask_Json() )
					return new SdtPredictResponse_item_imgSeg_catMask_RESTInterface( sdt.gxTpr_Catmask) ;
				return null;
			}
			set {
				sdt.gxTpr_Catmask = value.sdt;
			}
		}
		#endregion

		public SdtPredictResponse_item_imgSeg sdt
		{
			get {
				return (SdtPredictResponse_item_imgSeg)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped instance exists before deserialization calls the mask setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgSeg() ;
			}
		}
	}
}
