/*
 * Holds the error part of an iteration record, a code and a message, as a GeneXus structured data
 * object with XML/SOAP attributes, a ToJSON writer and a data-contract REST wrapper, following the
 * same pattern as SdtIterationInfo. The parent creates it lazily in gxTpr_Error, and because
 * ShouldSerializeSdtJson here always returns true, the parent writes it whenever the object
 * exists. Both setters call SetDirty with the field name.
 */
using System;
using GeneXus.Data.NTier;
using System.Collections;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using GeneXus.Mime;
using System.Data.Common;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlType(TypeName="IterationInfo.error", Namespace="DravaDor")]
	[XmlRoot(ElementName="IterationInfo.error")]
	[Serializable]
   [XmlSerializerFormat]
	public class SdtIterationInfo_error : GxUserType
	{
		private static Hashtable mapper;

		 [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;

		/// <summary>
		/// Used by XmlSerializer and by the REST wrapper's checkSdt; sets both fields to empty
		/// without a context.
		/// </summary>
		public SdtIterationInfo_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtIterationInfo_error_Code = "";

			gxTv_SdtIterationInfo_error_Message = "";

			
		}

		public SdtIterationInfo_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Same lazily created static table as in the parent; no entries are added here, so every
		/// lookup returns null.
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

		/// <summary>
		/// Both properties are always written, so an error object that was created but never filled
		/// appears with an empty code and an empty message.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			return;
		}

		[  XmlElement(ElementName="code"   )]
		[  SoapElement(ElementName="code" )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtIterationInfo_error_Code; 
			}
			set {
				gxTv_SdtIterationInfo_error_Code = value;
				SetDirty("Code");
			}
		}



		[  SoapElement(ElementName="message" )]
		[  XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtIterationInfo_error_Message; 
			}
			set {
				gxTv_SdtIterationInfo_error_Message = value;
				SetDirty("Message");
			}
		}



		/// <summary>
		/// Constant true, so the parent's ShouldSerializegxTpr_Error_Json depends only on whether
		/// this object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}


		public void initialize( )
		{
			gxTv_SdtIterationInfo_error_Code = "";

			gxTv_SdtIterationInfo_error_Message = "";

		
		}

		protected string gxTv_SdtIterationInfo_error_Code;


		protected string gxTv_SdtIterationInfo_error_Message;

	}
	#region Rest interface
	/// <summary>
	/// REST wrapper whose code and message members forward to the wrapped object and are written in
	/// Order 0 then 1.
	/// </summary>
	[DataContract(Name=@"IterationInfo.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationInfo_error_RESTInterface : GxGenericCollectionItem<SdtIterationInfo_error>, IRequiresSessionState
	{
		public SdtIterationInfo_error_RESTInterface() : base()
		{
		}

		public SdtIterationInfo_error_RESTInterface(SdtIterationInfo_error psdt) : base(psdt)
		{
		}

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

		public SdtIterationInfo_error sdt
		{
			get { 
				return (SdtIterationInfo_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a blank object before deserialization when none is wrapped, so the forwarding
		/// setters do not dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationInfo_error() ;
			}
		}
	}
	#endregion
}
