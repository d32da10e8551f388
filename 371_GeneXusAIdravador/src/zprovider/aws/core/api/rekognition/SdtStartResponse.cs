/*
 * Holds the result of a start call: a job ID and an optional nested error object. It serializes to
 * XML or SOAP, to GeneXus JSON via ToJSON, and to DataContract JSON via the REST wrapper. The
 * error is created lazily on the first read of its property, and JSON output includes it whenever
 * the object exists, so merely reading the property makes it appear. The REST wrapper wraps the
 * nested error in its own REST class on output and unwraps it on input.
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
	[XmlType(TypeName = "StartResponse", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "StartResponse")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtStartResponse : GxUserType
	{
		public SdtStartResponse( )
		{
			gxTv_SdtStartResponse_Jobid = "";
		}

		public SdtStartResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("JobId", gxTpr_Jobid, false);

			// Tests the field rather than the property, because the property getter would create
			// an error object as a side effect.
			if (gxTv_SdtStartResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtStartResponse_Error, false);
			}
			return;
		}

		[SoapElement(ElementName="JobId" )]
		[XmlElement(ElementName="JobId"   )]
		public string gxTpr_Jobid
		{
			get {
				return gxTv_SdtStartResponse_Jobid; 
			}
			set {
				gxTv_SdtStartResponse_Jobid = value;
				SetDirty("Jobid");
			}
		}

		[XmlElement(ElementName="error"   )]
		[SoapElement(ElementName="error" )]
		public SdtStartResponse_error gxTpr_Error
		{
			// Reading creates an empty error if none exists and clears the null flag. After any
			// read, therefore, ToJSON emits an error member with an empty code and message.
			get {
				if ( gxTv_SdtStartResponse_Error == null)
				{
					gxTv_SdtStartResponse_Error = new SdtStartResponse_error(context);
				}
				gxTv_SdtStartResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtStartResponse_Error; 
			}
			set {
				gxTv_SdtStartResponse_Error_N = false;
				gxTv_SdtStartResponse_Error = value;
				SetDirty("Error");
			}
		}
		/// <summary>
		/// Setting the reference to null is what matters here. ToJSON, IsNull and the JSON check
		/// all test the reference, not the flag.
		/// </summary>
		public void gxTv_SdtStartResponse_Error_SetNull()
		{
			gxTv_SdtStartResponse_Error_N = true;
			gxTv_SdtStartResponse_Error = null;
		}

		public bool gxTv_SdtStartResponse_Error_IsNull()
		{
			if ( gxTv_SdtStartResponse_Error == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// SdtStartResponse_error.ShouldSerializeSdtJson always returns true, so this amounts to a
		/// null check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtStartResponse_Error != null && (gxTv_SdtStartResponse_Error).ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtStartResponse_Jobid;
		protected bool gxTv_SdtStartResponse_Error_N;
		protected SdtStartResponse_error gxTv_SdtStartResponse_Error = null;
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			gxTv_SdtStartResponse_Jobid = "";
			gxTv_SdtStartResponse_Error_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}
	[DataContract(Name = @"StartResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtStartResponse_RESTInterface : GxGenericCollectionItem<SdtStartResponse>, IRequiresSessionState
	{
		public SdtStartResponse_RESTInterface( ) : base()
		{
		}

		public SdtStartResponse_RESTInterface( SdtStartResponse psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="JobId", Order=0)]

		public  string gxTpr_Jobid
		{
			get {
				return sdt.gxTpr_Jobid ;
			}

			set {
				sdt.gxTpr_Jobid =(string) value;
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]

		public  SdtStartResponse_error_RESTInterface gxTpr_Error
		{
			get {
				// This check must come before sdt.gxTpr_Error is read, because that getter would
				// create the error and the member could then never be omitted.
				if ( sdt.ShouldSerializegxTpr_Error_Json() )
					return new SdtStartResponse_error_RESTInterface(sdt.gxTpr_Error) ;
				return null ;
			}

			set {
				// Reads value.sdt, so it expects a non-null wrapper.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		/// <summary>
		/// Casts the base's stored object to this concrete type for the forwarding properties
		/// above.
		/// </summary>
		public SdtStartResponse sdt
		{
			get { 
				return (SdtStartResponse)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so the wrapped response is created here
		/// before the JobId and error setters use it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtStartResponse() ;
			}
		}
	}
}
