/*
 * Holds nested speech recognition result data and exposes it to XML, SOAP and JSON. The structure
 * nests as results, then resItem entries, then wordAltItem entries, then altItem words. Each
 * GxUserType class stores its values in protected fields, lazily creates child collections and
 * objects on first read, records changes through SetDirty, and writes its own JSON in ToJSON. Each
 * _RESTInterface class wraps one data instance held as Sdt in its base. Its DataMember properties
 * read and write that instance, turning decimals into fixed-decimal strings and child collections
 * into wrapper collections. checkSdt gives the wrapper an empty instance before deserialized
 * members are assigned.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
	/// <summary>
	/// REST wrapper for the top-level results type. Getters return null when there is nothing worth
	/// sending, and EmitDefaultValue=false then leaves that member out of the output.
	/// </summary>
	[DataContract(Name="SpeechRecognitionResults", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSpeechRecognitionResults_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by the serializer. sdt stays null here until checkSdt supplies an instance.
		/// </summary>
		public SdtSpeechRecognitionResults_RESTInterface( )
		{
		}

		/// <summary>
		/// Wraps an existing instance, so every read and write below goes straight to psdt.
		/// </summary>
		public SdtSpeechRecognitionResults_RESTInterface( SdtSpeechRecognitionResults psdt )  : base(psdt)
		{
		}

		[DataMember( Name="results" , Order=0 , EmitDefaultValue=false )]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_RESTInterface> gxTpr_Results
		{
			// A new wrapper collection is built over sdt.gxTpr_Results on each read, but only when
			// the guard reports a non-empty list. Otherwise null, so "results" is omitted.
			get {
				if ( sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json() )
				{
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_RESTInterface>(sdt.gxTpr_Results) ;
				}
				else
				{
					return null ;
				}
			}

			set {
				// Copies the incoming items into the wrapped results collection. Expects a
				// non-null value, and relies on sdt existing, which checkSdt ensures during
				// deserialization.
				value.LoadCollection(sdt.gxTpr_Results);
			}
		}

		[DataMember( Name="result_index", Order=1)]
		public String gxTpr_Result_index
		{
			get {
				// Str formats to width 10 with 5 decimals and LTrim removes the left padding, so
				// an index of 2 is sent as "2.00000" rather than a bare integer.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Result_index, 10, 5));
			}

			set {
				// Parses with "." as the decimal separator, so "1.5" reads as 1.5 whatever the
				// server culture.
				sdt.gxTpr_Result_index = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="error", Order=2 , EmitDefaultValue=false )]
		public SdtSpeechRecognitionResults_error_RESTInterface gxTpr_Error
		{
			get {
				// A fresh error wrapper is returned only when the error object reports it should
				// be serialized. Otherwise null drops "error".
				if ( sdt.ShouldSerializegxTpr_Error_Json())
				{
					return new SdtSpeechRecognitionResults_error_RESTInterface(sdt.gxTpr_Error);
				}
				else
				{
					return null ;
				}
			}

			set {
				// Stores the instance held by the incoming wrapper, not the wrapper itself.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		[DataMember( Name="warnings", Order=3 , EmitDefaultValue=false )]
		public GxSimpleCollection<string> gxTpr_Warnings
		{
			get {
				// Warnings are plain strings, so the collection is handed over by cast with no
				// per-item wrapper.
				if ( sdt.ShouldSerializegxTpr_Warnings_GxSimpleCollection_Json())
				{
					return(GxSimpleCollection<string>) sdt.gxTpr_Warnings;
				}
				else
				{
					return null ;
				}
			}

			set {
				sdt.gxTpr_Warnings=(GxSimpleCollection<string>) value;
			}
		}


		/// <summary>
		/// Typed view over the base Sdt. The cast requires Sdt to hold a
		/// SdtSpeechRecognitionResults.
		/// </summary>
		public SdtSpeechRecognitionResults sdt
		{
			get { 
				return (SdtSpeechRecognitionResults)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// OnDeserializing runs before any member setter. Without it, the setters above would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults() ;
			}
		}
	}
	/// <summary>
	/// One recognition result entry: word alternatives, a keyword result, transcript alternatives
	/// and a final flag.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "SpeechRecognitionResults.resItem" , Namespace = "DravaDor")]
	[XmlRoot("SpeechRecognitionResults.resItem")]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResults_resItem : GxUserType
	{
		/// <summary>
		/// Leaves context null and does not call initialize, so the _N flags keep their default
		/// false.
		/// </summary>
		public SdtSpeechRecognitionResults_resItem( )
		{
		}

		/// <summary>
		/// The stored context is later passed to the child collections and objects that the getters
		/// create on demand.
		/// </summary>
		public SdtSpeechRecognitionResults_resItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// mapper is created empty and nothing in this class adds entries, so every lookup returns
		/// null.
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
			// Delegates to the overload with includeState set to true.
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the backing fields directly, not the getters, so the check does not trigger lazy
		/// creation. Members that were never read or set stay out of the JSON, while final is
		/// always written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives != null )
			{
				AddObjectProperty("word_alternatives", gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives, false);
			}
			if ( gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result != null )
			{
				AddObjectProperty("keywords_result", gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result, false);
			}
			if ( gxTv_SdtSpeechRecognitionResults_resItem_Alternatives != null )
			{
				AddObjectProperty("alternatives", gxTv_SdtSpeechRecognitionResults_resItem_Alternatives, false);
			}
			AddObjectProperty("final", gxTpr_Final, false);
		}

		[SoapElement(ElementName="word_alternatives")]
		[XmlArray(ElementName="word_alternatives")]
		[XmlArrayItem(ElementName="wordAltItem", IsNullable=false )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem> gxTpr_Word_alternatives
		{
			// Never returns null. An empty collection is created on first read, and the member is
			// marked dirty even on a plain read.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem>(context, "SpeechRecognitionResults.resItem.wordAltItem", "");
				}
				SetDirty("Word_alternatives");
				return gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives ;
			}

			// Clears the null flag. A null value is stored as given, and the next read replaces it
			// with an empty collection.
			set {
				gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives = value;
				SetDirty("Word_alternatives");
			}
		}


		/// <summary>
		/// Sets the flag and drops the collection. A later read of gxTpr_Word_alternatives creates
		/// a new empty one.
		/// </summary>
		public void gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives==null) ;
		}

		/// <summary>
		/// True only for a non-null collection holding at least one item. For example, a list with
		/// 0 items gives false, and the REST wrapper then omits "word_alternatives".
		/// </summary>
		public bool ShouldSerializegxTpr_Word_alternatives_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives != null) && ((GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem>)gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives).Count > 0);
		}


		[SoapElement(ElementName="keywords_result")]
		[XmlElement(ElementName="keywords_result")]
		public SdtSpeechRecognitionResults_resItem_keywords_result gxTpr_Keywords_result
		{
			// Unlike the collection getters, this read also clears the null flag, so merely
			// reading it marks the member as present.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result = new SdtSpeechRecognitionResults_resItem_keywords_result(context);
				}
				gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_N = false;
				SetDirty("Keywords_result");
				return gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result = value;
				SetDirty("Keywords_result");
			}
		}


		public void gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result==null) ;
		}

		public bool ShouldSerializegxTpr_Keywords_result_Json()
		{
			// Defers to the child's own ShouldSerializeSdtJson once the child exists.
			return ((gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result != null) && (gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result.ShouldSerializeSdtJson()));
		}


		[SoapElement(ElementName="alternatives")]
		[XmlArray(ElementName="alternatives")]
		[XmlArrayItem(ElementName="altItem", IsNullable=false )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem> gxTpr_Alternatives
		{
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_Alternatives == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_Alternatives = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem>(context, "SpeechRecognitionResults.resItem.altItem", "");
				}
				SetDirty("Alternatives");
				return gxTv_SdtSpeechRecognitionResults_resItem_Alternatives ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_Alternatives = value;
				SetDirty("Alternatives");
			}
		}


		public void gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_Alternatives = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_Alternatives==null) ;
		}

		public bool ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtSpeechRecognitionResults_resItem_Alternatives != null) && ((GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem>)gxTv_SdtSpeechRecognitionResults_resItem_Alternatives).Count > 0);
		}


		[SoapElement(ElementName="final")]
		[XmlElement(ElementName="final")]
		public bool gxTpr_Final
		{
			// Plain bool with no null flag, so an unset value reads as false.
			get {
				return gxTv_SdtSpeechRecognitionResults_resItem_Final ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_Final = value;
				SetDirty("Final");
			}
		}

		/// <summary>
		/// Always true, so any parent asking whether to emit this item gets yes, even when every
		/// member is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so one GXTypeInfo is shared by all instances of this class.
		/// </summary>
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
		/// Marks the three reference members as null. final has no flag and keeps its default.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_N = true;
		}

		#pragma warning disable CS0169
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// The _N fields track "explicitly null" state set by initialize, the setters, SetNull and
		/// the keywords getter.
		/// </summary>
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives_N;
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result_N;
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_Alternatives_N;
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_Final;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem> gxTv_SdtSpeechRecognitionResults_resItem_Word_alternatives=null ;
		protected SdtSpeechRecognitionResults_resItem_keywords_result gxTv_SdtSpeechRecognitionResults_resItem_Keywords_result=null ;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem> gxTv_SdtSpeechRecognitionResults_resItem_Alternatives=null ;
	}

	/// <summary>
	/// REST wrapper for one resItem, used as the element type of the top-level results collection.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="SpeechRecognitionResults.resItem", Namespace="DravaDor")]
	public class SdtSpeechRecognitionResults_resItem_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResults_resItem_RESTInterface( )
		{
		}

		public SdtSpeechRecognitionResults_resItem_RESTInterface( SdtSpeechRecognitionResults_resItem psdt )  : base(psdt)
		{
		}

		[DataMember( Name="word_alternatives" , Order=0 , EmitDefaultValue=false )]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_RESTInterface> gxTpr_Word_alternatives
		{
			get {
				// Returns a new wrapper collection only when the word alternatives list has items.
				// Otherwise null removes "word_alternatives".
				if ( sdt.ShouldSerializegxTpr_Word_alternatives_GxSimpleCollection_Json() )
				{
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_RESTInterface>(sdt.gxTpr_Word_alternatives) ;
				}
				else
				{
					return null ;
				}
			}

			set {
				// Copies the incoming items into the wrapped collection. Reading
				// gxTpr_Word_alternatives creates it first if it is still null.
				value.LoadCollection(sdt.gxTpr_Word_alternatives);
			}
		}

		[DataMember( Name="keywords_result", Order=1 , EmitDefaultValue=false )]
		public SdtSpeechRecognitionResults_resItem_keywords_result_RESTInterface gxTpr_Keywords_result
		{
			get {
				// Wraps the keyword result only when it exists and agrees to serialize. Otherwise
				// the member is omitted.
				if ( sdt.ShouldSerializegxTpr_Keywords_result_Json())
				{
					return new SdtSpeechRecognitionResults_resItem_keywords_result_RESTInterface(sdt.gxTpr_Keywords_result);
				}
				else
				{
					return null ;
				}
			}

			set {
				sdt.gxTpr_Keywords_result = value.sdt;
			}
		}

		[DataMember( Name="alternatives", Order=2 , EmitDefaultValue=false )]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_altItem_RESTInterface> gxTpr_Alternatives
		{
			get {
				// Same empty-list rule as word_alternatives: zero items means null and no
				// "alternatives" member.
				if ( sdt.ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json() )
				{
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_altItem_RESTInterface>(sdt.gxTpr_Alternatives) ;
				}
				else
				{
					return null ;
				}
			}

			set {
				value.LoadCollection(sdt.gxTpr_Alternatives);
			}
		}

		/// <summary>
		/// No EmitDefaultValue=false here, so "final" is always written, including when it is
		/// false.
		/// </summary>
		[DataMember( Name="final", Order=3)]
		public bool gxTpr_Final
		{
			get {
				return sdt.gxTpr_Final;
			}

			set {
				sdt.gxTpr_Final = value;
			}
		}


		/// <summary>
		/// Typed view over the base Sdt. The cast requires a SdtSpeechRecognitionResults_resItem.
		/// </summary>
		public SdtSpeechRecognitionResults_resItem sdt
		{
			get { 
				return (SdtSpeechRecognitionResults_resItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty resItem before member setters run on deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults_resItem() ;
			}
		}
	}
	/// <summary>
	/// A timed word slot: start and end times plus candidate words for that span.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "SpeechRecognitionResults.resItem.wordAltItem" , Namespace = "DravaDor")]
	[XmlRoot("SpeechRecognitionResults.resItem.wordAltItem")]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResults_resItem_wordAltItem : GxUserType
	{
		public SdtSpeechRecognitionResults_resItem_wordAltItem( )
		{
		}

		public SdtSpeechRecognitionResults_resItem_wordAltItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Same empty static mapper as the other types, so lookups return null.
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
			return;
		}

		/// <summary>
		/// Both times are always written, and alternatives only when the collection has been
		/// created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("start_time", gxTpr_Start_time, false);
			if ( gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives != null )
			{
				AddObjectProperty("alternatives", gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives, false);
			}
			AddObjectProperty("end_time", gxTpr_End_time, false);
		}

		/// <summary>
		/// String view for XML and SOAP. Invariant culture always renders the decimal point as ".",
		/// for example 0.5 becomes "0.5".
		/// </summary>
		[SoapElement(ElementName="start_time")]
		[XmlElement(ElementName="start_time")]
		public string gxTpr_Start_time_double
		{
			get {
				return Convert.ToString( gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Start_time, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Writes the field directly, so unlike gxTpr_Start_time this path does not call
				// SetDirty.
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Start_time = NumberUtil.Val( value);
			}

		}
		/// <summary>
		/// Hidden from XML and SOAP. ToJSON and the REST wrapper use this decimal form.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Start_time
		{
			get {
				return gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Start_time ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Start_time = value;
				SetDirty("Start_time");
			}
		}

		[SoapElement(ElementName="alternatives")]
		[XmlArray(ElementName="alternatives")]
		[XmlArrayItem(ElementName="altItem", IsNullable=false )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem> gxTpr_Alternatives
		{
			// Created empty on first read with the context from the constructor, so it never
			// returns null.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives == null )
				{
					gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem>(context, "SpeechRecognitionResults.resItem.wordAltItem.altItem", "");
				}
				SetDirty("Alternatives");
				return gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_N = false;
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives = value;
				SetDirty("Alternatives");
			}
		}


		public void gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_N = true;
			gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_IsNull()
		{
			return (gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives==null) ;
		}

		/// <summary>
		/// True only when the word alternatives collection exists and has at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives != null) && ((GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem>)gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives).Count > 0);
		}


		/// <summary>
		/// String view of end_time for XML and SOAP, with the same invariant-culture and
		/// no-SetDirty behavior as start_time.
		/// </summary>
		[SoapElement(ElementName="end_time")]
		[XmlElement(ElementName="end_time")]
		public string gxTpr_End_time_double
		{
			get {
				return Convert.ToString( gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_End_time, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_End_time = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_End_time
		{
			get {
				return gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_End_time ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_End_time = value;
				SetDirty("End_time");
			}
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
		/// Only the alternatives collection has a null flag. The two times default to 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_N = true;
		}

		#pragma warning disable CS0169
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Start_time;
		protected bool gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives_N;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_End_time;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem> gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_Alternatives=null ;
	}

	/// <summary>
	/// REST wrapper for a word slot, the element type of resItem's word_alternatives.
	/// </summary>
	[DataContract(Name="SpeechRecognitionResults.resItem.wordAltItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtSpeechRecognitionResults_resItem_wordAltItem_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_wordAltItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResults_resItem_wordAltItem_RESTInterface( )
		{
		}

		public SdtSpeechRecognitionResults_resItem_wordAltItem_RESTInterface( SdtSpeechRecognitionResults_resItem_wordAltItem psdt )  : base(psdt)
		{
		}

		[DataMember( Name="start_time", Order=0)]
		public String gxTpr_Start_time
		{
			get {
				// Fixed at 5 decimals after trimming, so a start time of 1.25 is sent as
				// "1.25000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Start_time, 10, 5));
			}

			set {
				// Parsed with "." as decimal separator, so "0.75" becomes 0.75 regardless of
				// culture.
				sdt.gxTpr_Start_time = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="alternatives", Order=1 , EmitDefaultValue=false )]
		public GxGenericCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_RESTInterface> gxTpr_Alternatives
		{
			get {
				// Null when the candidate list is empty, so "alternatives" is left out.
				if ( sdt.ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json() )
				{
					return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_RESTInterface>(sdt.gxTpr_Alternatives) ;
				}
				else
				{
					return null ;
				}
			}

			set {
				value.LoadCollection(sdt.gxTpr_Alternatives);
			}
		}

		[DataMember( Name="end_time", Order=2)]
		public String gxTpr_End_time
		{
			get {
				// Same width-10, 5-decimal format as start_time.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_End_time, 10, 5));
			}

			set {
				sdt.gxTpr_End_time = NumberUtil.Val( value, ".");
			}
		}


		public SdtSpeechRecognitionResults_resItem_wordAltItem sdt
		{
			get { 
				return (SdtSpeechRecognitionResults_resItem_wordAltItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the wrapper an empty word slot before deserialized members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults_resItem_wordAltItem() ;
			}
		}
	}
	/// <summary>
	/// One candidate word with its confidence value.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "SpeechRecognitionResults.resItem.wordAltItem.altItem" , Namespace = "DravaDor")]
	[XmlRoot("SpeechRecognitionResults.resItem.wordAltItem.altItem")]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResults_resItem_wordAltItem_altItem : GxUserType
	{
		/// <summary>
		/// Sets Word to an empty string so the getter does not return null even without a context.
		/// The context constructor does the same through initialize.
		/// </summary>
		public SdtSpeechRecognitionResults_resItem_wordAltItem_altItem( )
		{
			gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Word = "";

		}

		public SdtSpeechRecognitionResults_resItem_wordAltItem_altItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
			return;
		}

		/// <summary>
		/// Both members are always written, so an unset instance emits confidence 0 and an empty
		/// word.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("word", gxTpr_Word, false);
		}

		/// <summary>
		/// String view of confidence for XML and SOAP, using invariant culture on read and
		/// NumberUtil.Val on write, which bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName="confidence")]
		[XmlElement(ElementName="confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Confidence = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Confidence ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="word")]
		[XmlElement(ElementName="word")]
		public string gxTpr_Word
		{
			get
			{
				return gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Word; 
			}
			set
			{
				gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Word = value;
				SetDirty("Word");
			}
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
		/// Resets Word to an empty string. confidence keeps its default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Word = "";

			return  ;
		}

		#pragma warning disable CS0169
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Confidence;
		protected string gxTv_SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_Word;
	}

	/// <summary>
	/// REST wrapper for a single candidate word inside a word slot.
	/// </summary>
	[DataContract(Name="SpeechRecognitionResults.resItem.wordAltItem.altItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_wordAltItem_altItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_RESTInterface( )
		{
		}

		public SdtSpeechRecognitionResults_resItem_wordAltItem_altItem_RESTInterface( SdtSpeechRecognitionResults_resItem_wordAltItem_altItem psdt )  : base(psdt)
		{
		}

		[DataMember( Name="confidence", Order=0)]
		public String gxTpr_Confidence
		{
			get {
				// Five fixed decimals, so a confidence of 0.9 is sent as "0.90000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				// Parses with "." as the decimal separator.
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="word", Order=1)]
		public String gxTpr_Word
		{
			get {
				// The word passes through unchanged in both directions.
				return sdt.gxTpr_Word;
			}

			set {
				sdt.gxTpr_Word = value;
			}
		}


		/// <summary>
		/// Typed view over the base Sdt. The cast requires a
		/// SdtSpeechRecognitionResults_resItem_wordAltItem_altItem.
		/// </summary>
		public SdtSpeechRecognitionResults_resItem_wordAltItem_altItem sdt
		{
			get { 
				return (SdtSpeechRecognitionResults_resItem_wordAltItem_altItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty candidate word, whose Word is already an empty string, before members
		/// are deserialized into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSpeechRecognitionResults_resItem_wordAltItem_altItem() ;
			}
		}
	}
}
