using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.ADO;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
	[XmlRoot(ElementName="SpeechRecognitionResults.resItem.keywords_result.torItem")]
	[XmlType(TypeName="SpeechRecognitionResults.resItem.keywords_result.torItem" , Namespace="DravaDor" )]
	[Serializable]
	#if !NETCORE
 [System.ServiceModel.XmlSerializerFormat]
#else
	[XmlSerializerFormat]
#endif
	public class SdtSpeechRecognitionResults_resItem_keywords_result_torItem : GxUserType
	{
		public SdtSpeechRecognitionResults_resItem_keywords_result_torItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Normalized_text = "";
		}

		public SdtSpeechRecognitionResults_resItem_keywords_result_torItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		private static Hashtable mapper;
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
			AddObjectProperty("normalized_text", gxTpr_Normalized_text, false);


			AddObjectProperty("start_time", gxTpr_Start_time, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("end_time", gxTpr_End_time, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="normalized_text" )]
		[XmlElement(ElementName="normalized_text"   )]
		public string gxTpr_Normalized_text
		{
			get { 
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Normalized_text; 
			}
			set { 
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Normalized_text = value;
				SetDirty("Normalized_text");
			}
		}



		[SoapElement(ElementName="start_time" )]
		[XmlElement(ElementName="start_time"   )]
		public string gxTpr_Start_time_double
		{
			get {
				return Convert.ToString(gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Start_time, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Start_time = NumberUtil.Val( value);

			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Start_time
		{
			get { 
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Start_time; 
			}
			set { 
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Start_time = value;
				SetDirty("Start_time");
			}
		}



		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence"   )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Confidence = NumberUtil.Val( value);

			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Confidence; 
			}
			set { 
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		[SoapElement(ElementName="end_time" )]
		[XmlElement(ElementName="end_time"   )]
		public string gxTpr_End_time_double
		{
			get {
				return Convert.ToString(gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_End_time, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_End_time = NumberUtil.Val( value);

			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_End_time
		{
			get { 
				return gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_End_time; 
			}
			set { 
				gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_End_time = value;
				SetDirty("End_time");
			}
		}



		#endregion

		#region Extensions

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}
		#endregion
		#region Static type members, update info

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get	{ return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Normalized_text = "";
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Normalized_text;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Start_time;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_Confidence;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_keywords_result_torItem_End_time;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[System.Runtime.Serialization.DataContract(Name="SpeechRecognitionResults.resItem.keywords_result.torItem", Namespace="DravaDor")]
	public class SdtSpeechRecognitionResults_resItem_keywords_result_torItem_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_keywords_result_torItem>,System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResults_resItem_keywords_result_torItem_RESTInterface( ) : base()
		{	
		}

		public SdtSpeechRecognitionResults_resItem_keywords_result_torItem_RESTInterface( SdtSpeechRecognitionResults_resItem_keywords_result_torItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="normalized_text", Order=0)]
		public string gxTpr_Normalized_text
		{
			get { 
				return sdt.gxTpr_Normalized_text; 
			}
			set {
				sdt.gxTpr_Normalized_text =  value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="start_time", Order=1)]
		public string gxTpr_Start_time
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Start_time, 10, 5));
			}
			set {
				sdt.gxTpr_Start_time = NumberUtil.Val( value, ".");
			}
		}

		[System.Runtime.Serialization.DataMember(Name="confidence", Order=2)]
		public string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[System.Runtime.Serialization.DataMember(Name="end_time", Order=3)]
		public string gxTpr_End_time
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_End_time, 10, 5));
			}
			set {
				sdt.gxTpr_End_time = NumberUtil.Val( value, ".");
			}
		}
		#endregion
		#region Rest delegated properties

		#endregion

		#region Rest instance data

		public SdtSpeechRecognitionResults_resItem_keywords_result_torItem sdt
		{
			get { 
				return (SdtSpeechRecognitionResults_resItem_keywords_result_torItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
		#region initialization

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults_resItem_keywords_result_torItem() ;
			}
		}
		#endregion
	}
	#endregion
}
