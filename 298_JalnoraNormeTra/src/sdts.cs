/*
 * Defines serializable data carriers and the REST-facing wrappers around them, plus one adapter
 * over an external document object. Each Sdt* carrier holds plain fields behind gxTpr_ properties
 * whose setters mark the field dirty by name, and its ToJSON writes those properties under fixed
 * names. Each *_RESTInterface holds a carrier in the base class's Sdt slot and exposes
 * data-contract members that read and write straight through to it, trimming or converting some
 * values on the way. Before a wrapper is deserialized, checkSdt puts a fresh carrier in place so
 * the member setters have a target. SdtGxDocument instead forwards every call to a lazily created
 * proxy GxDocument and wraps each result in a new Sdt object through ExternalInstance.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Elderen.WebIdeProxy.Objects;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Data-contract view of one struct item; it holds no state of its own, and every member reads
	/// and writes the wrapped item returned by sdt.
	/// </summary>
	[DataContract(Name = @"TRNStructItem", Namespace = "Jalnora.NormeTra")]
	public class SdtTRNStruct_TRNStructItem_RESTInterface : GxGenericCollectionItem<SdtTRNStruct_TRNStructItem>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by the serializer; checkSdt supplies the wrapped item before any member is set.
		/// </summary>
		public SdtTRNStruct_TRNStructItem_RESTInterface( ) : base()
		{	
		}

		public SdtTRNStruct_TRNStructItem_RESTInterface( SdtTRNStruct_TRNStructItem psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Name sets the wire name in place of the gxTpr_ property name, and Order 0 to 7 fixes the
		/// element order in the serialized contract.
		/// </summary>
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name

		{
			get {
				// Trailing spaces are trimmed only on read, so a stored "Code   " is sent as
				// "Code", while the setter stores whatever it is given unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}

			set {
				sdt.gxTpr_Name = value;
			}
		}
		[DataMember(Name="Description", Order=1)]
		public  string gxTpr_Description

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Description);

			}

			set {
				sdt.gxTpr_Description = value;
			}
		}
		[DataMember(Name="DataType", Order=2)]
		public  string gxTpr_Datatype

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Datatype);

			}

			set {
				sdt.gxTpr_Datatype = value;
			}
		}
		/// <summary>
		/// Numeric and bool members pass through with no conversion, unlike the trimmed strings.
		/// </summary>
		[DataMember(Name="ItemClass", Order=3)]
		public  short gxTpr_Itemclass

		{
			get {
				return sdt.gxTpr_Itemclass;

			}

			set {
				sdt.gxTpr_Itemclass = value;
			}
		}
		[DataMember(Name="ItemMetadata", Order=4)]
		public  string gxTpr_Itemmetadata

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Itemmetadata);

			}

			set {
				sdt.gxTpr_Itemmetadata = value;
			}
		}
		[DataMember(Name="Formula", Order=5)]
		public  string gxTpr_Formula

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Formula);

			}

			set {
				sdt.gxTpr_Formula = value;
			}
		}
		[DataMember(Name="IsCollection", Order=6)]
		public  bool gxTpr_Iscollection

		{
			get {
				return sdt.gxTpr_Iscollection;

			}

			set {
				sdt.gxTpr_Iscollection = value;
			}
		}
		[DataMember(Name="Indentation", Order=7)]
		public  short gxTpr_Indentation

		{
			get {
				return sdt.gxTpr_Indentation;

			}

			set {
				sdt.gxTpr_Indentation = value;
			}
		}


		/// <summary>
		/// Casts the base class's Sdt slot to the concrete item type; every property wrapper goes
		/// through here, so with an empty slot they throw NullReferenceException.
		/// </summary>
		public SdtTRNStruct_TRNStructItem sdt
		{
			get { 
				return (SdtTRNStruct_TRNStructItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any data member is assigned; the data-contract serializer does not run
		/// constructors, so without this step the first member setter would dereference a null
		/// item.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTRNStruct_TRNStructItem() ;
			}
		}
	}
	/// <summary>
	/// Carrier for the current knowledge-base location and name, version id, session and user;
	/// XmlElement and SoapElement give the serialized element names.
	/// </summary>
	[XmlRoot(ElementName = "UIContext")]
	[XmlType(TypeName =  "UIContext" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUIContext : GxUserType
	{
		/// <summary>
		/// The five string fields start as "", and the long version id keeps its default 0.
		/// </summary>
		public SdtUIContext( )
		{
			/* Constructor for serialization */
			gxTv_SdtUIContext_Currentkblocation = "";
			gxTv_SdtUIContext_Currentkbname = "";

			gxTv_SdtUIContext_Sessionid = "";
			gxTv_SdtUIContext_Userid = "";
			gxTv_SdtUIContext_Username = "";

		}

		/// <summary>
		/// Stores the context and then resets the fields through initialize.
		/// </summary>
		public SdtUIContext (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One static table shared by all instances of this type, created on the first JsonMap
		/// call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up the given name and casts the entry to string; the Hashtable indexer yields null
		/// for a key with no entry.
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
		/// Writes six properties in this order under these names; includeState is not read in this
		/// body, so both overloads produce the same output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("CurrentKBLocation", gxTpr_Currentkblocation, false);
			AddObjectProperty("CurrentKBName", gxTpr_Currentkbname, false);
			AddObjectProperty("CurrentVersionId", gxTpr_Currentversionid, false);
			AddObjectProperty("SessionId", gxTpr_Sessionid, false);
			AddObjectProperty("UserId", gxTpr_Userid, false);
			AddObjectProperty("UserName", gxTpr_Username, false);
			return;
		}
		#endregion



		/// <summary>
		/// Each setter stores the value first and then passes the field's name to SetDirty, so
		/// direct field writes inside this class are not marked.
		/// </summary>
		[XmlElement(ElementName="CurrentKBLocation")]
		[SoapElement(ElementName="CurrentKBLocation")]
		public string gxTpr_Currentkblocation
		{
			get {
				return gxTv_SdtUIContext_Currentkblocation; 
			}
			set { 
				gxTv_SdtUIContext_Currentkblocation = value;
				SetDirty("Currentkblocation");
			}
		}

		[XmlElement(ElementName="CurrentKBName")]
		[SoapElement(ElementName="CurrentKBName")]
		public string gxTpr_Currentkbname
		{
			get {
				return gxTv_SdtUIContext_Currentkbname; 
			}
			set { 
				gxTv_SdtUIContext_Currentkbname = value;
				SetDirty("Currentkbname");
			}
		}

		[XmlElement(ElementName="CurrentVersionId")]
		[SoapElement(ElementName="CurrentVersionId")]
		public long gxTpr_Currentversionid
		{
			get {
				return gxTv_SdtUIContext_Currentversionid; 
			}
			set { 
				gxTv_SdtUIContext_Currentversionid = value;
				SetDirty("Currentversionid");
			}
		}

		[XmlElement(ElementName="SessionId")]
		[SoapElement(ElementName="SessionId")]
		public string gxTpr_Sessionid
		{
			get {
				return gxTv_SdtUIContext_Sessionid; 
			}
			set { 
				gxTv_SdtUIContext_Sessionid = value;
				SetDirty("Sessionid");
			}
		}

		[XmlElement(ElementName="UserId")]
		[SoapElement(ElementName="UserId")]
		public string gxTpr_Userid
		{
			get {
				return gxTv_SdtUIContext_Userid; 
			}
			set { 
				gxTv_SdtUIContext_Userid = value;
				SetDirty("Userid");
			}
		}

		[XmlElement(ElementName="UserName")]
		[SoapElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtUIContext_Username; 
			}
			set { 
				gxTv_SdtUIContext_Username = value;
				SetDirty("Username");
			}
		}


		/// <summary>
		/// Returns true unconditionally, so this type always takes part in JSON serialization.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets only the string fields; on a reused instance CurrentVersionId keeps its previous
		/// value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUIContext_Currentkblocation = "";
			gxTv_SdtUIContext_Currentkbname = "";
			gxTv_SdtUIContext_Sessionid = "";
			gxTv_SdtUIContext_Userid = "";
			gxTv_SdtUIContext_Username = "";
			return  ;
		}

		#region Declaration

		/// <summary>
		/// Backing fields, protected so derived types can write them without going through
		/// SetDirty.
		/// </summary>
		protected string gxTv_SdtUIContext_Currentkblocation;
		protected string gxTv_SdtUIContext_Currentkbname;
		protected long gxTv_SdtUIContext_Currentversionid;
		protected string gxTv_SdtUIContext_Sessionid;
		protected string gxTv_SdtUIContext_Userid;
		protected string gxTv_SdtUIContext_Username;
		#endregion
	}
	/// <summary>
	/// REST wrapper for SdtUIContext; its members change how some values look on the wire compared
	/// with the carrier.
	/// </summary>
	[DataContract(Name = @"UIContext", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtUIContext_RESTInterface : GxGenericCollectionItem<SdtUIContext>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUIContext_RESTInterface( ) : base()
		{	
		}

		public SdtUIContext_RESTInterface( SdtUIContext psdt ) : base(psdt)
		{	
		}

		#region Property wrappers

		[DataMember(Name="CurrentKBLocation", Order=0)]
		public  string gxTpr_Currentkblocation

		{
			get {
				// Only CurrentKBLocation and SessionId are trimmed here; CurrentKBName, UserId and
				// UserName come back exactly as stored.
				return StringUtil.RTrim( sdt.gxTpr_Currentkblocation);

			}

			set {
				sdt.gxTpr_Currentkblocation = value;
			}
		}
		[DataMember(Name="CurrentKBName", Order=1)]
		public  string gxTpr_Currentkbname

		{
			get {
				return sdt.gxTpr_Currentkbname;

			}

			set {
				sdt.gxTpr_Currentkbname = value;
			}
		}
		/// <summary>
		/// Stored as long but exchanged as a string.
		/// </summary>
		[DataMember(Name="CurrentVersionId", Order=2)]
		public  string gxTpr_Currentversionid

		{
			get {
				// Formats the number to width 10 with no decimals and strips the left padding, so
				// 42 becomes "        42" and then "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Currentversionid), 10, 0));

			}

			set {
				// Parses the text with "." as the decimal separator and casts the result to long,
				// so "42" stores 42.
				sdt.gxTpr_Currentversionid = (long)(NumberUtil.Val( value, "."));
			}
		}
		[DataMember(Name="SessionId", Order=3)]
		public  string gxTpr_Sessionid

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Sessionid);

			}

			set {
				sdt.gxTpr_Sessionid = value;
			}
		}
		[DataMember(Name="UserId", Order=4)]
		public  string gxTpr_Userid

		{
			get {
				return sdt.gxTpr_Userid;

			}

			set {
				sdt.gxTpr_Userid = value;
			}
		}
		[DataMember(Name="UserName", Order=5)]
		public  string gxTpr_Username

		{
			get {
				return sdt.gxTpr_Username;

			}

			set {
				sdt.gxTpr_Username = value;
			}
		}

		#endregion

		public SdtUIContext sdt
		{
			get { 
				return (SdtUIContext)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUIContext() ;
			}
		}
	}
	/// <summary>
	/// Carrier for one user name with three short counters, which start at 0 and hold values from
	/// -32768 to 32767.
	/// </summary>
	[XmlRoot(ElementName = "UserActivityAgregator")]
	[XmlType(TypeName =  "UserActivityAgregator" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUserActivityAgregator : GxUserType
	{
		/// <summary>
		/// Only the user name needs a starting value; the counters default to 0.
		/// </summary>
		public SdtUserActivityAgregator( )
		{
			/* Constructor for serialization */
			gxTv_SdtUserActivityAgregator_Username = "";

		}

		public SdtUserActivityAgregator (IGxContext context)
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
		/// Uses lowercase names that match the XmlElement names, unlike the capitalized names of
		/// the other carriers.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("userName", gxTpr_Username, false);
			AddObjectProperty("commits", gxTpr_Commits, false);
			AddObjectProperty("checkout", gxTpr_Checkout, false);
			AddObjectProperty("updates", gxTpr_Updates, false);
			return;
		}
		#endregion



		[XmlElement(ElementName="userName")]
		[SoapElement(ElementName="userName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtUserActivityAgregator_Username; 
			}
			set { 
				gxTv_SdtUserActivityAgregator_Username = value;
				SetDirty("Username");
			}
		}

		[XmlElement(ElementName="commits")]
		[SoapElement(ElementName="commits")]
		public short gxTpr_Commits
		{
			get {
				return gxTv_SdtUserActivityAgregator_Commits; 
			}
			set { 
				gxTv_SdtUserActivityAgregator_Commits = value;
				SetDirty("Commits");
			}
		}

		[XmlElement(ElementName="checkout")]
		[SoapElement(ElementName="checkout")]
		public short gxTpr_Checkout
		{
			get {
				return gxTv_SdtUserActivityAgregator_Checkout; 
			}
			set { 
				gxTv_SdtUserActivityAgregator_Checkout = value;
				SetDirty("Checkout");
			}
		}

		[XmlElement(ElementName="updates")]
		[SoapElement(ElementName="updates")]
		public short gxTpr_Updates
		{
			get {
				return gxTv_SdtUserActivityAgregator_Updates; 
			}
			set { 
				gxTv_SdtUserActivityAgregator_Updates = value;
				SetDirty("Updates");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets the user name only, so the counters of a reused instance keep their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserActivityAgregator_Username = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtUserActivityAgregator_Username;
		protected short gxTv_SdtUserActivityAgregator_Commits;
		protected short gxTv_SdtUserActivityAgregator_Checkout;
		protected short gxTv_SdtUserActivityAgregator_Updates;
		#endregion
	}
	/// <summary>
	/// REST wrapper for the activity carrier; the counters are passed through as short, and only
	/// the user name is trimmed.
	/// </summary>
	[GxUnWrappedJson]
	[DataContract(Name = @"UserActivityAgregator", Namespace = "Jalnora.NormeTra")]
	public class SdtUserActivityAgregator_RESTInterface : GxGenericCollectionItem<SdtUserActivityAgregator>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserActivityAgregator_RESTInterface( ) : base()
		{	
		}

		public SdtUserActivityAgregator_RESTInterface( SdtUserActivityAgregator psdt ) : base(psdt)
		{	
		}

		#region Property wrappers

		[DataMember(Name="userName", Order=0)]
		public  string gxTpr_Username

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Username);

			}

			set {
				sdt.gxTpr_Username = value;
			}
		}
		[DataMember(Name="commits", Order=1)]
		public  short gxTpr_Commits

		{
			get {
				return sdt.gxTpr_Commits;

			}

			set {
				sdt.gxTpr_Commits = value;
			}
		}
		[DataMember(Name="checkout", Order=2)]
		public  short gxTpr_Checkout

		{
			get {
				return sdt.gxTpr_Checkout;

			}

			set {
				sdt.gxTpr_Checkout = value;
			}
		}
		[DataMember(Name="updates", Order=3)]
		public  short gxTpr_Updates

		{
			get {
				return sdt.gxTpr_Updates;

			}

			set {
				sdt.gxTpr_Updates = value;
			}
		}

		#endregion

		public SdtUserActivityAgregator sdt
		{
			get { 
				return (SdtUserActivityAgregator)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserActivityAgregator() ;
			}
		}
	}
	/// <summary>
	/// Carrier with a single Data string, which starts as "" and is serialized as element and JSON
	/// name "Data".
	/// </summary>
	[XmlRoot(ElementName = "WikiCreateDoc")]
	[XmlType(TypeName =  "WikiCreateDoc" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWikiCreateDoc : GxUserType
	{
		public SdtWikiCreateDoc( )
		{
			/* Constructor for serialization */
			gxTv_SdtWikiCreateDoc_Data = "";

		}

		public SdtWikiCreateDoc (IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Data", gxTpr_Data, false);
			return;
		}
		#endregion



		[XmlElement(ElementName="Data")]
		[SoapElement(ElementName="Data")]
		public string gxTpr_Data
		{
			get {
				return gxTv_SdtWikiCreateDoc_Data; 
			}
			set { 
				gxTv_SdtWikiCreateDoc_Data = value;
				SetDirty("Data");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtWikiCreateDoc_Data = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtWikiCreateDoc_Data;
		#endregion
	}
	/// <summary>
	/// REST wrapper exposing Data, trimmed on read and stored unchanged on write.
	/// </summary>
	[GxUnWrappedJson]
	[DataContract(Name = @"WikiCreateDoc", Namespace = "Jalnora.NormeTra")]
	public class SdtWikiCreateDoc_RESTInterface : GxGenericCollectionItem<SdtWikiCreateDoc>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWikiCreateDoc_RESTInterface( ) : base()
		{	
		}

		public SdtWikiCreateDoc_RESTInterface( SdtWikiCreateDoc psdt ) : base(psdt)
		{	
		}

		#region Property wrappers

		[DataMember(Name="Data", Order=0)]
		public  string gxTpr_Data

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Data);

			}

			set {
				sdt.gxTpr_Data = value;
			}
		}

		#endregion

		public SdtWikiCreateDoc sdt
		{
			get { 
				return (SdtWikiCreateDoc)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWikiCreateDoc() ;
			}
		}
	}
	/// <summary>
	/// Same shape as SdtWikiCreateDoc, with its own element name and its own static mapper.
	/// </summary>
	[XmlRoot(ElementName = "WikiNavigate")]
	[XmlType(TypeName =  "WikiNavigate" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWikiNavigate : GxUserType
	{
		public SdtWikiNavigate( )
		{
			/* Constructor for serialization */
			gxTv_SdtWikiNavigate_Data = "";

		}

		public SdtWikiNavigate (IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Data", gxTpr_Data, false);
			return;
		}
		#endregion



		[XmlElement(ElementName="Data")]
		[SoapElement(ElementName="Data")]
		public string gxTpr_Data
		{
			get {
				return gxTv_SdtWikiNavigate_Data; 
			}
			set { 
				gxTv_SdtWikiNavigate_Data = value;
				SetDirty("Data");
			}
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtWikiNavigate_Data = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtWikiNavigate_Data;
		#endregion
	}
	/// <summary>
	/// REST wrapper exposing Data, trimmed on read and stored unchanged on write.
	/// </summary>
	[GxUnWrappedJson]
	[DataContract(Name = @"WikiNavigate", Namespace = "Jalnora.NormeTra")]
	public class SdtWikiNavigate_RESTInterface : GxGenericCollectionItem<SdtWikiNavigate>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWikiNavigate_RESTInterface( ) : base()
		{	
		}

		public SdtWikiNavigate_RESTInterface( SdtWikiNavigate psdt ) : base(psdt)
		{	
		}

		#region Property wrappers

		[DataMember(Name="Data", Order=0)]
		public  string gxTpr_Data

		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Data);

			}

			set {
				sdt.gxTpr_Data = value;
			}
		}

		#endregion

		public SdtWikiNavigate sdt
		{
			get { 
				return (SdtWikiNavigate)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWikiNavigate() ;
			}
		}
	}
	/// <summary>
	/// Adapter over the proxy GxDocument; most instance members first create an empty proxy if none
	/// is held, and every result is returned inside a new wrapper built with this instance's
	/// context.
	/// </summary>
	[Serializable]
	public class SdtGxDocument : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Leaves the proxy reference null; the first member that needs it creates an empty one.
		/// </summary>
		public SdtGxDocument( )
		{
		}

		public SdtGxDocument (IGxContext context)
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

		#endregion

		/// <summary>
		/// Unwraps the model and key from their ExternalInstance, asks the proxy held here to load
		/// the document, and returns the loaded object in a new SdtGxDocument; this instance keeps
		/// its own proxy.
		/// </summary>
		public  SdtGxDocument get( SdtGxKBModel gxTp_model ,
		                           SdtGxEntityKey gxTp_key )
		{
			if ( GxDocument_externalReference == null )
			{
				GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
			}
			SdtGxDocument returnsdt = new SdtGxDocument(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDocument intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel GXt_objcol_GxKBModel1;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey GXt_objcol_GxEntityKey2;
			// A null argument throws NullReferenceException here, and an ExternalInstance of
			// another type throws InvalidCastException.
			GXt_objcol_GxKBModel1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			GXt_objcol_GxEntityKey2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			intValue = GxDocument_externalReference.Get(GXt_objcol_GxKBModel1, GXt_objcol_GxEntityKey2);
			returnsdt.ExternalInstance = intValue;
			return returnsdt;
		}

		/// <summary>
		/// Same path as get, with the version id passed through to GetVersion.
		/// </summary>
		public  SdtGxDocument getversion( SdtGxKBModel gxTp_model ,
		                                  SdtGxEntityKey gxTp_key ,
		                                  int gxTp_versionId )
		{
			if ( GxDocument_externalReference == null )
			{
				GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
			}
			SdtGxDocument returnsdt = new SdtGxDocument(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDocument intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel GXt_objcol_GxKBModel3;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey GXt_objcol_GxEntityKey4;
			GXt_objcol_GxKBModel3 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			GXt_objcol_GxEntityKey4 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			intValue = GxDocument_externalReference.GetVersion(GXt_objcol_GxKBModel3, GXt_objcol_GxEntityKey4, gxTp_versionId);
			returnsdt.ExternalInstance = intValue;
			return returnsdt;
		}

		/// <summary>
		/// Saves whatever proxy this instance holds; if none was ever set, a new empty proxy is
		/// created and saved.
		/// </summary>
		public void save( )
		{
			if ( GxDocument_externalReference == null )
			{
				GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
			}
			GxDocument_externalReference.Save();
			return;
		}

		/// <summary>
		/// Calls the proxy's static MainDocument, so this instance's own reference is neither read
		/// nor created.
		/// </summary>
		public  SdtGxKBObject maindocument( SdtGxKBModel gxTp_model )
		{
			SdtGxKBObject returnsdt = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel GXt_objcol_GxKBModel5;
			GXt_objcol_GxKBModel5 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			intValue = Jalnora.Elderen.WebIdeProxy.Objects.GxDocument.MainDocument(GXt_objcol_GxKBModel5);
			returnsdt.ExternalInstance = intValue;
			return returnsdt;
		}

		/// <summary>
		/// Also static on the proxy side: the given object's ExternalInstance is converted by
		/// CastFromKbObject and wrapped as a new SdtGxDocument.
		/// </summary>
		public  SdtGxDocument castfromkbobject( SdtGxKBObject gxTp_obj )
		{
			SdtGxDocument returnsdt = new SdtGxDocument(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDocument intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBObject GXt_objcol_GxKBObject6;
			GXt_objcol_GxKBObject6 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			intValue = Jalnora.Elderen.WebIdeProxy.Objects.GxDocument.CastFromKbObject(GXt_objcol_GxKBObject6);
			returnsdt.ExternalInstance = intValue;
			return returnsdt;
		}

		/// <summary>
		/// Returns the held proxy viewed as a KB object, wrapped in a new SdtGxKBObject.
		/// </summary>
		public  SdtGxKBObject asgxkbobject( )
		{
			if ( GxDocument_externalReference == null )
			{
				GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
			}
			SdtGxKBObject returnsdt = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject intValue;
			intValue = GxDocument_externalReference.asGxKBObject();
			returnsdt.ExternalInstance = intValue;
			return returnsdt;
		}

		/// <summary>
		/// Read-only flags come straight from the proxy; reading one on a fresh instance first
		/// creates an empty proxy.
		/// </summary>
		public bool gxTpr_Hasbacklinks
		{
			get {
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				return GxDocument_externalReference.HasBackLinks ;
			}
		}

		public bool gxTpr_Ismain
		{
			get {
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				return GxDocument_externalReference.IsMain ;
			}
		}

		/// <summary>
		/// A new SdtGxDocumentationPart is built on every read, so two reads return two different
		/// wrapper objects.
		/// </summary>
		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				SdtGxDocumentationPart intValue ;
				intValue = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart readValue;
				readValue = GxDocument_externalReference.Documentation;
				intValue.ExternalInstance = readValue;
				return intValue;
			}
		}

		/// <summary>
		/// Same pattern as Documentation: each read builds a new SdtPrireNorObject around the
		/// proxy's Properties.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				SdtPrireNorObject intValue ;
				intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject readValue;
				readValue = GxDocument_externalReference.Properties;
				intValue.ExternalInstance = readValue;
				return intValue;
			}
		}

		/// <summary>
		/// Each read builds a new SdtPrireNorObjectDefinition around the proxy's Definition.
		/// </summary>
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				SdtPrireNorObjectDefinition intValue ;
				intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition readValue;
				readValue = GxDocument_externalReference.Definition;
				intValue.ExternalInstance = readValue;
				return intValue;
			}
		}

		/// <summary>
		/// The link other wrappers use to unwrap this one; the getter never returns null because it
		/// creates a proxy when none is held.
		/// </summary>
		public  object ExternalInstance
		{
			get{
				if ( GxDocument_externalReference == null )
				{
					GxDocument_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDocument();
				}
				return GxDocument_externalReference ;
			}

			// Takes any object and casts it to the proxy type, so a value of another type throws
			// InvalidCastException, while null clears the reference until the next lazy creation.
			set{
				GxDocument_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDocument)(value);
			}

		}

		/// <summary>
		/// Does nothing, so the proxy reference stays null after the context constructor.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		#region Declaration

		/// <summary>
		/// The single piece of state every member works on; it stays null until it is assigned or
		/// lazily created.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDocument GxDocument_externalReference=null ;
		#endregion
	}
}
