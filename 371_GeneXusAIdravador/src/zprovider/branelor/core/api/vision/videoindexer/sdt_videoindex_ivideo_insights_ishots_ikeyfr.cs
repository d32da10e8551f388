/*
 * Describes one key frame of a shot: a decimal id and an optional collection of key-frame instance
 * items. The first class stores both. It writes id to JSON, and writes instances only when the
 * collection reference exists. It also exposes the id to XML as an invariant-culture string. The
 * REST wrapper forwards to the inner object held in sdt: it turns the id into text with
 * StringUtil, and it wraps or loads the instances through
 * SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface. The collection is created
 * lazily by its getter, so reading it leaves it non-null.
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
	/// SdtVideoIndex_iVideo_insights_iShots_iKeyFr 
	/// </summary>
	[XmlType(TypeName =  "VideoIndex.iVideo.insights.iShots.iKeyFr" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.iShots.iKeyFr" )]
	[XmlSerializerFormat]
	[Serializable]
	[GxJsonName("keyFrames")]
	public class SdtVideoIndex_iVideo_insights_iShots_iKeyFr : GxUserType
	{
		/// <summary>
		/// Sets nothing: the id is decimal zero, the collection is null and Instances_N is false
		/// until initialize or a setter changes them.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr( )
		{
		}

		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The table is never filled, so every lookup, id and instances included, returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("id", gxTpr_Id, false);

			// A null collection is skipped, but an empty one created by an earlier getter read is
			// written as an empty list.
			if (gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances, false);
			}
		}

		/// <summary>
		/// Text form of Id for XML and SOAP; for example, 3 is written as "3" on any locale. The
		/// setter parses through NumberUtil.Val without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Id, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Id = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Id;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="instances" )]
		[XmlArray(ElementName="instances"  )]
		[XmlArrayItem(ElementName="iInst" , IsNullable=false )]

		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst> gxTpr_Instances
		{
			// Creates an empty collection on first access and calls SetDirty even when the caller
			// only reads. Instances_N is left untouched.
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst>( context, "VideoIndex.iVideo.insights.iShots.iKeyFr.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances = value;
				SetDirty("Instances");
			}
		}

		/// <summary>
		/// Clears the reference and raises the flag; the IsNull check below looks only at the
		/// reference.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances==null;
		}
		/// <summary>
		/// The REST wrapper's instances getter consults this. A collection that is null or has zero
		/// items gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances.Count > 0;
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Stream

		#endregion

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

		public void initialize()
		{

			gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_N = true;
			return  ;
		}

		#region Natural Constructor
		#endregion


		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected	 decimal gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Id;
		protected	 bool gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances_N;

		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst > gxTv_SdtVideoIndex_iVideo_insights_iShots_iKeyFr_Instances=null ;
	}
	/// <summary>
	/// Forwards its two data members to the inner key-frame object and carries the same keyFrames
	/// JSON name as that class.
	/// </summary>
	[ DataContract(Name = @"VideoIndex.iVideo.insights.iShots.iKeyFr", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("keyFrames")]
	public class SdtVideoIndex_iVideo_insights_iShots_iKeyFr_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iShots_iKeyFr>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr_RESTInterface( SdtVideoIndex_iVideo_insights_iShots_iKeyFr psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "id", Order = 0 )]
		public  string gxTpr_Id
		{
			get { 
				// Passes 10 and 5 to StringUtil.Str and left-trims the result. The setter parses
				// with "." given as the separator argument.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}
			set {
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "instances" , Order = 1 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface> gxTpr_Instances
		{
			get {
				// Returns null for a missing or empty collection; with EmitDefaultValue=false, the
				// serializer then omits instances. Otherwise it wraps sdt.gxTpr_Instances, whose
				// getter also calls SetDirty.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_iInst_RESTInterface>(sdt.gxTpr_Instances);
				else
					return null;
			}
			set {
				// Reading sdt.gxTpr_Instances here first creates the inner collection when it is
				// null, so LoadCollection always has a target.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}

		public SdtVideoIndex_iVideo_insights_iShots_iKeyFr sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iShots_iKeyFr)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so without this hook sdt could be null when
		/// the id and instances setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iShots_iKeyFr() ;
			}
		}
	}
}
