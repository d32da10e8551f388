/*
 * Holds one shot of a video index result as a GeneXus structured type and serializes it three
 * ways: XML/SOAP through the attributes on the gxTpr_ properties, JSON through JsonMap and ToJSON,
 * and REST through a WCF DataContract wrapper. The shot has a decimal Id and two child
 * collections, Keyfr and Instances, which are created the first time they are read. The REST
 * wrapper holds no data of its own. Every property reads or writes the wrapped object through sdt,
 * and checkSdt makes sure that object exists before deserialized values arrive.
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
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.iShots")]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.iShots" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_iVideo_insights_iShots : GxUserType
	{
		/// <summary>
		/// Shared by all instances and filled on the first JsonMap call; it translates external
		/// JSON names to property names.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Static, so one GXTypeInfo serves every instance; the new modifier hides the base member,
		/// and the TypeInfo override reads and writes this field.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private new static GXTypeInfo _typeProps;

		/// <summary>
		/// XML form of Id: the decimal travels as text written with InvariantCulture, so the
		/// decimal separator does not follow the server locale. Its setter writes the field
		/// directly and, unlike gxTpr_Id, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iShots_Id, CultureInfo.InvariantCulture) ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Id = NumberUtil.Val( value)	;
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
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_Id; 
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Id = value;
				SetDirty("Id");
			}
		}


		/// <summary>
		/// Gets or sets the <c>keyFr</c> element
		/// </summary>
		[XmlArray(ElementName="keyFr")]
		[XmlArrayItem(ElementName="iKeyFr"  , IsNullable=false )]
		[SoapElement(ElementName="keyFr")]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr> gxTpr_Keyfr 
		{ 
			// The first read creates an empty collection bound to the current context, so callers
			// can add items without a null check; SetDirty runs on every read, not only on
			// assignment.
			get
			{
				if ( gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr>( context, "VideoIndex.iVideo.insights.iShots.iKeyFr", "");
				}
				SetDirty("Keyfr");
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr ;
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr = value; 
				SetDirty("Keyfr");
			}
		}

		/// <summary>
		/// Raises the _N flag and drops the collection, so the next read of gxTpr_Keyfr builds a
		/// fresh empty one.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr = null;
		}

        /// <summary>
        /// Tests the field, not the _N flag: it is true after construction and after SetNull, and
        /// false once gxTpr_Keyfr has been read, even if no items were added.
        /// </summary>
        public bool gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr == null;
		}

        /// <summary>
        /// The REST wrapper uses this to decide whether keyFrames is emitted; null and empty both
        /// give false.
        /// </summary>
        public bool ShouldSerializegxTpr_Keyfr_GxSimpleCollection_Json()
        {
            return gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr != null && gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr.Count > 0;
        }

        /// <summary>
		/// Gets or sets the <c>instances</c> element
		/// </summary>
		[XmlArray(ElementName="instances")]
		[XmlArrayItem(ElementName="iInst"  , IsNullable=false )]
		[SoapElement(ElementName="instances")]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iInst> gxTpr_Instances 
		{ 
			get
			{
				if ( gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iInst>( context, "VideoIndex.iVideo.insights.iShots.iInst", "");
				}
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances ;
			}
			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances = value; 
				SetDirty("Instances");
			}
		}

		public void gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances = null;
		}

        public bool gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_IsNull()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances == null;
		}

        public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
        {
            return gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances.Count > 0;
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
        /// Used by serializers; it does not call initialize, so context stays unset and both _N
        /// flags keep their default false.
        /// </summary>
        public SdtVideoIndex_iVideo_insights_iShots()
        {
        }

        /// <summary>
        /// Context is stored first because the lazy collection getters pass it to each new
        /// collection.
        /// </summary>
        public SdtVideoIndex_iVideo_insights_iShots (IGxContext context)
        {
            this.context = context;	
            initialize();
        }

        #region Json
        /// <summary>
        /// Example: JsonMap("keyFrames") returns "Keyfr"; a name missing from the table, such as
        /// "id", makes the Hashtable indexer return null.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
                mapper["keyFrames"] = "Keyfr";
            }
            return (string)mapper[value];
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }
        /// <summary>
        /// Id is always written. Each collection is passed on whenever its field is non-null, so an
        /// empty collection created by an earlier read still reaches AddObjectProperty here, while
        /// the REST wrapper omits it.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("id", gxTpr_Id, false);



            if (gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr != null)
            {
                AddObjectProperty("keyFrames", gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr, false);
            }

            if (gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances != null)
            {
                AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances, false);
            }
            return;
        }
        #endregion

        public void initialize()
        {
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_N = true;
			return;
        }


		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iShots_Id;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr_N;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances_N;
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr> gxTv_SdtVideoIndex_iVideo_insights_iShots_Keyfr = null;
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iShots_iInst> gxTv_SdtVideoIndex_iVideo_insights_iShots_Instances = null;

	}

	/// <summary>
	/// The Order values 0 to 2 make the DataContract serializer write id, keyFrames and instances
	/// in that sequence.
	/// </summary>
	[DataContract(Name = @"VideoIndex.iVideo.insights.iShots", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_insights_iShots_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iShots>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iShots_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iShots_RESTInterface(SdtVideoIndex_iVideo_insights_iShots psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public string gxTpr_Id
		{
			get{ 
				// Formats Id with width 10 and 5 decimals, then strips the left padding, so an Id
				// of 12.5 is sent as 12.50000.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Id, 10, 5));
			}
			set{
				sdt.gxTpr_Id =  (decimal)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="keyFrames", Order=1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_RESTInterface> gxTpr_Keyfr
        {
			get {
				// Returning null for a null or empty collection lets EmitDefaultValue = false drop
				// the member entirely.
				if (sdt.ShouldSerializegxTpr_Keyfr_GxSimpleCollection_Json())
                    return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iKeyFr_RESTInterface>(sdt.gxTpr_Keyfr);
				return null;
			}
			set {
				// Reading sdt.gxTpr_Keyfr creates the target collection if needed, and the
				// incoming items are then loaded into it.
				value.LoadCollection(sdt.gxTpr_Keyfr);
			}
        }

		[DataMember(Name="instances", Order=2, EmitDefaultValue = false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iInst_RESTInterface> gxTpr_Instances
        {
			get {
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
                    return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_iInst_RESTInterface>(sdt.gxTpr_Instances);
				return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Instances);
			}
        }
		#endregion

		public SdtVideoIndex_iVideo_insights_iShots sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights_iShots)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt would be null
		/// when the first property setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iShots() ;
			}
		}
	}
}
