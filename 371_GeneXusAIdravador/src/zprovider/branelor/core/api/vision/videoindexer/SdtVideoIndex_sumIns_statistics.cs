/*
 * Holds the statistics block of a video-index summary and serializes it as XML/SOAP through the
 * attributed properties and as JSON through ToJSON and JsonMap. It carries one decimal count and
 * four child objects, each paired with an _N flag. The context constructor sets every flag, the
 * getters and setters clear it, and SetNull sets it again. Each child getter creates its child on
 * first read and marks it dirty, so merely reading a property makes ToJSON emit it. The REST class
 * at the end asks the ShouldSerialize…_Json methods first, so building a response does not create
 * empty children.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Application;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName = "VideoIndex.sumIns.statistics")]
	[XmlType(TypeName = "VideoIndex.sumIns.statistics", Namespace = "DravaDor" )]
	[XmlSerializerFormat]
   [Serializable]
	public class SdtVideoIndex_sumIns_statistics : GxUserType
	{
		public SdtVideoIndex_sumIns_statistics( )
		{
			/* Constructor for serialization */
		}

		public SdtVideoIndex_sumIns_statistics(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and filled on the first JsonMap call. It maps each JSON key to
		/// the internal property name.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["correspondenceCount"] = "Corrcount" ;
				mapper["speakerTalkToListenRatio"] = "Spetalktolistrat" ;
				mapper["speakerLongestMonolog"] = "Spelongmono" ;
				mapper["speakerNumberOfFragments"] = "Spenumoffrag" ;
			}
			// A key missing from the table yields null, because the Hashtable indexer returns null
			// for absent keys.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// correspondenceCount is written on every call, even when it is zero. Each child below
			// is written only when its reference is non-null, so a child never set or read, or
			// cleared with SetNull, is left out.
			AddObjectProperty("correspondenceCount", gxTpr_Corrcount, false);
			if (gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat != null)
			{
				AddObjectProperty("speakerTalkToListenRatio", gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat, false);
			}
			if (gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono != null)
			{
				AddObjectProperty("speakerLongestMonolog", gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono, false);
			}
			if (gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag != null)
			{
				AddObjectProperty("speakerNumberOfFragments", gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag, false);
			}
			if (gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount != null)
			{
				AddObjectProperty("speakerWordCount", gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount, false);
			}
		}

		#region Json
		/// <summary>
		/// XML and SOAP see the count as an invariant-culture string, so 3.5 is written as "3.5"
		/// whatever the thread culture. The setter parses with NumberUtil.Val and, unlike
		/// gxTpr_Corrcount, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "corrCount")]
		[XmlElement(ElementName = "corrCount")]
		public string gxTpr_Corrcount_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_Corrcount, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Corrcount = NumberUtil.Val(value);				
			}
		}

		/// <summary>
		/// This is the typed view used by ToJSON and the REST wrapper. Assignments through it are
		/// recorded with SetDirty under the name Corrcount.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Corrcount
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_statistics_Corrcount; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Corrcount = value;
				SetDirty("Corrcount");
			}
		}




		/// <summary>
		/// Reading this property has side effects. A null child is created with this object's
		/// context, the _N flag is cleared and the child is marked dirty, so afterwards ToJSON and
		/// the REST wrapper both treat it as present.
		/// </summary>
		[SoapElement(ElementName = "speTalkToListRat")]
		[XmlElement(ElementName = "speTalkToListRat")]
		public SdtVideoIndex_sumIns_statistics_speTalkToListRat gxTpr_Spetalktolistrat
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat == null)
				{
					gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat = new SdtVideoIndex_sumIns_statistics_speTalkToListRat(context);
				}
				// The flag is cleared and SetDirty called on every read, not only when the child
				// is first created.
				gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_N = false;
				SetDirty("Spetalktolistrat");
				return gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_N = false;
				gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat = value;
				SetDirty("Spetalktolistrat");
			}
		}

		/// <summary>
		/// Sets the _N flag back to true and drops the child. The next getter call then builds a
		/// fresh empty child rather than bringing back the old one.
		/// </summary>
		public void gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat = null;
		}

		/// <summary>
		/// Tests only the child reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat == null);
		}
		/// <summary>
		/// The REST wrapper calls this to decide whether to emit the child without triggering the
		/// getter's lazy creation. It is true only when a child exists and that child's own
		/// ShouldSerializeSdtJson agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Spetalktolistrat_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat != null && gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat.ShouldSerializeSdtJson();
		}


		/// <summary>
		/// Follows the same lazy-create, flag-clear and dirty-marking pattern as the talk-to-listen
		/// property, here for the longest-monolog child.
		/// </summary>
		[SoapElement(ElementName = "speLongMono")]
		[XmlElement(ElementName = "speLongMono")]
		public SdtVideoIndex_sumIns_statistics_speLongMono gxTpr_Spelongmono
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono == null)
				{
					gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono = new SdtVideoIndex_sumIns_statistics_speLongMono(context);
				}
				gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_N = false;
				SetDirty("Spelongmono");
				return gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_N = false;
				gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono = value;
				SetDirty("Spelongmono");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono == null);
		}
		public bool ShouldSerializegxTpr_Spelongmono_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono != null && gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono.ShouldSerializeSdtJson();
		}


		/// <summary>
		/// Follows the same lazy-create pattern for the number-of-fragments child, so reading it
		/// also makes ToJSON emit it.
		/// </summary>
		[SoapElement(ElementName = "speNumOfFrag")]
		[XmlElement(ElementName = "speNumOfFrag")]
		public SdtVideoIndex_sumIns_statistics_speNumOfFrag gxTpr_Spenumoffrag
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag == null)
				{
					gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag = new SdtVideoIndex_sumIns_statistics_speNumOfFrag(context);
				}
				gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_N = false;
				SetDirty("Spenumoffrag");
				return gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_N = false;
				gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag = value;
				SetDirty("Spenumoffrag");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag == null);
		}
		public bool ShouldSerializegxTpr_Spenumoffrag_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag != null && gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag.ShouldSerializeSdtJson();
		}


		/// <summary>
		/// Follows the same lazy-create pattern for the word-count child. This child is listed in
		/// ToJSON but not in JsonMap.
		/// </summary>
		[SoapElement(ElementName = "speakerWordCount")]
		[XmlElement(ElementName = "speakerWordCount")]
		public SdtVideoIndex_sumIns_statistics_speakerWordCount gxTpr_Speakerwordcount
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount == null)
				{
					gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount = new SdtVideoIndex_sumIns_statistics_speakerWordCount(context);
				}
				gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_N = false;
				SetDirty("Speakerwordcount");
				return gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_N = false;
				gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount = value;
				SetDirty("Speakerwordcount");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount == null);
		}
		public bool ShouldSerializegxTpr_Speakerwordcount_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount != null && gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount.ShouldSerializeSdtJson();
		}

		#endregion

		/// <summary>
		/// Always true, so once this object exists a parent that checks it will emit it.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Stateless

		/// <summary>
		/// Type metadata lives in a static field, so a value set through any instance is seen by
		/// all instances of this class.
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
		/// Only the context constructor calls this, so instances built by the parameterless
		/// serialization constructor keep all four _N flags false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_N = true;
			gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_N = true;
			return;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps = null;
		/// <summary>
		/// The count defaults to 0 when never assigned and has no _N flag, unlike the four child
		/// fields below.
		/// </summary>
		protected decimal gxTv_SdtVideoIndex_sumIns_statistics_Corrcount;
		protected bool gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat_N;
		protected SdtVideoIndex_sumIns_statistics_speTalkToListRat gxTv_SdtVideoIndex_sumIns_statistics_Spetalktolistrat = null;
		protected bool gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono_N;
		protected SdtVideoIndex_sumIns_statistics_speLongMono gxTv_SdtVideoIndex_sumIns_statistics_Spelongmono = null;
		protected bool gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag_N;
		protected SdtVideoIndex_sumIns_statistics_speNumOfFrag gxTv_SdtVideoIndex_sumIns_statistics_Spenumoffrag = null;
		protected bool gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount_N;
		protected SdtVideoIndex_sumIns_statistics_speakerWordCount gxTv_SdtVideoIndex_sumIns_statistics_Speakerwordcount = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of a statistics instance. Its properties read and write through the
	/// object held by the base collection item.
	/// </summary>
	[DataContract(Name = @"VideoIndex.sumIns.statistics", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVideoIndex_sumIns_statistics_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_statistics>, IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_statistics_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_statistics_RESTInterface( SdtVideoIndex_sumIns_statistics psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = @"correspondenceCount", Order = 0)]
		public  string gxTpr_Corrcount
		{
			get { 
					// The count goes out as StringUtil.Str text with width 10 and 5 decimals, with
					// leading padding trimmed. Incoming text is parsed by NumberUtil.Val with '.'
					// as separator and stored through the dirty-marking setter.
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Corrcount, 10, 5));

				}
			set { 
					sdt.gxTpr_Corrcount = NumberUtil.Val( value, ".");
				}
		
		}

		/// <summary>
		/// EmitDefaultValue = false drops this member from the output whenever the getter returns
		/// null. That happens when the child is absent or declines serialization.
		/// </summary>
		[DataMember(Name = @"speakerTalkToListenRatio", Order = 1, EmitDefaultValue = false)]
		public  SdtVideoIndex_sumIns_statistics_speTalkToListRat_RESTInterface gxTpr_Spetalktolistrat
		{
			get { 
					// The check runs before reading sdt.gxTpr_Spetalktolistrat, because that
					// getter would otherwise create an empty child and mark it dirty.
					if (sdt.ShouldSerializegxTpr_Spetalktolistrat_Json())
						return new SdtVideoIndex_sumIns_statistics_speTalkToListRat_RESTInterface(sdt.gxTpr_Spetalktolistrat);
					else
						return null;

				}
			set { 
					// Stores the child held by the incoming wrapper through the dirty-marking
					// setter, which also clears the _N flag.
					sdt.gxTpr_Spetalktolistrat = value.sdt;
				}
		
		}

		/// <summary>
		/// Uses the same check-then-wrap approach for the longest-monolog child, so an absent child
		/// stays absent in the output.
		/// </summary>
		[DataMember(Name = @"speakerLongestMonolog", Order = 2, EmitDefaultValue = false)]
		public  SdtVideoIndex_sumIns_statistics_speLongMono_RESTInterface gxTpr_Spelongmono
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Spelongmono_Json())
						return new SdtVideoIndex_sumIns_statistics_speLongMono_RESTInterface(sdt.gxTpr_Spelongmono);
					else
						return null;

				}
			set { 
					sdt.gxTpr_Spelongmono = value.sdt;
				}
		
		}

		/// <summary>
		/// Uses the same check-then-wrap approach for the number-of-fragments child.
		/// </summary>
		[DataMember(Name = @"speakerNumberOfFragments", Order = 3, EmitDefaultValue = false)]
		public  SdtVideoIndex_sumIns_statistics_speNumOfFrag_RESTInterface gxTpr_Spenumoffrag
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Spenumoffrag_Json())
						return new SdtVideoIndex_sumIns_statistics_speNumOfFrag_RESTInterface(sdt.gxTpr_Spenumoffrag);
					else
						return null;

				}
			set { 
					sdt.gxTpr_Spenumoffrag = value.sdt;
				}
		
		}

		/// <summary>
		/// Uses the same check-then-wrap approach for the word-count child, which is emitted only
		/// when present.
		/// </summary>
		[DataMember(Name = @"speakerWordCount", Order = 4, EmitDefaultValue = false)]
		public  SdtVideoIndex_sumIns_statistics_speakerWordCount_RESTInterface gxTpr_Speakerwordcount
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Speakerwordcount_Json())
						return new SdtVideoIndex_sumIns_statistics_speakerWordCount_RESTInterface(sdt.gxTpr_Speakerwordcount);
					else
						return null;

				}
			set { 
					sdt.gxTpr_Speakerwordcount = value.sdt;
				}
		
		}
		#endregion

		#region Plain structure
		public SdtVideoIndex_sumIns_statistics sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_statistics)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this hook supplies an empty
		/// statistics object before any member setter writes through sdt. It uses the parameterless
		/// constructor, so no context is set and initialize does not run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_statistics() ;
			}
		}
		#endregion
	}
	#endregion
}
