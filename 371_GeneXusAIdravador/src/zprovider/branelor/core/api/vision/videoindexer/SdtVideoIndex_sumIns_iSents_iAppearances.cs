/*
 * Holds one appearance interval of a sentiment entry: start and end times as strings and start and
 * end offsets as decimal seconds. The model serializes to XML/SOAP under the short element names
 * sTime, eTime, sSecs and eSecs. It serializes to GeneXus JSON through ToJSON, and to REST through
 * the wrapper below, under the longer names startTime, endTime, startSeconds and endSeconds.
 * JsonMap translates each of those four JSON names to the member suffix Stime, Etime, Ssecs or
 * Esecs. Typed setters record each assignment with SetDirty.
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
	[XmlType(TypeName =  "VideoIndex.sumIns.iSents.iAppearances" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.sumIns.iSents.iAppearances")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_sumIns_iSents_iAppearances : GxUserType
	{
		/// <summary>
		/// Static and built once on the first JsonMap call. For example, JsonMap("endSeconds")
		/// returns "Esecs", while an unmapped name returns null.
		/// </summary>
		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		/// <summary>
		/// Sets only the two time strings; both second offsets start at decimal zero on either
		/// constructor path.
		/// </summary>
		public SdtVideoIndex_sumIns_iSents_iAppearances()
		{
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Stime = "";

				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Etime = "";

		}

		/// <summary>
		/// The context is stored before initialize runs.
		/// </summary>
		public SdtVideoIndex_sumIns_iSents_iAppearances(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper=new Hashtable();
				mapper["startTime"] = "Stime";
				mapper["endTime"] = "Etime";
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
		/// Emits all four members unconditionally, with the offsets passed as decimals rather than
		/// as the formatted text the REST wrapper produces; includeState has no effect.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("startTime", gxTpr_Stime, false);

			AddObjectProperty("endTime", gxTpr_Etime, false);

			AddObjectProperty("startSeconds", gxTpr_Ssecs, false);

			AddObjectProperty("endSeconds", gxTpr_Esecs, false);
		}

		[SoapElement (ElementName="sTime")]
		[XmlElement(ElementName="sTime")]
		public string gxTpr_Stime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Stime; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Stime = (string)(value);
				SetDirty("Stime");
			}
		}

		[SoapElement (ElementName="eTime")]
		[XmlElement(ElementName="eTime")]
		public string gxTpr_Etime
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Etime; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Etime = (string)(value);
				SetDirty("Etime");
			}
		}

		/// <summary>
		/// XML form of the start offset, written with the invariant culture, so 1.5 becomes "1.5"
		/// in any locale. This setter parses with NumberUtil.Val and does not mark Ssecs dirty,
		/// while the decimal setter below does.
		/// </summary>
		[XmlElement(ElementName="sSecs")]
		[SoapElement(ElementName="sSecs")]
		public string gxTpr_Ssecs_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Ssecs, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Ssecs = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Ssecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Ssecs; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Ssecs = (decimal)(value);
				SetDirty("Ssecs");
			}
		}

		/// <summary>
		/// Same invariant-culture text form for the end offset, under element eSecs.
		/// </summary>
		[XmlElement(ElementName="eSecs")]
		[SoapElement(ElementName="eSecs")]
		public string gxTpr_Esecs_double
		{
			get {
				return  System.Convert.ToString( gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Esecs, System.Globalization.CultureInfo.InvariantCulture );
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Esecs = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Esecs
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Esecs; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Esecs = (decimal)(value);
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

		/// <summary>
		/// Resets only the time strings; the offsets keep their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Stime = "";
			gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Etime = "";
			return  ;
		}



		#region Private fields

		protected string gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Stime =   "";
		protected string gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Etime =   "";
		protected decimal gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Ssecs;

		protected decimal gxTv_SdtVideoIndex_sumIns_iSents_iAppearances_Esecs;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of one interval; every property forwards to the wrapped model under the JSON
	/// names, in the order given by Order.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.sumIns.iSents.iAppearances", Namespace = "DravaDor")]
	public class SdtVideoIndex_sumIns_iSents_iAppearances_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_iSents_iAppearances>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_iSents_iAppearances_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_iSents_iAppearances_RESTInterface(SdtVideoIndex_sumIns_iSents_iAppearances psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name="startTime", Order=0)]
		public  string gxTpr_Stime
		{
			get { 
				return sdt.gxTpr_Stime;
			}
			set { 
				 sdt.gxTpr_Stime = value;
			}
		}

		[DataMember( Name="endTime", Order=1)]
		public  string gxTpr_Etime
		{
			get { 
				return sdt.gxTpr_Etime;
			}
			set { 
				 sdt.gxTpr_Etime = value;
			}
		}

		[DataMember( Name="startSeconds", Order=2)]
		public  string gxTpr_Ssecs
		{
			get { 
				// Text comes from StringUtil.Str with 10 and 5, trimmed on the left; the setter
				// parses with "." as the decimal separator and goes through the dirty-marking
				// decimal setter.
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
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Esecs, 10, 5));
			}
			set { 
				 sdt.gxTpr_Esecs = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Casts the base Sdt to this model type.
		/// </summary>
		public SdtVideoIndex_sumIns_iSents_iAppearances sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_iSents_iAppearances)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Attaches an empty model when none exists, so the forwarding setters have a target while
		/// members are deserialized.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_iSents_iAppearances() ;
			}
		}
	}
	#endregion
}
