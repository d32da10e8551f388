/*
 * Holds one appearance interval of a label: start and end times as strings and start and end
 * offsets as decimal seconds. XML/SOAP uses the element names startTime, endTime, sSecs and eSecs.
 * GeneXus JSON, through ToJSON, and REST, through the wrapper below, both use startTime, endTime,
 * startSeconds and endSeconds. JsonMap translates only the two seconds names to member suffixes.
 * Typed setters record assignments with SetDirty, while the XML text setters for the offsets write
 * the fields directly.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Resources;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlType(TypeName =  "VideoIndex.sumIns.labelsItem.iAppearances" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.sumIns.labelsItem.iAppearances")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_sumIns_labelsItem_iAppearances : GxUserType
	{
		/// <summary>
		/// Static and filled on first use with two entries. JsonMap("startSeconds") returns
		/// "Ssecs", and JsonMap("startTime") returns null because that name is not in the table.
		/// </summary>
		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		/// <summary>
		/// Sets only the time strings and leaves context unset; the offsets start at decimal zero.
		/// </summary>
		public SdtVideoIndex_sumIns_labelsItem_iAppearances()
		{
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Starttime = "";

				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Endtime = "";

		}

		/// <summary>
		/// The context is stored before initialize, which resets the same two strings.
		/// </summary>
		public SdtVideoIndex_sumIns_labelsItem_iAppearances(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper=new Hashtable();
				mapper["startSeconds"] = "Ssecs";
				mapper["endSeconds"] = "Esecs";
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all four members every time, with the offsets as decimals; includeState is not
		/// used.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("startTime", gxTpr_Starttime, false);

			AddObjectProperty("endTime", gxTpr_Endtime, false);

			AddObjectProperty("startSeconds", gxTpr_Ssecs, false);

			AddObjectProperty("endSeconds", gxTpr_Esecs, false);
		}

		[SoapElement (ElementName="startTime")]
		[XmlElement(ElementName="startTime")]
		public string gxTpr_Starttime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Starttime; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Starttime = (string)(value);
				SetDirty("Starttime");
			}
		}

		[SoapElement (ElementName="endTime")]
		[XmlElement(ElementName="endTime")]
		public string gxTpr_Endtime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Endtime; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Endtime = (string)(value);
				SetDirty("Endtime");
			}
		}

		/// <summary>
		/// XML form of the start offset under element sSecs, not startSeconds, written with the
		/// invariant culture, so 2.25 becomes "2.25". Parsing goes through NumberUtil.Val without
		/// SetDirty.
		/// </summary>
		[XmlElement(ElementName="sSecs")]
		[SoapElement(ElementName="sSecs")]
		public string gxTpr_Ssecs_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Ssecs, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Ssecs = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Ssecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Ssecs; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Ssecs = (decimal)(value);
				SetDirty("Ssecs");
			}
		}

		/// <summary>
		/// Same invariant-culture text form for the end offset under element eSecs; assigning it
		/// does not mark Esecs dirty.
		/// </summary>
		[XmlElement(ElementName="eSecs")]
		[SoapElement(ElementName="eSecs")]
		public string gxTpr_Esecs_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Esecs, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Esecs = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Esecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Esecs; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Esecs = (decimal)(value);
				SetDirty("Esecs");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Starttime = "";
			gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Endtime = "";
			return  ;
		}



		#region Private fields

		protected string gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Starttime =   "";
		protected string gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Endtime =   "";
		protected decimal gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Ssecs;

		protected decimal gxTv_SdtVideoIndex_sumIns_labelsItem_iAppearances_Esecs;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of one label interval; the Order values fix the member order as startTime,
	/// endTime, startSeconds, endSeconds.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.sumIns.labelsItem.iAppearances", Namespace = "DravaDor")]
	public class SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_labelsItem_iAppearances>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface(SdtVideoIndex_sumIns_labelsItem_iAppearances psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name="startTime", Order=0)]
		public  string gxTpr_Starttime
		{
			get { 
				return sdt.gxTpr_Starttime;
			}
			set { 
				 sdt.gxTpr_Starttime = value;
			}
		}

		[DataMember( Name="endTime", Order=1)]
		public  string gxTpr_Endtime
		{
			get { 
				return sdt.gxTpr_Endtime;
			}
			set { 
				 sdt.gxTpr_Endtime = value;
			}
		}

		[DataMember( Name="startSeconds", Order=2)]
		public  string gxTpr_Ssecs
		{
			get { 
				// StringUtil.Str with 10 and 5, then LTrim, gives the outgoing text; incoming text
				// is parsed with "." as the separator and stored through the decimal setter, which
				// marks Ssecs dirty.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Ssecs, 10, 5));
			}
			set { 
				 sdt.gxTpr_Ssecs = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="endSeconds", Order=3)]
		public  string gxTpr_Esecs
		{
			get { 
				// Same formatting and parsing as startSeconds, applied to the end offset.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Esecs, 10, 5));
			}
			set { 
				 sdt.gxTpr_Esecs = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the base Sdt, cast to this model class.
		/// </summary>
		public SdtVideoIndex_sumIns_labelsItem_iAppearances sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_labelsItem_iAppearances)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty model when none is attached, so deserialized values have an instance to
		/// land in.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_labelsItem_iAppearances() ;
			}
		}
	}
	#endregion
}
