/*
 * Holds one label of a video index result: a decimal Id, Name and Lang text, and a lazily created
 * Instances collection of labelsItem_iItem entries. The class serializes to XML/SOAP through its
 * attributes and to JSON through JsonMap and ToJSON, where the Lang property appears as language.
 * The _RESTInterface class exposes the same members as a WCF DataContract and forwards every read
 * and write to the wrapped label through sdt. Its checkSdt creates that label when deserialization
 * starts.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;

using System.ServiceModel.Channels;
using Message = System.ServiceModel.Channels.Message;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.labelsItem")]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.labelsItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_labelsItem : GxUserType
	{
		/// <summary>
		/// Built on first use and shared across instances; only "language" is mapped, to "Lang".
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private new static GXTypeInfo _typeProps;

		/// <summary>
		/// Text form of Id for XML; InvariantCulture keeps the decimal point independent of locale,
		/// and assigning through this setter skips SetDirty.
		/// </summary>
		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Id, CultureInfo.InvariantCulture) ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Id = NumberUtil.Val( value)	;
			}
		}

		/// <summary>
		/// Gets or sets the <c>id</c> element.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Id; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Id = value;
				SetDirty("Id");
			}
		}


		/// <summary>
		/// Gets or sets the <c>name</c> element
		/// </summary>
		[XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public string gxTpr_Name
		{
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Name; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Gets or sets the <c>lang</c> element
		/// </summary>
		[XmlElement(ElementName="lang")]
		[SoapElement(ElementName="lang")]
		public string gxTpr_Lang
		{
            get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Lang; 
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Lang = value;
				SetDirty("Lang");
			}
		}

		/// <summary>
		/// Gets or sets the <c>instances</c> element
		/// </summary>
		[XmlArray(ElementName="instances")]
		[XmlArrayItem(ElementName="iItem"  , IsNullable=false )]
		[SoapElement(ElementName="instances")]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem_iItem> gxTpr_Instances 
		{ 
			// Creates the collection bound to context on first read, then calls SetDirty on every
			// read. After the parameterless constructor, context has not been assigned by this
			// class.
			get
			{
				if ( gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem_iItem>( context, "VideoIndex.iVideo.insights.labelsItem.iItem", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances ;
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances = value; 
				SetDirty("Instances");
			}
		}

		/// <summary>
		/// Sets the _N flag and drops the collection; the next gxTpr_Instances read builds an empty
		/// one again.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances = null;
		}

        /// <summary>
        /// True only while the field is null; a single read of gxTpr_Instances makes it false even
        /// when the collection has zero items.
        /// </summary>
        public bool gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances == null;
		}

        /// <summary>
        /// False for both null and empty; the REST wrapper relies on this to leave instances out.
        /// </summary>
        public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
        {
            return gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances.Count > 0;
        }

        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }

        protected override GXTypeInfo TypeInfo
        {
            get {
                return _typeProps; 
            }

            set {
                _typeProps = value; 
            }
        }

        /// <summary>
        /// Unlike the context constructor, this sets only Name and Lang to empty strings;
        /// Instances_N is left false and context is unset.
        /// </summary>
        public SdtVideoIndex_iVideo_insights_labelsItem()
        {
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Lang = "";
        }

        public SdtVideoIndex_iVideo_insights_labelsItem (IGxContext context)
        {
            this.context = context;	
            initialize();
        }

        #region Json
        /// <summary>
        /// Example: JsonMap("language") yields "Lang". Any other name, "name" included, yields
        /// null, because the Hashtable indexer returns null for a missing key.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
                mapper["language"] = "Lang";
            }
            return (string)mapper[value];
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }
        /// <summary>
        /// Writes id, name and language every time, empty strings included, and instances only when
        /// its field is non-null.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("id", gxTpr_Id, false);




            AddObjectProperty("name", gxTpr_Name, false);




            AddObjectProperty("language", gxTpr_Lang, false);


            if (gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances != null)
            {
                AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances, false);
            }
            return;
        }
        #endregion

        /// <summary>
        /// Resets Name and Lang to empty strings and flags Instances as null; Id is not touched.
        /// </summary>
        public void initialize()
        {
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Lang = "";
			gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_N = true;
			return;
        }

        protected decimal gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Id;
        protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Name;
        protected string gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Lang;

        protected bool gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances_N;
        protected GXBaseCollection<SdtVideoIndex_iVideo_insights_labelsItem_iItem> gxTv_SdtVideoIndex_iVideo_insights_labelsItem_Instances = null;

    }

	/// <summary>
	/// The Order values 0 to 3 fix the member sequence id, name, language, instances in
	/// DataContract output.
	/// </summary>
	[DataContract(Name = @"VideoIndex.iVideo.insights.labelsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_labelsItem_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_labelsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_labelsItem_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_labelsItem_RESTInterface(SdtVideoIndex_iVideo_insights_labelsItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public string gxTpr_Id
		{
			get{ 
				// Uses the same width 10, 5 decimal formatting as the shot id, so an Id of 3 is
				// sent as 3.00000.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Id, 10, 5));
			}
			set{
				sdt.gxTpr_Id =  (decimal)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="name", Order=1)]
		public string gxTpr_Name
		{
			get{ 
				return sdt.gxTpr_Name;
			}
			set{
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="language", Order=2)]
		public string gxTpr_Lang
		{
			get{ 
				return sdt.gxTpr_Lang;
			}
			set{
				sdt.gxTpr_Lang = value;
			}
		}

		[DataMember(Name="instances", Order=3, EmitDefaultValue = false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_labelsItem_iItem_RESTInterface> gxTpr_Instances
        {
			get {
				// Null for a null or empty collection, so EmitDefaultValue = false leaves
				// instances out.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
                    return new GxGenericCollection<SdtVideoIndex_iVideo_insights_labelsItem_iItem_RESTInterface>(sdt.gxTpr_Instances);
				return null;
			}
			set {
				// Loads the incoming items into the label's collection, which the sdt getter
				// creates first if it is null.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
        }
		#endregion

		public SdtVideoIndex_iVideo_insights_labelsItem sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights_labelsItem)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped label before any member setter runs, since DataContractSerializer
		/// skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_labelsItem() ;
			}
		}
	}
}
