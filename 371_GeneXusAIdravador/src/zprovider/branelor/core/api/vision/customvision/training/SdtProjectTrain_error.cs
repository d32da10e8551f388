/*
 * Holds the code and message of a ProjectTrain error. It can travel as XML/SOAP elements, as JSON
 * through ToJSON, and through a data-contract REST wrapper that forwards both members to the
 * wrapped object. Both fields start as empty strings under either constructor, and each setter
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
	[XmlRoot(ElementName="ProjectTrain.error")]
	[XmlType(TypeName="ProjectTrain.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProjectTrain_error : GxUserType
	{
		public SdtProjectTrain_error()
		{
			/* Constructor for serialization */
			gxTv_SdtProjectTrain_error_Code = "";
			gxTv_SdtProjectTrain_error_Message = "";
		}

		/// <summary>
		/// Context-bound constructor. initialize resets both fields to empty strings, matching the
		/// parameterless constructor.
		/// </summary>
		public SdtProjectTrain_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and never filled here, so JsonMap returns null for every name. The
		/// table is shared by all instances and is created on the first call.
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
		/// Writes both fields whatever includeState is, including empty strings.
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
					return gxTv_SdtProjectTrain_error_Code; }
			set { 
					gxTv_SdtProjectTrain_error_Code = value;
					SetDirty("Code");
			}
		}


		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public  string gxTpr_Message
		{
			get { 
					return gxTv_SdtProjectTrain_error_Message; }
			set { 
					gxTv_SdtProjectTrain_error_Message = value;
					SetDirty("Message");
			}
		}



		#endregion

		/// <summary>
		/// Always true, so when present this object is always eligible for JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtProjectTrain_error_Code;
		[SoapIgnore]
		[XmlIgnore]
		protected string gxTv_SdtProjectTrain_error_Message;

		[XmlIgnore][SoapIgnore]
		static private GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so the type info is shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;  }
			set { _typeProps = value; }
		}

		#endregion



		#region Initialization
		public void initialize()
		{
			gxTv_SdtProjectTrain_error_Code = "";
			gxTv_SdtProjectTrain_error_Message = "";
		}
		#endregion

	}
	[DataContract(Name=@"ProjectTrain.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectTrain_error_RESTInterface : GxGenericCollectionItem<SdtProjectTrain_error>, IRequiresSessionState
	{
		public SdtProjectTrain_error_RESTInterface( ) : base()
		{	
		}

		public SdtProjectTrain_error_RESTInterface( SdtProjectTrain_error psdt ) : base(psdt)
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

		public SdtProjectTrain_error sdt
		{
			get { 
				return (SdtProjectTrain_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned and supplies an empty error object when none is
		/// wrapped, so the code and message setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtProjectTrain_error() ;
			}
		}
	}
}
