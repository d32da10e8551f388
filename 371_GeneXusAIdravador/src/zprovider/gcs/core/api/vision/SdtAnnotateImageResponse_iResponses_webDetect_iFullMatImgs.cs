/*
 * Models one full-matching-image entry holding a single url string, plus a wrapper that exposes it
 * for data-contract REST serialization. The main class keeps the url in a protected field and
 * marks it dirty when it is set through its property. It writes the url as "url" when building
 * JSON. The wrapper forwards its url member straight to that property, so REST writes also mark it
 * dirty. The wrapper's deserializing hook makes sure a target object exists before the url is
 * assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Xml;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.webDetect.iFullMatImgs")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iFullMatImgs", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("fullMatchingImages")]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs : GxUserType
	{
		/// <summary>
		/// Starts the url as an empty string rather than null. Unlike the property setter, this
		/// assignment does not call SetDirty.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_Url = "";
		}

		public SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is static, shared by all instances, and created lazily on first call. Nothing
		/// here adds entries, so the lookup yields null for any name, since Hashtable returns null
		/// for a missing key.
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
			return;
		}

		/// <summary>
		/// The includeState flag is not read, so both overloads emit the same single url property.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("url", gxTpr_Url, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="url")]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_Url; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_Url = value;
				SetDirty("Url");
			}
		}
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type metadata
		/// <summary>
		/// This is backed by a static field, so setting it through one instance changes it for
		/// every instance of this type.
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
		#endregion
		#region Initialization

		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_Url = "";

			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_Url;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

	}
	#region Rest interface
	[DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iFullMatImgs", Namespace = "DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]
	[GxJsonNameAttribute("fullMatchingImages")]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_RESTInterface() : base(){}

		public SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs psdt ) : base(psdt){}

		#region Rest Properties
		[DataMember(Name = "url", Order = 0)]
		public string gxTpr_Url
		{
			get {
				return sdt.gxTpr_Url;

			}
			set {
				sdt.gxTpr_Url = value;
			}
		}


		#endregion

		public SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The serializer skips constructors, so this creates the object that the url setter writes
		/// into before the member is read from the stream.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs() ;
			}
		}
	}
	#endregion
}
