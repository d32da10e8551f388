/*
 * Holds the code and message of the error nested in a start response. It serializes to XML or
 * SOAP, to GeneXus JSON via ToJSON, and to DataContract JSON via the REST wrapper class.
 * SdtStartResponse creates this object with its context on the first read of its error property,
 * and wraps it in the REST class below when writing DataContract JSON.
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
	[XmlType(TypeName = "StartResponse.error", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "StartResponse.error")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtStartResponse_error : GxUserType
	{
		public SdtStartResponse_error( )
		{
			gxTv_SdtStartResponse_error_Code = "";

			gxTv_SdtStartResponse_error_Message = "";
		}

		/// <summary>
		/// This is the path SdtStartResponse uses; initialize then sets both strings to empty,
		/// matching the parameterless constructor.
		/// </summary>
		public SdtStartResponse_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// This class adds nothing to the private table, so any lookup returns null.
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
		/// Writes both members every time, with no null flags, and ignores includeState.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtStartResponse_error_Code; 
			}
			set {
				gxTv_SdtStartResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="message"   )]
		[SoapElement(ElementName="message" )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtStartResponse_error_Message; 
			}
			set {
				gxTv_SdtStartResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		/// <summary>
		/// Always true, which makes SdtStartResponse emit this error whenever the object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtStartResponse_error_Code;
		protected string gxTv_SdtStartResponse_error_Message;
		#endregion
		/// <summary>
		/// _typeProps is static, so this value is shared by every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			gxTv_SdtStartResponse_error_Code = "";
			gxTv_SdtStartResponse_error_Message = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"StartResponse.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtStartResponse_error_RESTInterface : GxGenericCollectionItem<SdtStartResponse_error>, IRequiresSessionState
	{
		public SdtStartResponse_error_RESTInterface( ) : base()
		{
		}

		public SdtStartResponse_error_RESTInterface( SdtStartResponse_error psdt ) : base(psdt)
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
				// Forwards through the wrapped setter so the change is recorded with SetDirty.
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

		public SdtStartResponse_error sdt
		{
			get { 
				return (SdtStartResponse_error)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before members are set, since DataContract deserialization
		/// skips constructors and the setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtStartResponse_error() ;
			}
		}
	}
}
