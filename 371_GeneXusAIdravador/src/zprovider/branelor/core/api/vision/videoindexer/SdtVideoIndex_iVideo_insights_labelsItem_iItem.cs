/*
 * Holds one occurrence of a label: a decimal Conf and four time values, Astart, Aend, Start and
 * End, which are kept as plain strings and never parsed. It serializes to XML/SOAP through
 * attributes, to JSON through JsonMap and ToJSON, and to REST through the _RESTInterface wrapper,
 * which forwards to the wrapped object via sdt. JSON and REST use the names confidence,
 * adjustedStart and adjustedEnd, and JsonMap translates these back to Conf, Astart and Aend.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;

using System.ServiceModel.Channels;
using Message = System.ServiceModel.Channels.Message;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.labelsItem.iItem")]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.labelsItem.iItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_labelsItem_iItem : GxUserType
	{
		/// <summary>
		/// Filled on the first JsonMap call and then shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private new static GXTypeInfo _typeProps;


		/// <summary>
		/// XML carries Conf as text written with InvariantCulture; the setter writes the field
		/// without SetDirty, unlike gxTpr_Conf.
		/// </summary>
		[XmlElement(ElementName="conf")]
		[SoapElement(ElementName="conf")]
		public string gxTpr_Conf_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Conf, CultureInfo.InvariantCulture) ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Conf = NumberUtil.Val( value)	;
			}
		}

		/// <summary>
		/// Gets or sets the <c>confidence</c> element.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Conf
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Conf; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Conf = value;
				SetDirty("Conf");
			}
		}


		/// <summary>
		/// Gets or sets the <c>aStart</c> element.
		/// </summary>
		[XmlElement(ElementName="aStart")]
		[SoapElement(ElementName="aStart")]
		public string gxTpr_Astart
		{
            // The time strings are stored and returned exactly as given; no format check or
            // conversion happens in this class.
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Astart; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Astart = value;
				SetDirty("Astart");
			}
		}

		/// <summary>
		/// Gets or sets the <c>aEnd</c> element.
		/// </summary>
		[XmlElement(ElementName="aEnd")]
		[SoapElement(ElementName="aEnd")]
		public string gxTpr_Aend
		{
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Aend; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Aend = value;
				SetDirty("Aend");
			}
		}

		/// <summary>
		/// Gets or sets the <c>start</c> element.
		/// </summary>
		[XmlElement(ElementName="start")]
		[SoapElement(ElementName="start")]
		public string gxTpr_Start
		{
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Start; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Start = value;
				SetDirty("Start");
			}
		}

		/// <summary>
		/// Gets or sets the <c>end</c> element.
		/// </summary>
		[XmlElement(ElementName="end")]
		[SoapElement(ElementName="end")]
		public string gxTpr_End
		{
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_End; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_End = value;
				SetDirty("End");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps; 
			}

			set {
				_typeProps = value; 
			}
		}

		/// <summary>
		/// Sets the four time strings to empty so serialization never meets null for them; Conf
		/// keeps its default of 0.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_labelsItem_iItem()
		{


			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Astart = "";

			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Aend = "";

			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Start = "";

			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_End = "";

		}

		/// <summary>
		/// Stores context, then initialize applies the same string resets as the parameterless
		/// constructor.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_labelsItem_iItem (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Example: JsonMap("adjustedEnd") returns "Aend"; "start" and "end" are not in the table,
		/// so they return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["confidence"] = "Conf";
				mapper["adjustedStart"] = "Astart";
				mapper["adjustedEnd"] = "Aend";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Emits all five members every time, in the same order the REST wrapper declares them; a
		/// time that was never set appears as an empty string.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("confidence", gxTpr_Conf, false);




			AddObjectProperty("adjustedStart", gxTpr_Astart, false);




			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);




			AddObjectProperty("start", gxTpr_Start, false);




			AddObjectProperty("end", gxTpr_End, false);
			return;
		}
		#endregion

		/// <summary>
		/// Resets only the four time strings; Conf is left unchanged.
		/// </summary>
		public void initialize()
		{





			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Astart = "";





			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Aend = "";





			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Start = "";





			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_End = "";





			return  ;
		}



		protected decimal gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Conf;
		protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Astart;
		protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Aend;
		protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_Start;
		protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_iItem_End;




	}

	/// <summary>
	/// The Order values 0 to 4 match the sequence that ToJSON writes.
	/// </summary>
	[DataContract(Name = @"VideoIndex.iVideo.insights.labelsItem.iItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_labelsItem_iItem_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_labelsItem_iItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_labelsItem_iItem_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_labelsItem_iItem_RESTInterface(SdtVideoIndex_iVideo_insights_labelsItem_iItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="confidence", Order=0)]
		public string gxTpr_Conf
		{
			get{ 
				// Confidence is sent with width 10 and 5 decimals, left-trimmed, so 0.87 becomes
				// 0.87000.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Conf, 10, 5));
			}
			set{
				// Parses the text with NumberUtil.Val, passing "." as its second argument, and
				// stores the result through gxTpr_Conf so that SetDirty runs.
				sdt.gxTpr_Conf =  (decimal)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="adjustedStart", Order=1)]
		public string gxTpr_Astart
		{
			get{ 
				// The time strings pass through unchanged in both directions.
				return sdt.gxTpr_Astart;
			}
			set{
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember(Name="adjustedEnd", Order=2)]
		public string gxTpr_Aend
		{
			get{ 
				return sdt.gxTpr_Aend;
			}
			set{
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember(Name="start", Order=3)]
		public string gxTpr_Start
		{
			get{ 
				return sdt.gxTpr_Start;
			}
			set{
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember(Name="end", Order=4)]
		public string gxTpr_End
		{
			get{ 
				return sdt.gxTpr_End;
			}
			set{
				sdt.gxTpr_End = value;
			}
		}
		#endregion

		public SdtVideoIndex_iVideo_insights_labelsItem_iItem sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights_labelsItem_iItem)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so this creates the wrapped occurrence before
		/// any member setter reads sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_labelsItem_iItem() ;
			}
		}

	}
}
