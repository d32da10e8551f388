/*
 * Holds an error response as one nested error object and maps it to JSON, XML and a REST data
 * contract. The main type builds the nested object on the first read of gxTpr_Error, keeps a null
 * flag and dirty marks, and writes "error" to JSON only when the object exists. The REST wrapper
 * reads and writes through the same wrapped instance and leaves the member out when the nested
 * object should not be serialized.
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
	[XmlRoot(ElementName="DialogflowErrorMessage")]
	[XmlType(TypeName="DialogflowErrorMessage" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowErrorMessage : GxUserType
	{
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Null flag: initialize and SetNull set it, and both accessors of gxTpr_Error clear it.
		/// IsNull ignores it and checks only the reference.
		/// </summary>
		protected bool gxTv_SdtDialogflowErrorMessage_Error_N;
		protected SdtDialogflowErrorMessage_error gxTv_SdtDialogflowErrorMessage_Error = null;

		public SdtDialogflowErrorMessage()
		{
		}

		public SdtDialogflowErrorMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapper is created empty and nothing in this class fills it, so every lookup returns
		/// null.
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
			if (gxTv_SdtDialogflowErrorMessage_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtDialogflowErrorMessage_Error, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="error" )]
		[  XmlElement(ElementName="error"   )]
		public SdtDialogflowErrorMessage_error gxTpr_Error
		{
			// A plain read creates the nested object if it is absent and marks Error dirty, so
			// after any read ToJSON writes an error element.
			get {
				if (gxTv_SdtDialogflowErrorMessage_Error == null)
				{
					gxTv_SdtDialogflowErrorMessage_Error = new SdtDialogflowErrorMessage_error(context);
				}
				gxTv_SdtDialogflowErrorMessage_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtDialogflowErrorMessage_Error;
			}
			set {
				gxTv_SdtDialogflowErrorMessage_Error_N = false;
				gxTv_SdtDialogflowErrorMessage_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtDialogflowErrorMessage_Error_SetNull()
		{
			gxTv_SdtDialogflowErrorMessage_Error_N = true;
			gxTv_SdtDialogflowErrorMessage_Error = null;
		}

		public bool gxTv_SdtDialogflowErrorMessage_Error_IsNull()
		{
			return gxTv_SdtDialogflowErrorMessage_Error == null;
		}
		/// <summary>
		/// True only when the nested object exists and also reports that it should be serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtDialogflowErrorMessage_Error != null && gxTv_SdtDialogflowErrorMessage_Error.ShouldSerializeSdtJson());
		}


		public override bool ShouldSerializeSdtJson(){
			return ShouldSerializegxTpr_Error_Json() ;
		}


		#endregion

		#region Xml serialization

		/// <summary>
		/// Backed by a static field, so one setting is shared by every instance of this type.
		/// </summary>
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
			gxTv_SdtDialogflowErrorMessage_Error_N = true;
			return  ;
		}

		#endregion
	}
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogflowErrorMessage", Namespace = "Chatbot")]
	public class SdtDialogflowErrorMessage_RESTInterface : GxGenericCollectionItem<SdtDialogflowErrorMessage>, IRequiresSessionState
	{
		public SdtDialogflowErrorMessage_RESTInterface() : base()
		{
		}

		public SdtDialogflowErrorMessage_RESTInterface( SdtDialogflowErrorMessage psdt ) : base(psdt)
		{
		}
		#region Properties

		/// <summary>
		/// When this returns null, EmitDefaultValue false leaves the error member out of the REST
		/// output entirely.
		/// </summary>
		[DataMember(Name="error", Order=0, EmitDefaultValue=false)]
		public SdtDialogflowErrorMessage_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtDialogflowErrorMessage_error_RESTInterface(sdt.gxTpr_Error); 
				else
					return null; 
			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		public SdtDialogflowErrorMessage sdt
		{
			get { 
				return (SdtDialogflowErrorMessage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills members, so the setter above has a
		/// wrapped instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowErrorMessage() ;
			}
		}
	}
}
