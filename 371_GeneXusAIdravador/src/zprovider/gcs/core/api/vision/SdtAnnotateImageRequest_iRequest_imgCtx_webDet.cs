/*
 * Holds the single includeGeoResults option of the web detection parameters, with a null flag that
 * separates unset from false. ToJSON and ShouldSerializeSdtJson emit the option only after the
 * setter has run, so assigning false still sends false, while a fresh object sends nothing. The
 * class carries GxJsonName webDetectionParams, and XML/SOAP uses the element name incGeoRes.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.webDet")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.webDet" , Namespace="DravaDor" )]
	[GxJsonName("webDetectionParams")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_webDet : GxUserType
	{
		private static Hashtable mapper;
		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Lazily maps "includeGeoResults" to the member suffix Incgeores; any other key returns
		/// null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper[ "includeGeoResults"] = "Incgeores";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Incgeores_Json() )
			{
				AddObjectProperty("includeGeoResults", gxTpr_Incgeores, false);
			}
			return;
		}

		[SoapElement(ElementName="incGeoRes" )]
		[XmlElement(ElementName="incGeoRes"   )]
		public bool gxTpr_Incgeores
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores;
			}
			// Any assignment clears the flag; for example, setting false makes ToJSON add
			// includeGeoResults with the value false.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores = value;
				SetDirty("Incgeores");
			}
		}

		public bool ShouldSerializegxTpr_Incgeores_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores_N ;
		}

		/// <summary>
		/// Mirrors the one option's flag, so an object whose setter never ran reports nothing to
		/// serialize.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Incgeores_Json() ;
		}

		/// <summary>
		/// Static backing field, shared by all instances of this class.
		/// </summary>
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

		/// <summary>
		/// Called by the context constructor and puts the option in the unset state, as the
		/// parameterless constructor does.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_webDet_Incgeores_N ;
	}
}
