/*
 * Defines serializable data types for a dynamic form element. The element has scalar attributes
 * (id, version, name, type, display, value, default value, regex, length, rows, cols) and three
 * child collections (groups, values, rules). A rule holds an id, a function and a collection of
 * conditions. Each data type extends GxUserType, records changed properties through SetDirty, and
 * writes its JSON through ToJSON with AddObjectProperty. The REST wrapper classes hold an instance
 * in the base Sdt property and forward each member to it. They right-trim some strings when read
 * and return a collection only when it exists and has items, so an empty collection is left out of
 * DataContract output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using System.Web.Security;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Storage;
using System.Runtime.Remoting;
using System.Reflection;
using System.Xml;
namespace GXflow.Programs {
	/// <summary>
	/// Data type for one form element, mapped to XML under the dotted type name and the
	/// GXflow_Stable namespace. Its child collections stay null until one of their getters first
	/// runs.
	/// </summary>
	[XmlRoot(ElementName="FormDynamicSDT.Element")]
	[XmlType(TypeName="FormDynamicSDT.Element" , Namespace="GXflow_Stable" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtFormDynamicSDT_Element : GxUserType
	{
		/// <summary>
		/// Private and static, so all instances share one table. No member here adds entries to it,
		/// so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Sets the strings to empty but leaves context unset and the three _N flags false. The
		/// context constructor, through initialize, sets those flags true instead.
		/// </summary>
		public SdtFormDynamicSDT_Element( )
		{
			gxTv_SdtFormDynamicSDT_Element_Name = "";
			gxTv_SdtFormDynamicSDT_Element_Type = "";
			gxTv_SdtFormDynamicSDT_Element_Display = "";
			gxTv_SdtFormDynamicSDT_Element_Value = "";
			gxTv_SdtFormDynamicSDT_Element_Dftvalue = "";
			gxTv_SdtFormDynamicSDT_Element_Regex = "";

		}

		/// <summary>
		/// Stores the context so that collections created later by the getters receive it, then
		/// resets fields through initialize.
		/// </summary>
		public SdtFormDynamicSDT_Element( IGxContext context )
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

		/// <summary>
		/// Delegates with includeState true. The overload below does not read includeState.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Scalars are added in a fixed order. Collections are read from their backing fields, not
		/// through the getters, so building JSON never creates a collection or marks it dirty. A
		/// collection that was created but is empty is still added here, whereas the REST wrapper
		/// omits it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("version", gxTpr_Version, false);
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("type", gxTpr_Type, false);
			AddObjectProperty("display", gxTpr_Display, false);
			AddObjectProperty("value", gxTpr_Value, false);
			AddObjectProperty("dftValue", gxTpr_Dftvalue, false);
			AddObjectProperty("regex", gxTpr_Regex, false);
			AddObjectProperty("length", gxTpr_Length, false);
			AddObjectProperty("rows", gxTpr_Rows, false);
			AddObjectProperty("cols", gxTpr_Cols, false);
			if (gxTv_SdtFormDynamicSDT_Element_Groups != null)
			{
				AddObjectProperty("Groups", gxTv_SdtFormDynamicSDT_Element_Groups, false);
			}
			if (gxTv_SdtFormDynamicSDT_Element_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtFormDynamicSDT_Element_Values, false);
			}
			if (gxTv_SdtFormDynamicSDT_Element_Rules != null)
			{
				AddObjectProperty("Rules", gxTv_SdtFormDynamicSDT_Element_Rules, false);
			}
			return;
		}

		/// <summary>
		/// Like every scalar property below, the getter returns the backing field unchanged. The
		/// setter stores the value and calls SetDirty with the property name, so the base type
		/// records which fields were changed.
		/// </summary>
		[ SoapElement( ElementName = "id" )]
		[XmlElement(ElementName="id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Id;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Id = value;
				SetDirty("Id");
			}
		}

		[ SoapElement( ElementName = "version" )]
		[XmlElement(ElementName="version")]
		public int gxTpr_Version
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Version;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Version = value;
				SetDirty("Version");
			}
		}

		[ SoapElement( ElementName = "name" )]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Name;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Name = value;
				SetDirty("Name");
			}
		}

		[ SoapElement( ElementName = "type" )]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Type;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Type = value;
				SetDirty("Type");
			}
		}

		[ SoapElement( ElementName = "display" )]
		[XmlElement(ElementName="display")]
		public string gxTpr_Display
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Display;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Display = value;
				SetDirty("Display");
			}
		}

		[ SoapElement( ElementName = "value" )]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Value;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Value = value;
				SetDirty("Value");
			}
		}

		[ SoapElement( ElementName = "dftValue" )]
		[XmlElement(ElementName="dftValue")]
		public string gxTpr_Dftvalue
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Dftvalue;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Dftvalue = value;
				SetDirty("Dftvalue");
			}
		}

		[ SoapElement( ElementName = "regex" )]
		[XmlElement(ElementName="regex")]
		public string gxTpr_Regex
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Regex;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Regex = value;
				SetDirty("Regex");
			}
		}

		[ SoapElement( ElementName = "length" )]
		[XmlElement(ElementName="length")]
		public int gxTpr_Length
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Length;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Length = value;
				SetDirty("Length");
			}
		}

		[ SoapElement( ElementName = "rows" )]
		[XmlElement(ElementName="rows")]
		public int gxTpr_Rows
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rows;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rows = value;
				SetDirty("Rows");
			}
		}

		[ SoapElement( ElementName = "cols" )]
		[XmlElement(ElementName="cols")]
		public int gxTpr_Cols
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Cols;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Cols = value;
				SetDirty("Cols");
			}
		}
		/// <summary>
		/// XML-facing view of Groups. Its getter creates an empty collection when none exists, but
		/// unlike gxTpr_Groups it neither clears the _N flag nor calls SetDirty, so a read during
		/// XML serialization records no change. Its setter clears the flag without marking the
		/// property dirty.
		/// </summary>
		[SoapElement(ElementName="Groups" )]
		[XmlArray(ElementName="Groups"  )]
		[XmlArrayItem(ElementName="Group" , IsNullable=false )]
		public GXBaseCollection<SdtFormDynamicSDT> gxTpr_Groups_GXBaseCollection
		{
			get {
				if ( gxTv_SdtFormDynamicSDT_Element_Groups == null )
				{
					gxTv_SdtFormDynamicSDT_Element_Groups = new GXBaseCollection<SdtFormDynamicSDT>( context, "FormDynamicSDT", "");
				}
				return gxTv_SdtFormDynamicSDT_Element_Groups;
			}
			set {
				gxTv_SdtFormDynamicSDT_Element_Groups_N = false;
				gxTv_SdtFormDynamicSDT_Element_Groups = value;
			}
		}

		/// <summary>
		/// Code-facing view of Groups, hidden from XML and SOAP. Every read creates the collection
		/// if needed, clears the _N flag and marks Groups dirty, so even a plain read counts as a
		/// change. Items are whole SdtFormDynamicSDT values, so groups nest full form definitions.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtFormDynamicSDT> gxTpr_Groups
		{
			get {
				if ( gxTv_SdtFormDynamicSDT_Element_Groups == null )
				{
					gxTv_SdtFormDynamicSDT_Element_Groups = new GXBaseCollection<SdtFormDynamicSDT>( context, "FormDynamicSDT", "");
				}
				gxTv_SdtFormDynamicSDT_Element_Groups_N = false;
				SetDirty("Groups");
				return gxTv_SdtFormDynamicSDT_Element_Groups;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Groups_N = false;
				gxTv_SdtFormDynamicSDT_Element_Groups = value;
				SetDirty("Groups");
			}

		}

		/// <summary>
		/// Sets the null flag and drops the collection. The next getter call creates a fresh empty
		/// one.
		/// </summary>
		public void gxTv_SdtFormDynamicSDT_Element_Groups_SetNull()
		{
			gxTv_SdtFormDynamicSDT_Element_Groups_N = true;
			gxTv_SdtFormDynamicSDT_Element_Groups = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag. After any getter call it returns false, even
		/// if no item was ever added.
		/// </summary>
		public bool gxTv_SdtFormDynamicSDT_Element_Groups_IsNull()
		{
			return (gxTv_SdtFormDynamicSDT_Element_Groups==null) ;
		}
		/// <summary>
		/// True only when the collection exists and its count, read through List&lt;T&gt;, is above
		/// zero. The REST wrapper uses this check: with 0 items it returns null and the member is
		/// omitted, and with 2 items a wrapper collection is built.
		/// </summary>
		public bool ShouldSerializegxTpr_Groups_GXBaseCollection_Json()
		{
			return gxTv_SdtFormDynamicSDT_Element_Groups != null && ((List<SdtFormDynamicSDT>)gxTv_SdtFormDynamicSDT_Element_Groups).Count > 0 ;
		}

		/// <summary>
		/// One property serves both XML and code. The getter creates the collection and calls
		/// SetDirty but leaves the _N flag as it was; only the setter clears it.
		/// </summary>
		[SoapElement(ElementName="Values" )]
		[XmlArray(ElementName="Values"  )]
		[XmlArrayItem(ElementName="Value" , IsNullable=false )]
		public GXBaseCollection<SdtFormDynamicSDT_Element_Value> gxTpr_Values
		{
			get {
				if ( gxTv_SdtFormDynamicSDT_Element_Values == null )
				{
					gxTv_SdtFormDynamicSDT_Element_Values = new GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "");
				}
				SetDirty("Values");
				return gxTv_SdtFormDynamicSDT_Element_Values;
			}
			set {
				gxTv_SdtFormDynamicSDT_Element_Values_N = false;
				gxTv_SdtFormDynamicSDT_Element_Values = value;
				SetDirty("Values");
			}
		}

		public void gxTv_SdtFormDynamicSDT_Element_Values_SetNull()
		{
			gxTv_SdtFormDynamicSDT_Element_Values_N = true;
			gxTv_SdtFormDynamicSDT_Element_Values = null;
		}

		public bool gxTv_SdtFormDynamicSDT_Element_Values_IsNull()
		{
			return (gxTv_SdtFormDynamicSDT_Element_Values==null) ;
		}
		/// <summary>
		/// Same rule as for Groups: false when the collection is null or has no items. The REST
		/// wrapper consults it before emitting Values.
		/// </summary>
		public bool ShouldSerializegxTpr_Values_GxSimpleCollection_Json()
		{
			return gxTv_SdtFormDynamicSDT_Element_Values != null && ((List<SdtFormDynamicSDT_Element_Value>)gxTv_SdtFormDynamicSDT_Element_Values).Count > 0 ;
		}

		[SoapElement(ElementName="Rules" )]
		[XmlArray(ElementName="Rules"  )]
		[XmlArrayItem(ElementName="Rule" , IsNullable=false )]
		public GXBaseCollection<SdtFormDynamicSDT_Element_Rule> gxTpr_Rules
		{
			get {
				if ( gxTv_SdtFormDynamicSDT_Element_Rules == null )
				{
					gxTv_SdtFormDynamicSDT_Element_Rules = new GXBaseCollection<SdtFormDynamicSDT_Element_Rule>( context, "FormDynamicSDT.Element.Rule", "");
				}
				SetDirty("Rules");
				return gxTv_SdtFormDynamicSDT_Element_Rules;
			}
			set {
				gxTv_SdtFormDynamicSDT_Element_Rules_N = false;
				gxTv_SdtFormDynamicSDT_Element_Rules = value;
				SetDirty("Rules");
			}
		}

		public void gxTv_SdtFormDynamicSDT_Element_Rules_SetNull()
		{
			gxTv_SdtFormDynamicSDT_Element_Rules_N = true;
			gxTv_SdtFormDynamicSDT_Element_Rules = null;
		}

		public bool gxTv_SdtFormDynamicSDT_Element_Rules_IsNull()
		{
			return (gxTv_SdtFormDynamicSDT_Element_Rules==null) ;
		}
		public bool ShouldSerializegxTpr_Rules_GxSimpleCollection_Json()
		{
			return gxTv_SdtFormDynamicSDT_Element_Rules != null && ((List<SdtFormDynamicSDT_Element_Rule>)gxTv_SdtFormDynamicSDT_Element_Rules).Count > 0 ;
		}


		/// <summary>
		/// Always true, so the type as a whole is never skipped during JSON serialization.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by every instance
		/// of this class.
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
		/// Resets the strings and marks all three collections as null through their _N flags.
		/// Numeric fields and the collection references are left as they are, which on a new object
		/// means 0 and null.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtFormDynamicSDT_Element_Name = "";
			gxTv_SdtFormDynamicSDT_Element_Type = "";
			gxTv_SdtFormDynamicSDT_Element_Display = "";
			gxTv_SdtFormDynamicSDT_Element_Value = "";
			gxTv_SdtFormDynamicSDT_Element_Dftvalue = "";
			gxTv_SdtFormDynamicSDT_Element_Regex = "";
			gxTv_SdtFormDynamicSDT_Element_Groups_N = true;
			gxTv_SdtFormDynamicSDT_Element_Values_N = true;
			gxTv_SdtFormDynamicSDT_Element_Rules_N = true;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected int gxTv_SdtFormDynamicSDT_Element_Id;
		protected int gxTv_SdtFormDynamicSDT_Element_Version;
		protected string gxTv_SdtFormDynamicSDT_Element_Name;
		protected string gxTv_SdtFormDynamicSDT_Element_Type;
		protected string gxTv_SdtFormDynamicSDT_Element_Display;
		protected string gxTv_SdtFormDynamicSDT_Element_Value;
		protected string gxTv_SdtFormDynamicSDT_Element_Dftvalue;
		protected string gxTv_SdtFormDynamicSDT_Element_Regex;
		protected int gxTv_SdtFormDynamicSDT_Element_Length;
		protected int gxTv_SdtFormDynamicSDT_Element_Rows;
		protected int gxTv_SdtFormDynamicSDT_Element_Cols;
		/// <summary>
		/// The _N flags mark a collection as logically null. initialize and SetNull set them; the
		/// setters, and for Groups also the code-facing getter, clear them.
		/// </summary>
		protected bool gxTv_SdtFormDynamicSDT_Element_Groups_N;
		protected bool gxTv_SdtFormDynamicSDT_Element_Values_N;
		protected bool gxTv_SdtFormDynamicSDT_Element_Rules_N;
		protected GXBaseCollection<SdtFormDynamicSDT> gxTv_SdtFormDynamicSDT_Element_Groups=null ;
		protected GXBaseCollection<SdtFormDynamicSDT_Element_Value> gxTv_SdtFormDynamicSDT_Element_Values=null ;
		protected GXBaseCollection<SdtFormDynamicSDT_Element_Rule> gxTv_SdtFormDynamicSDT_Element_Rules=null ;
	}
	/// <summary>
	/// DataContract wrapper used for REST JSON. It keeps the wrapped element in the base Sdt
	/// property. IRequiresSessionState is the ASP.NET marker that gives handlers read and write
	/// access to session state.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="FormDynamicSDT.Element", Namespace="GXflow_Stable")]
	public class SdtFormDynamicSDT_Element_RESTInterface : GxGenericCollectionItem<SdtFormDynamicSDT_Element>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFormDynamicSDT_Element_RESTInterface( ) : base()
		{	
		}

		public SdtFormDynamicSDT_Element_RESTInterface( SdtFormDynamicSDT_Element psdt ) : base(psdt)
		{	
		}
		[DataMember(Name="id", Order=0)]
		public  int gxTpr_Id
		{
			get { 
					return sdt.gxTpr_Id;
			}

			set { 
					sdt.gxTpr_Id = value;
			}		
		}

		[DataMember(Name="version", Order=1)]
		public  int gxTpr_Version
		{
			get { 
					return sdt.gxTpr_Version;
			}

			set { 
					sdt.gxTpr_Version = value;
			}		
		}

		/// <summary>
		/// The getter right-trims trailing spaces for REST output. The setter stores input
		/// unchanged, so trimming happens only on the way out.
		/// </summary>
		[DataMember(Name="name", Order=2)]
		public  string gxTpr_Name
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
					sdt.gxTpr_Name = value;
			}		
		}

		[DataMember(Name="type", Order=3)]
		public  string gxTpr_Type
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
					sdt.gxTpr_Type = value;
			}		
		}

		[DataMember(Name="display", Order=4)]
		public  string gxTpr_Display
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Display);
			}

			set { 
					sdt.gxTpr_Display = value;
			}		
		}

		/// <summary>
		/// Unlike name, type, display and regex, value is returned untrimmed, so any trailing
		/// spaces reach the client; dftValue below behaves the same.
		/// </summary>
		[DataMember(Name="value", Order=5)]
		public  string gxTpr_Value
		{
			get { 
					return sdt.gxTpr_Value;
			}

			set { 
					sdt.gxTpr_Value = value;
			}		
		}

		[DataMember(Name="dftValue", Order=6)]
		public  string gxTpr_Dftvalue
		{
			get { 
					return sdt.gxTpr_Dftvalue;
			}

			set { 
					sdt.gxTpr_Dftvalue = value;
			}		
		}

		[DataMember(Name="regex", Order=7)]
		public  string gxTpr_Regex
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Regex);
			}

			set { 
					sdt.gxTpr_Regex = value;
			}		
		}

		[DataMember(Name="length", Order=8)]
		public  int gxTpr_Length
		{
			get { 
					return sdt.gxTpr_Length;
			}

			set { 
					sdt.gxTpr_Length = value;
			}		
		}

		[DataMember(Name="rows", Order=9)]
		public  int gxTpr_Rows
		{
			get { 
					return sdt.gxTpr_Rows;
			}

			set { 
					sdt.gxTpr_Rows = value;
			}		
		}

		[DataMember(Name="cols", Order=10)]
		public  int gxTpr_Cols
		{
			get { 
					return sdt.gxTpr_Cols;
			}

			set { 
					sdt.gxTpr_Cols = value;
			}		
		}

		/// <summary>
		/// Returns a new wrapper collection over the element's groups only when
		/// ShouldSerializegxTpr_Groups_GXBaseCollection_Json is true. Otherwise it returns null,
		/// and EmitDefaultValue=false then omits Groups. The setter calls LoadCollection on the
		/// incoming value, so value must not be null; it loads into gxTpr_Groups, which creates the
		/// target collection and marks it dirty.
		/// </summary>
		[DataMember(Name="Groups", Order=11, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFormDynamicSDT_RESTInterface> gxTpr_Groups
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Groups_GXBaseCollection_Json())
						return  new GxGenericCollection<SdtFormDynamicSDT_RESTInterface>(sdt.gxTpr_Groups); 
					return null;
			}

			set { 
					value.LoadCollection(sdt.gxTpr_Groups);
			}		
		}

		/// <summary>
		/// Same pattern as Groups, keyed on the Values check. A null or empty collection yields
		/// null, and the member is omitted.
		/// </summary>
		[DataMember(Name="Values", Order=12, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFormDynamicSDT_Element_Value_RESTInterface> gxTpr_Values
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Values_GxSimpleCollection_Json())
						return  new GxGenericCollection<SdtFormDynamicSDT_Element_Value_RESTInterface>(sdt.gxTpr_Values); 
					return null;
			}

			set { 
					value.LoadCollection(sdt.gxTpr_Values);
			}		
		}

		/// <summary>
		/// Same pattern for Rules. Each item is exposed through the rule REST wrapper type.
		/// </summary>
		[DataMember(Name="Rules", Order=13, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFormDynamicSDT_Element_Rule_RESTInterface> gxTpr_Rules
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Rules_GxSimpleCollection_Json())
						return  new GxGenericCollection<SdtFormDynamicSDT_Element_Rule_RESTInterface>(sdt.gxTpr_Rules); 
					return null;
			}

			set { 
					value.LoadCollection(sdt.gxTpr_Rules);
			}		
		}

		/// <summary>
		/// Casts the base Sdt to the element type. Every forwarding member above goes through it.
		/// </summary>
		public SdtFormDynamicSDT_Element sdt
		{
			get { 
				return (SdtFormDynamicSDT_Element)Sdt;
			}

			set { 
				Sdt = value;
			}		
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so Sdt can be null when members
		/// start being set. This hook runs first and creates an element with the parameterless
		/// constructor, so there is no context and the _N flags stay false. The forwarding setters
		/// would otherwise dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFormDynamicSDT_Element() ;
			}
		}
	}
	/// <summary>
	/// One entry of an element's Values list, an id and a description, both strings.
	/// </summary>
	[XmlRoot(ElementName="FormDynamicSDT.Element.Value")]
	[XmlType(TypeName="FormDynamicSDT.Element.Value" , Namespace="GXflow_Stable" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtFormDynamicSDT_Element_Value : GxUserType
	{
		/// <summary>
		/// Private static table shared by all instances. Nothing here adds entries to it, so
		/// JsonMap yields null for every key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFormDynamicSDT_Element_Value( )
		{
			gxTv_SdtFormDynamicSDT_Element_Value_Id = "";
			gxTv_SdtFormDynamicSDT_Element_Value_Description = "";

		}

		public SdtFormDynamicSDT_Element_Value( IGxContext context )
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
		/// Emits only id and description, in that order. includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("description", gxTpr_Description, false);
			return;
		}

		/// <summary>
		/// The setter marks Id dirty; the getter returns the stored string unchanged.
		/// </summary>
		[ SoapElement( ElementName = "id" )]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Value_Id;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Value_Id = value;
				SetDirty("Id");
			}
		}

		[ SoapElement( ElementName = "description" )]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Value_Description;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Value_Description = value;
				SetDirty("Description");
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
		/// Resets both strings to empty, as the parameterless constructor also does.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtFormDynamicSDT_Element_Value_Id = "";
			gxTv_SdtFormDynamicSDT_Element_Value_Description = "";
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtFormDynamicSDT_Element_Value_Id;
		protected string gxTv_SdtFormDynamicSDT_Element_Value_Description;
	}
	/// <summary>
	/// REST wrapper for one value entry. Both members are right-trimmed on read and stored
	/// unchanged on write.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="FormDynamicSDT.Element.Value", Namespace="GXflow_Stable")]
	public class SdtFormDynamicSDT_Element_Value_RESTInterface : GxGenericCollectionItem<SdtFormDynamicSDT_Element_Value>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFormDynamicSDT_Element_Value_RESTInterface( ) : base()
		{	
		}

		public SdtFormDynamicSDT_Element_Value_RESTInterface( SdtFormDynamicSDT_Element_Value psdt ) : base(psdt)
		{	
		}
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
					sdt.gxTpr_Id = value;
			}		
		}

		[DataMember(Name="description", Order=1)]
		public  string gxTpr_Description
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Description);
			}

			set { 
					sdt.gxTpr_Description = value;
			}		
		}

		public SdtFormDynamicSDT_Element_Value sdt
		{
			get { 
				return (SdtFormDynamicSDT_Element_Value)Sdt;
			}

			set { 
				Sdt = value;
			}		
		}

		/// <summary>
		/// Creates the wrapped value before member setters run, because deserialization skips
		/// constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFormDynamicSDT_Element_Value() ;
			}
		}
	}
	/// <summary>
	/// One rule of an element: an integer id, a function string and a Conditions collection that is
	/// created only on first access.
	/// </summary>
	[XmlRoot(ElementName="FormDynamicSDT.Element.Rule")]
	[XmlType(TypeName="FormDynamicSDT.Element.Rule" , Namespace="GXflow_Stable" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtFormDynamicSDT_Element_Rule : GxUserType
	{
		private static Hashtable mapper;
		public SdtFormDynamicSDT_Element_Rule( )
		{
			gxTv_SdtFormDynamicSDT_Element_Rule_Function = "";

		}

		public SdtFormDynamicSDT_Element_Rule( IGxContext context )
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
		/// Conditions is added only if the collection has already been created, read from the field
		/// so no collection is created as a side effect. An empty but created collection is still
		/// written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("function", gxTpr_Function, false);
			if (gxTv_SdtFormDynamicSDT_Element_Rule_Conditions != null)
			{
				AddObjectProperty("Conditions", gxTv_SdtFormDynamicSDT_Element_Rule_Conditions, false);
			}
			return;
		}

		[ SoapElement( ElementName = "id" )]
		[XmlElement(ElementName="id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Id;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Id = value;
				SetDirty("Id");
			}
		}

		[ SoapElement( ElementName = "function" )]
		[XmlElement(ElementName="function")]
		public string gxTpr_Function
		{
			get {
				return gxTv_SdtFormDynamicSDT_Element_Rule_Function;
			}

			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Function = value;
				SetDirty("Function");
			}
		}

		/// <summary>
		/// The getter creates the collection on demand and marks Conditions dirty without clearing
		/// the _N flag. The setter clears the flag and marks it dirty.
		/// </summary>
		[SoapElement(ElementName="Conditions" )]
		[XmlArray(ElementName="Conditions"  )]
		[XmlArrayItem(ElementName="Condition" , IsNullable=false )]
		public GXBaseCollection<SdtFormDynamicSDT_Element_Rule_Condition> gxTpr_Conditions
		{
			get {
				if ( gxTv_SdtFormDynamicSDT_Element_Rule_Conditions == null )
				{
					gxTv_SdtFormDynamicSDT_Element_Rule_Conditions = new GXBaseCollection<SdtFormDynamicSDT_Element_Rule_Condition>( context, "FormDynamicSDT.Element.Rule.Condition", "");
				}
				SetDirty("Conditions");
				return gxTv_SdtFormDynamicSDT_Element_Rule_Conditions;
			}
			set {
				gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_N = false;
				gxTv_SdtFormDynamicSDT_Element_Rule_Conditions = value;
				SetDirty("Conditions");
			}
		}

		/// <summary>
		/// Marks Conditions null and drops the reference. The getter recreates an empty collection
		/// on its next use.
		/// </summary>
		public void gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_SetNull()
		{
			gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_N = true;
			gxTv_SdtFormDynamicSDT_Element_Rule_Conditions = null;
		}

		/// <summary>
		/// Checks the reference only, so it returns false once any getter call has created the
		/// collection.
		/// </summary>
		public bool gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_IsNull()
		{
			return (gxTv_SdtFormDynamicSDT_Element_Rule_Conditions==null) ;
		}
		/// <summary>
		/// True only when Conditions exists and holds at least one item: 0 items gives false, 1 or
		/// more gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Conditions_GxSimpleCollection_Json()
		{
			return gxTv_SdtFormDynamicSDT_Element_Rule_Conditions != null && ((List<SdtFormDynamicSDT_Element_Rule_Condition>)gxTv_SdtFormDynamicSDT_Element_Rule_Conditions).Count > 0 ;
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
		/// Resets function and flags Conditions as null. The integer id is not touched and stays 0
		/// on a new object.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtFormDynamicSDT_Element_Rule_Function = "";
			gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_N = true;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected int gxTv_SdtFormDynamicSDT_Element_Rule_Id;
		protected string gxTv_SdtFormDynamicSDT_Element_Rule_Function;
		protected bool gxTv_SdtFormDynamicSDT_Element_Rule_Conditions_N;
		protected GXBaseCollection<SdtFormDynamicSDT_Element_Rule_Condition> gxTv_SdtFormDynamicSDT_Element_Rule_Conditions=null ;
	}
}
