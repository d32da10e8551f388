/*
 * Models one time span of a shot in a video index as four strings: adjusted start, adjusted end,
 * raw start and raw end, each defaulting to empty. The first class stores the values and writes
 * them to JSON under adjustedStart, adjustedEnd, start and end. Its JsonMap maps the two adjusted
 * JSON names back to property suffixes. The second class is a data-contract wrapper that holds an
 * instance of the first in sdt, forwards each member to it and fixes the member order from 0 to 3.
 * Its OnDeserializing hook makes sure an inner object exists before any member setter runs.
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
	/// SdtVideoIndex_iVideo_insights_iShots_iInst 
	/// </summary>
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.iShots.iInst" )]
	[XmlType(TypeName =  "VideoIndex.iVideo.insights.iShots.iInst" , Namespace = "DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iShots_iInst : GxUserType
	{
		/// <summary>
		/// Sets all four strings to empty rather than null, without a context; the other
		/// constructor reaches the same values through initialize.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iShots_iInst( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_End = "";
		}

		public SdtVideoIndex_iVideo_insights_iShots_iInst(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Only the adjusted names need mapping, because the properties use the suffixes Astart and
		/// Aend. The keys start and end, and any unknown key, return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper.Add("adjustedStart", "Astart");
				mapper.Add("adjustedEnd", "Aend");
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{

			// Writes all four fields unconditionally, so an unset time appears as an empty string.
			AddObjectProperty("adjustedStart", gxTpr_Astart, false);

			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);

			AddObjectProperty("start", gxTpr_Start, false);

			AddObjectProperty("end", gxTpr_End, false);
		}

		/// <summary>
		/// XML and SOAP use aStart and aEnd, while JSON and the wrapper use adjustedStart and
		/// adjustedEnd. Changing one naming does not change the other.
		/// </summary>
		[SoapElement(ElementName="aStart" )]
		[XmlElement(ElementName="aStart"   )]
		public string gxTpr_Astart
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Astart; ;
			}
			// Every setter stores the value and then passes SetDirty the same suffix that JsonMap
			// returns for the matching JSON name.
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Astart = value;
				SetDirty("Astart");
			}
		}

		[SoapElement(ElementName="aEnd" )]
		[XmlElement(ElementName="aEnd"   )]
		public string gxTpr_Aend
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Aend; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Aend = value;
				SetDirty("Aend");
			}
		}

		[SoapElement(ElementName="start" )]
		[XmlElement(ElementName="start"   )]
		public string gxTpr_Start
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Start; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement(ElementName="end" )]
		[XmlElement(ElementName="end"   )]
		public string gxTpr_End
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_End; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_End = value;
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
		/// Static backing means all instances share one type-info value.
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
		/// Assigns the fields directly instead of going through the setters, so no SetDirty call is
		/// made here.
		/// </summary>
		public void initialize()
		{

			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_End = "";
			return  ;
		}



		#region Natural Constructor
		#endregion


		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Astart;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Aend;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_Start;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iShots_iInst_End;
	}
	/// <summary>
	/// Each member reads and writes the inner object, so values set through the wrapper pass
	/// through the inner setters and their SetDirty calls.
	/// </summary>
	[ DataContract(Name = @"VideoIndex.iVideo.insights.iShots.iInst", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_iShots_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iShots_iInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iShots_iInst_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iShots_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iShots_iInst psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "adjustedStart", Order = 0 )]
		public  string gxTpr_Astart
		{
			get { 
				return sdt.gxTpr_Astart;
			}
			set {
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember( Name = "adjustedEnd", Order = 1 )]
		public  string gxTpr_Aend
		{
			get { 
				return sdt.gxTpr_Aend;
			}
			set {
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember( Name = "start", Order = 2 )]
		public  string gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}
			set {
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember( Name = "end", Order = 3 )]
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
		/// Casts the base Sdt object; if it holds any other type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iShots_iInst sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iShots_iInst)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates the wrapper without running its constructors. This hook
		/// supplies an inner object before the member setters write through sdt. The replacement
		/// comes from the parameterless constructor, so it carries no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iShots_iInst() ;
			}
		}
	}
}
