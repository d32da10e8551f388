/*
 * Holds one time range of a speaker entry as four strings: adjusted start and end, plus start and
 * end, with no parsing or validation of their contents. The GxUserType class stores the values,
 * writes them through ToJSON and maps them to XML elements. The nested REST class exposes the same
 * four fields by delegating to its wrapped sdt object. Speaker entries keep these items in their
 * Instances collection.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iSpeak.iInst")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iSpeak.iInst" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iSpeak_iInst : GxUserType
	{
		/// <summary>
		/// Starts all four fields as empty strings, so ToJSON writes "" rather than null for unset
		/// values.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak_iInst( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Astart = "";

			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Aend = "";

			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Start = "";

			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_End = "";

		}

		/// <summary>
		/// Stores the context and resets the fields through initialize, which sets the same empty
		/// strings.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak_iInst(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Built once and shared by all instances. JsonMap translates the JSON names adjustedStart
		/// and adjustedEnd to the property names Astart and Aend, and returns null for start, end
		/// or any other name, since no entry exists for them.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{				mapper = new Hashtable();
				mapper["adjustedStart"] = "Astart" ;
				mapper["adjustedEnd"] = "Aend" ;
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// All four values are always written using the long JSON names, while XML uses the
			// short element names aStart and aEnd.
			AddObjectProperty("adjustedStart", gxTpr_Astart, false);
			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);
			AddObjectProperty("start", gxTpr_Start, false);
			AddObjectProperty("end", gxTpr_End, false);
		}

		/// <summary>
		/// Every setter calls SetDirty with its property name, so changes are tracked per field.
		/// </summary>
		[XmlElement(ElementName="aStart")]
		[SoapElement(ElementName="aStart")]
		public string gxTpr_Astart
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Astart ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Astart = value;
				SetDirty("Astart");
			}

		}

		[SoapElement(ElementName="aEnd")]
		[XmlElement(ElementName="aEnd")]
		public string gxTpr_Aend
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Aend ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Aend = value;
				SetDirty("Aend");
			}

		}

		[XmlElement(ElementName="start")]
		[SoapElement(ElementName="start")]
		public string gxTpr_Start
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Start ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Start = value;
				SetDirty("Start");
			}

		}

		[XmlElement(ElementName="end")]
		[SoapElement(ElementName="end")]
		public string gxTpr_End
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_End ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_End = value;
				SetDirty("End");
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
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_End = "";

			return  ;
		}

		#region Declaration
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Astart;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Aend;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_Start;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iSpeak_iInst_End;
		#endregion
	
	}
	#region Rest interface
	/// <summary>
	/// Unlike the speaker REST class, this one carries no GxJsonName; each property passes its
	/// string through to the wrapped object unchanged.
	/// </summary>
	[GxJsonSerialization("wrapped")] 
	[DataContract(Name = @"VideoIndex.iVideo.insights.iSpeak.iInst", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_iSpeak_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iSpeak_iInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iSpeak_iInst_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iSpeak_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iSpeak_iInst psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The JSON names and their orders mirror ToJSON: adjustedStart 0, adjustedEnd 1, start 2,
		/// end 3.
		/// </summary>
		[DataMember(Name="adjustedStart", Order=0)]
		public  string gxTpr_Astart
		{
			get { 
				return sdt.gxTpr_Astart;
			}

			set { 
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember(Name="adjustedEnd", Order=1)]
		public  string gxTpr_Aend
		{
			get { 
				return sdt.gxTpr_Aend;
			}

			set { 
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember(Name="start", Order=2)]
		public  string gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}

			set { 
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember(Name="end", Order=3)]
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

		#region Rest m<method></method>

		/// <summary>
		/// Casts the base Sdt object that all four REST properties read and write.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak_iInst sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iSpeak_iInst)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty wrapped object before deserialization fills the properties, because
		/// DataContract deserialization skips constructors and sdt would otherwise be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iSpeak_iInst() ;
			}
		}

		#endregion
	}
	#endregion
}
