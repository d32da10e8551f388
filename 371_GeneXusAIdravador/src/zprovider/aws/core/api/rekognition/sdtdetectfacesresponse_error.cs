/*
 * Holds the error part of a face-detection response as two strings, a code and a message, and maps
 * them to JSON, to XML/SOAP and to a REST data contract. The code uses the JSON key "__type" but
 * the XML element "code", and JsonMap translates "__type" back to the Code property.
 * SdtDetectFacesResponse_error_RESTInterface wraps one instance and forwards each property to it,
 * so both views read and write the same fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectFacesResponse.error")]
	[XmlType(TypeName="DetectFacesResponse.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDetectFacesResponse_error : GxUserType
	{
		/// <summary>
		/// The parameterless constructor sets both strings to empty without a context. The context
		/// constructor reaches the same empty state through initialize.
		/// </summary>
		public SdtDetectFacesResponse_error( )
		{	
			gxTv_SdtDetectFacesResponse_error_Code = "";
			gxTv_SdtDetectFacesResponse_error_Message = "";

		}

		public SdtDetectFacesResponse_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// Fills a static table, shared by all instances, the first time it is called. The table
		/// has one entry, so "__type" yields "Code" and the Hashtable indexer returns null for any
		/// other key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
				mapper["__type"] = "Code";

			}

			return (String)mapper[value];
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{

			// Adds the code first and the message second, the same order as the REST contract's
			// Order values.
			AddObjectProperty("__type", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDetectFacesResponse_error_Code  ;
			}
			set {
				gxTv_SdtDetectFacesResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDetectFacesResponse_error_Message  ;
			}
			set {
				gxTv_SdtDetectFacesResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region Static type methods
		[SoapIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps=value; }
		}
		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtDetectFacesResponse_error_Code = "";
			gxTv_SdtDetectFacesResponse_error_Message = "";

			return  ;
		}

		#endregion

		#region Declaration
	 	private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtDetectFacesResponse_error_Code;


		protected string gxTv_SdtDetectFacesResponse_error_Message;

		private static System.Collections.Hashtable mapper = null;
		#endregion
	}

	[DataContract(Name=@"DetectFacesResponse.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectFacesResponse_error_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_error_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFacesResponse_error_RESTInterface( SdtDetectFacesResponse_error psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="__type", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}


		#endregion

		public SdtDetectFacesResponse_error sdt
		{
			get { 
				return (SdtDetectFacesResponse_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets any member. Without it sdt would be null
		/// and the forwarding setters would throw a NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFacesResponse_error() ;
			}
		}
	}
}
