/*
 * Holds the error part of a transcription response as a code and a message. In JSON the code
 * travels under the key "__type" and the message under "message", while XML and SOAP use "code"
 * and "message". starttranscriptionjob fills this object either with its own validation codes or
 * by parsing a failed HTTP payload into it. A DataContract wrapper exposes the same two members
 * for REST.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
	[XmlRoot(ElementName="TranscribeResponse.error")]
	[XmlType(TypeName = "TranscribeResponse.error" , Namespace = "DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranscribeResponse_error : GxUserType
	{
		/// <summary>
		/// Sets both strings directly, as initialize does, so each starts as an empty string rather
		/// than null.
		/// </summary>
		public SdtTranscribeResponse_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranscribeResponse_error_Code = "";
			gxTv_SdtTranscribeResponse_error_Message = "";
		}

		public SdtTranscribeResponse_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Built once and shared by all instances; its only entry maps the JSON key "__type" to the
		/// property name "Code", and every other key yields null.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["__type"] = "Code";
			}
			return (String)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes Code under "__type", the same name that JsonMap maps back to Code.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("__type", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
		}

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtTranscribeResponse_error_Code; 
			}
			set { 
				gxTv_SdtTranscribeResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtTranscribeResponse_error_Message; 
			}
			set { 
				gxTv_SdtTranscribeResponse_error_Message = value;
				SetDirty("Message");
			}
		}


		#region Generated Members
		protected string gxTv_SdtTranscribeResponse_error_Code;
		protected string gxTv_SdtTranscribeResponse_error_Message;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generated Type Attributes

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
            get { return _typeProps;  }
            set { _typeProps = value; }
        }

		public void initialize() 
		{
			gxTv_SdtTranscribeResponse_error_Code = "";
			gxTv_SdtTranscribeResponse_error_Message = "";
		}
		#endregion
	}
	#region Rest interface

	[DataContract(Name=@"TranscribeResponse.error", Namespace="DravaDor")]
	[GxJsonSerialization(@"default")]
	public class SdtTranscribeResponse_error_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse_error>, IRequiresSessionState
	{
		public SdtTranscribeResponse_error_RESTInterface() : base()
		{	
		}

		public SdtTranscribeResponse_error_RESTInterface(SdtTranscribeResponse_error psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// REST output also names the code "__type", placed at order 0 before the message.
		/// </summary>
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

		#region Rest Properties
		public SdtTranscribeResponse_error sdt
		{
			get { 
				return (SdtTranscribeResponse_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped error before DataContract sets any members, because that path skips
		/// constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranscribeResponse_error() ;
			}
		}
		#endregion
	}
	#endregion
}
