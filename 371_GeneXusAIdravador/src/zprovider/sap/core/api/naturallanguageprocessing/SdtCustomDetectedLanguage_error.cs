/*
 * Carries the error fields of a detected-language response: five text fields named error,
 * error_description, code, message and requestId, with JSON, XML/SOAP and REST data-contract
 * mappings. Each typed setter stores its value and records the field name through SetDirty. ToJSON
 * writes all five fields under their wire names in a fixed order. The REST wrapper forwards every
 * member to the model held in the base class slot and is marked with the "default" JSON
 * serialization setting rather than "wrapped".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	[XmlRoot(ElementName="CustomDetectedLanguage.error")]
	[XmlType(TypeName="CustomDetectedLanguage.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCustomDetectedLanguage_error : GxUserType
	{
		/// <summary>
		/// Every string starts empty rather than null, so readers and ToJSON see empty text unless
		/// a caller assigns null later.
		/// </summary>
		public SdtCustomDetectedLanguage_error( )
		{
			gxTv_SdtCustomDetectedLanguage_error_Error = "";
			gxTv_SdtCustomDetectedLanguage_error_Error_description = "";
			gxTv_SdtCustomDetectedLanguage_error_Code = "";
			gxTv_SdtCustomDetectedLanguage_error_Message = "";
			gxTv_SdtCustomDetectedLanguage_error_Requestid = "";
		}

		/// <summary>
		/// Attaches the context and resets the five strings through initialize, which leaves the
		/// same state the parameterless constructor does.
		/// </summary>
		public SdtCustomDetectedLanguage_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared table lazily; the table is private and nothing here fills it, so each
		/// lookup yields null.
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
		}

		/// <summary>
		/// Writes all five properties through their getters whatever includeState is, and an empty
		/// string is still written. The wire names mix snake case (error_description) and camel
		/// case (requestId), matching the XML element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error", gxTpr_Error, false);
			AddObjectProperty("error_description", gxTpr_Error_description, false);
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("requestId", gxTpr_Requestid, false);
		}
		#endregion

		/// <summary>
		/// The name each setter passes to SetDirty is the property suffix, not the wire name; for
		/// example, the value stored here is tracked as "Error_description" while it is serialized
		/// as "error_description".
		/// </summary>
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_error_Error; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_error_Error = (string)(value);
				SetDirty("Error");
			}
		}

		[XmlElement(ElementName="error_description")]
		[SoapElement(ElementName="error_description")]
		public string gxTpr_Error_description
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_error_Error_description; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_error_Error_description = (string)(value);
				SetDirty("Error_description");
			}
		}

		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_error_Code; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_error_Code = (string)(value);
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_error_Message; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_error_Message = (string)(value);
				SetDirty("Message");
			}
		}

		[XmlElement(ElementName="requestId")]
		[SoapElement(ElementName="requestId")]
		public string gxTpr_Requestid
		{
			get {
				return gxTv_SdtCustomDetectedLanguage_error_Requestid; 
			}
			set {
				gxTv_SdtCustomDetectedLanguage_error_Requestid = (string)(value);
				SetDirty("Requestid");
			}
		}

		/// <summary>
		/// Always true, so an error object whose five fields are all empty is still serialized.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}



		#region Declaration
		/// <summary>
		/// Backing fields for the five properties. They are protected, so derived types can bypass
		/// the setters and their SetDirty tracking.
		/// </summary>
		protected string gxTv_SdtCustomDetectedLanguage_error_Error;
		protected string gxTv_SdtCustomDetectedLanguage_error_Error_description;
		protected string gxTv_SdtCustomDetectedLanguage_error_Code;
		protected string gxTv_SdtCustomDetectedLanguage_error_Message;
		protected string gxTv_SdtCustomDetectedLanguage_error_Requestid;

		/// <summary>
		/// Static, so one type-info value is shared by every instance through the TypeInfo
		/// property.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value ;
			}
		}

		/// <summary>
		/// Resets all five fields to empty. The context constructor calls it, and because it is
		/// public it can also clear a reused instance; it does not call SetDirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCustomDetectedLanguage_error_Error = "";
			gxTv_SdtCustomDetectedLanguage_error_Error_description = "";
			gxTv_SdtCustomDetectedLanguage_error_Code = "";
			gxTv_SdtCustomDetectedLanguage_error_Message = "";
			gxTv_SdtCustomDetectedLanguage_error_Requestid = "";
		}
	}

	#region Rest interface
	/// <summary>
	/// The Order values 0 to 4 below fix the contract member sequence to match ToJSON.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name=@"CustomDetectedLanguage.error", Namespace="DravaDor")]
	public class SdtCustomDetectedLanguage_error_RESTInterface : GxGenericCollectionItem<SdtCustomDetectedLanguage_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCustomDetectedLanguage_error_RESTInterface() : base()
		{	
		}

		public SdtCustomDetectedLanguage_error_RESTInterface(SdtCustomDetectedLanguage_error psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Each REST property only forwards to the model, so values arriving through the contract
		/// also pass through the model setters and their SetDirty tracking.
		/// </summary>
		[DataMember(Name="error", Order=0)]
		public  string gxTpr_Error 
		{
			get { 
				return sdt.gxTpr_Error;

			}
			set { 
				 sdt.gxTpr_Error = (string)(value);
			}
		}

		[DataMember(Name="error_description", Order=1)]
		public  string gxTpr_Error_description 
		{
			get { 
				return sdt.gxTpr_Error_description;

			}
			set { 
				 sdt.gxTpr_Error_description = (string)(value);
			}
		}

		[DataMember(Name="code", Order=2)]
		public  string gxTpr_Code 
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = (string)(value);
			}
		}

		[DataMember(Name="message", Order=3)]
		public  string gxTpr_Message 
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = (string)(value);
			}
		}

		[DataMember(Name="requestId", Order=4)]
		public  string gxTpr_Requestid 
		{
			get { 
				return sdt.gxTpr_Requestid;

			}
			set { 
				 sdt.gxTpr_Requestid = (string)(value);
			}
		}

		#endregion

		public SdtCustomDetectedLanguage_error sdt
		{
			get { 
				return (SdtCustomDetectedLanguage_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization fills members, which it does without running a
		/// constructor. It attaches a fresh model so the forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCustomDetectedLanguage_error() ;
			}
		}
	}
	#endregion
}
