/*
 * Holds one entity entry of a text analysis result and renders it for XML, SOAP, JSON and REST:
 * its type, text, relevance and count, plus optional sentiment, emotion and disambiguation parts.
 * SdtTextAnalysis_entItem keeps the values in protected fields, and every typed setter records the
 * member name with SetDirty. Each optional part has a null flag: SetNull sets it, and any get or
 * set of the part clears it. ToJSON and the ShouldSerialize checks read the fields directly, so
 * producing output never creates an absent part. SdtTextAnalysis_entItem_RESTInterface wraps an
 * instance held by its base class, maps each member to a data contract field and turns the
 * decimals into fixed-format strings.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding {
	#pragma warning disable 1591
	[XmlRoot(ElementName="TextAnalysis.entItem")]
	[XmlType(TypeName="TextAnalysis.entItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_entItem : GxUserType
	{
		/// <summary>
		/// Leaves the three optional parts null with their null flags at false and sets no context,
		/// unlike the context constructor, which runs initialize.
		/// </summary>
		public SdtTextAnalysis_entItem( )
		{
			gxTv_SdtTextAnalysis_entItem_Type = "";

			gxTv_SdtTextAnalysis_entItem_Text = "";

		}

		public SdtTextAnalysis_entItem(IGxContext context)
		{
			this.context = context;
			// initialize empties the strings and marks all three optional parts as null.
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use; nothing in this class adds to
		/// it, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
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

		/// <summary>
		/// Type, text, relevance and count are always written. The optional parts are written only
		/// when their field is set, and the check looks at the field rather than the getter, so no
		/// empty part is created. includeState is not read here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);

			AddObjectProperty("text", gxTpr_Text, false);

			if ( gxTv_SdtTextAnalysis_entItem_Sentiment != null)
			{
				AddObjectProperty("sentiment", gxTv_SdtTextAnalysis_entItem_Sentiment, false);
			}

			AddObjectProperty("relevance", gxTpr_Relevance, false);


			if ( gxTv_SdtTextAnalysis_entItem_Emotion != null)
			{
				AddObjectProperty("emotion", gxTv_SdtTextAnalysis_entItem_Emotion, false);
			}


			if ( gxTv_SdtTextAnalysis_entItem_Disambiguation != null)
			{
				AddObjectProperty("disambiguation", gxTv_SdtTextAnalysis_entItem_Disambiguation, false);
			}

			AddObjectProperty("count", gxTpr_Count, false);


		}

		#pragma warning disable CS1591
		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type	
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_Type; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text	
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_Text; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Text = value;
				SetDirty("Text");
			}
		}

		[SoapElement(ElementName="sentiment")]
		[XmlElement(ElementName="sentiment")]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_sentiment gxTpr_Sentiment
		{
			get {
				// Reading this property has side effects: it creates an empty sentiment bound to
				// this item's context when none exists, clears the null flag and marks the member
				// dirty. Reading alone therefore makes the part appear in later ToJSON output.
				if ( gxTv_SdtTextAnalysis_entItem_Sentiment == null )
				{
					gxTv_SdtTextAnalysis_entItem_Sentiment = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_sentiment(context);
				}
				gxTv_SdtTextAnalysis_entItem_Sentiment_N = false;
				SetDirty("Sentiment");
				return gxTv_SdtTextAnalysis_entItem_Sentiment; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Sentiment_N = false;
				gxTv_SdtTextAnalysis_entItem_Sentiment = value;
				SetDirty("Sentiment");
			}
		}

		/// <summary>
		/// Drops the sentiment part and sets its null flag; IsNull below looks only at the field,
		/// not the flag.
		/// </summary>
		public void gxTv_SdtTextAnalysis_entItem_Sentiment_SetNull()
		{
			gxTv_SdtTextAnalysis_entItem_Sentiment_N = true;
			gxTv_SdtTextAnalysis_entItem_Sentiment = null;
		}

		public bool gxTv_SdtTextAnalysis_entItem_Sentiment_IsNull()
		{
			return (gxTv_SdtTextAnalysis_entItem_Sentiment==null) ;
		}
		/// <summary>
		/// True only when a sentiment part exists and that part itself reports it should be
		/// serialized; the REST wrapper asks this before it reads the getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Sentiment_Json()
		{
			return (gxTv_SdtTextAnalysis_entItem_Sentiment != null) && (gxTv_SdtTextAnalysis_entItem_Sentiment.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="relevance")]
		[XmlElement(ElementName="relevance")]
		public string gxTpr_Relevance_double
		{
			// String form for XML and SOAP, written with the invariant culture so 0.5 is always
			// "0.5" whatever the server locale. The setter parses with NumberUtil.Val and, unlike
			// gxTpr_Relevance, does not call SetDirty.
			get {
				return System.Convert.ToString( gxTv_SdtTextAnalysis_entItem_Relevance, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_entItem_Relevance =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Relevance	
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_Relevance; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Relevance = value;
				SetDirty("Relevance");
			}
		}


		[XmlElement(ElementName="emotion")]
		[SoapElement(ElementName="emotion")]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_emotion gxTpr_Emotion
		{
			get {
				// Same lazy creation as gxTpr_Sentiment: reading creates an empty emotion part,
				// clears its flag and marks it dirty.
				if ( gxTv_SdtTextAnalysis_entItem_Emotion == null )
				{
					gxTv_SdtTextAnalysis_entItem_Emotion = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_emotion(context);
				}
				gxTv_SdtTextAnalysis_entItem_Emotion_N = false;
				SetDirty("Emotion");
				return gxTv_SdtTextAnalysis_entItem_Emotion; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Emotion_N = false;
				gxTv_SdtTextAnalysis_entItem_Emotion = value;
				SetDirty("Emotion");
			}
		}

		public void gxTv_SdtTextAnalysis_entItem_Emotion_SetNull()
		{
			gxTv_SdtTextAnalysis_entItem_Emotion_N = true;
			gxTv_SdtTextAnalysis_entItem_Emotion = null;
		}

		public bool gxTv_SdtTextAnalysis_entItem_Emotion_IsNull()
		{
			return (gxTv_SdtTextAnalysis_entItem_Emotion==null) ;
		}
		public bool ShouldSerializegxTpr_Emotion_Json()
		{
			return (gxTv_SdtTextAnalysis_entItem_Emotion != null) && (gxTv_SdtTextAnalysis_entItem_Emotion.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="disambiguation")]
		[XmlElement(ElementName="disambiguation")]
		public GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_disambiguation gxTpr_Disambiguation
		{
			get {
				// Reading also creates the disambiguation part on demand, so code that only wants
				// to test for it should call IsNull or ShouldSerializegxTpr_Disambiguation_Json
				// instead.
				if ( gxTv_SdtTextAnalysis_entItem_Disambiguation == null )
				{
					gxTv_SdtTextAnalysis_entItem_Disambiguation = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_disambiguation(context);
				}
				gxTv_SdtTextAnalysis_entItem_Disambiguation_N = false;
				SetDirty("Disambiguation");
				return gxTv_SdtTextAnalysis_entItem_Disambiguation; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Disambiguation_N = false;
				gxTv_SdtTextAnalysis_entItem_Disambiguation = value;
				SetDirty("Disambiguation");
			}
		}

		public void gxTv_SdtTextAnalysis_entItem_Disambiguation_SetNull()
		{
			gxTv_SdtTextAnalysis_entItem_Disambiguation_N = true;
			gxTv_SdtTextAnalysis_entItem_Disambiguation = null;
		}

		public bool gxTv_SdtTextAnalysis_entItem_Disambiguation_IsNull()
		{
			return (gxTv_SdtTextAnalysis_entItem_Disambiguation==null) ;
		}
		public bool ShouldSerializegxTpr_Disambiguation_Json()
		{
			return (gxTv_SdtTextAnalysis_entItem_Disambiguation != null) && (gxTv_SdtTextAnalysis_entItem_Disambiguation.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="count")]
		[XmlElement(ElementName="count")]
		public string gxTpr_Count_double
		{
			get {
				// Same invariant-culture string form as relevance; setting the value here skips
				// SetDirty.
				return System.Convert.ToString( gxTv_SdtTextAnalysis_entItem_Count, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtTextAnalysis_entItem_Count =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Count	
		{
			get {
				return gxTv_SdtTextAnalysis_entItem_Count; 
			}
			set { 
				gxTv_SdtTextAnalysis_entItem_Count = value;
				SetDirty("Count");
			}
		}

		#pragma warning restore CS1591

		/// <summary>
		/// Always true, so any caller that asks this item whether to serialize it gets yes.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Backed by a static field, so type information set through any instance is shared by all
		/// instances.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static private GeneXus.Utils.GXTypeInfo _typeProps;
		/// <summary>
		/// Resets the strings to empty and sets all three null flags; it does not clear existing
		/// parts or the numbers.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTextAnalysis_entItem_Type = "";

			gxTv_SdtTextAnalysis_entItem_Text = "";

			gxTv_SdtTextAnalysis_entItem_Sentiment_N=true;

			gxTv_SdtTextAnalysis_entItem_Emotion_N=true;

			gxTv_SdtTextAnalysis_entItem_Disambiguation_N=true;

		}

		#pragma warning disable CS1591
		protected decimal gxTv_SdtTextAnalysis_entItem_Count;
		protected decimal gxTv_SdtTextAnalysis_entItem_Relevance;
		protected string gxTv_SdtTextAnalysis_entItem_Type;
		protected string gxTv_SdtTextAnalysis_entItem_Text;
		/// <summary>
		/// The null flags sit beside the part fields: true after initialize or SetNull, false once
		/// a part is read or assigned.
		/// </summary>
		protected bool gxTv_SdtTextAnalysis_entItem_Sentiment_N;
		protected bool gxTv_SdtTextAnalysis_entItem_Emotion_N;
		protected bool gxTv_SdtTextAnalysis_entItem_Disambiguation_N;
		protected GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_sentiment gxTv_SdtTextAnalysis_entItem_Sentiment=null ;
		protected GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_emotion gxTv_SdtTextAnalysis_entItem_Emotion=null ;
		protected GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_disambiguation gxTv_SdtTextAnalysis_entItem_Disambiguation=null ;
	}
	#pragma warning restore 1591
	/// <summary>
	/// Data contract for the REST layer over an SdtTextAnalysis_entItem; the members carry explicit
	/// orders 0 to 6, matching the order ToJSON writes them.
	/// </summary>
	[DataContract(Name = @"TextAnalysis.entItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtTextAnalysis_entItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_entItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_entItem_RESTInterface() : base()
		{	
		} 

		public SdtTextAnalysis_entItem_RESTInterface( SdtTextAnalysis_entItem psdt ) : base(psdt)
		{	
		} 

		[DataMember( Name = "type", Order = 0 )]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember( Name = "text", Order = 1 )]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

		[DataMember( Name = "sentiment", Order = 2 , EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_sentiment_RESTInterface gxTpr_Sentiment
		{
			get { 
				// Asking ShouldSerialize first avoids the inner getter, which would otherwise
				// create an empty sentiment and mark it dirty; the returned null is then omitted
				// because of EmitDefaultValue=false.
				if (sdt.ShouldSerializegxTpr_Sentiment_Json())
				return new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_sentiment_RESTInterface(sdt.gxTpr_Sentiment); else return null;
			}
			set {
				// The incoming wrapper's inner object is stored as is, so the item and the wrapper
				// share the same sentiment instance.
				sdt.gxTpr_Sentiment = value.sdt;
			}
		}

		[DataMember( Name = "relevance", Order = 3 )]
		public  string gxTpr_Relevance
		{
			get { 
				// Formatted at width 10 with 5 decimals and left-trimmed, so a relevance of 0.9
				// goes out as "0.90000"; the setter parses with "." as the decimal point.
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Relevance, 10, 5));

			}
			set { 
				 sdt.gxTpr_Relevance = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "emotion", Order = 4 , EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_emotion_RESTInterface gxTpr_Emotion
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Emotion_Json())
				return new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_emotion_RESTInterface(sdt.gxTpr_Emotion); else return null;
			}
			set {
				sdt.gxTpr_Emotion = value.sdt;
			}
		}

		[DataMember( Name = "disambiguation", Order = 5 , EmitDefaultValue=false)]
		public  GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_disambiguation_RESTInterface gxTpr_Disambiguation
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Disambiguation_Json())
				return new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem_disambiguation_RESTInterface(sdt.gxTpr_Disambiguation); else return null;
			}
			set {
				sdt.gxTpr_Disambiguation = value.sdt;
			}
		}

		[DataMember( Name = "count", Order = 6 )]
		public  string gxTpr_Count
		{
			get { 
				// Same fixed format as relevance: a count of 3 goes out as "3.00000".
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Count, 10, 5));

			}
			set { 
				 sdt.gxTpr_Count = NumberUtil.Val( value, ".");
			}
		}


		#pragma warning disable 1591
		/// <summary>
		/// Typed view of the item held by the base class; the cast fails if the base holds another
		/// type.
		/// </summary>
		public SdtTextAnalysis_entItem sdt
		{
			get { 
				return (SdtTextAnalysis_entItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing] 
		void checkSdt(StreamingContext ctx)
		{
			// Runs before any member is set during deserialization; the serializer skips
			// constructors, so this supplies the inner item the setters write into.
			if (sdt == null)
			{
				sdt = new SdtTextAnalysis_entItem() ;
			}
		}
		#pragma warning restore 1591
	}
}
