/*
 * Holds the code, message and request identifier of an error reported with a face detection
 * result, and exposes them to XML, SOAP and JSON serializers. Each property setter stores the
 * value and calls SetDirty with the field name. ToJSON writes all three fields under the JSON
 * names code, message and requestId. A companion REST class wraps an instance, forwards every data
 * member to it, and creates the wrapped object before data-contract deserialization fills it.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Collections;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="FaceDetectionResult.error")]
	[XmlType(TypeName="FaceDetectionResult.error", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtFaceDetectionResult_error : GxUserType
	{
		/// <summary>
		/// Used by serializers: it leaves context unset and only resets the three strings to empty,
		/// so no field starts as null.
		/// </summary>
		public SdtFaceDetectionResult_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceDetectionResult_error_Code = "";

			gxTv_SdtFaceDetectionResult_error_Message = "";

			gxTv_SdtFaceDetectionResult_error_Requestid = "";

		}

		/// <summary>
		/// Keeps the given context for the base type, then resets the fields through initialize,
		/// which sets the same empty strings as the parameterless constructor.
		/// </summary>
		public SdtFaceDetectionResult_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created on the first call. It stays empty here, so JsonMap
		/// returns null for every key, because a Hashtable lookup of a missing key yields null.
		/// </summary>
		static Hashtable mapper;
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
		}

		/// <summary>
		/// Writes the three fields in a fixed order. includeState is not read here, and empty
		/// strings are written rather than skipped.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("requestId", gxTpr_Requestid, false);
			return;
		}





		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtFaceDetectionResult_error_Code; 
			}
			set {
				gxTv_SdtFaceDetectionResult_error_Code = value;
				SetDirty("Code");
			}
		}




		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtFaceDetectionResult_error_Message; 
			}
			set {
				gxTv_SdtFaceDetectionResult_error_Message = value;
				SetDirty("Message");
			}
		}




		[SoapElement(ElementName="requestId")]
		[XmlElement(ElementName="requestId")]
		public string gxTpr_Requestid
		{
			get {
				return gxTv_SdtFaceDetectionResult_error_Requestid; 
			}
			set {
				gxTv_SdtFaceDetectionResult_error_Requestid = value;
				SetDirty("Requestid");
			}
		}




		/// <summary>
		/// Returns true unconditionally, so empty strings in all three fields never suppress this
		/// object.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Generic XML serialization methods
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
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
		#endregion

		public  void initialize( )
		{
			gxTv_SdtFaceDetectionResult_error_Code = "";

			gxTv_SdtFaceDetectionResult_error_Message = "";

			gxTv_SdtFaceDetectionResult_error_Requestid = "";

			return  ;
		}


		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtFaceDetectionResult_error_Code;
		protected string gxTv_SdtFaceDetectionResult_error_Message;
		protected string gxTv_SdtFaceDetectionResult_error_Requestid;
	}

	/// <summary>
	/// Data-contract view used for REST. Each member reads or writes the wrapped instance through
	/// sdt, so setting a member here changes that instance.
	/// </summary>
	[DataContract(Name=@"FaceDetectionResult.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceDetectionResult_error_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResult_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResult_error_RESTInterface( ) : base()
		{	
		}

		public SdtFaceDetectionResult_error_RESTInterface( SdtFaceDetectionResult_error psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "code", Order = 0 )]
		public string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}


		[DataMember( Name = "message", Order = 1 )]
		public string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}


		[DataMember( Name = "requestId", Order = 2 )]
		public string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;
			}
			set { 
				sdt.gxTpr_Requestid = value;
			}
		}


		public SdtFaceDetectionResult_error sdt
		{
			get { 
				return (SdtFaceDetectionResult_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt would be null when the
		/// first member setter runs. Creating an empty instance before deserialization starts gives
		/// those setters a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResult_error() ;
			}
		}
	}
}
