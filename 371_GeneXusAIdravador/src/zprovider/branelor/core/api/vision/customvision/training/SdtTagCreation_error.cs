/*
 * Holds the code and message of a tag-creation error, which SdtTagCreation creates on demand when
 * its error property is read. The class serializes as XML/SOAP elements and as JSON via ToJSON.
 * SdtTagCreation_error_RESTInterface exposes it as a data contract that forwards both members to
 * the wrapped object. Both fields are empty strings after either constructor, and each setter
 * marks its field dirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Notifications;
using System.Web.Services.Protocols;
using System.Reflection;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName="TagCreation.error")]
	[XmlType(TypeName="TagCreation.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTagCreation_error : GxUserType
	{
		public SdtTagCreation_error()
		{
			/* Constructor for serialization */
			gxTv_SdtTagCreation_error_Code = "";
			gxTv_SdtTagCreation_error_Message = "";
		}

		/// <summary>
		/// Used by SdtTagCreation's error getter. Because initialize leaves both fields empty, a
		/// lazily created error serializes with an empty code and message.
		/// </summary>
		public SdtTagCreation_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The private static mapper is never populated, so every lookup returns null. It is built
		/// on the first call and shared across instances.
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
		/// Emits both fields on every call; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public  string gxTpr_Code
		{
			get { 
					return gxTv_SdtTagCreation_error_Code; }
			set { 
					gxTv_SdtTagCreation_error_Code = value;
					SetDirty("Code");
			}
		}


		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public  string gxTpr_Message
		{
			get { 
					return gxTv_SdtTagCreation_error_Message; }
			set { 
					gxTv_SdtTagCreation_error_Message = value;
					SetDirty("Message");
			}
		}



		#endregion

		/// <summary>
		/// Always true, which makes SdtTagCreation's ShouldSerializegxTpr_Error_Json depend only on
		/// whether an error object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_error_Code;
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtTagCreation_error_Message;

		[XmlIgnore][SoapIgnore]
		static private GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;  }
			set { _typeProps = value; }
		}

		#endregion



		#region Initialization
		public void initialize()
		{
			gxTv_SdtTagCreation_error_Code = "";
			gxTv_SdtTagCreation_error_Message = "";
		}
		#endregion

	}
	[DataContract(Name=@"TagCreation.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTagCreation_error_RESTInterface : GxGenericCollectionItem<SdtTagCreation_error>, IRequiresSessionState
	{
		public SdtTagCreation_error_RESTInterface( ) : base()
		{	
		}

		public SdtTagCreation_error_RESTInterface( SdtTagCreation_error psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name=@"code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name=@"message", Order=1)]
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

		public SdtTagCreation_error sdt
		{
			get { 
				return (SdtTagCreation_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned and supplies an empty error when none is wrapped, so
		/// the forwarding setters never lack a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtTagCreation_error() ;
			}
		}
	}
}
