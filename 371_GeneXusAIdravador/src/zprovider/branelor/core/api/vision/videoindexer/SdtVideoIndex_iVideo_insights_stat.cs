/*
 * Holds the statistics block of a video index insight: one decimal count and four nested objects,
 * carried between XML/SOAP, GeneXus JSON and a DataContract REST shape. JsonMap translates
 * incoming JSON keys to property names, ToJSON writes the values out, and the setters and object
 * getters call SetDirty to record touched fields. The getters create nested objects lazily, so
 * ToJSON and the ShouldSerialize checks read the backing fields directly to avoid creating them.
 * The REST wrapper class forwards each member to a wrapped instance and renders the count as text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Xml;
using GeneXus.Cryptography;
using System.Web.SessionState;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// XML root and type use the dotted type path, while GeneXus JSON names this object
	/// "statistics".
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "VideoIndex.iVideo.insights.stat")]
	[XmlType(TypeName = "VideoIndex.iVideo.insights.stat", Namespace = "DravaDor" )]
	[GxJsonName("statistics")]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_stat : GxUserType
	{
		/// <summary>
		/// Leaves context null and skips initialize, so the four null flags keep their default of
		/// false; checkSdt in the REST wrapper builds instances this way.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat( )
		{
		}

		/// <summary>
		/// Stores the context that the nested getters pass to any child they create, then sets
		/// every null flag to true.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Built on the first JsonMap call and then shared by all instances.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Translates a JSON key to the property name suffix, e.g. "speakerWordCount" gives
		/// "Spewordcount"; a key not in the table returns null, since the Hashtable indexer yields
		/// null for missing keys.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["correspondenceCount"] = "Corrcount";
				mapper["speakerTalkToListenRatio"] = "Spetalktolisnrat";
				mapper["speakerLongestMonolog"] = "Spelongmono";
				mapper["speakerNumberOfFragments"] = "Spenumoffr";
				mapper["speakerWordCount"] = "Spewordcount";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Delegates to the overload with state included; that overload writes the same output
			// whatever the flag.
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// The count is written on every call, zero included, while each nested object is
			// written only when its backing field is non-null. Testing the fields rather than the
			// getters matters: a getter would create an empty child and mark it dirty.
			AddObjectProperty("correspondenceCount", gxTpr_Corrcount, false);
			if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat != null)
			{
				AddObjectProperty("speakerTalkToListenRatio", gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat, false);
			}
			if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono != null)
			{
				AddObjectProperty("speakerLongestMonolog", gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono, false);
			}
			if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr != null)
			{
				AddObjectProperty("speakerNumberOfFragments", gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr, false);
			}
			if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount != null)
			{
				AddObjectProperty("speakerWordCount", gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount, false);
			}
			return;
		}
		#endregion

		#region Properties
		/// <summary>
		/// String form of the count for XML/SOAP, written with the invariant culture, so 3.5
		/// becomes "3.5" under any locale; the setter writes the field directly and does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="corrCount")]
		[XmlElement(ElementName="corrCount")]
		public string gxTpr_Corrcount_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_stat_Corrcount, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Corrcount = NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Typed form used by code, ToJSON and the REST wrapper; XmlIgnore keeps it out of XML so
		/// only the string element is serialized.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Corrcount
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_stat_Corrcount;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Corrcount = value;
				SetDirty("Corrcount");
			}
		}

		[SoapElement(ElementName="speTalkToLisnRat")]
		[XmlElement(ElementName="speTalkToLisnRat")]
		public SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat gxTpr_Spetalktolisnrat
		{
			// Reading creates an empty child on first access, clears the null flag and marks the
			// field dirty. After any read the child exists, so a later ToJSON includes it.
			get {
				if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat == null)
				{
					gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat = new SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat(context);
				}
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_N = false;
				SetDirty("Spetalktolisnrat");
				return gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat;
			}

			// Clears the null flag before storing, whatever value is assigned.
			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat = value;
				SetDirty("Spetalktolisnrat");
			}
		}

		/// <summary>
		/// Besides initialize, this is the only place that sets the flag back to true.
		/// </summary>
		public void gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat = null;
		}

		/// <summary>
		/// Tests only the reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat==null) ;
		}

		/// <summary>
		/// Read by the REST wrapper to decide whether to emit this child: true only when the child
		/// exists and its own ShouldSerializeSdtJson agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Spetalktolisnrat_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat != null && gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Same lazy creation, flag clearing and SetDirty as the talk-to-listen ratio property.
		/// </summary>
		[SoapElement(ElementName="speLongMono")]
		[XmlElement(ElementName="speLongMono")]
		public SdtVideoIndex_iVideo_insights_stat_speLongMono gxTpr_Spelongmono
		{
			get {
				if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono == null)
				{
					gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono = new SdtVideoIndex_iVideo_insights_stat_speLongMono(context);
				}
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_N = false;
				SetDirty("Spelongmono");
				return gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono = value;
				SetDirty("Spelongmono");
			}
		}

		public void gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono==null) ;
		}

		/// <summary>
		/// Same existence check as the ratio's ShouldSerialize method.
		/// </summary>
		public bool ShouldSerializegxTpr_Spelongmono_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono != null && gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Same lazy creation pattern; reading marks the field dirty.
		/// </summary>
		[SoapElement(ElementName="speNumOfFr")]
		[XmlElement(ElementName="speNumOfFr")]
		public SdtVideoIndex_iVideo_insights_stat_speNumOfFr gxTpr_Spenumoffr
		{
			get {
				if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr == null)
				{
					gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr = new SdtVideoIndex_iVideo_insights_stat_speNumOfFr(context);
				}
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_N = false;
				SetDirty("Spenumoffr");
				return gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr = value;
				SetDirty("Spenumoffr");
			}
		}

		public void gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr==null) ;
		}

		public bool ShouldSerializegxTpr_Spenumoffr_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr != null && gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Same lazy creation pattern; reading marks the field dirty.
		/// </summary>
		[SoapElement(ElementName="speWordCount")]
		[XmlElement(ElementName="speWordCount")]
		public SdtVideoIndex_iVideo_insights_stat_speWordCount gxTpr_Spewordcount
		{
			get {
				if (gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount == null)
				{
					gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount = new SdtVideoIndex_iVideo_insights_stat_speWordCount(context);
				}
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_N = false;
				SetDirty("Spewordcount");
				return gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount = value;
				SetDirty("Spewordcount");
			}
		}

		public void gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount==null) ;
		}

		public bool ShouldSerializegxTpr_Spewordcount_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount != null && gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount.ShouldSerializeSdtJson();
		}
		#endregion

		/// <summary>
		/// The statistics object reports itself as serializable regardless of its field values.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties
		/// <summary>
		/// Static, so every instance of this class shares one type-info value.
		/// </summary>
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

		/// <summary>
		/// Marks the four nested objects as absent. The count has no flag, so its decimal default
		/// of zero stands as its value.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_N = true;
			return  ;
		}


		#region Declaration
		/// <summary>
		/// The count has no null flag, so a zero count and an absent one cannot be told apart.
		/// </summary>
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_stat_Corrcount;
		/// <summary>
		/// Null flags, where true means "not set": initialize and SetNull set them, and the getters
		/// and setters clear them.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat_N;

		protected SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat gxTv_SdtVideoIndex_iVideo_insights_stat_Spetalktolisnrat=null ;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono_N;

		protected SdtVideoIndex_iVideo_insights_stat_speLongMono gxTv_SdtVideoIndex_iVideo_insights_stat_Spelongmono=null ;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr_N;

		protected SdtVideoIndex_iVideo_insights_stat_speNumOfFr gxTv_SdtVideoIndex_iVideo_insights_stat_Spenumoffr=null ;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount_N;

		protected SdtVideoIndex_iVideo_insights_stat_speWordCount gxTv_SdtVideoIndex_iVideo_insights_stat_Spewordcount=null ;
		#endregion

	}

	#region Rest interface
	/// <summary>
	/// REST form of the statistics object: DataContract serialization reads and writes through
	/// these properties into the instance held in sdt.
	/// </summary>
	[GxJsonName("statistics")]
	[GxJsonSerialization("default")]
	[DataContract(Name = @"VideoIndex.iVideo.insights.stat", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_stat_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_stat>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by the serializer; checkSdt supplies the wrapped instance later.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat_RESTInterface( ) : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_stat_RESTInterface( SdtVideoIndex_iVideo_insights_stat psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Sent as text. Str pads to width 10 with 5 decimals and LTrim drops the padding, so 2
		/// becomes "2.00000". The setter parses with "." as the decimal separator whatever the
		/// culture.
		/// </summary>
		[DataMember(Name="correspondenceCount", Order=0)]
		public  string gxTpr_Corrcount
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Corrcount, 10, 5)) ;
			}
			set { 
				sdt.gxTpr_Corrcount =  NumberUtil.Val(value, ".");
			}
		}

		/// <summary>
		/// Returns a new wrapper around the existing child, or null when there is none, and
		/// EmitDefaultValue=false then drops the member. ShouldSerialize runs first, so this getter
		/// never creates a child.
		/// </summary>
		[DataMember(Name="speakerTalkToListenRatio", Order=1, EmitDefaultValue=false)]
		public  SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_RESTInterface gxTpr_Spetalktolisnrat
		{
			get { 
				return sdt.ShouldSerializegxTpr_Spetalktolisnrat_Json() ? new SdtVideoIndex_iVideo_insights_stat_speTalkToLisnRat_RESTInterface(sdt.gxTpr_Spetalktolisnrat) : null;
			}
			// Expects a non-null wrapper, since it reads value.sdt; assignment goes through the
			// typed setter, which clears the null flag and marks the field dirty.
			set { 
				sdt.gxTpr_Spetalktolisnrat = value.sdt;
			}
		}

		/// <summary>
		/// Same pattern as speakerTalkToListenRatio, for the longest monolog.
		/// </summary>
		[DataMember(Name="speakerLongestMonolog", Order=2, EmitDefaultValue=false)]
		public  SdtVideoIndex_iVideo_insights_stat_speLongMono_RESTInterface gxTpr_Spelongmono
		{
			get { 
				return sdt.ShouldSerializegxTpr_Spelongmono_Json() ? new SdtVideoIndex_iVideo_insights_stat_speLongMono_RESTInterface(sdt.gxTpr_Spelongmono) : null;
			}
			set { 
				sdt.gxTpr_Spelongmono = value.sdt;
			}
		}

		/// <summary>
		/// Same pattern, for the number of fragments.
		/// </summary>
		[DataMember(Name="speakerNumberOfFragments", Order=3, EmitDefaultValue=false)]
		public  SdtVideoIndex_iVideo_insights_stat_speNumOfFr_RESTInterface gxTpr_Spenumoffr
		{
			get { 
				return sdt.ShouldSerializegxTpr_Spenumoffr_Json() ? new SdtVideoIndex_iVideo_insights_stat_speNumOfFr_RESTInterface(sdt.gxTpr_Spenumoffr) : null;
			}
			set { 
				sdt.gxTpr_Spenumoffr = value.sdt;
			}
		}

		/// <summary>
		/// Same pattern, for the word count.
		/// </summary>
		[DataMember(Name="speakerWordCount", Order=4, EmitDefaultValue=false)]
		public  SdtVideoIndex_iVideo_insights_stat_speWordCount_RESTInterface gxTpr_Spewordcount
		{
			get { 
				return sdt.ShouldSerializegxTpr_Spewordcount_Json() ? new SdtVideoIndex_iVideo_insights_stat_speWordCount_RESTInterface(sdt.gxTpr_Spewordcount) : null;
			}
			set { 
				sdt.gxTpr_Spewordcount = value.sdt;
			}
		}

		#endregion

		#region Rest initialization on deserialization
		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates a backing object
		/// before the member setters write to it. The instance is built without a context, so
		/// initialize never runs on it.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_stat() ;
			}
		}
		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base class's Sdt slot; the cast expects the slot to hold this type.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_stat sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_stat)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
