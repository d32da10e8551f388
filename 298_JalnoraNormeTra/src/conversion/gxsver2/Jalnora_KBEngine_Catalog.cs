/*
 * Defines serializable records for a knowledge-base catalog entry, a KB creation request with
 * name/value properties, and a creation response that lists models, each paired with a REST
 * wrapper class. Each record keeps its values in protected fields and exposes them through
 * properties whose typed setters store the value and then call SetDirty with the member name.
 * ToJSON writes the record through AddObjectProperty in a fixed key order. Each wrapper inherits
 * GxGenericCollectionItem, holds its record in the base Sdt slot and forwards each DataMember
 * property to it, so JSON read through the wrapper passes through the record's own setters. Nested
 * lists are GXBaseCollection fields created lazily on first getter access; the wrappers convert
 * them to GxGenericCollection on output and load incoming items back into the record's collection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Elderen.WebIdeProxy;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gxsver2
{
	/// <summary>
	/// The XmlElement and SoapElement names on each property match the keys that ToJSON writes, so
	/// XML, SOAP and JSON all use names such as KBCatalogKBAlias for the same value.
	/// </summary>
	[XmlRoot(ElementName="KBCatalog"   )]
	[XmlType(TypeName="KBCatalog" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtKBCatalog : GxUserType
	{
		/// <summary>
		/// Static, so every SdtKBCatalog instance shares one table; JsonMap creates it on its first
		/// call.
		/// </summary>
		private static Hashtable mapper ;
		protected string gxTv_SdtKBCatalog_Kbcatalogkbalias ;
		/// <summary>
		/// No constructor assigns this field, so it starts as Guid.Empty, and the bool below starts
		/// as false.
		/// </summary>
		protected Guid gxTv_SdtKBCatalog_Kbcatalogid ;
		protected string gxTv_SdtKBCatalog_Kbcatalogkblocation ;
		protected string gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
		protected bool gxTv_SdtKBCatalog_Kbcatalogactive ;
		/// <summary>
		/// Leaves context unassigned and only sets the three strings to "", so their getters return
		/// an empty string rather than null; checkSdt creates records through this constructor.
		/// </summary>
		public SdtKBCatalog( )
		{
			gxTv_SdtKBCatalog_Kbcatalogkbalias = "" ;
			gxTv_SdtKBCatalog_Kbcatalogkblocation = "" ;
			gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = "" ;
		}

		/// <summary>
		/// Stores the context first, then lets initialize blank the strings exactly as the
		/// parameterless constructor does.
		/// </summary>
		public SdtKBCatalog( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the shared table on first use and returns the entry stored under value, cast to
		/// string; a key with no entry yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates to the overload below with includeState set to true.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the five members in declaration order through their getters; a new member has to
		/// be added here as well as to the XML attributes and the REST wrapper to appear in all
		/// three formats.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("KBCatalogKBAlias", gxTpr_Kbcatalogkbalias, false);

			AddObjectProperty("KBCatalogId", gxTpr_Kbcatalogid, false);

			AddObjectProperty("KBCatalogKBLocation", gxTpr_Kbcatalogkblocation, false);

			AddObjectProperty("KBCatalogAdditionalInfo", gxTpr_Kbcatalogadditionalinfo, false);

			AddObjectProperty("KBCatalogActive", gxTpr_Kbcatalogactive, false);
			return;
		}
		[SoapElement(ElementName="KBCatalogKBAlias" )]
		[XmlElement(ElementName="KBCatalogKBAlias"   )]
		public string gxTpr_Kbcatalogkbalias
		{
			get {
				return gxTv_SdtKBCatalog_Kbcatalogkbalias ;
			}

			set {
				// The value is stored before SetDirty is called; the constructors and initialize
				// assign the fields directly and so make no SetDirty call.
				gxTv_SdtKBCatalog_Kbcatalogkbalias = value;
				SetDirty("Kbcatalogkbalias");
			}

		}

		[SoapElement(ElementName="KBCatalogId" )]
		[XmlElement(ElementName="KBCatalogId"   )]
		public Guid gxTpr_Kbcatalogid
		{
			get {
				return gxTv_SdtKBCatalog_Kbcatalogid ;
			}

			set {
				gxTv_SdtKBCatalog_Kbcatalogid = value;
				SetDirty("Kbcatalogid");
			}

		}

		[SoapElement(ElementName="KBCatalogKBLocation" )]
		[XmlElement(ElementName="KBCatalogKBLocation"   )]
		public string gxTpr_Kbcatalogkblocation
		{
			get {
				return gxTv_SdtKBCatalog_Kbcatalogkblocation ;
			}

			set {
				gxTv_SdtKBCatalog_Kbcatalogkblocation = value;
				SetDirty("Kbcatalogkblocation");
			}

		}

		[SoapElement(ElementName="KBCatalogAdditionalInfo" )]
		[XmlElement(ElementName="KBCatalogAdditionalInfo"   )]
		public string gxTpr_Kbcatalogadditionalinfo
		{
			get {
				return gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
			}

			set {
				gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = value;
				SetDirty("Kbcatalogadditionalinfo");
			}

		}

		[SoapElement(ElementName="KBCatalogActive" )]
		[XmlElement(ElementName="KBCatalogActive"   )]
		public bool gxTpr_Kbcatalogactive
		{
			get {
				return gxTv_SdtKBCatalog_Kbcatalogactive ;
			}

			set {
				gxTv_SdtKBCatalog_Kbcatalogactive = value;
				SetDirty("Kbcatalogactive");
			}

		}

		/// <summary>
		/// Returns true unconditionally, so this record is offered for JSON output whatever its
		/// contents.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Resets only the strings; the Guid and bool fields keep whatever values they already
		/// hold.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtKBCatalog_Kbcatalogkbalias = "";
			gxTv_SdtKBCatalog_Kbcatalogkblocation = "";
			gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = "";
			return  ;
		}


	}
	/// <summary>
	/// The DataMember names below match the ToJSON keys, and their Order values from 0 to 4 fix the
	/// output sequence to the same order.
	/// </summary>
	[DataContract(Name = @"KBCatalog", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtKBCatalog_RESTInterface : GxGenericCollectionItem<SdtKBCatalog>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtKBCatalog_RESTInterface( ) : base()
		{	
		}

		public SdtKBCatalog_RESTInterface( SdtKBCatalog psdt ) : base(psdt)
		{	
		}

		#region Json

		/// <summary>
		/// Reads and writes go straight to the wrapped SdtKBCatalog, so a value set from JSON
		/// passes through that record's setter and its SetDirty call.
		/// </summary>
		[DataMember(Name="KBCatalogKBAlias", Order=0)]
		public  string gxTpr_Kbcatalogkbalias
		{
			get { 
				return sdt.gxTpr_Kbcatalogkbalias; 
			}
			set { 
				sdt.gxTpr_Kbcatalogkbalias = value;
			}
		}

		[DataMember(Name="KBCatalogId", Order=1)]
		public Guid gxTpr_Kbcatalogid
		{
			get { 
				return sdt.gxTpr_Kbcatalogid;
			}
			set { 
				sdt.gxTpr_Kbcatalogid = value;
			}
		}

		[DataMember(Name="KBCatalogKBLocation", Order=2)]
		public  string gxTpr_Kbcatalogkblocation
		{
			get { 
				return sdt.gxTpr_Kbcatalogkblocation; 
			}
			set { 
				sdt.gxTpr_Kbcatalogkblocation = value;
			}
		}

		[DataMember(Name="KBCatalogAdditionalInfo", Order=3)]
		public  string gxTpr_Kbcatalogadditionalinfo
		{
			get { 
				return sdt.gxTpr_Kbcatalogadditionalinfo; 
			}
			set { 
				sdt.gxTpr_Kbcatalogadditionalinfo = value;
			}
		}

		[DataMember(Name="KBCatalogActive", Order=4)]
		public bool gxTpr_Kbcatalogactive
		{
			get { 
				return sdt.gxTpr_Kbcatalogactive;
			}
			set { 
				sdt.gxTpr_Kbcatalogactive = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt slot; the setter writes the same slot, so the constructors
		/// and checkSdt all work on one record.
		/// </summary>
		public SdtKBCatalog sdt
		{
			get { 
				return (SdtKBCatalog)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates the wrapper without running a constructor, so Sdt can
		/// still be null when reading starts; an empty record is created here so that the
		/// forwarding setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtKBCatalog() ;
			}
		}

	}
}
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The request carries an optional list of name/value properties next to its four scalar
	/// members.
	/// </summary>
	[XmlRoot(ElementName="CreateKbInfo"   )]
	[XmlType(TypeName="CreateKbInfo" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCreateKbInfo : GxUserType
	{
		private static Hashtable mapper ;
		protected Guid gxTv_SdtCreateKbInfo_Guid ;
		protected string gxTv_SdtCreateKbInfo_Name ;
		protected string gxTv_SdtCreateKbInfo_Description ;
		protected string gxTv_SdtCreateKbInfo_Template ;
		/// <summary>
		/// Marks Properties as null. Initialize and SetNull set it to true and the Properties
		/// setter sets it to false; the parameterless constructor leaves it at its default of
		/// false.
		/// </summary>
		protected bool gxTv_SdtCreateKbInfo_Properties_N ;
		/// <summary>
		/// Stays null until gxTpr_Properties is read or assigned. ToJSON and the ShouldSerialize
		/// check read this field directly, so testing for content never creates an empty collection
		/// as a side effect.
		/// </summary>
		protected GXBaseCollection<SdtCreateKbInfo_propertiesItem> gxTv_SdtCreateKbInfo_Properties = null ;
		public SdtCreateKbInfo( )
		{
			gxTv_SdtCreateKbInfo_Name = "";
			gxTv_SdtCreateKbInfo_Description = "";
			gxTv_SdtCreateKbInfo_Template = "";
		}

		public SdtCreateKbInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("guid", gxTpr_Guid, false);

			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("description", gxTpr_Description, false);

			AddObjectProperty("template", gxTpr_Template, false);
			// Writes properties whenever the collection object exists, so a collection that was
			// created but is still empty is passed to AddObjectProperty; the REST wrapper instead
			// drops it.
			if (gxTv_SdtCreateKbInfo_Properties != null)
			{
				AddObjectProperty("properties", gxTv_SdtCreateKbInfo_Properties, false);
			}
			return;
		}
		[SoapElement(ElementName="guid" )]
		[XmlElement(ElementName="guid"   )]
		public Guid gxTpr_Guid
		{
			get {
				return gxTv_SdtCreateKbInfo_Guid ;
			}

			set {
				gxTv_SdtCreateKbInfo_Guid = value;
				SetDirty("Guid");
			}

		}

		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCreateKbInfo_Name ;
			}

			set {
				gxTv_SdtCreateKbInfo_Name = value;
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="description" )]
		[XmlElement(ElementName="description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtCreateKbInfo_Description ;
			}

			set {
				gxTv_SdtCreateKbInfo_Description = value;
				SetDirty("Description");
			}

		}

		[SoapElement(ElementName="template" )]
		[XmlElement(ElementName="template"   )]
		public string gxTpr_Template
		{
			get {
				return gxTv_SdtCreateKbInfo_Template ;
			}

			set {
				gxTv_SdtCreateKbInfo_Template = value;
				SetDirty("Template");
			}

		}

		[SoapElement(ElementName="properties" )]
		[XmlArray(ElementName="properties"  )]
		[XmlArrayItemAttribute(ElementName="propertiesItem"   , IsNullable=false )]
		public GXBaseCollection<SdtCreateKbInfo_propertiesItem> gxTpr_Properties
		{
			// The first read creates an empty collection tied to the current context under the
			// item type name CreateKbInfo.propertiesItem. Reading the property is therefore enough
			// to make ToJSON include the key.
			get {
				if ( gxTv_SdtCreateKbInfo_Properties == null )
				{
					gxTv_SdtCreateKbInfo_Properties = new GXBaseCollection<SdtCreateKbInfo_propertiesItem>( context, "CreateKbInfo.propertiesItem", "");
				}
				return gxTv_SdtCreateKbInfo_Properties ;
			}

			set {
				// Clears the null marker before storing, so assigning null here leaves the field
				// null while the flag reads false.
				gxTv_SdtCreateKbInfo_Properties_N = false;
				gxTv_SdtCreateKbInfo_Properties = value;
				SetDirty("Properties");
			}

		}

		/// <summary>
		/// Drops the collection and sets the marker; the next read of gxTpr_Properties creates a
		/// fresh, empty collection.
		/// </summary>
		public void gxTv_SdtCreateKbInfo_Properties_SetNull()
		{
			gxTv_SdtCreateKbInfo_Properties_N = true;
			gxTv_SdtCreateKbInfo_Properties = null;
		}

		/// <summary>
		/// Checks only the reference and ignores the _N flag, so once the getter has run this
		/// returns false even if SetNull was called before.
		/// </summary>
		public bool gxTv_SdtCreateKbInfo_Properties_IsNull()
		{
			return (gxTv_SdtCreateKbInfo_Properties==null) ;
		}
		/// <summary>
		/// For example, a null field gives false, a created collection with 0 items gives false,
		/// and one with 2 items gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
		{
			return (gxTv_SdtCreateKbInfo_Properties!=null && gxTv_SdtCreateKbInfo_Properties.Count>0) ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Only sets the null marker; the collection field is left as it is, which is null for a
		/// new record.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCreateKbInfo_Name = "";
			gxTv_SdtCreateKbInfo_Description = "";
			gxTv_SdtCreateKbInfo_Template = "";
			gxTv_SdtCreateKbInfo_Properties_N = true;
			return  ;
		}


	}
	/// <summary>
	/// Wraps SdtCreateKbInfo for DataContract JSON, and its Order values match the ToJSON key
	/// order.
	/// </summary>
	[DataContract(Name = @"CreateKbInfo", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtCreateKbInfo_RESTInterface : GxGenericCollectionItem<SdtCreateKbInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCreateKbInfo_RESTInterface( ) : base()
		{	
		}

		public SdtCreateKbInfo_RESTInterface( SdtCreateKbInfo psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="guid", Order=0)]
		public Guid gxTpr_Guid
		{
			get { 
				return sdt.gxTpr_Guid;
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name; 
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="description", Order=2)]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description; 
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="template", Order=3)]
		public  string gxTpr_Template
		{
			get { 
				return sdt.gxTpr_Template; 
			}
			set { 
				sdt.gxTpr_Template = value;
			}
		}

		/// <summary>
		/// When there are no items the getter returns null, and EmitDefaultValue=false then leaves
		/// the key out of the output entirely.
		/// </summary>
		[DataMember(Name="properties", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtCreateKbInfo_propertiesItem_RESTInterface> gxTpr_Properties
		{
			get { 
				// sdt.gxTpr_Properties is read only after the check passes, so the lazy getter
				// never creates a collection during output. Each read returns a new
				// GxGenericCollection built over the record's collection.
				if ( sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtCreateKbInfo_propertiesItem_RESTInterface>(sdt.gxTpr_Properties); 
				else
					return null;
			}
			set { 
				// Passes sdt.gxTpr_Properties, which the lazy getter creates if it is absent, to
				// LoadCollection on the incoming collection. The record's Properties setter is not
				// called, so neither the _N flag nor SetDirty is touched here.
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}

		#endregion

		public SdtCreateKbInfo sdt
		{
			get { 
				return (SdtCreateKbInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures that a record exists before the forwarding setters run during deserialization,
		/// as in the catalog wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCreateKbInfo() ;
			}
		}

	}
	/// <summary>
	/// A single name/value pair; both strings start as "" under either constructor.
	/// </summary>
	[XmlRoot(ElementName="CreateKbInfo.propertiesItem"   )]
	[XmlType(TypeName="CreateKbInfo.propertiesItem" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCreateKbInfo_propertiesItem : GxUserType
	{
		private static Hashtable mapper ;
		protected string gxTv_SdtCreateKbInfo_propertiesItem_Name ;
		protected string gxTv_SdtCreateKbInfo_propertiesItem_Value ;
		public SdtCreateKbInfo_propertiesItem( )
		{
			gxTv_SdtCreateKbInfo_propertiesItem_Name = "";
			gxTv_SdtCreateKbInfo_propertiesItem_Value = "";
		}

		public SdtCreateKbInfo_propertiesItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes name before value, which is the same order that the REST wrapper's DataMember
		/// entries use.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("value", gxTpr_Value, false);
			return;
		}
		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCreateKbInfo_propertiesItem_Name ;
			}

			set {
				gxTv_SdtCreateKbInfo_propertiesItem_Name = value;
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtCreateKbInfo_propertiesItem_Value ;
			}

			set {
				gxTv_SdtCreateKbInfo_propertiesItem_Value = value;
				SetDirty("Value");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		public void initialize( )
		{
			gxTv_SdtCreateKbInfo_propertiesItem_Name = "";
			gxTv_SdtCreateKbInfo_propertiesItem_Value = "";
			return  ;
		}


	}
	/// <summary>
	/// Exposes the pair for DataContract JSON; the collection wrappers of SdtCreateKbInfo build
	/// these items.
	/// </summary>
	[DataContract(Name = @"CreateKbInfo.propertiesItem", Namespace = "Jalnora.NormeTra")]
	public class SdtCreateKbInfo_propertiesItem_RESTInterface : GxGenericCollectionItem<SdtCreateKbInfo_propertiesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCreateKbInfo_propertiesItem_RESTInterface( ) : base()
		{	
		}

		public SdtCreateKbInfo_propertiesItem_RESTInterface( SdtCreateKbInfo_propertiesItem psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name; 
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value; 
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtCreateKbInfo_propertiesItem sdt
		{
			get { 
				return (SdtCreateKbInfo_propertiesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty pair when the serializer has left Sdt null, so that the name and value
		/// setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCreateKbInfo_propertiesItem() ;
			}
		}

	}
	/// <summary>
	/// Unlike CreateKbInfo, which types its guid as Guid, this response keeps guid and
	/// designModelGuid as strings, so the text is stored as given with no parsing.
	/// </summary>
	[XmlRoot(ElementName="CreateKBResponse"   )]
	[XmlType(TypeName="CreateKBResponse" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCreateKBResponse : GxUserType
	{
		private static Hashtable mapper ;
		protected string gxTv_SdtCreateKBResponse_Designmodelguid ;
		protected string gxTv_SdtCreateKBResponse_Guid ;
		/// <summary>
		/// Null marker for Models, with the same rules as the Properties marker: set by initialize
		/// and SetNull, and cleared by the setter.
		/// </summary>
		protected bool gxTv_SdtCreateKBResponse_Models_N ;
		protected string gxTv_SdtCreateKBResponse_Name ;
		protected GXBaseCollection<SdtCreateKBResponse_modelsItem> gxTv_SdtCreateKBResponse_Models = null ;
		public SdtCreateKBResponse( )
		{
			gxTv_SdtCreateKBResponse_Designmodelguid = "";
			gxTv_SdtCreateKBResponse_Guid = "";
			gxTv_SdtCreateKBResponse_Name = "";
		}

		public SdtCreateKBResponse( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Keys go out in the order designModelGuid, guid, models, name; models is written only
		/// when its field is non-null, even when the collection is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("designModelGuid", gxTpr_Designmodelguid, false);

			AddObjectProperty("guid", gxTpr_Guid, false);
			if (gxTv_SdtCreateKBResponse_Models != null)
			{
				AddObjectProperty("models", gxTv_SdtCreateKBResponse_Models, false);
			}

			AddObjectProperty("name", gxTpr_Name, false);
			return;
		}
		[SoapElement(ElementName="designModelGuid" )]
		[XmlElement(ElementName="designModelGuid"   )]
		public string gxTpr_Designmodelguid
		{
			get {
				return gxTv_SdtCreateKBResponse_Designmodelguid ;
			}

			set {
				gxTv_SdtCreateKBResponse_Designmodelguid = value;
				SetDirty("Designmodelguid");
			}

		}

		[SoapElement(ElementName="guid" )]
		[XmlElement(ElementName="guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtCreateKBResponse_Guid ;
			}

			set {
				gxTv_SdtCreateKBResponse_Guid = value;
				SetDirty("Guid");
			}

		}

		[SoapElement(ElementName="models" )]
		[XmlArray(ElementName="models"  )]
		[XmlArrayItemAttribute(ElementName="modelsItem"   , IsNullable=false )]
		public GXBaseCollection<SdtCreateKBResponse_modelsItem> gxTpr_Models
		{
			// The first read creates an empty collection under the item type name
			// CreateKBResponse.modelsItem, and later reads return that same object.
			get {
				if ( gxTv_SdtCreateKBResponse_Models == null )
				{
					gxTv_SdtCreateKBResponse_Models = new GXBaseCollection<SdtCreateKBResponse_modelsItem>( context, "CreateKBResponse.modelsItem", "");
				}
				return gxTv_SdtCreateKBResponse_Models ;
			}

			set {
				gxTv_SdtCreateKBResponse_Models_N = false;
				gxTv_SdtCreateKBResponse_Models = value;
				SetDirty("Models");
			}

		}

		/// <summary>
		/// After this call the next read of gxTpr_Models creates a new, empty collection.
		/// </summary>
		public void gxTv_SdtCreateKBResponse_Models_SetNull()
		{
			gxTv_SdtCreateKBResponse_Models_N = true;
			gxTv_SdtCreateKBResponse_Models = null;
		}

		/// <summary>
		/// Checks only the field reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtCreateKBResponse_Models_IsNull()
		{
			return (gxTv_SdtCreateKBResponse_Models==null) ;
		}
		/// <summary>
		/// The REST wrapper uses this check to leave out a missing or empty models list; 0 items
		/// gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Models_GxSimpleCollection_Json()
		{
			return (gxTv_SdtCreateKBResponse_Models!=null && gxTv_SdtCreateKBResponse_Models.Count>0) ;
		}
		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCreateKBResponse_Name ;
			}

			set {
				gxTv_SdtCreateKBResponse_Name = value;
				SetDirty("Name");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		public void initialize( )
		{
			gxTv_SdtCreateKBResponse_Designmodelguid = "";
			gxTv_SdtCreateKBResponse_Guid = "";
			gxTv_SdtCreateKBResponse_Models_N = true;
			gxTv_SdtCreateKBResponse_Name = "";
			return  ;
		}


	}
	[DataContract(Name = @"CreateKBResponse", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtCreateKBResponse_RESTInterface : GxGenericCollectionItem<SdtCreateKBResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCreateKBResponse_RESTInterface( ) : base()
		{	
		}

		public SdtCreateKBResponse_RESTInterface( SdtCreateKBResponse psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="designModelGuid", Order=0)]
		public  string gxTpr_Designmodelguid
		{
			get { 
				return sdt.gxTpr_Designmodelguid; 
			}
			set { 
				sdt.gxTpr_Designmodelguid = value;
			}
		}

		[DataMember(Name="guid", Order=1)]
		public  string gxTpr_Guid
		{
			get { 
				return sdt.gxTpr_Guid; 
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}

		/// <summary>
		/// Order 2 places models between guid and name, the same position it has in ToJSON.
		/// </summary>
		[DataMember(Name="models", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtCreateKBResponse_modelsItem_RESTInterface> gxTpr_Models
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Models_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtCreateKBResponse_modelsItem_RESTInterface>(sdt.gxTpr_Models); 
				else
					return null;
			}
			set { 
				// Incoming models are loaded into the record's lazily created collection rather
				// than assigned through its setter.
				value.LoadCollection(sdt.gxTpr_Models);
			}
		}

		[DataMember(Name="name", Order=3)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name; 
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		#endregion

		public SdtCreateKBResponse sdt
		{
			get { 
				return (SdtCreateKBResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty response when deserialization starts with Sdt null, so the forwarding
		/// setters that follow do not work on a null record.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCreateKBResponse() ;
			}
		}

	}
	/// <summary>
	/// One model entry; its type is held as a decimal, and XML reaches it through a separate string
	/// property.
	/// </summary>
	[XmlRoot(ElementName="CreateKBResponse.modelsItem"   )]
	[XmlType(TypeName="CreateKBResponse.modelsItem" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCreateKBResponse_modelsItem : GxUserType
	{
		private static Hashtable mapper ;
		protected string gxTv_SdtCreateKBResponse_modelsItem_Guid ;
		protected string gxTv_SdtCreateKBResponse_modelsItem_Name ;
		/// <summary>
		/// No constructor or initialize assigns this field, so it starts at 0.
		/// </summary>
		protected decimal gxTv_SdtCreateKBResponse_modelsItem_Type ;
		public SdtCreateKBResponse_modelsItem( )
		{
			gxTv_SdtCreateKBResponse_modelsItem_Guid = "";
			gxTv_SdtCreateKBResponse_modelsItem_Name = "";
		}

		public SdtCreateKBResponse_modelsItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("guid", gxTpr_Guid, false);

			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("type", gxTpr_Type, false);
			return;
		}
		[SoapElement(ElementName="guid" )]
		[XmlElement(ElementName="guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtCreateKBResponse_modelsItem_Guid ;
			}

			set {
				gxTv_SdtCreateKBResponse_modelsItem_Guid = value;
				SetDirty("Guid");
			}

		}

		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCreateKBResponse_modelsItem_Name ;
			}

			set {
				gxTv_SdtCreateKBResponse_modelsItem_Name = value;
				SetDirty("Name");
			}

		}

		/// <summary>
		/// String form of Type, used for the XML and SOAP element "type". The getter formats with
		/// the invariant culture, so 2.5m becomes "2.5" under any current culture. The setter
		/// parses with the invariant culture: a null string gives 0 and non-numeric text throws
		/// FormatException. It writes the field directly and makes no SetDirty call.
		/// </summary>
		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type_double
		{
			get {
				return Convert.ToString( gxTv_SdtCreateKBResponse_modelsItem_Type, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtCreateKBResponse_modelsItem_Type = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so that "type" is not emitted twice; ToJSON and other typed
		/// callers use this decimal property, whose setter calls SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Type
		{
			get {
				return gxTv_SdtCreateKBResponse_modelsItem_Type ;
			}

			set {
				gxTv_SdtCreateKBResponse_modelsItem_Type = value;
				SetDirty("Type");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Resets the two strings only; Type keeps its current value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCreateKBResponse_modelsItem_Guid = "";
			gxTv_SdtCreateKBResponse_modelsItem_Name = "";
			return  ;
		}


	}

}
