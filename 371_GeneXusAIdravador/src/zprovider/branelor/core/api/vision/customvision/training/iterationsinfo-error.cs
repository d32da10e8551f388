/*
 * Holds the code and message of an IterationsInfo error and maps them to XML/SOAP, the framework
 * JSON writer and a DataContract REST shape. SdtIterationsInfo_error stores both strings and marks
 * each dirty on write. SdtIterationsInfo_error_RESTInterface forwards to a wrapped instance, which
 * it creates when deserialization starts.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.WebSocket;
using GeneXus.Xml;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "IterationsInfo.error", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "IterationsInfo.error" )]
	[Serializable]
	public class SdtIterationsInfo_error : GxUserType
	{
		/// <summary>
		/// Static and shared by all instances. It is created empty and nothing here fills it, so
		/// JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtIterationsInfo_error_Code ;

		protected string gxTv_SdtIterationsInfo_error_Message ;
		/// <summary>
		/// Sets both strings to empty, so code and message are never null after construction by
		/// either constructor.
		/// </summary>
		public SdtIterationsInfo_error()
		{
			gxTv_SdtIterationsInfo_error_Code = "";

			gxTv_SdtIterationsInfo_error_Message = "";

		}

		public SdtIterationsInfo_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Writes both members every time, empty or not; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			return  ;
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtIterationsInfo_error_Code; 
			}
			set { 
				gxTv_SdtIterationsInfo_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtIterationsInfo_error_Message; 
			}
			set { 
				gxTv_SdtIterationsInfo_error_Message = value;
				SetDirty("Message");
			}
		}

		/// <summary>
		/// Always true, so a parent that checks this before emitting its error, such as
		/// SdtIterationsInfo, emits it whenever the error object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#pragma warning disable CS0109 // The new keyword is not required. Hides the inherit member when declaring XxxxTypeInfo
		/// <summary>
		/// Backed by a static field, so the type info is shared across all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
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


		#region Initialization


		public void initialize( )
		{
			gxTv_SdtIterationsInfo_error_Code = "";
			gxTv_SdtIterationsInfo_error_Message = "";
			return  ;
		}

		#endregion

	}

	#region Rest interface

	[DataContract(Name = "IterationsInfo.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationsInfo_error_RESTInterface : GxGenericCollectionItem<SdtIterationsInfo_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIterationsInfo_error_RESTInterface( ) : base()
		{	
		}

		public SdtIterationsInfo_error_RESTInterface( SdtIterationsInfo_error psdt ) : base(psdt)
		{	
		}
		#region Rest Properties

		/// <summary>
		/// Order puts code before message in REST output, and neither member is omitted when empty.
		/// </summary>
		[DataMember(Name="code", Order=0)]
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

		public SdtIterationsInfo_error sdt
		{
			get { 
				return (SdtIterationsInfo_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this runs first to give the setters
		/// a wrapped object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationsInfo_error() ;
			}
		}
	}
	#endregion
}
