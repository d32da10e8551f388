// Written from its REST view (SdtAnnotateImageResponse_iResponses_RESTInterface.cs) and its callers
// (SdtAnnotateImageResponse, annotate): one response of an image annotation, in the style of the records beside it.
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtAnnotateImageResponse_iResponses : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses( )
		{
		}

		public SdtAnnotateImageResponse_iResponses(IGxContext context)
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
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			this.ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_Faceann != null)
			{
				AddObjectProperty("faceAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Faceann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Landann != null)
			{
				AddObjectProperty("landmarkAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Landann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Logoann != null)
			{
				AddObjectProperty("logoAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Logoann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Labelann != null)
			{
				AddObjectProperty("labelAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Labelann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Textann != null)
			{
				AddObjectProperty("textAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Textann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann != null)
			{
				AddObjectProperty("fullTextAnnotation", gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann != null)
			{
				AddObjectProperty("imagePropertiesAnnotation", gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann != null)
			{
				AddObjectProperty("cropHintsAnnotation", gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann != null)
			{
				AddObjectProperty("safeSearchAnnotation", gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Webdetect != null)
			{
				AddObjectProperty("webDetection", gxTv_SdtAnnotateImageResponse_iResponses_Webdetect, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Locobjann != null)
			{
				AddObjectProperty("localizedObjectAnnotations", gxTv_SdtAnnotateImageResponse_iResponses_Locobjann, false);
			}
			if (gxTv_SdtAnnotateImageResponse_iResponses_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtAnnotateImageResponse_iResponses_Error, false);
			}
		}

		[  SoapElement( ElementName = "faceAnnotations" )]
		[  XmlArray( ElementName = "faceAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iFaceAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn> gxTpr_Faceann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Faceann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Faceann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn>( context, "AnnotateImageResponse.iResponses.iFaceAnn", "");
				}
				SetDirty("Faceann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Faceann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Faceann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Faceann = value;
				SetDirty("Faceann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Faceann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Faceann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Faceann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Faceann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Faceann==null) ;
		}

		public bool ShouldSerializegxTpr_Faceann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Faceann != null && ((List<SdtAnnotateImageResponse_iResponses_iFaceAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Faceann).Count>0) ;
		}

		[  SoapElement( ElementName = "landmarkAnnotations" )]
		[  XmlArray( ElementName = "landmarkAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iLandAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn> gxTpr_Landann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Landann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Landann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn>( context, "AnnotateImageResponse.iResponses.iLandAnn", "");
				}
				SetDirty("Landann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Landann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Landann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Landann = value;
				SetDirty("Landann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Landann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Landann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Landann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Landann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Landann==null) ;
		}

		public bool ShouldSerializegxTpr_Landann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Landann != null && ((List<SdtAnnotateImageResponse_iResponses_iLandAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Landann).Count>0) ;
		}

		[  SoapElement( ElementName = "logoAnnotations" )]
		[  XmlArray( ElementName = "logoAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iLogoAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn> gxTpr_Logoann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Logoann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Logoann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn>( context, "AnnotateImageResponse.iResponses.iLogoAnn", "");
				}
				SetDirty("Logoann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Logoann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Logoann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Logoann = value;
				SetDirty("Logoann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Logoann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Logoann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Logoann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Logoann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Logoann==null) ;
		}

		public bool ShouldSerializegxTpr_Logoann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Logoann != null && ((List<SdtAnnotateImageResponse_iResponses_iLogoAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Logoann).Count>0) ;
		}

		[  SoapElement( ElementName = "labelAnnotations" )]
		[  XmlArray( ElementName = "labelAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iLabelAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLabelAnn> gxTpr_Labelann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Labelann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Labelann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLabelAnn>( context, "AnnotateImageResponse.iResponses.iLabelAnn", "");
				}
				SetDirty("Labelann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Labelann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Labelann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Labelann = value;
				SetDirty("Labelann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Labelann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Labelann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Labelann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Labelann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Labelann==null) ;
		}

		public bool ShouldSerializegxTpr_Labelann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Labelann != null && ((List<SdtAnnotateImageResponse_iResponses_iLabelAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Labelann).Count>0) ;
		}

		[  SoapElement( ElementName = "textAnnotations" )]
		[  XmlArray( ElementName = "textAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iTextAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn> gxTpr_Textann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Textann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Textann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn>( context, "AnnotateImageResponse.iResponses.iTextAnn", "");
				}
				SetDirty("Textann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Textann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Textann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Textann = value;
				SetDirty("Textann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Textann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Textann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Textann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Textann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Textann==null) ;
		}

		public bool ShouldSerializegxTpr_Textann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Textann != null && ((List<SdtAnnotateImageResponse_iResponses_iTextAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Textann).Count>0) ;
		}

		[  SoapElement( ElementName = "fullTextAnnotation" )]
		[  XmlElement( ElementName = "fullTextAnnotation"  )]
		public SdtAnnotateImageResponse_iResponses_fullTextAnn gxTpr_Fulltextann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann = new SdtAnnotateImageResponse_iResponses_fullTextAnn(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_N = false;
				SetDirty("Fulltextann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann = value;
				SetDirty("Fulltextann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann==null) ;
		}

		public bool ShouldSerializegxTpr_Fulltextann_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann != null) && gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "imagePropertiesAnnotation" )]
		[  XmlElement( ElementName = "imagePropertiesAnnotation"  )]
		public SdtAnnotateImageResponse_iResponses_imgPropAnn gxTpr_Imgpropann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann = new SdtAnnotateImageResponse_iResponses_imgPropAnn(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_N = false;
				SetDirty("Imgpropann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann = value;
				SetDirty("Imgpropann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann==null) ;
		}

		public bool ShouldSerializegxTpr_Imgpropann_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann != null) && gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "cropHintsAnnotation" )]
		[  XmlElement( ElementName = "cropHintsAnnotation"  )]
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn gxTpr_Crophintsann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann = new SdtAnnotateImageResponse_iResponses_cropHintsAnn(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_N = false;
				SetDirty("Crophintsann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann = value;
				SetDirty("Crophintsann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann==null) ;
		}

		public bool ShouldSerializegxTpr_Crophintsann_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann != null) && gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "safeSearchAnnotation" )]
		[  XmlElement( ElementName = "safeSearchAnnotation"  )]
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn gxTpr_Safesearchann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann = new SdtAnnotateImageResponse_iResponses_safeSearchAnn(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_N = false;
				SetDirty("Safesearchann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann = value;
				SetDirty("Safesearchann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann==null) ;
		}

		public bool ShouldSerializegxTpr_Safesearchann_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann != null) && gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "webDetection" )]
		[  XmlElement( ElementName = "webDetection"  )]
		public SdtAnnotateImageResponse_iResponses_webDetect gxTpr_Webdetect
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Webdetect == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Webdetect = new SdtAnnotateImageResponse_iResponses_webDetect(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_N = false;
				SetDirty("Webdetect");
				return gxTv_SdtAnnotateImageResponse_iResponses_Webdetect ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Webdetect = value;
				SetDirty("Webdetect");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Webdetect = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Webdetect==null) ;
		}

		public bool ShouldSerializegxTpr_Webdetect_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Webdetect != null) && gxTv_SdtAnnotateImageResponse_iResponses_Webdetect.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "localizedObjectAnnotations" )]
		[  XmlArray( ElementName = "localizedObjectAnnotations"  )]
		[  XmlArrayItemAttribute( ElementName= "iLocObjAnn" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn> gxTpr_Locobjann
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Locobjann == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Locobjann = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn>( context, "AnnotateImageResponse.iResponses.iLocObjAnn", "");
				}
				SetDirty("Locobjann");
				return gxTv_SdtAnnotateImageResponse_iResponses_Locobjann ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Locobjann = value;
				SetDirty("Locobjann");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Locobjann = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Locobjann==null) ;
		}

		public bool ShouldSerializegxTpr_Locobjann_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Locobjann != null && ((List<SdtAnnotateImageResponse_iResponses_iLocObjAnn>)gxTv_SdtAnnotateImageResponse_iResponses_Locobjann).Count>0) ;
		}

		[  SoapElement( ElementName = "error" )]
		[  XmlElement( ElementName = "error"  )]
		public SdtAnnotateImageResponse_iResponses_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_Error == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_Error = new SdtAnnotateImageResponse_iResponses_error(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtAnnotateImageResponse_iResponses_Error ;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_Error_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_Error_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Error_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Error = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_Error_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			return ((gxTv_SdtAnnotateImageResponse_iResponses_Error != null) && gxTv_SdtAnnotateImageResponse_iResponses_Error.ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_Faceann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Landann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Logoann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Labelann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Textann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_Error_N = true;
		}

		#region Static
		static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		#endregion Static
		#region Declaration
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Faceann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn> gxTv_SdtAnnotateImageResponse_iResponses_Faceann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Landann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn> gxTv_SdtAnnotateImageResponse_iResponses_Landann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Logoann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn> gxTv_SdtAnnotateImageResponse_iResponses_Logoann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Labelann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLabelAnn> gxTv_SdtAnnotateImageResponse_iResponses_Labelann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Textann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iTextAnn> gxTv_SdtAnnotateImageResponse_iResponses_Textann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann_N ;
		protected SdtAnnotateImageResponse_iResponses_fullTextAnn gxTv_SdtAnnotateImageResponse_iResponses_Fulltextann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann_N ;
		protected SdtAnnotateImageResponse_iResponses_imgPropAnn gxTv_SdtAnnotateImageResponse_iResponses_Imgpropann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann_N ;
		protected SdtAnnotateImageResponse_iResponses_cropHintsAnn gxTv_SdtAnnotateImageResponse_iResponses_Crophintsann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann_N ;
		protected SdtAnnotateImageResponse_iResponses_safeSearchAnn gxTv_SdtAnnotateImageResponse_iResponses_Safesearchann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Webdetect_N ;
		protected SdtAnnotateImageResponse_iResponses_webDetect gxTv_SdtAnnotateImageResponse_iResponses_Webdetect=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Locobjann_N ;
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn> gxTv_SdtAnnotateImageResponse_iResponses_Locobjann=null ;
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_Error_N ;
		protected SdtAnnotateImageResponse_iResponses_error gxTv_SdtAnnotateImageResponse_iResponses_Error=null ;
		#endregion Declaration
	}
}
