/*
 * Models one partial-matching-image entry with a single url string, together with a wrapper for
 * data-contract REST serialization. The url lives in a protected field that constructors and
 * initialize set directly. Assignments through the property also record the name "Url" with
 * SetDirty. The wrapper's url member reads and writes that property, so data arriving over REST is
 * marked dirty the same way. Before deserialization fills the wrapper, its hook creates an empty
 * entry to receive the value.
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
	[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.webDetect.iPartMatImgs")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iPartMatImgs", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("partialMatchingImages")]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs : GxUserType
	{
		/// <summary>
		/// Only the url is set, to an empty string. No dirty mark is recorded.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_Url = "";
		}

		public SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static table is created on first use and filled nowhere here. Every lookup therefore
		/// returns null, the Hashtable result for an absent key.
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
		/// The JSON form carries only "url", whatever includeState holds.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("url", gxTpr_Url, false);
			return;
		}

		#endregion

		#region Properties

		[XmlElement(ElementName="url")]
		[SoapElement(ElementName="url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_Url; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_Url = value;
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
		/// The type metadata lives in one static field shared across all instances of this class.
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
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_Url = "";

			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_Url;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

	}
	#region Rest interface
	[DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iPartMatImgs", Namespace = "DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]
	[GxJsonNameAttribute("partialMatchingImages")]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_RESTInterface() : base(){}

		public SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs psdt ) : base(psdt){}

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

		public SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Without this hook the url setter would run against a null sdt. The data-contract
		/// serializer builds the wrapper without calling its constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs() ;
			}
		}
	}
	#endregion
}
