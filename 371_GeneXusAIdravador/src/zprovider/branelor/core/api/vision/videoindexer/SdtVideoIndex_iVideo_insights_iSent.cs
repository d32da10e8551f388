/*
 * Holds one sentiment entry of a video index insight: a decimal id, a decimal average score, a
 * sentiment type string and an optional collection of instance items. The same values reach three
 * formats. ToJSON writes them under camel-case JSON names, and JsonMap turns two of those JSON
 * names back into property suffixes. The XML and SOAP attributes expose both decimals as
 * invariant-culture strings through the *_double properties. The instances collection stays null
 * until its getter or setter is used, and ToJSON and
 * ShouldSerializegxTpr_Instances_GxSimpleCollection_Json both test that reference before using it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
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
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// SdtVideoIndex_iVideo_insights_iSent 
	/// </summary>
	[XmlSerializerFormat]
	[XmlType(TypeName =  "VideoIndex.iVideo.insights.iSent" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.iSent" )]
	[GxJsonName("sentiments")]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iSent : GxUserType
	{
		/// <summary>
		/// Id and Avgscore stay at decimal zero and the collection stays null; unlike the context
		/// constructor, this one does not set Instances_N, so that flag stays false.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSent( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iSent_Senttype = "";
		}

		/// <summary>
		/// Stores the context before initialize runs; that context is later passed to any
		/// collection the gxTpr_Instances getter creates.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSent(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static table is filled on the first call and shared by every instance. Only
		/// averageScore and sentimentType are mapped, so any other key, id and instances included,
		/// comes back null from the Hashtable lookup.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper.Add("averageScore", "Avgscore");
				mapper.Add("sentimentType", "Senttype");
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

			AddObjectProperty("averageScore", gxTpr_Avgscore, false);

			AddObjectProperty("sentimentType", gxTpr_Senttype, false);

			// A null collection is left out of the JSON, but an existing empty one is still
			// written. Any earlier read of gxTpr_Instances creates such an empty collection.
			if (gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances, false);
			}
		}

		/// <summary>
		/// Carries Id as text for XML and SOAP: with the invariant culture, 2.5 is written as "2.5"
		/// on any locale. The setter parses through NumberUtil.Val and, unlike gxTpr_Id, makes no
		/// SetDirty call.
		/// </summary>
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iSent_Id, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Id = NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSent_Id;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Id = value;
				SetDirty("Id");
			}
		}

		/// <summary>
		/// XML names this element avgScore, while JSON uses averageScore; renaming one side leaves
		/// the other unchanged.
		/// </summary>
		[SoapElement(ElementName="avgScore" )]
		[XmlElement(ElementName="avgScore"   )]
		public string gxTpr_Avgscore_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iSent_Avgscore, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Avgscore = NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Avgscore
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSent_Avgscore;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Avgscore = value;
				SetDirty("Avgscore");
			}
		}

		[SoapElement(ElementName="sentType" )]
		[XmlElement(ElementName="sentType"   )]
		public string gxTpr_Senttype
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSent_Senttype; ;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Senttype = value;
				SetDirty("Senttype");
			}
		}

		[SoapElement(ElementName="instances" )]
		[XmlArray(ElementName="instances"  )]
		[XmlArrayItem(ElementName="iInst" , IsNullable=false )]

		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent_iInst> gxTpr_Instances
		{
			// Creates an empty collection tagged with the item type name when none exists. It
			// calls SetDirty even on a plain read and does not clear Instances_N.
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent_iInst>( context, "VideoIndex.iVideo.insights.iSent.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances;
			}
			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances = value;
				SetDirty("Instances");
			}
		}

		/// <summary>
		/// IsNull below checks only the reference, so the flag set here is not what it reports.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances==null;
		}
		/// <summary>
		/// True only for a non-null collection holding at least one item; a collection with zero
		/// items gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances.Count > 0;
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Stream

		#endregion

		/// <summary>
		/// Backed by a static field, so a value set through one instance is seen by all instances
		/// of this type.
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

		public void initialize()
		{

			gxTv_SdtVideoIndex_iVideo_insights_iSent_Senttype = "";
			gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_N = true;
			return  ;
		}

		#region Natural Constructor
		#endregion


		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected	 decimal gxTv_SdtVideoIndex_iVideo_insights_iSent_Id;
		protected	 decimal gxTv_SdtVideoIndex_iVideo_insights_iSent_Avgscore;
		protected	 string gxTv_SdtVideoIndex_iVideo_insights_iSent_Senttype;
		protected	 bool gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances_N;

		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iSent_iInst > gxTv_SdtVideoIndex_iVideo_insights_iSent_Instances=null ;
	}
}
