/*
 * Holds the textual content moderation part of a video-analysis result: an id, a banned-word count
 * and a banned-word ratio, each kept as a decimal. The GxUserType class stores the values, tracks
 * changes to them and writes them through ToJSON, while string shadow properties carry them
 * through XML and SOAP. The nested REST class wraps an instance and exposes each number as a
 * formatted string, reading and writing through its sdt property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlSerializerFormat]
	[GxJsonName("textualContentModeration")]
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.textContMod")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.textContMod" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_textContMod : GxUserType
	{
		/// <summary>
		/// Sets nothing, so all three values start at decimal zero and ToJSON writes 0 for each.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_textContMod( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context; initialize has no work here because the decimal fields already
		/// default to zero.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_textContMod(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and filled on the first call. Only bannedWordsCount and
		/// bannedWordsRatio have entries, so JsonMap returns null for id and for any other name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{				mapper = new Hashtable();
				mapper["bannedWordsCount"] = "Bannwdcount" ;
				mapper["bannedWordsRatio"] = "Bannwdratio" ;
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("bannedWordsCount", gxTpr_Bannwdcount, false);
			AddObjectProperty("bannedWordsRatio", gxTpr_Bannwdratio, false);
		}

		/// <summary>
		/// XML and SOAP read and write Id through this string. The invariant culture writes 0.75 as
		/// "0.75" under any thread culture, and the setter updates the field without calling
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_textContMod_Id, CultureInfo.InvariantCulture);
			}
			set {
				 gxTv_SdtVideoIndex_iVideo_insights_textContMod_Id = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_textContMod_Id ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_textContMod_Id = value;
				SetDirty("Id");
			}

		}

		/// <summary>
		/// The XML element names differ in case, bannWdCount here and BannWdRatio below, and both
		/// differ from the JSON names bannedWordsCount and bannedWordsRatio.
		/// </summary>
		[SoapElement(ElementName="bannWdCount")]
		[XmlElement(ElementName="bannWdCount")]
		public string gxTpr_Bannwdcount_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdcount, CultureInfo.InvariantCulture);
			}
			set {
				 gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdcount = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// The count is held as a decimal, not an integer, so fractional values are kept as given.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bannwdcount
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdcount ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdcount = value;
				SetDirty("Bannwdcount");
			}

		}

		[SoapElement(ElementName="BannWdRatio")]
		[XmlElement(ElementName="BannWdRatio")]
		public string gxTpr_Bannwdratio_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdratio, CultureInfo.InvariantCulture);
			}
			set {
				 gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdratio = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Assigning through this property marks the ratio dirty; the string form above does not.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Bannwdratio
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdratio ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdratio = value;
				SetDirty("Bannwdratio");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
	
		 [System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]		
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
	

		public void initialize( )
		{

			return  ;
		}

		#region Declaration
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_textContMod_Id ; 

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdcount ; 

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_textContMod_Bannwdratio ; 
		#endregion
	
	}
	#region Rest interface
	/// <summary>
	/// This REST class uses the "default" serialization setting, where the speaker classes use
	/// "wrapped".
	/// </summary>
	[GxJsonSerialization("default")] 
	[GxJsonName("textualContentModeration")]
	[DataContract(Name = @"VideoIndex.iVideo.insights.textContMod", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_textContMod_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_textContMod>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_textContMod_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_textContMod_RESTInterface( SdtVideoIndex_iVideo_insights_textContMod psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Each number is emitted as a string built by StringUtil.Str at length 10 with 5 decimals
		/// and then left-trimmed. Each setter parses it back with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}

			set { 
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="bannedWordsCount", Order=1)]
		public  string gxTpr_Bannwdcount
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bannwdcount, 10, 5));
			}

			set { 
				sdt.gxTpr_Bannwdcount = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="bannedWordsRatio", Order=2)]
		public  string gxTpr_Bannwdratio
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bannwdratio, 10, 5));
			}

			set { 
				sdt.gxTpr_Bannwdratio = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		#region Rest m<method></method>

		/// <summary>
		/// Typed access to the base Sdt object that the three REST properties delegate to.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_textContMod sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_textContMod)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a wrapped object when DataContract deserialization, which skips constructors,
		/// leaves sdt null, so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_textContMod() ;
			}
		}

		#endregion
	}
	#endregion
}
