/*
 * Models one image request inside the top-level request: an image, a list of requested features
 * and an image context. These are named img, feat and imgCtx in XML, and image, features and
 * imageContext in JSON. Each member is created lazily by its getter with this object's context,
 * marked dirty on read or write, and tracked by an _N flag next to the reference. The image and
 * the image context count as present only when their own ShouldSerializeSdtJson says so, while the
 * feature list needs at least one item; ShouldSerializeSdtJson combines the three checks. The
 * RESTInterface class turns the same checks into nested REST wrappers or null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName = "AnnotateImageRequest.iRequest")]
	[XmlType(TypeName = "AnnotateImageRequest.iRequest", Namespace = "DravaDor" )]
	[GxJsonName("requests")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest : GxUserType
	{
		/// <summary>
		/// Serialization constructor: it does not call initialize, so the three _N flags stay
		/// false, and it does not set context.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest()
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageRequest_iRequest(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Translates the JSON key into the property suffix, for example imageContext to
				// Imgctx; keys not listed give null.
				mapper["image"] = "Img";
				mapper["features"] = "Feat";
				mapper["imageContext"] = "Imgctx";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Each member is written when its reference is non-null, whether or not it has content, so
		/// a child created by a getter read is emitted even if empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtAnnotateImageRequest_iRequest_Img != null )
			{
				AddObjectProperty("image", gxTv_SdtAnnotateImageRequest_iRequest_Img, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_Feat != null )
			{
				AddObjectProperty("features", gxTv_SdtAnnotateImageRequest_iRequest_Feat, false);
			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_Imgctx != null )
			{
				AddObjectProperty("imageContext", gxTv_SdtAnnotateImageRequest_iRequest_Imgctx, false);
			}
		}

		[SoapElement(ElementName="img" )]
		[XmlElement(ElementName="img"  )]
		public SdtAnnotateImageRequest_iRequest_img gxTpr_Img
		{
			// The first read creates an empty image bound to this object's context; every read
			// also clears the unset flag and marks Img dirty.
			get { 
				if ( gxTv_SdtAnnotateImageRequest_iRequest_Img == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_Img = new SdtAnnotateImageRequest_iRequest_img(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_Img_N = false;
				SetDirty("Img");
				return gxTv_SdtAnnotateImageRequest_iRequest_Img;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_Img_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_Img = value;
				SetDirty("Img");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_Img_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_Img_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_Img = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_Img_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Img == null;
		}
		/// <summary>
		/// Needs an image that both exists and reports content of its own, so an empty image
		/// created by a read does not count.
		/// </summary>
		public bool ShouldSerializegxTpr_Img_Json()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Img != null && gxTv_SdtAnnotateImageRequest_iRequest_Img.ShouldSerializeSdtJson() ;
		}

		[SoapElement(ElementName="feat" )]
		[XmlArray(ElementName="feat"  )]
		[XmlArrayItem(ElementName="iFeat" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageRequest_iRequest_iFeat> gxTpr_Feat
		{
			// Unlike the image getter, this one leaves the Feat unset flag as it was; it only
			// creates the collection and marks it dirty.
			get { 
				if ( gxTv_SdtAnnotateImageRequest_iRequest_Feat == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_Feat = new GXBaseCollection<SdtAnnotateImageRequest_iRequest_iFeat>( context, "AnnotateImageRequest.iRequest.iFeat", "");
				}
				SetDirty("Feat");
				return gxTv_SdtAnnotateImageRequest_iRequest_Feat;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_Feat_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_Feat = value;
				SetDirty("Feat");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_Feat_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_Feat_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_Feat = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_Feat_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Feat == null;
		}
		/// <summary>
		/// A feature list counts only when it has at least one entry.
		/// </summary>
		public bool ShouldSerializegxTpr_Feat_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Feat != null && gxTv_SdtAnnotateImageRequest_iRequest_Feat.Count > 0 ;
		}

		[SoapElement(ElementName="imgCtx" )]
		[XmlElement(ElementName="imgCtx"  )]
		public SdtAnnotateImageRequest_iRequest_imgCtx gxTpr_Imgctx
		{
			// Same lazy creation as the image getter: a read clears the unset flag and marks
			// Imgctx dirty.
			get { 
				if ( gxTv_SdtAnnotateImageRequest_iRequest_Imgctx == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_Imgctx = new SdtAnnotateImageRequest_iRequest_imgCtx(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_N = false;
				SetDirty("Imgctx");
				return gxTv_SdtAnnotateImageRequest_iRequest_Imgctx;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_Imgctx = value;
				SetDirty("Imgctx");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_Imgctx = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Imgctx == null;
		}
		public bool ShouldSerializegxTpr_Imgctx_Json()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_Imgctx != null && gxTv_SdtAnnotateImageRequest_iRequest_Imgctx.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// True if any of the three members has content; a request whose children are all empty is
		/// treated as empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ( ShouldSerializegxTpr_Img_Json() || ShouldSerializegxTpr_Feat_GxSimpleCollection_Json() ||ShouldSerializegxTpr_Imgctx_Json()) ;

		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo 
		{
			get
			{
				return _typeProps;
			}

			set
			{
				_typeProps = value;
			}
		}

		#endregion
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_Img_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_Feat_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_N;
		protected SdtAnnotateImageRequest_iRequest_img gxTv_SdtAnnotateImageRequest_iRequest_Img ;
		protected GXBaseCollection<SdtAnnotateImageRequest_iRequest_iFeat> gxTv_SdtAnnotateImageRequest_iRequest_Feat ;
		protected SdtAnnotateImageRequest_iRequest_imgCtx gxTv_SdtAnnotateImageRequest_iRequest_Imgctx ;
		/// <summary>
		/// Marks all three members as unset; the references themselves stay null until a getter or
		/// setter runs.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_Img_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_Feat_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_Imgctx_N = true;
			return  ;
		}
	}

	[DataContract(Name = @"AnnotateImageRequest.iRequest", Namespace = "DravaDor")]
	[GxJsonName("requests")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnnotateImageRequest_iRequest_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest>, IRequiresSessionState
	{
		/// <summary>
		/// Builds a wrapper around the image only when it has content; otherwise it returns null so
		/// the member is dropped.
		/// </summary>
		[DataMember(Name="image", Order=0, EmitDefaultValue=false)]
		public SdtAnnotateImageRequest_iRequest_img_RESTInterface gxTpr_Img
		{
			get {
				if(sdt.ShouldSerializegxTpr_Img_Json()) return new SdtAnnotateImageRequest_iRequest_img_RESTInterface(sdt.gxTpr_Img); else return null;
			}
			// Stores the wrapper's inner instance directly, so the request then shares that object
			// with the wrapper.
			set { 
				sdt.gxTpr_Img = value.sdt;
			}
		}

		[DataMember(Name="features", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageRequest_iRequest_iFeat_RESTInterface> gxTpr_Feat
		{
			get {
				if(sdt.ShouldSerializegxTpr_Feat_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateImageRequest_iRequest_iFeat_RESTInterface>(sdt.gxTpr_Feat); else return null;
			}
			set { 
				// Copies the incoming wrappers' items into the request's feature collection,
				// creating the collection through the getter if needed.
				value.LoadCollection(sdt.gxTpr_Feat);
			}
		}

		[DataMember(Name="imageContext", Order=2, EmitDefaultValue=false)]
		public SdtAnnotateImageRequest_iRequest_imgCtx_RESTInterface gxTpr_Imgctx
		{
			get {
				if(sdt.ShouldSerializegxTpr_Imgctx_Json()) return new SdtAnnotateImageRequest_iRequest_imgCtx_RESTInterface(sdt.gxTpr_Imgctx); else return null;
			}
			set { 
				sdt.gxTpr_Imgctx = value.sdt;
			}
		}


		public SdtAnnotateImageRequest_iRequest_RESTInterface() : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_RESTInterface( SdtAnnotateImageRequest_iRequest psdt ) : base(psdt)
		{	
		}

		public SdtAnnotateImageRequest_iRequest sdt
		{
			get { 
				return (SdtAnnotateImageRequest_iRequest)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Provides an instance before the data contract serializer calls the setters above, all of
		/// which write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest() ;
			}
		}
	}
}
