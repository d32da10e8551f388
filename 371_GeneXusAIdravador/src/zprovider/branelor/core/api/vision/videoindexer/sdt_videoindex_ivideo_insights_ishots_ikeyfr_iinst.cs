/*
 * Holds one occurrence of a key frame: a thumbnail id and adjusted and raw start and end times,
 * all five as strings that start out empty. The first class writes them to JSON as thumbnailId,
 * adjustedStart, adjustedEnd, start and end, and to XML as thumbId, aStart, aEnd, start and end.
 * JsonMap translates back the three JSON names that differ from property suffixes. The REST
 * wrapper forwards its five data members to the inner object in sdt, in order 0 to 4. It creates
 * that inner object during deserialization when none is present.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.IO;
using System.Xml;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Reflection;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst 
	/// </summary>
	[XmlType(TypeName =  "VideoIndex.iVideo.insights.iShots.iKeyFr.iInst" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.iShots.iKeyFr.iInst" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst : GxUserType
	{
		/// <summary>
		/// Sets all five fields to empty strings directly, without a context. The context
		/// constructor reaches the same state through initialize, so both paths give equal values.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Thumbid = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_End = "";
		}

		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Three JSON names are mapped because their property suffixes differ: thumbnailId to
		/// Thumbid, adjustedStart to Astart and adjustedEnd to Aend. The keys start and end, and
		/// any unknown key, return null. The static table is built on the first call.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper.Add("thumbnailId", "Thumbid");
				mapper.Add("adjustedStart", "Astart");
				mapper.Add("adjustedEnd", "Aend");
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes all five fields unconditionally, in the same order as the wrapper's data members.
		/// An untouched field therefore appears as an empty string; a null appears only if a setter
		/// stored null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("thumbnailId", gxTpr_Thumbid, false);

			AddObjectProperty("adjustedStart", gxTpr_Astart, false);

			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);

			AddObjectProperty("start", gxTpr_Start, false);

			AddObjectProperty("end", gxTpr_End, false);
		}

		/// <summary>
		/// XML and SOAP name this element thumbId, while JSON and the wrapper use thumbnailId. Keep
		/// both in mind when renaming.
		/// </summary>
		[SoapElement(ElementName="thumbId" )]
		[XmlElement(ElementName="thumbId"   )]
		public string gxTpr_Thumbid
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Thumbid; ;
			}
			// Each setter stores the value before calling SetDirty with the property suffix, the
			// same suffix JsonMap produces for the matching JSON name.
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Thumbid = value;
				SetDirty("Thumbid");
			}
		}

		[SoapElement(ElementName="aStart" )]
		[XmlElement(ElementName="aStart"   )]
		public string gxTpr_Astart
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Astart; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Astart = value;
				SetDirty("Astart");
			}
		}

		[SoapElement(ElementName="aEnd" )]
		[XmlElement(ElementName="aEnd"   )]
		public string gxTpr_Aend
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Aend; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Aend = value;
				SetDirty("Aend");
			}
		}

		[SoapElement(ElementName="start" )]
		[XmlElement(ElementName="start"   )]
		public string gxTpr_Start
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Start; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName="end" )]
		[XmlElement(ElementName="end"   )]
		public string gxTpr_End
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_End; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_End = value;
				SetDirty("End");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Stream

		#endregion

		/// <summary>
		/// Static backing, so every instance of this type shares one type-info value.
		/// </summary>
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

		/// <summary>
		/// Writes the fields directly rather than through the setters, so resetting them here makes
		/// no SetDirty call.
		/// </summary>
		public void initialize()
		{

			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Thumbid = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_End = "";
			return  ;
		}



		#region Natural Constructor
		#endregion


		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Thumbid;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Astart;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Aend;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_Start;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_End;
	}
	/// <summary>
	/// Its member names match the JSON names written by ToJSON, not the shorter XML names, and its
	/// Order values follow the same sequence.
	/// </summary>
	[ DataContract(Name = @"VideoIndex.iVideo.insights.iShots.iKeyFr.iInst", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Every wrapper property reads and writes sdt with no conversion, because all five values
		/// are plain strings on both sides.
		/// </summary>
		[DataMember( Name = "thumbnailId", Order = 0 )]
		public  string gxTpr_Thumbid
		{
			get { 
				return sdt.gxTpr_Thumbid;
			}
			set {
				sdt.gxTpr_Thumbid = value;
			}
		}

		[DataMember( Name = "adjustedStart", Order = 1 )]
		public  string gxTpr_Astart
		{
			get { 
				return sdt.gxTpr_Astart;
			}
			set {
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember( Name = "adjustedEnd", Order = 2 )]
		public  string gxTpr_Aend
		{
			get { 
				return sdt.gxTpr_Aend;
			}
			set {
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember( Name = "start", Order = 3 )]
		public  string gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}
			set {
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember( Name = "end", Order = 4 )]
		public  string gxTpr_End
		{
			get { 
				return sdt.gxTpr_End;
			}
			set {
				sdt.gxTpr_End = value;
			}
		}

		/// <summary>
		/// Casts the base Sdt object; if that object is of another type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer builds the wrapper without running a constructor. This hook
		/// therefore creates the inner object, through the parameterless constructor and without a
		/// context, before the five setters write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst() ;
			}
		}
	}
}
