/*
 * Wraps the web detection parameters of an image request for REST serialization under the JSON
 * name webDetectionParams, carrying the single includeGeoResults flag.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[GxJsonName("webDetectionParams")]
	[DataContract(Name = @"AnnotateImageRequest.iRequest.imgCtx.webDet", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_webDet_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_webDet>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet_RESTInterface( ) : base()
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_webDet psdt ) : base(psdt)
		{
		}

		[DataMember(Name = "includeGeoResults", Order = 0, EmitDefaultValue = false)]
		public bool? gxTpr_Incgeores
		{
			get {
				// Returning null with EmitDefaultValue false omits includeGeoResults whenever the
				// wrapped object reports that it should not be serialized.
				if ( sdt.ShouldSerializegxTpr_Incgeores_Json() )
					return sdt.gxTpr_Incgeores;
				else
					return null ;
			}

			set {
				// An explicit null is stored as false, because the wrapped property takes a plain
				// bool.
				sdt.gxTpr_Incgeores = value.HasValue ? value.Value : false;
			}
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_webDet sdt
		{
			get {
				return (SdtAnnotateImageRequest_iRequest_imgCtx_webDet)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Setters write through sdt, so a wrapped instance is created before deserialization
			// assigns members.
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_webDet() ;
			}
		}
	}
}
