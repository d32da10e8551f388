/*
 * Holds one time instance of an OCR item: adjusted start and end plus start and end, all kept as
 * strings with no parsing or checking. Like its parent type, it offers a JSON form, XML/SOAP
 * properties and a RESTInterface wrapper that forwards each member to the wrapped object. Items of
 * this type fill the parent's instances list. Typed setters call SetDirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iOcr.iInst")]
	[XmlSerializerFormat]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iOcr.iInst" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iOcr_iInst : GxUserType
	{
		/// <summary>
		/// Filled on the first JsonMap call and shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Sets all four strings to empty, so a new item never holds null text unless it is set
		/// later.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iOcr_iInst( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Astart = "";

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Aend = "";

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Start = "";

			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_End = "";

		}

		public SdtVideoIndex_iVideo_insights_iOcr_iInst(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
      /// <summary>
      /// Only the adjusted names need mapping: "adjustedStart" gives "Astart" and "adjustedEnd"
      /// gives "Aend". "start", "end" and unknown names are not in the table, so they return null.
      /// </summary>
      public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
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
		/// Always writes all four members, in this order, using the JSON names and not the internal
		/// ones.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("adjustedStart", gxTpr_Astart, false);
			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);
			AddObjectProperty("start", gxTpr_Start, false);
			AddObjectProperty("end", gxTpr_End, false);
			return;
		}
		#endregion

		#region Properties


		/// <summary>
		/// The XML element is "aStart", while JSON and REST use "adjustedStart".
		/// </summary>
		[XmlElement(ElementName="aStart")]
		[SoapElement(ElementName="aStart" )]
		public string gxTpr_Astart
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Astart;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Astart = value;
				SetDirty("Astart");
			}
		}

		/// <summary>
		/// The XML element is "aEnd", while JSON and REST use "adjustedEnd".
		/// </summary>
		[XmlElement(ElementName="aEnd")]
		[SoapElement(ElementName="aEnd" )]
		public string gxTpr_Aend
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Aend;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Aend = value;
				SetDirty("Aend");
			}
		}

		[XmlElement(ElementName="start")]
		[SoapElement(ElementName="start" )]
		public string gxTpr_Start
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Start;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Start = value;
				SetDirty("Start");
			}
		}

		[XmlElement(ElementName="end")]
		[SoapElement(ElementName="end" )]
		public string gxTpr_End
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_End;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_End = value;
				SetDirty("End");
			}
		}
		#endregion

		#region Attribute/Property
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			set
			{
				_typeProps = value;
			}
			get
			{
				return _typeProps;
			}
		}
		#endregion

		#region Static type initialization
		/// <summary>
		/// Called by the context constructor and does the same resets as the parameterless one.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_End = "";

		}
		#endregion

		#region Declaration
		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Astart;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Aend;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_Start;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iOcr_iInst_End;

		#endregion

		#region Json
		[XmlIgnore]
		[SoapIgnore]
      private static GXTypeInfo _typeProps;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view whose members pass the strings straight through to the wrapped item, with
	/// no formatting, unlike the numeric members of the parent wrapper.
	/// </summary>
	[GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name="VideoIndex.iVideo.insights.iOcr.iInst" , Namespace="DravaDor" )]
	public class SdtVideoIndex_iVideo_insights_iOcr_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iOcr_iInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iOcr_iInst_RESTInterface( ) : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iOcr_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iOcr_iInst psdt ) : base(psdt)
		{	
		}


		[DataMemberAttribute(Name="adjustedStart", Order=0)]
		public string gxTpr_Astart
		{
			get { 
				return sdt.gxTpr_Astart;
			}
			set {
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMemberAttribute(Name="adjustedEnd", Order=1)]
		public string gxTpr_Aend
		{
			get { 
				return sdt.gxTpr_Aend;
			}
			set {
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMemberAttribute(Name="start", Order=2)]
		public string gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}
			set {
				sdt.gxTpr_Start = value;
			}
		}

		[DataMemberAttribute(Name="end", Order=3)]
		public string gxTpr_End
		{
			get { 
				return sdt.gxTpr_End;
			}
			set {
				sdt.gxTpr_End = value;
			}
		}


		#region Rest11


		/// <summary>
		/// Cast view of the base Sdt that the members above read and write.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iOcr_iInst sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iOcr_iInst)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped item before members are set, because data-contract deserialization
		/// skips constructors and would otherwise leave sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iOcr_iInst() ;
			}
		}
		#endregion
	}
	#endregion
}
