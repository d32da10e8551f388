/*
 * Defines one transcript instance, a time span held as four strings, together with the REST
 * wrapper that exposes it to data-contract JSON. The user type keeps the values in protected
 * fields, calls SetDirty on each set, and writes them in ToJSON under JSON names. JsonMap
 * translates the two adjusted JSON names into internal property names. The wrapper forwards its
 * four members to the wrapped instance and creates an empty one before deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using System.Security;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iTranscript.iInst")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iTranscript.iInst", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_iTranscript_iInst : GxUserType
	{
		/// <summary>
		/// Every string starts empty, so the getters return "" instead of null on a fresh object.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iTranscript_iInst( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Astart = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Aend = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Start = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_End = "";

		}

		public SdtVideoIndex_iVideo_insights_iTranscript_iInst(IGxContext context)
		{
			this.context = context;	
			// initialize resets all four fields to "", so calling it again on an object already in
			// use discards its values.
			initialize();
		}

		/// <summary>
		/// Shared by all instances and built on the first JsonMap call.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["adjustedStart"] = "Astart" ;
				mapper["adjustedEnd"] = "Aend" ;
			}
			// Only the two adjusted names are mapped; for example, "adjustedStart" gives "Astart".
			// Any other key, including "start", returns null, because a Hashtable indexer yields
			// null for a missing key.
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			// This overload passes true, but the overload below never reads includeState, so both
			// produce the same output.
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// The call order fixes the JSON member order. JSON uses adjustedStart and adjustedEnd,
			// while XML and SOAP use aStart and aEnd.
			AddObjectProperty("adjustedStart", gxTpr_Astart, false);


			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);


			AddObjectProperty("start", gxTpr_Start, false);


			AddObjectProperty("end", gxTpr_End, false);
			return  ;
		}

		[SoapElement (ElementName="aStart")]
		[XmlElement(ElementName="aStart")]
		public string gxTpr_Astart
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Astart;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Astart = value;
				// The name passed to SetDirty is the internal name, the same string JsonMap
				// returns for adjustedStart.
				SetDirty("Astart");
			}
		}

		[SoapElement (ElementName="aEnd")]
		[XmlElement(ElementName="aEnd")]
		public string gxTpr_Aend
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Aend;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Aend = value;
				SetDirty("Aend");
			}
		}

		[SoapElement (ElementName="start")]
		[XmlElement(ElementName="start")]
		public string gxTpr_Start
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Start;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Start = value;
				SetDirty("Start");
			}
		}

		[SoapElement (ElementName="end")]
		[XmlElement(ElementName="end")]
		public string gxTpr_End
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_End;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_End = value;
				SetDirty("End");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			// Returns true whatever the fields hold, even when all four are empty.
			return true ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps=value;}
		}

		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Astart;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Aend;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Start;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_End;
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Astart = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Aend = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_Start = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_iInst_End = "";

			return  ;
		}
	}

	[DataContractAttribute(Name="VideoIndex.iVideo.insights.iTranscript.iInst", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_iTranscript_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iTranscript_iInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iTranscript_iInst_RESTInterface(  ) : base()
		{
		}

		public SdtVideoIndex_iVideo_insights_iTranscript_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iTranscript_iInst psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// These names and this order match the ToJSON output, so the REST path and ToJSON produce
		/// the same member names.
		/// </summary>
		[DataMember( Name="adjustedStart", Order=0 )]
		public  string gxTpr_Astart
		{
			get {
				return sdt.gxTpr_Astart;
			}

			set {
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember( Name="adjustedEnd", Order=1 )]
		public  string gxTpr_Aend
		{
			get {
				return sdt.gxTpr_Aend;
			}

			set {
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember( Name="start", Order=2 )]
		public  string gxTpr_Start
		{
			get {
				return sdt.gxTpr_Start;
			}

			set {
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember( Name="end", Order=3 )]
		public  string gxTpr_End
		{
			get {
				return sdt.gxTpr_End;
			}

			set {
				sdt.gxTpr_End = value;
			}
		}
		#endregion

		public SdtVideoIndex_iVideo_insights_iTranscript_iInst sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights_iTranscript_iInst)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data-contract deserialization skips constructors, so this supplies the wrapped
			// instance before the first setter dereferences sdt.
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iTranscript_iInst() ;
			}
		}
	}
}
