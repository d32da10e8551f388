/*
 * Models the nested error object held by SdtPhrases, a code and a message string, for JSON,
 * XML/SOAP and DataContract serialization. Both constructors leave the strings empty rather than
 * null. Its serialization check always answers true, which is what makes SdtPhrases emit an error
 * member whenever one exists.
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
	[XmlRoot(ElementName="Phrases.error")]
	[XmlType(TypeName="Phrases.error", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtPhrases_error : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled in this class, so JsonMap
		/// returns null for every name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtPhrases_error( )
		{
			gxTv_SdtPhrases_error_Code = "";
			gxTv_SdtPhrases_error_Message = "";
		}

		/// <summary>
		/// Besides setting context, this runs initialize to reset both strings to empty.
		/// </summary>
		public SdtPhrases_error(IGxContext context)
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
		/// code and message are written unconditionally, even when empty; includeState is not read.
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
				return gxTv_SdtPhrases_error_Code ;
			}

			set {
				gxTv_SdtPhrases_error_Code = value;
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtPhrases_error_Message ;
			}

			set {
				gxTv_SdtPhrases_error_Message = value;
				SetDirty("Message");
			}

		}



		/// <summary>
		/// Any existing instance counts as content; for example code "" and message "" still make
		/// SdtPhrases.ShouldSerializeSdtJson return true.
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
			gxTv_SdtPhrases_error_Code = "";
			gxTv_SdtPhrases_error_Message = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtPhrases_error_Code;
		protected string gxTv_SdtPhrases_error_Message;
	}
	/// <summary>
	/// Marked GxJsonSerialization("default"), while the errors list entry wrapper
	/// SdtMSPhrases_errorsItem_RESTInterface uses "wrapped".
	/// </summary>
	[DataContract(Name = @"Phrases.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPhrases_error_RESTInterface : GxGenericCollectionItem<SdtPhrases_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPhrases_error_RESTInterface( ) : base()
		{
		}

		public SdtPhrases_error_RESTInterface( SdtPhrases_error psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Neither member has EmitDefaultValue=false, so REST output always carries both.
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
		public SdtPhrases_error sdt
		{
			get { 
				return (SdtPhrases_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization skips constructors, so this hook makes sure sdt exists
		/// before gxTpr_Code or gxTpr_Message assigns into it.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtPhrases_error() ;
			}
		}
	}
}
