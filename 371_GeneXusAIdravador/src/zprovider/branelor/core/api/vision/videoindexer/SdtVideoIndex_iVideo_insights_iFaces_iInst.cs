/*
 * Holds one instance entry of a face in a video index result: four strings (start, end and their
 * adjusted forms) and a list of thumbnail ids. It has the same three serialization routes as the
 * face type: XML/SOAP attributes, GeneXus JSON via JsonMap and ToJSON, and data-contract REST via
 * the wrapper class. Two properties sit over the one list field, one for XML and one for code, and
 * the list is created on first read. A separate flag records whether the list was set to null.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iFaces.iInst")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iFaces.iInst", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_iFaces_iInst : GxUserType
	{
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Astart;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Aend;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Start;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_End;
		protected GxSimpleCollection<string> gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = null;

		public SdtVideoIndex_iVideo_insights_iFaces_iInst()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Astart = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Aend = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Start = "";
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_End = "";
		}

		/// <summary>
		/// This constructor also sets the thumbnail null flag to true via initialize; the
		/// parameterless one leaves it false.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iFaces_iInst(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Maps the three JSON keys whose names differ from the internal suffix, e.g. adjustedStart
		/// to Astart; start and end are not listed and give null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["thumbnailsIds"] = "Thumbids";
				mapper["adjustedStart"] = "Astart";
				mapper["adjustedEnd"] = "Aend";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// The thumbnail array is written first and only when the list exists; the four strings are
		/// always written, empty ones included, and includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids != null)
			{
				AddObjectProperty("thumbnailsIds", gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids, false);
			}
			AddObjectProperty("adjustedStart", gxTpr_Astart, false);
			AddObjectProperty("adjustedEnd", gxTpr_Aend, false);
			AddObjectProperty("start", gxTpr_Start, false);
			AddObjectProperty("end", gxTpr_End, false);
		}

		/// <summary>
		/// XML view of the list: reading creates an empty list when none exists but, unlike
		/// gxTpr_Thumbids, neither clears the null flag nor marks anything dirty; assigning clears
		/// the flag.
		/// </summary>
		[SoapElement(ElementName = "thumbIds" )]
		[XmlArray(ElementName = "thumbIds"  )]
		[XmlArrayItem(ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Thumbids_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = new GxSimpleCollection<string>();
				}
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = value;
			}
		}

		/// <summary>
		/// Code view of the same field: every read creates the list if needed, clears the null flag
		/// and marks Thumbids dirty, so fetching the list to add ids is recorded as a change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Thumbids
		{
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = new GxSimpleCollection<string>();
				}
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N = false;
				SetDirty("Thumbids");
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = value;
				SetDirty("Thumbids");
			}
		}

		/// <summary>
		/// Drops the list and sets the flag; IsNull below reads only the field, not the flag.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids == null);
		}

		/// <summary>
		/// True only for a created, non-empty list; the REST wrapper relies on it to leave
		/// thumbnailsIds out.
		/// </summary>
		public bool ShouldSerializegxTpr_Thumbids_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids != null && gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids.Count > 0 ;
		}

		[ SoapElement( ElementName = "aStart" )]
		[XmlElement( ElementName = "aStart" )]
		public string gxTpr_Astart
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Astart; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Astart = value;
				SetDirty("Astart");
			}
		}

		[ SoapElement( ElementName = "aEnd" )]
		[XmlElement( ElementName = "aEnd" )]
		public string gxTpr_Aend
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Aend; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Aend = value;
				SetDirty("Aend");
			}
		}

		[ SoapElement( ElementName = "start" )]
		[XmlElement( ElementName = "start" )]
		public string gxTpr_Start
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Start; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Start = value;
				SetDirty("Start");
			}
		}

		[ SoapElement( ElementName = "end" )]
		[XmlElement( ElementName = "end" )]
		public string gxTpr_End
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_End; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_End = value;
				SetDirty("End");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Declaration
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

		[ XmlIgnore]
		[ SoapIgnore]
		private static GXTypeInfo _typeProps ;


	
		#endregion



		/// <summary>
		/// Called by the context constructor; marks the list as null and empties the four strings.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Thumbids_N = true;
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Astart = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Aend = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_Start = "";
			 gxTv_SdtVideoIndex_iVideo_insights_iFaces_iInst_End = "";
		}
	}
	#region Rest interface
	/// <summary>
	/// REST wrapper over one entry; reads and writes go straight to the wrapped object.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"VideoIndex.iVideo.insights.iFaces.iInst", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_iFaces_iInst_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iFaces_iInst>, IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iFaces_iInst_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_iVideo_insights_iFaces_iInst_RESTInterface( SdtVideoIndex_iVideo_insights_iFaces_iInst psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Returns the entry's own list object, not a copy, when it has items, and otherwise null
		/// so EmitDefaultValue=false omits it; the get goes through gxTpr_Thumbids and so marks the
		/// entry dirty. The setter stores the incoming list as it is.
		/// </summary>
		[DataMember(Name = "thumbnailsIds", Order = 0, EmitDefaultValue = false)]
		public GxSimpleCollection<string> gxTpr_Thumbids
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Thumbids_GxSimpleCollection_Json()) return sdt.gxTpr_Thumbids; else return null;
			}

			set { 
				sdt.gxTpr_Thumbids = value;
			}
		}

		[DataMember(Name = "adjustedStart", Order = 1)]
		public string gxTpr_Astart
		{
			get { 
				return sdt.gxTpr_Astart;
			}

			set { 
				sdt.gxTpr_Astart = value;
			}
		}

		[DataMember(Name = "adjustedEnd", Order = 2)]
		public string gxTpr_Aend
		{
			get { 
				return sdt.gxTpr_Aend;
			}

			set { 
				sdt.gxTpr_Aend = value;
			}
		}

		[DataMember(Name = "start", Order = 3)]
		public string gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;
			}

			set { 
				sdt.gxTpr_Start = value;
			}
		}

		[DataMember(Name = "end", Order = 4)]
		public string gxTpr_End
		{
			get { 
				return sdt.gxTpr_End;
			}

			set { 
				sdt.gxTpr_End = value;
			}
		}
		#endregion

		#region Rest wrapper cast
		/// <summary>
		/// Typed view of the base Sdt object; the cast expects it to hold an instance entry.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iFaces_iInst sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iFaces_iInst)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped entry exists before the data-contract serializer calls the setters
		/// above; it is built without a context, so its null flag stays false.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iFaces_iInst() ;
			}
		}
		#endregion
	}
	#endregion
}
