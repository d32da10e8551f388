/*
 * Holds the error details of a topic-detection result as five strings: error, error_description,
 * code, message and requestId. The strings start empty instead of null and can be read or written
 * in JSON, XML and SOAP form. ToJSON writes all five every time, so an unset field appears as an
 * empty string. The REST interface class wraps an instance and exposes the same five fields as
 * DataContract members that always appear in the output. Each setter marks its field dirty, so
 * changes made through either class are recorded on the same object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing{
	[XmlRoot(ElementName="TopicDetectionResult.error")]
	[XmlType(TypeName="TopicDetectionResult.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTopicDetectionResult_error : GxUserType
	{
		/// <summary>
		/// Static and shared by every instance; this class never adds entries, so lookups find
		/// nothing.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets all five strings to empty without calling initialize. An instance built by a
		/// serializer therefore never holds null fields before input is read.
		/// </summary>
		public SdtTopicDetectionResult_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicDetectionResult_error_Error = "";

			gxTv_SdtTopicDetectionResult_error_Error_description = "";

			gxTv_SdtTopicDetectionResult_error_Code = "";

			gxTv_SdtTopicDetectionResult_error_Message = "";

			gxTv_SdtTopicDetectionResult_error_Requestid = "";

		}

		/// <summary>
		/// Keeps the caller's context; initialize then gives the same empty-string defaults as the
		/// parameterless constructor.
		/// </summary>
		public SdtTopicDetectionResult_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Builds the table on first call and returns the entry for the key. The table stays empty,
		/// so the result is null for any key.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Fields are added in the order of the DataContract Order values below, and none is
		/// skipped even when it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error", gxTpr_Error, false);


			AddObjectProperty("error_description", gxTpr_Error_description, false);


			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("requestId", gxTpr_Requestid, false);

			return;
		}

		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public  string gxTpr_Error
		{
			get {
				return gxTv_SdtTopicDetectionResult_error_Error; 
			}
			// Every setter stores the value and passes its own property name to SetDirty, so the
			// change is recorded for that field alone.
			set { 
				gxTv_SdtTopicDetectionResult_error_Error = value;
				SetDirty("Error");
			}
		}

		[SoapElement(ElementName="error_description" )]
		[XmlElement(ElementName="error_description"   )]
		public  string gxTpr_Error_description
		{
			get {
				return gxTv_SdtTopicDetectionResult_error_Error_description; 
			}
			set { 
				gxTv_SdtTopicDetectionResult_error_Error_description = value;
				SetDirty("Error_description");
			}
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public  string gxTpr_Code
		{
			get {
				return gxTv_SdtTopicDetectionResult_error_Code; 
			}
			set { 
				gxTv_SdtTopicDetectionResult_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public  string gxTpr_Message
		{
			get {
				return gxTv_SdtTopicDetectionResult_error_Message; 
			}
			set { 
				gxTv_SdtTopicDetectionResult_error_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="requestId" )]
		[XmlElement(ElementName="requestId"   )]
		public  string gxTpr_Requestid
		{
			get {
				return gxTv_SdtTopicDetectionResult_error_Requestid; 
			}
			set { 
				gxTv_SdtTopicDetectionResult_error_Requestid = value;
				SetDirty("Requestid");
			}
		}
		/// <summary>
		/// Returning true means this object is always written when a containing object serializes
		/// itself.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Class TypeInfo
		protected override GXTypeInfo TypeInfo
		{
			get{return _typeProps;}
			set{ _typeProps = value;}
		}
		#endregion Class TypeInfo

		/// <summary>
		/// Resets every field to empty, so a reused instance loses any earlier error details.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTopicDetectionResult_error_Error = "";

			gxTv_SdtTopicDetectionResult_error_Error_description = "";

			gxTv_SdtTopicDetectionResult_error_Code = "";

			gxTv_SdtTopicDetectionResult_error_Message = "";

			gxTv_SdtTopicDetectionResult_error_Requestid = "";

			return  ;
		}



		#region Private Variables
		protected string gxTv_SdtTopicDetectionResult_error_Error;
		protected string gxTv_SdtTopicDetectionResult_error_Error_description;
		protected string gxTv_SdtTopicDetectionResult_error_Code;
		protected string gxTv_SdtTopicDetectionResult_error_Message;
		protected string gxTv_SdtTopicDetectionResult_error_Requestid;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract wrapper over SdtTopicDetectionResult_error; reads and writes go straight to the
	/// wrapped sdt object without copying.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="TopicDetectionResult.error", Namespace="DravaDor")]
	public class SdtTopicDetectionResult_error_RESTInterface : GxGenericCollectionItem<SdtTopicDetectionResult_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicDetectionResult_error_RESTInterface() : base()
		{
		}

		public SdtTopicDetectionResult_error_RESTInterface( SdtTopicDetectionResult_error psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Without EmitDefaultValue=false, each of these members is written even when it is empty.
		/// </summary>
		[DataMember(Name="error", Order=0)]
		public  string gxTpr_Error
		{
			get { 
				return sdt.gxTpr_Error;

			}
			set { 
				 sdt.gxTpr_Error = value;
			}
		}

		[DataMember(Name="error_description", Order=1)]
		public  string gxTpr_Error_description
		{
			get { 
				return sdt.gxTpr_Error_description;

			}
			set { 
				 sdt.gxTpr_Error_description = value;
			}
		}

		[DataMember(Name="code", Order=2)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=3)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="requestId", Order=4)]
		public  string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;

			}
			set { 
				 sdt.gxTpr_Requestid = value;
			}
		}

		/// <summary>
		/// Casts the base Sdt reference; setting it replaces the wrapped object that every property
		/// forwards to.
		/// </summary>
		public SdtTopicDetectionResult_error sdt
		{
			get { 
				return (SdtTopicDetectionResult_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Constructors are skipped during DataContract deserialization, so a default error object
		/// is created here before members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicDetectionResult_error() ;
			}
		}
	}
	#endregion
}
