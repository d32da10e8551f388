/*
 * Holds the speakerTalkToListenRatio entry of the statistics as two decimals, G0 and G00, whose
 * JSON keys are "1" and "10". The first class keeps the values and writes them to GeneXus JSON and
 * to XML/SOAP under the element names G0 and G00. The second class adapts the same values for
 * DataContract REST serialization as trimmed fixed-point strings, working on a wrapped instance.
 * The statistics object creates this entry on first read of its property and emits it only when it
 * exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Xml;
using GeneXus.Cryptography;
using System.Web.SessionState;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// XML names use the dotted type path; GeneXus JSON names this object
	/// "speakerTalkToListenRatio".
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.stat.speTalkToLisnRat")]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.stat.speTalkToLisnRat", Namespace = "DravaDor" )]
	[GxJsonName("speakerTalkToListenRatio")]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat : GxUserType
	{
		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat( )
		{
		}

		/// <summary>
		/// Keeps the context and runs initialize, which has no flags to set in this type.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table is built on first use and shared by all instances; lookups of keys other than
		/// "1" and "10" return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["1"] = "G0";
				mapper["10"] = "G00";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes both decimals on every call, zeros included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("1", gxTpr_G0, false);
			AddObjectProperty("10", gxTpr_G00, false);
			return;
		}
		#endregion

		#region Properties
		/// <summary>
		/// String form for XML/SOAP using the invariant culture, so 0.25 stays "0.25" under any
		/// locale; the setter bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName="G0")]
		[XmlElement(ElementName="G0")]
		public string gxTpr_G0_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G0, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G0 = NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Typed value used by ToJSON and the REST wrapper; its setter marks G0 dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G0
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G0;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G0 = value;
				SetDirty("G0");
			}
		}

		[SoapElement(ElementName="G00")]
		[XmlElement(ElementName="G00")]
		public string gxTpr_G00_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G00, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G00 = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G00
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G00;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G00 = value;
				SetDirty("G00");
			}
		}
		#endregion

		/// <summary>
		/// Always true, so the parent emits this entry whenever it exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

		public void initialize()
		{
			return  ;
		}


		#region Declaration
		/// <summary>
		/// Both fields default to zero, and no null flag separates zero from unset.
		/// </summary>
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G0;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_G00;
		#endregion

	}

	#region Rest interface
	[GxJsonName("speakerTalkToListenRatio")]
	[GxJsonSerialization("default")]
	[DataContract(Name = @"VideoIndex.iVideo.insights.stat.speTalkToLisnRat", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_RESTInterface( ) : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_RESTInterface( SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Returned as text: Str formats with width 10 and 5 decimals and LTrim removes the
		/// padding, so 0.25 becomes "0.25000". The setter parses with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="1", Order=0)]
		public  string gxTpr_G0
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G0, 10, 5)) ;
			}
			set { 
				sdt.gxTpr_G0 =  NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name="10", Order=1)]
		public  string gxTpr_G00
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G00, 10, 5)) ;
			}
			set { 
				sdt.gxTpr_G00 =  NumberUtil.Val(value, ".");
			}
		}

		#endregion

		#region Rest initialization on deserialization
		/// <summary>
		/// Constructors are skipped during DataContract deserialization, so this creates a backing
		/// instance, without a context, before the member setters write to it.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat() ;
			}
		}
		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base class's Sdt slot; the cast expects it to hold this type.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
