/*
 * Exposes one best-guess label item to data-contract REST serialization by wrapping its GeneXus
 * object and forwarding the single label member to it. The typed sdt property casts the base
 * class's Sdt, and checkSdt supplies an empty wrapped object before deserialization writes the
 * label.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iBestLabls", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("bestGuessLabels")]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_RESTInterface() : base()
		{ 
		}
		public SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_RESTInterface(SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls psdt) : base(psdt)
		{ 
		} 
		[DataMember(Name="label", Order=0)]

		public  string gxTpr_Label
		{
			get { 
				return sdt.gxTpr_Label;

			}
			set { 
				sdt.gxTpr_Label = value;
			}
		}

		public SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization creates this wrapper without running a constructor, so
		/// without this step the label setter would find no wrapped object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null) { 
				sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls();
			}
		}
	}
}
