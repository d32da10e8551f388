/*
 * Holds a result string plus an optional structured error, built from three nested data types that
 * each have a REST wrapper. The outer type carries the result and at most one error object. The
 * error carries code, message and status strings and an optional list of entries, and each entry
 * carries four strings. The *_RESTInterface classes store nothing themselves: every DataMember
 * property reads and writes through the wrapped sdt, so a DataContract round trip fills the same
 * objects that ToJSON and the XML/SOAP attributes serialize. Nested objects are created on first
 * read by their getters, which also mark the field dirty, so reading gxTpr_Error or gxTpr_Errors
 * makes that part appear in later ToJSON output.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	/// <summary>
	/// DataContract view of SdtIdentifyLanguage that forwards each member to the wrapped sdt, so
	/// serializing it reads the live object and deserializing it writes into that object.
	/// </summary>
	[DataContractAttribute(Name="IdentifyLanguage", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIdentifyLanguage_RESTInterface : GxGenericCollectionItem<SdtIdentifyLanguage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifyLanguage_RESTInterface( ) : base()
		{	
		}

		public SdtIdentifyLanguage_RESTInterface( SdtIdentifyLanguage psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name="result", Order=0)]
		public  string gxTpr_Result
		{
			get {
				return sdt.gxTpr_Result ;
			}

			set {
				sdt.gxTpr_Result = value;
			}
		}

		/// <summary>
		/// Checks ShouldSerializegxTpr_Error_Json before touching sdt.gxTpr_Error, because that
		/// getter would create an empty error object; with no error this yields null, and
		/// EmitDefaultValue=false then leaves "error" out of the payload.
		/// </summary>
		[DataMemberAttribute(Name="error", Order=1, EmitDefaultValue=false)]
		public  SdtIdentifyLanguage_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtIdentifyLanguage_error_RESTInterface(sdt.gxTpr_Error) ;
				else
					return null;
			}

			// Stores the inner sdt of the incoming wrapper rather than the wrapper itself, so
			// value must be non-null; the data type's setter clears the error's null flag.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#pragma warning disable 109
		/// <summary>
		/// Typed view of the base Sdt reference; the cast requires the wrapper to hold an
		/// SdtIdentifyLanguage.
		/// </summary>
		public SdtIdentifyLanguage sdt
		{ 
			get { 
				return (SdtIdentifyLanguage)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}
		#pragma warning restore 109
		/// <summary>
		/// The DataContract serializer does not run constructors, so before members are set this
		/// supplies an empty SdtIdentifyLanguage for the forwarding setters to write into; an sdt
		/// that is already present is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifyLanguage();
			}
		}

	}
	/// <summary>
	/// Data holder for the result string and the optional error, serialized to XML/SOAP through the
	/// attributes and to JSON through ToJSON.
	/// </summary>
	[XmlRoot(ElementName="IdentifyLanguage")]
	[XmlType(TypeName="IdentifyLanguage", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIdentifyLanguage : GxUserType
	{
		/// <summary>
		/// Used by serializers: the result becomes an empty string, but context stays null and the
		/// error null flag stays false, because initialize is not called.
		/// </summary>
		public SdtIdentifyLanguage( )
		{
			/* Constructor for serialization */
			gxTv_SdtIdentifyLanguage_Result = "";
		}

		/// <summary>
		/// Keeps the context so that lazily created nested objects receive it, then runs
		/// initialize, which flags the error as null.
		/// </summary>
		public SdtIdentifyLanguage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper starts empty and this class never adds to it, so every key maps to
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

		/// <summary>
		/// ToJSON(bool) never reads includeState, so both overloads produce the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes "result" every time, even when it is empty; "error" is written only when the
		/// field already holds an object, which is the case after any read of gxTpr_Error.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("result", gxTpr_Result, false);
			if (gxTv_SdtIdentifyLanguage_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtIdentifyLanguage_Error, false);
			}
			return;
		}
		#endregion

		[SoapElement(ElementName="result")]
		[XmlElement(ElementName="result")]
		public string gxTpr_Result
		{
			get { 
				return gxTv_SdtIdentifyLanguage_Result; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_Result = value;
				SetDirty("Result");
			}
		}
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtIdentifyLanguage_error gxTpr_Error
		{
			// Reading creates an empty error on demand, clears the null flag and marks Error
			// dirty, so a caller that only inspects this property still turns the error on for
			// ToJSON and for the REST wrapper.
			get { 
				if ( gxTv_SdtIdentifyLanguage_Error == null )
				{
					gxTv_SdtIdentifyLanguage_Error = new SdtIdentifyLanguage_error(context);
				}
				gxTv_SdtIdentifyLanguage_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtIdentifyLanguage_Error; 
			}
			set {
				gxTv_SdtIdentifyLanguage_Error_N = false;
				gxTv_SdtIdentifyLanguage_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Clearing the reference is what hides the error, since ToJSON, IsNull and
		/// ShouldSerializegxTpr_Error_Json all test the reference, not the _N flag.
		/// </summary>
		public void gxTv_SdtIdentifyLanguage_Error_SetNull()
		{
			gxTv_SdtIdentifyLanguage_Error_N = true;
			gxTv_SdtIdentifyLanguage_Error = null;
		}

		public bool gxTv_SdtIdentifyLanguage_Error_IsNull()
		{
			return (gxTv_SdtIdentifyLanguage_Error == null) ;
		}
		/// <summary>
		/// SdtIdentifyLanguage_error.ShouldSerializeSdtJson returns true, so this reduces to a null
		/// check on the field: an error whose strings are all empty is still emitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtIdentifyLanguage_Error != null) && (gxTv_SdtIdentifyLanguage_Error.ShouldSerializeSdtJson());
		}
		/// <summary>
		/// Returns true regardless of content, so this object always counts as worth serializing.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration
		/// <summary>
		/// Type metadata kept in a static field, so one value is shared by every instance of this
		/// class.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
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
		/// Empties the result and flags the error as null, but it leaves an existing error
		/// reference in place, so a previously created error still serializes.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIdentifyLanguage_Result = "";
			gxTv_SdtIdentifyLanguage_Error_N = true;
			return  ;
		}

		protected string gxTv_SdtIdentifyLanguage_Result;
		/// <summary>
		/// True when the error was explicitly set to null: initialize and SetNull set it, and the
		/// property setter and getter clear it.
		/// </summary>
		protected bool gxTv_SdtIdentifyLanguage_Error_N;
		protected SdtIdentifyLanguage_error gxTv_SdtIdentifyLanguage_Error = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of the error object; each member forwards to the wrapped sdt in the same
	/// way as the outer wrapper.
	/// </summary>
	[DataContractAttribute(Name="IdentifyLanguage.error", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIdentifyLanguage_error_RESTInterface : GxGenericCollectionItem<SdtIdentifyLanguage_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifyLanguage_error_RESTInterface( ) : base()
		{	
		}

		public SdtIdentifyLanguage_error_RESTInterface( SdtIdentifyLanguage_error psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}

			set {
				sdt.gxTpr_Code = value;
			}
		}

		[DataMemberAttribute(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message ;
			}

			set {
				sdt.gxTpr_Message = value;
			}
		}

		[DataMemberAttribute(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get {
				return sdt.gxTpr_Status ;
			}

			set {
				sdt.gxTpr_Status = value;
			}
		}

		/// <summary>
		/// Returns a wrapper collection only when the underlying list exists and holds at least one
		/// item; an empty list gives null and is omitted here, although ToJSON still writes it.
		/// </summary>
		[DataMemberAttribute(Name="errors", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtIdentifyLanguage_error_errorsItem_RESTInterface> gxTpr_Errors
		{
			get {
				if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtIdentifyLanguage_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors) ;
				else
					return null ;
			}

			// sdt.gxTpr_Errors creates the target list on demand, so LoadCollection always
			// receives a non-null collection; value itself must be non-null.
			set {
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}


		#pragma warning disable 109
		public SdtIdentifyLanguage_error sdt
		{ 
			get { 
				return (SdtIdentifyLanguage_error)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}
		#pragma warning restore 109
		/// <summary>
		/// Supplies an empty error object because DataContract deserialization skips constructors,
		/// which gives the forwarding setters a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifyLanguage_error();
			}
		}

	}
	#endregion
	/// <summary>
	/// Error details: code, message and status strings, plus an optional list of errorsItem
	/// entries.
	/// </summary>
	[XmlRoot(ElementName="IdentifyLanguage.error")]
	[XmlType(TypeName="IdentifyLanguage.error", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIdentifyLanguage_error : GxUserType
	{
		/// <summary>
		/// Sets the three strings to empty; context stays null and the errors null flag stays false
		/// until initialize runs.
		/// </summary>
		public SdtIdentifyLanguage_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtIdentifyLanguage_error_Code = "";
			gxTv_SdtIdentifyLanguage_error_Message = "";
			gxTv_SdtIdentifyLanguage_error_Status = "";
		}

		public SdtIdentifyLanguage_error(IGxContext context)
		{
			this.context = context;	
			initialize();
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
		/// Writes code, message and status unconditionally, and writes "errors" whenever the list
		/// object exists, even with zero items. Example: if gxTpr_Errors on a fresh error is read
		/// once, ToJSON here emits an empty "errors" list, while the REST wrapper drops it because
		/// Count is 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("status", gxTpr_Status, false);
			if (gxTv_SdtIdentifyLanguage_error_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtIdentifyLanguage_error_Errors, false);
			}
			return;
		}
		#endregion

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_Code; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_Code = value;
				SetDirty("Code");
			}
		}
		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_Message; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_Message = value;
				SetDirty("Message");
			}
		}
		[SoapElement(ElementName="status")]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_Status; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_Status = value;
				SetDirty("Status");
			}
		}
		[SoapElement(ElementName="errors")]
		[XmlArray(ElementName="errors")]
		[XmlArrayItemAttribute(ElementName="errorsItem", IsNullable=false)]
		public GXBaseCollection<SdtIdentifyLanguage_error_errorsItem> gxTpr_Errors
		{
			get {
				// Creates an empty list tagged with the item type name
				// IdentifyLanguage.error.errorsItem and marks Errors dirty; unlike gxTpr_Error in
				// the parent, this getter leaves the _N flag unchanged, and only the setter clears
				// it.
				if ( gxTv_SdtIdentifyLanguage_error_Errors == null )
				{
					gxTv_SdtIdentifyLanguage_error_Errors = new GXBaseCollection<SdtIdentifyLanguage_error_errorsItem>(context, "IdentifyLanguage.error.errorsItem", "");
				}
				SetDirty("Errors");
				return gxTv_SdtIdentifyLanguage_error_Errors; 
			}
			set {
				gxTv_SdtIdentifyLanguage_error_Errors_N = false;
				gxTv_SdtIdentifyLanguage_error_Errors = value;
				SetDirty("Errors");
			}
		}

		public void gxTv_SdtIdentifyLanguage_error_Errors_SetNull()
		{
			gxTv_SdtIdentifyLanguage_error_Errors_N = true;
			gxTv_SdtIdentifyLanguage_error_Errors = null;
		}

		public bool gxTv_SdtIdentifyLanguage_error_Errors_IsNull()
		{
			return (gxTv_SdtIdentifyLanguage_error_Errors == null) ;
		}
		/// <summary>
		/// A null list and a list with Count 0 both give false, so only a non-empty list is
		/// serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
		{
			return (gxTv_SdtIdentifyLanguage_error_Errors != null) && (gxTv_SdtIdentifyLanguage_error_Errors.Count > 0);
		}
		/// <summary>
		/// Returns true regardless of content, so the parent's ShouldSerializegxTpr_Error_Json
		/// depends only on whether the error object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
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
		/// Empties the strings and flags the list as null, without discarding a list that already
		/// exists.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIdentifyLanguage_error_Code = "";
			gxTv_SdtIdentifyLanguage_error_Message = "";
			gxTv_SdtIdentifyLanguage_error_Status = "";
			gxTv_SdtIdentifyLanguage_error_Errors_N = true;
			return  ;
		}

		protected string gxTv_SdtIdentifyLanguage_error_Code;
		protected string gxTv_SdtIdentifyLanguage_error_Message;
		protected string gxTv_SdtIdentifyLanguage_error_Status;
		protected bool gxTv_SdtIdentifyLanguage_error_Errors_N;
		protected GXBaseCollection<SdtIdentifyLanguage_error_errorsItem> gxTv_SdtIdentifyLanguage_error_Errors = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of one errors entry, using the "wrapped" JSON style instead of the
	/// "default" style of the two outer wrappers; its members forward to the wrapped sdt.
	/// </summary>
	[DataContractAttribute(Name="IdentifyLanguage.error.errorsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtIdentifyLanguage_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtIdentifyLanguage_error_errorsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifyLanguage_error_errorsItem_RESTInterface( ) : base()
		{	
		}

		public SdtIdentifyLanguage_error_errorsItem_RESTInterface( SdtIdentifyLanguage_error_errorsItem psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name="domain", Order=0)]
		public  string gxTpr_Domain
		{
			get {
				return sdt.gxTpr_Domain ;
			}

			set {
				sdt.gxTpr_Domain = value;
			}
		}

		[DataMemberAttribute(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get {
				return sdt.gxTpr_Message ;
			}

			set {
				sdt.gxTpr_Message = value;
			}
		}

		[DataMemberAttribute(Name="reason", Order=2)]
		public  string gxTpr_Reason
		{
			get {
				return sdt.gxTpr_Reason ;
			}

			set {
				sdt.gxTpr_Reason = value;
			}
		}

		[DataMemberAttribute(Name="extendedHelp", Order=3)]
		public  string gxTpr_Extendedhelp
		{
			get {
				return sdt.gxTpr_Extendedhelp ;
			}

			set {
				sdt.gxTpr_Extendedhelp = value;
			}
		}


		#pragma warning disable 109
		public SdtIdentifyLanguage_error_errorsItem sdt
		{ 
			get { 
				return (SdtIdentifyLanguage_error_errorsItem)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}
		#pragma warning restore 109
		/// <summary>
		/// Creates an empty entry before DataContract deserialization fills it, since that
		/// serializer does not call constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifyLanguage_error_errorsItem();
			}
		}

	}
	#endregion
	/// <summary>
	/// One entry of the errors list, holding domain, message, reason and extendedHelp strings, all
	/// starting as empty strings.
	/// </summary>
	[XmlRoot(ElementName="IdentifyLanguage.error.errorsItem")]
	[XmlType(TypeName="IdentifyLanguage.error.errorsItem", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIdentifyLanguage_error_errorsItem : GxUserType
	{
		public SdtIdentifyLanguage_error_errorsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtIdentifyLanguage_error_errorsItem_Domain = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Message = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Reason = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Extendedhelp = "";
		}

		public SdtIdentifyLanguage_error_errorsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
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
		/// Writes all four strings every time, empty ones included; the JSON key extendedHelp
		/// differs in case from the property gxTpr_Extendedhelp.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("domain", gxTpr_Domain, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("reason", gxTpr_Reason, false);
			AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="domain")]
		[XmlElement(ElementName="domain")]
		public string gxTpr_Domain
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_errorsItem_Domain; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_errorsItem_Domain = value;
				SetDirty("Domain");
			}
		}
		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_errorsItem_Message; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_errorsItem_Message = value;
				SetDirty("Message");
			}
		}
		[XmlElement(ElementName="reason")]
		[SoapElement(ElementName="reason")]
		public string gxTpr_Reason
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_errorsItem_Reason; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_errorsItem_Reason = value;
				SetDirty("Reason");
			}
		}
		[SoapElement(ElementName="extendedHelp")]
		[XmlElement(ElementName="extendedHelp")]
		public string gxTpr_Extendedhelp
		{
			get { 
				return gxTv_SdtIdentifyLanguage_error_errorsItem_Extendedhelp; 
			}
			set { 
				gxTv_SdtIdentifyLanguage_error_errorsItem_Extendedhelp = value;
				SetDirty("Extendedhelp");
			}
		}
		/// <summary>
		/// Returns true regardless of content, so an entry is never skipped for being empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtIdentifyLanguage_error_errorsItem_Domain = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Message = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Reason = "";
			gxTv_SdtIdentifyLanguage_error_errorsItem_Extendedhelp = "";
			return  ;
		}

		protected string gxTv_SdtIdentifyLanguage_error_errorsItem_Domain;
		protected string gxTv_SdtIdentifyLanguage_error_errorsItem_Message;
		protected string gxTv_SdtIdentifyLanguage_error_errorsItem_Reason;
		protected string gxTv_SdtIdentifyLanguage_error_errorsItem_Extendedhelp;
		#endregion
	}
}
