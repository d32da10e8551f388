/*
 * Defines the RecognizedSpeech data type with its NBest items and its error object. Each is a
 * GxUserType used for XML and JSON, paired with a _RESTInterface wrapper used for data-contract
 * REST serialization. The user types hold the values and mark fields dirty when set. Each wrapper
 * holds a reference to one user type and reads or writes through it, turning decimals into
 * fixed-format strings. The parent owns the NBest collection and the error object, and both are
 * created lazily on first read. JSON output omits them when their fields are null, while REST
 * output also drops an empty NBest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice
{
	/// <summary>
	/// REST view of SdtRecognizedSpeech: every property reads and writes the wrapped sdt, so a
	/// change shows in the user type at once.
	/// </summary>
	[DataContractAttribute(Name=@"RecognizedSpeech", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtRecognizedSpeech_RESTInterface : GxGenericCollectionItem<SdtRecognizedSpeech>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizedSpeech_RESTInterface( ) : base()
		{
		}

		public SdtRecognizedSpeech_RESTInterface( SdtRecognizedSpeech psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name=@"RecognitionStatus", Order=0)]
		public  string gxTpr_Recognitionstatus
		{
			get {
				return sdt.gxTpr_Recognitionstatus; 
			}

			set {
				sdt.gxTpr_Recognitionstatus = value;
			}
		}

		/// <summary>
		/// The decimal travels as text. The getter applies Str with length 10 and 5 decimals and
		/// then LTrim, so 1.5 becomes "1.50000", and the setter parses with "." as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name=@"Offset", Order=1)]
		public  string gxTpr_Offset
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Offset, 10, 5));
			}

			set {
				sdt.gxTpr_Offset = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Uses the same text format as Offset; for example, 2.25 gives "2.25000".
		/// </summary>
		[DataMember(Name=@"Duration", Order=2)]
		public  string gxTpr_Duration
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Duration, 10, 5));
			}

			set {
				sdt.gxTpr_Duration = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Returns null unless the collection exists and has items, and EmitDefaultValue=false then
		/// drops NBest from the output, so an empty list is written the same way as a missing one.
		/// </summary>
		[DataMember(Name=@"NBest", Order=3, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtRecognizedSpeech_NBestItem_RESTInterface> gxTpr_Nbest
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Nbest_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognizedSpeech_NBestItem_RESTInterface>(sdt.gxTpr_Nbest);
				return null;
			}

			// Passes the user type's collection, which its getter creates if needed, to the
			// incoming wrapper collection's LoadCollection instead of assigning a new collection.
			set {
				value.LoadCollection(sdt.gxTpr_Nbest);
			}
		}

		[DataMember(Name=@"error", Order=4, EmitDefaultValue=false)]
		public  SdtRecognizedSpeech_error_RESTInterface gxTpr_Error
		{
			// Reading sdt.gxTpr_Error would create an empty error, so the check goes through
			// ShouldSerializegxTpr_Error_Json, which tests the field itself.
			get {
				if ( sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtRecognizedSpeech_error_RESTInterface(sdt.gxTpr_Error) ;
				return null;
			}

			set {
				// Replaces the error object with the one wrapped by the incoming value.
				sdt.gxTpr_Error = value.sdt;
			}
		}



		#endregion

		public SdtRecognizedSpeech sdt
		{
			get { 
				return (SdtRecognizedSpeech)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer fills members. Every property setter writes
		/// through sdt, so a missing instance is created first; it comes from the parameterless
		/// constructor and so has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizedSpeech() ;
			}
		}
	}
	[XmlRootAttribute(ElementName="RecognizedSpeech")]
	[XmlTypeAttribute(TypeName = "RecognizedSpeech", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognizedSpeech : GxUserType
	{
		/// <summary>
		/// Serialization constructor: strings start empty, but it does not call initialize, so the
		/// _N flags keep their default value of false.
		/// </summary>
		public SdtRecognizedSpeech( )
		{
			/* Constructor for serialization */
			gxTv_SdtRecognizedSpeech_Recognitionstatus = "";
		}

		public SdtRecognizedSpeech(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		[XmlElement(ElementName="RecognitionStatus")]
		[SoapElement(ElementName="RecognitionStatus")]
		public  string gxTpr_Recognitionstatus
		{
			get {
				return gxTv_SdtRecognizedSpeech_Recognitionstatus ;
			}

			set {
				gxTv_SdtRecognizedSpeech_Recognitionstatus = value;
				SetDirty("Recognitionstatus");
			}
		}

		/// <summary>
		/// XML form of Offset as an invariant-culture string, so the decimal separator is always
		/// ".".
		/// </summary>
		[XmlElement(ElementName="Offset")]
		[SoapElement(ElementName="Offset")]
		public string gxTpr_Offset_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRecognizedSpeech_Offset, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtRecognizedSpeech_Offset = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Typed Offset used by code and by JSON; the XML and SOAP serializers ignore it and use
		/// the _double string form instead.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Offset
		{
			get {
				return gxTv_SdtRecognizedSpeech_Offset ;
			}

			set {
				gxTv_SdtRecognizedSpeech_Offset = value;
				SetDirty("Offset");
			}
		}

		/// <summary>
		/// XML form of Duration, formatted the same way as Offset.
		/// </summary>
		[XmlElement(ElementName="Duration")]
		[SoapElement(ElementName="Duration")]
		public string gxTpr_Duration_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRecognizedSpeech_Duration, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtRecognizedSpeech_Duration = NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Duration
		{
			get {
				return gxTv_SdtRecognizedSpeech_Duration ;
			}

			set {
				gxTv_SdtRecognizedSpeech_Duration = value;
				SetDirty("Duration");
			}
		}

		[XmlArray(ElementName="NBest")]
		[XmlArrayItemAttribute(ElementName="NBestItem", IsNullable=false)]
		[SoapElement(ElementName="NBest")]
		public GXBaseCollection<SdtRecognizedSpeech_NBestItem> gxTpr_Nbest
		{
			// The first read creates an empty collection, and every read, not only a write, marks
			// Nbest dirty.
			get {
				if ( gxTv_SdtRecognizedSpeech_Nbest == null )
				{
					gxTv_SdtRecognizedSpeech_Nbest = new GXBaseCollection<SdtRecognizedSpeech_NBestItem>( context, "RecognizedSpeech.NBestItem", "");
				}
				SetDirty("Nbest");
				return gxTv_SdtRecognizedSpeech_Nbest;
			}

			set {
				// Assigning clears the null flag even when the new value is null.
				gxTv_SdtRecognizedSpeech_Nbest_N = false;
				gxTv_SdtRecognizedSpeech_Nbest = value;
				SetDirty("Nbest");
			}
		}

		/// <summary>
		/// Drops the collection and sets the null flag; IsNull below tests only the reference, not
		/// the flag.
		/// </summary>
		public void gxTv_SdtRecognizedSpeech_Nbest_SetNull()
		{
			gxTv_SdtRecognizedSpeech_Nbest_N = true;
			gxTv_SdtRecognizedSpeech_Nbest = null;
		}

		public bool gxTv_SdtRecognizedSpeech_Nbest_IsNull()
		{
			return (gxTv_SdtRecognizedSpeech_Nbest==null) ;
		}

		public bool ShouldSerializegxTpr_Nbest_GxSimpleCollection_Json()
		{
			// True only when the collection is present and not empty: null or Count 0 gives false.
			return gxTv_SdtRecognizedSpeech_Nbest!=null && ((System.Collections.Generic.List<SdtRecognizedSpeech_NBestItem>)gxTv_SdtRecognizedSpeech_Nbest).Count>0 ;
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtRecognizedSpeech_error gxTpr_Error
		{
			// As with NBest, a read creates an empty error when none exists, clears the null flag
			// and marks Error dirty, so any read makes the error serializable.
			get {
				if ( gxTv_SdtRecognizedSpeech_Error == null )
				{
					gxTv_SdtRecognizedSpeech_Error = new SdtRecognizedSpeech_error(context);
				}
				gxTv_SdtRecognizedSpeech_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtRecognizedSpeech_Error;
			}

			set {
				gxTv_SdtRecognizedSpeech_Error_N = false;
				gxTv_SdtRecognizedSpeech_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtRecognizedSpeech_Error_SetNull()
		{
			gxTv_SdtRecognizedSpeech_Error_N = true;
			gxTv_SdtRecognizedSpeech_Error = null;
		}

		public bool gxTv_SdtRecognizedSpeech_Error_IsNull()
		{
			return (gxTv_SdtRecognizedSpeech_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			// The error type's ShouldSerializeSdtJson always returns true, so this is true exactly
			// when the error field is non-null.
			return gxTv_SdtRecognizedSpeech_Error!=null && gxTv_SdtRecognizedSpeech_Error.ShouldSerializeSdtJson() ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json

		/// <summary>
		/// Shared by all instances and never filled here, so every lookup returns null.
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
			return;
		}

		/// <summary>
		/// Scalars are always written, even when empty or zero. NBest and error are written only
		/// when their fields are non-null, so an NBest that was created but left empty still
		/// appears here, unlike in REST output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RecognitionStatus", gxTpr_Recognitionstatus, false);


			AddObjectProperty("Offset", gxTpr_Offset, false);


			AddObjectProperty("Duration", gxTpr_Duration, false);

			if (gxTv_SdtRecognizedSpeech_Nbest != null)
			{
				AddObjectProperty("NBest", gxTv_SdtRecognizedSpeech_Nbest, false);
			}
			if (gxTv_SdtRecognizedSpeech_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtRecognizedSpeech_Error, false);
			}
			return;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Static, so type information set through TypeInfo is shared by every instance of this
		/// class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtRecognizedSpeech_Recognitionstatus;
		protected decimal gxTv_SdtRecognizedSpeech_Offset;
		protected decimal gxTv_SdtRecognizedSpeech_Duration;
		protected bool gxTv_SdtRecognizedSpeech_Nbest_N;
		protected GXBaseCollection<SdtRecognizedSpeech_NBestItem> gxTv_SdtRecognizedSpeech_Nbest=null ;
		protected bool gxTv_SdtRecognizedSpeech_Error_N;
		protected SdtRecognizedSpeech_error gxTv_SdtRecognizedSpeech_Error=null ;
		/// <summary>
		/// Called by the context constructor: it empties the status and marks NBest and error as
		/// null.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRecognizedSpeech_Recognitionstatus = "";
			gxTv_SdtRecognizedSpeech_Nbest_N = true;
			gxTv_SdtRecognizedSpeech_Error_N = true;
			return  ;
		}
	}

	#region Rest interface
	[XmlRootAttribute(ElementName="RecognizedSpeech.NBestItem")]
	[XmlTypeAttribute(TypeName = "RecognizedSpeech.NBestItem", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognizedSpeech_NBestItem : GxUserType
	{
		/// <summary>
		/// Serialization constructor: all four strings start empty and Confidence stays 0.
		/// </summary>
		public SdtRecognizedSpeech_NBestItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtRecognizedSpeech_NBestItem_Lexical = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Itn = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Maskeditn = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Display = "";
		}

		public SdtRecognizedSpeech_NBestItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// XML form of Confidence as an invariant-culture string; the XML and SOAP serializers
		/// ignore the typed decimal below.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtRecognizedSpeech_NBestItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Confidence = NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtRecognizedSpeech_NBestItem_Confidence ;
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[XmlElement(ElementName="Lexical")]
		[SoapElement(ElementName="Lexical")]
		public  string gxTpr_Lexical
		{
			get {
				return gxTv_SdtRecognizedSpeech_NBestItem_Lexical ;
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Lexical = value;
				SetDirty("Lexical");
			}
		}

		[XmlElement(ElementName="ITN")]
		[SoapElement(ElementName="ITN")]
		public  string gxTpr_Itn
		{
			get {
				return gxTv_SdtRecognizedSpeech_NBestItem_Itn ;
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Itn = value;
				SetDirty("Itn");
			}
		}

		[XmlElement(ElementName="MaskedITN")]
		[SoapElement(ElementName="MaskedITN")]
		public  string gxTpr_Maskeditn
		{
			get {
				return gxTv_SdtRecognizedSpeech_NBestItem_Maskeditn ;
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Maskeditn = value;
				SetDirty("Maskeditn");
			}
		}

		[XmlElement(ElementName="Display")]
		[SoapElement(ElementName="Display")]
		public  string gxTpr_Display
		{
			get {
				return gxTv_SdtRecognizedSpeech_NBestItem_Display ;
			}

			set {
				gxTv_SdtRecognizedSpeech_NBestItem_Display = value;
				SetDirty("Display");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json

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
			return;
		}

		/// <summary>
		/// Every field is written on each call, with no checks for null or empty values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);


			AddObjectProperty("Lexical", gxTpr_Lexical, false);


			AddObjectProperty("ITN", gxTpr_Itn, false);


			AddObjectProperty("MaskedITN", gxTpr_Maskeditn, false);


			AddObjectProperty("Display", gxTpr_Display, false);
			return;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtRecognizedSpeech_NBestItem_Confidence;
		protected string gxTv_SdtRecognizedSpeech_NBestItem_Lexical;
		protected string gxTv_SdtRecognizedSpeech_NBestItem_Itn;
		protected string gxTv_SdtRecognizedSpeech_NBestItem_Maskeditn;
		protected string gxTv_SdtRecognizedSpeech_NBestItem_Display;
		public void initialize()
		{
			gxTv_SdtRecognizedSpeech_NBestItem_Lexical = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Itn = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Maskeditn = "";
			gxTv_SdtRecognizedSpeech_NBestItem_Display = "";
			return  ;
		}
	}

	/// <summary>
	/// Wrapper for one NBest item, used inside the parent's REST NBest collection; unlike the other
	/// wrappers it is marked for "wrapped" JSON serialization.
	/// </summary>
	[DataContractAttribute(Name=@"RecognizedSpeech.NBestItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtRecognizedSpeech_NBestItem_RESTInterface : GxGenericCollectionItem<SdtRecognizedSpeech_NBestItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizedSpeech_NBestItem_RESTInterface( ) : base()
		{
		}

		public SdtRecognizedSpeech_NBestItem_RESTInterface( SdtRecognizedSpeech_NBestItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Uses the same text format as the parent's Offset: Str with length 10 and 5 decimals,
		/// then LTrim, parsed back with "."; for example, 0.87 becomes "0.87000".
		/// </summary>
		[DataMember(Name=@"Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"Lexical", Order=1)]
		public  string gxTpr_Lexical
		{
			get {
				return sdt.gxTpr_Lexical; 
			}

			set {
				sdt.gxTpr_Lexical = value;
			}
		}

		[DataMember(Name=@"ITN", Order=2)]
		public  string gxTpr_Itn
		{
			get {
				return sdt.gxTpr_Itn; 
			}

			set {
				sdt.gxTpr_Itn = value;
			}
		}

		[DataMember(Name=@"MaskedITN", Order=3)]
		public  string gxTpr_Maskeditn
		{
			get {
				return sdt.gxTpr_Maskeditn; 
			}

			set {
				sdt.gxTpr_Maskeditn = value;
			}
		}

		[DataMember(Name=@"Display", Order=4)]
		public  string gxTpr_Display
		{
			get {
				return sdt.gxTpr_Display; 
			}

			set {
				sdt.gxTpr_Display = value;
			}
		}



		#endregion

		public SdtRecognizedSpeech_NBestItem sdt
		{
			get { 
				return (SdtRecognizedSpeech_NBestItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the item before deserialization fills its members, because every setter writes
		/// through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizedSpeech_NBestItem() ;
			}
		}
	}
	[XmlRootAttribute(ElementName="RecognizedSpeech.error")]
	[XmlTypeAttribute(TypeName = "RecognizedSpeech.error", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognizedSpeech_error : GxUserType
	{
		/// <summary>
		/// Serialization constructor: code and message start empty, the same values that initialize
		/// sets.
		/// </summary>
		public SdtRecognizedSpeech_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtRecognizedSpeech_error_Code = "";
			gxTv_SdtRecognizedSpeech_error_Message = "";
		}

		public SdtRecognizedSpeech_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public  string gxTpr_Code
		{
			get {
				return gxTv_SdtRecognizedSpeech_error_Code ;
			}

			set {
				gxTv_SdtRecognizedSpeech_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public  string gxTpr_Message
		{
			get {
				return gxTv_SdtRecognizedSpeech_error_Message ;
			}

			set {
				gxTv_SdtRecognizedSpeech_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Json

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
			return;
		}

		/// <summary>
		/// Always writes both code and message, using the lowercase names that match the XML and
		/// REST names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtRecognizedSpeech_error_Code;
		protected string gxTv_SdtRecognizedSpeech_error_Message;
		public void initialize()
		{
			gxTv_SdtRecognizedSpeech_error_Code = "";
			gxTv_SdtRecognizedSpeech_error_Message = "";
			return  ;
		}
	}

	/// <summary>
	/// REST view of the error object; the parent's REST property builds one only when the error
	/// field is non-null.
	/// </summary>
	[DataContractAttribute(Name=@"RecognizedSpeech.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtRecognizedSpeech_error_RESTInterface : GxGenericCollectionItem<SdtRecognizedSpeech_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizedSpeech_error_RESTInterface( ) : base()
		{
		}

		public SdtRecognizedSpeech_error_RESTInterface( SdtRecognizedSpeech_error psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name=@"code", Order=0)]
		public  string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code; 
			}

			set {
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name=@"message", Order=1)]
		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message; 
			}

			set {
				sdt.gxTpr_Message = value;
			}
		}



		#endregion

		public SdtRecognizedSpeech_error sdt
		{
			get { 
				return (SdtRecognizedSpeech_error)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped error exists before deserialization writes code and message through
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizedSpeech_error() ;
			}
		}
	}
	#endregion
}
