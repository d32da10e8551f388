/*
 * Carries one error's numeric code, message and status, serialized as "code", "message" and
 * "status" in JSON, XML and through a REST data contract. Both constructors leave the code at zero
 * and the strings empty, and every setter records a dirty mark. ToJSON writes all three fields on
 * each call. Because ShouldSerializeSdtJson returns true, an enclosing error message serializes
 * this object whenever it exists. The REST wrapper forwards each member straight to the wrapped
 * instance.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Http;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowErrorMessage.error")]
	[XmlType(TypeName="DialogflowErrorMessage.error" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowErrorMessage_error : GxUserType
	{
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Held as a 16-bit short, so the code must lie between -32768 and 32767. It stays 0 until
		/// set.
		/// </summary>
		protected short gxTv_SdtDialogflowErrorMessage_error_Code;
		protected string gxTv_SdtDialogflowErrorMessage_error_Message;
		protected string gxTv_SdtDialogflowErrorMessage_error_Status;

		/// <summary>
		/// Starting the strings empty means a fresh object serializes empty text rather than nulls.
		/// </summary>
		public SdtDialogflowErrorMessage_error()
		{
			gxTv_SdtDialogflowErrorMessage_error_Message = "";
			gxTv_SdtDialogflowErrorMessage_error_Status = "";
		}

		/// <summary>
		/// The context is stored before initialize runs, and initialize leaves the same empty
		/// strings as the parameterless constructor.
		/// </summary>
		public SdtDialogflowErrorMessage_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class adds entries to the mapper, so the lookup returns null for any
		/// name.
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

		public override void ToJSON(bool includeState)
		{
			// There is no emptiness check, so a zero code or an empty message or status is still
			// written.
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("status", gxTpr_Status, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="code" )]
		[  XmlElement(ElementName="code"   )]
		public short gxTpr_Code
		{
			get {
				return gxTv_SdtDialogflowErrorMessage_error_Code; 
			}
			set {
				gxTv_SdtDialogflowErrorMessage_error_Code = value;
				SetDirty("Code");
			}
		}

		[  SoapElement(ElementName="message" )]
		[  XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDialogflowErrorMessage_error_Message; 
			}
			set {
				gxTv_SdtDialogflowErrorMessage_error_Message = value;
				SetDirty("Message");
			}
		}

		[  SoapElement(ElementName="status" )]
		[  XmlElement(ElementName="status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtDialogflowErrorMessage_error_Status; 
			}
			set {
				gxTv_SdtDialogflowErrorMessage_error_Status = value;
				SetDirty("Status");
			}
		}



		/// <summary>
		/// Always true, so the parent's serialize check depends only on whether this object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}




		#endregion

		#region Xml serialization

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}
	

		public void initialize()
		{
			gxTv_SdtDialogflowErrorMessage_error_Message = "";
			gxTv_SdtDialogflowErrorMessage_error_Status = "";
			return  ;
		}

		#endregion
	}
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogflowErrorMessage.error", Namespace = "Chatbot")]
	public class SdtDialogflowErrorMessage_error_RESTInterface : GxGenericCollectionItem<SdtDialogflowErrorMessage_error>, IRequiresSessionState
	{
		public SdtDialogflowErrorMessage_error_RESTInterface() : base()
		{
		}

		public SdtDialogflowErrorMessage_error_RESTInterface( SdtDialogflowErrorMessage_error psdt ) : base(psdt)
		{
		}
		#region Properties

		/// <summary>
		/// None of the three members sets EmitDefaultValue, so code, message and status are always
		/// written in order 0, 1, 2, even when zero or empty.
		/// </summary>
		[DataMember(Name="code", Order=0)]
		public  short gxTpr_Code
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

		[DataMember(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;

			}
			set { 
				 sdt.gxTpr_Status = value;
			}
		}

		#endregion

		public SdtDialogflowErrorMessage_error sdt
		{
			get { 
				return (SdtDialogflowErrorMessage_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Provides a fresh wrapped object before deserialization sets the three members through
		/// the setters above.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowErrorMessage_error() ;
			}
		}
	}
}
