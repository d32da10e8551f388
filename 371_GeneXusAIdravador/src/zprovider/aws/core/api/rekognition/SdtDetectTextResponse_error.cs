/*
 * Carries the code and message of an error in a text-detection response. It serializes them to XML
 * or SOAP elements, to GeneXus JSON via ToJSON, and to DataContract JSON via the REST wrapper
 * class, which forwards to a wrapped instance. Both strings start as empty rather than null,
 * whichever constructor is used.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlType(TypeName = "DetectTextResponse.error", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "DetectTextResponse.error")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDetectTextResponse_error : GxUserType
	{
		public SdtDetectTextResponse_error( )
		{
			gxTv_SdtDetectTextResponse_error_Code = "";

			gxTv_SdtDetectTextResponse_error_Message = "";
		}

		/// <summary>
		/// Stores the context and relies on initialize to give the same empty defaults that the
		/// parameterless constructor sets inline.
		/// </summary>
		public SdtDetectTextResponse_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// This class never adds entries to the private table, so every name maps to null.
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
		/// Both members are written every time, even when empty, and includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[XmlElement(ElementName="code"   )]
		[SoapElement(ElementName="code" )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDetectTextResponse_error_Code; 
			}
			// SetDirty records the change under the name "Code", not the JSON and XML name "code".
			set {
				gxTv_SdtDetectTextResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="message"   )]
		[SoapElement(ElementName="message" )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDetectTextResponse_error_Message; 
			}
			set {
				gxTv_SdtDetectTextResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDetectTextResponse_error_Code;
		protected string gxTv_SdtDetectTextResponse_error_Message;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			gxTv_SdtDetectTextResponse_error_Code = "";
			gxTv_SdtDetectTextResponse_error_Message = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"DetectTextResponse.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectTextResponse_error_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse_error>, IRequiresSessionState
	{
		public SdtDetectTextResponse_error_RESTInterface( ) : base()
		{
		}

		public SdtDetectTextResponse_error_RESTInterface( SdtDetectTextResponse_error psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="code", Order=0)]

		public  string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}

			set {
				// Assigns through the wrapped object's setter, so deserialized values are also
				// recorded with SetDirty.
				sdt.gxTpr_Code =(string) value;
			}
		}

		[DataMember(Name="message", Order=1)]

		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message ;
			}

			set {
				sdt.gxTpr_Message =(string) value;
			}
		}

		#endregion

		public SdtDetectTextResponse_error sdt
		{
			get { 
				return (SdtDetectTextResponse_error)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// object before the setters above dereference it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse_error() ;
			}
		}
	}
}
