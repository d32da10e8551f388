/*
 * Holds two decimal values, read and written in JSON under the keys "1" and "10", as a GeneXus
 * user type named speakerNumberOfFragments in JSON. It exposes them as the XML and SOAP elements
 * G0 and G00, as GeneXus JSON through ToJSON and JsonMap, and as data-contract JSON through the
 * RESTInterface wrapper. The wrapper holds no state and forwards each key to the wrapped instance,
 * turning the decimal into text and back.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using System.Globalization;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer{
	/// <summary>
	/// The XML names G0 and G00 differ from the JSON keys "1" and "10"; both classes carry the same
	/// GxJsonName.
	/// </summary>
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.stat.speNumOfFr" )]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.stat.speNumOfFr" , Namespace = "DravaDor" )]
	[Serializable]
	[GxJsonName("speakerNumberOfFragments")]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_stat_speNumOfFr : GxUserType
	{
		/// <summary>
		/// Built on the first JsonMap call and shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;
		static SdtVideoIndex_iVideo_insights_stat_speNumOfFr ()
		{
			_typeProps = new GXTypeInfo();
			_typeProps.Name = "VideoIndex.iVideo.insights.stat.speNumOfFr";
			_typeProps.Namespace = "DravaDor";
			_typeProps.IsAbstract = false;
			_typeProps.Properties.Add(new GXTypeProperty("G0", "G0", false));
			_typeProps.Properties.Add(new GXTypeProperty("G00", "G00", false));
		}
		/// <summary>
		/// Both values default to 0 and initialize sets nothing, so a new instance writes "1": 0
		/// and "10": 0.
		/// </summary>
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G0;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G00;

		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr()
		{
		}
		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps "1" to G0 and "10" to G00; any other key returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["1"] = "G0" ;
				mapper["10"] = "G00" ;
			}
			return (string)mapper[value]; ;
		}
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}
		/// <summary>
		/// Both keys are always written, whatever their values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("1", gxTpr_G0, false);
			AddObjectProperty("10", gxTpr_G00, false);
			return  ;
		}
		/// <summary>
		/// XML text form that uses InvariantCulture, so the separator is always "". The setter
		/// writes the field without calling SetDirty, unlike gxTpr_G0.
		/// </summary>
		[SoapElement(ElementName="G0")]
		[XmlElement(ElementName="G0"   )]
		public string gxTpr_G0_double
		{
			get {
				return ( System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G0, CultureInfo.InvariantCulture) );
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G0 =  NumberUtil.Val ( value);
			}
		}
		/// <summary>
		/// Typed access; only this setter marks G0 dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G0
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G0 ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G0 = value;
				SetDirty("G0");
			}
		}

		[SoapElement(ElementName="G00")]
		[XmlElement(ElementName="G00"   )]
		public string gxTpr_G00_double
		{
			get {
				return ( System.Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G00, CultureInfo.InvariantCulture) );
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G00 =  NumberUtil.Val ( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G00
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G00 ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_speNumOfFr_G00 = value;
				SetDirty("G00");
			}
		}
		public override Boolean ShouldSerializeSdtJson(){
			return true ;
		}
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}
		public void initialize( )
		{
		}
	}
	[DataContract(Name = @"VideoIndex.iVideo.insights.stat.speNumOfFr", Namespace = "DravaDor")]
	[GxJsonName("speakerNumberOfFragments")]
	[GxJsonSerialization("default")]
	public class SdtVideoIndex_iVideo_insights_stat_speNumOfFr_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_stat_speNumOfFr>, IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr_RESTInterface( SdtVideoIndex_iVideo_insights_stat_speNumOfFr psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Formats with length 10 and 5 decimals, then removes the left padding, so 3 becomes
		/// "3.00000"; the setter parses with "." as the separator.
		/// </summary>
		[DataMember(Name="1", Order=0)]
		public string gxTpr_G0
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G0, 10, 5));
			}
			set { 
				sdt.gxTpr_G0 = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="10", Order=1)]
		public string gxTpr_G00
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G00, 10, 5));
			}
			set { 
				sdt.gxTpr_G00 = NumberUtil.Val( value, ".");
			}
		}
		#endregion

		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_stat_speNumOfFr)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors are skipped during data-contract deserialization, so this creates the
		/// wrapped instance before the "1" and "10" setters write to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_stat_speNumOfFr() ;
			}
		}
	}
}
