/*
 * Models one error entry with a code and a message string for JSON, XML/SOAP and DataContract
 * serialization. Both strings start empty under either constructor, so reads yield null only if
 * null is assigned. The REST wrapper forwards both members straight to the wrapped entry.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSPhrases.errorsItem")]
	[XmlType(TypeName="MSPhrases.errorsItem", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtMSPhrases_errorsItem : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled in this class, so JsonMap
		/// returns null for every name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtMSPhrases_errorsItem( )
		{
			gxTv_SdtMSPhrases_errorsItem_Code = "";
			gxTv_SdtMSPhrases_errorsItem_Message = "";
		}

		/// <summary>
		/// Besides setting context, this resets both strings to empty through initialize.
		/// </summary>
		public SdtMSPhrases_errorsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string) mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both members are written every time, including empty strings; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtMSPhrases_errorsItem_Code ;
			}

			set {
				gxTv_SdtMSPhrases_errorsItem_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtMSPhrases_errorsItem_Message ;
			}

			set {
				gxTv_SdtMSPhrases_errorsItem_Message = value;
				SetDirty("Message");
			}

		}



		/// <summary>
		/// Always true, so a caller checking this serializes the entry even when code and message
		/// are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set {_typeProps=value;}
		}
		public void initialize( )
		{
			gxTv_SdtMSPhrases_errorsItem_Code = "";
			gxTv_SdtMSPhrases_errorsItem_Message = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtMSPhrases_errorsItem_Code;
		protected string gxTv_SdtMSPhrases_errorsItem_Message;
	}
	[DataContract(Name = @"MSPhrases.errorsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSPhrases_errorsItem_RESTInterface : GxGenericCollectionItem<SdtMSPhrases_errorsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSPhrases_errorsItem_RESTInterface( ) : base()
		{
		}

		public SdtMSPhrases_errorsItem_RESTInterface( SdtMSPhrases_errorsItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Without EmitDefaultValue=false, code and message are always present in REST output, as
		/// empty strings if never set.
		/// </summary>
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
		public SdtMSPhrases_errorsItem sdt
		{
			get { 
				return (SdtMSPhrases_errorsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization skips constructors; this creates an entry with both strings
		/// empty before the member setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtMSPhrases_errorsItem() ;
			}
		}
	}
}
