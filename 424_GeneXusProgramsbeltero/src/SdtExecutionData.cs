/*
 * Holds two file-name strings, a WebSettings object and collections of Suite and Test items, and
 * exposes them to JSON, XML/SOAP and REST serialization. The nested members are created lazily by
 * their getters, so merely reading one makes it non-null and part of later output.
 * SdtExecutionData_RESTInterface wraps an instance for DataContract REST transport, forwards each
 * member to it and uses the ShouldSerialize…_Json checks to leave out missing or empty parts.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace GeneXus.Programs.beltero
{
	[Serializable]
	[XmlRoot(ElementName="ExecutionData")]
	[XmlType(TypeName="ExecutionData" , Namespace="" )]
	[XmlSerializerFormat]
	public class SdtExecutionData : GxUserType
	{
		/// <summary>
		/// Static table shared by all instances; it is created empty on first use and nothing in
		/// this class adds entries, so JsonMap lookups return null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by XmlSerializer: it only blanks the two strings, assigns no context and skips
		/// initialize, so the _N flags keep their default false.
		/// </summary>
		public SdtExecutionData( )
		{
			/* Constructor for serialization */
			gxTv_SdtExecutionData_Targetresultsfile = "";
			gxTv_SdtExecutionData_Internalresultsfile = "";
		}

		/// <summary>
		/// Binds the object to the caller's context, which the lazy getters pass to the nested
		/// objects they create, then resets the fields through initialize.
		/// </summary>
		public SdtExecutionData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null) {
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Strings are emitted every time, but the nested members are read from their fields, not
		/// their getters, so one that was never touched stays null and is left out instead of being
		/// created empty. includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("TargetResultsFile", gxTpr_Targetresultsfile, false);
			AddObjectProperty("InternalResultsFile", gxTpr_Internalresultsfile, false);
			if ( gxTv_SdtExecutionData_Websettings != null )
			{
				AddObjectProperty("WebSettings", gxTv_SdtExecutionData_Websettings, false);
			}
			if ( gxTv_SdtExecutionData_Suites != null )
			{
				AddObjectProperty("Suites", gxTv_SdtExecutionData_Suites, false);
			}
			if ( gxTv_SdtExecutionData_Tests != null )
			{
				AddObjectProperty("Tests", gxTv_SdtExecutionData_Tests, false);
			}
			return;
		}
		[  SoapElement( ElementName = "TargetResultsFile" )]
		[  XmlElement( ElementName = "TargetResultsFile"   )]
		public string gxTpr_Targetresultsfile
		{
			get { 
				return gxTv_SdtExecutionData_Targetresultsfile; 
			}
			set { 
				 gxTv_SdtExecutionData_Targetresultsfile = value;
				 SetDirty("Targetresultsfile");
			}
		}

		[  SoapElement( ElementName = "InternalResultsFile" )]
		[  XmlElement( ElementName = "InternalResultsFile"   )]
		public string gxTpr_Internalresultsfile
		{
			get { 
				return gxTv_SdtExecutionData_Internalresultsfile; 
			}
			set { 
				 gxTv_SdtExecutionData_Internalresultsfile = value;
				 SetDirty("Internalresultsfile");
			}
		}

		[  SoapElement( ElementName = "WebSettings" )]
		[  XmlElement( ElementName = "WebSettings"   )]
		public SdtWebSettings gxTpr_Websettings
		{
			// Any read, even a check, turns a null WebSettings into an empty one that ToJSON and
			// the REST wrapper then emit; gxTv_SdtExecutionData_Websettings_IsNull tests without
			// that side effect.
			get { 
				if ( gxTv_SdtExecutionData_Websettings == null )
				{
					gxTv_SdtExecutionData_Websettings = new SdtWebSettings(context);
				}
				return gxTv_SdtExecutionData_Websettings; 
			}
			set { 
				gxTv_SdtExecutionData_Websettings = value;
				SetDirty("Websettings");
			}
		}

		public void gxTv_SdtExecutionData_Websettings_SetNull()
		{
			gxTv_SdtExecutionData_Websettings_N = true;
			gxTv_SdtExecutionData_Websettings = null;
		}

		public bool gxTv_SdtExecutionData_Websettings_IsNull()
		{
			return (gxTv_SdtExecutionData_Websettings==null) ;
		}
		/// <summary>
		/// The REST wrapper sends WebSettings whenever it exists, even empty, while the collections
		/// below also need at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Websettings_Json()
		{
			return (gxTv_SdtExecutionData_Websettings!=null) ;
		}
		/// <summary>
		/// XML/SOAP view of the Suites field, each element written as Item; the getter creates the
		/// collection but leaves the _N flag alone, and the setter does not call SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "Suites" )]
		[  XmlArray( ElementName = "Suites"  )]
		[  XmlArrayItemAttribute( ElementName = "Item"  , IsNullable=false)]
		public GXBaseCollection<SdtSuite> gxTpr_Suites_GXBaseCollection
		{
			get {
				if ( gxTv_SdtExecutionData_Suites == null )
				{
					gxTv_SdtExecutionData_Suites = new GXBaseCollection<SdtSuite>(context, "Suite", "");
				}
				return gxTv_SdtExecutionData_Suites;
			}
			set {
				gxTv_SdtExecutionData_Suites_N = false;
				gxTv_SdtExecutionData_Suites = value;
			}
		}

		/// <summary>
		/// Property for program code, hidden from XML and SOAP; getter and setter both clear the _N
		/// flag, and only the setter calls SetDirty.
		/// </summary>
		[  XmlIgnore]
		[  SoapIgnore]
		public GXBaseCollection<SdtSuite> gxTpr_Suites
		{
			get {
				if ( gxTv_SdtExecutionData_Suites == null )
				{
					gxTv_SdtExecutionData_Suites = new GXBaseCollection<SdtSuite>(context, "Suite", "");
				}
				gxTv_SdtExecutionData_Suites_N = false;
				return gxTv_SdtExecutionData_Suites;
			}
			set {
				gxTv_SdtExecutionData_Suites_N = false;
				gxTv_SdtExecutionData_Suites = value;
				SetDirty("Suites");
			}
		}

		public void gxTv_SdtExecutionData_Suites_SetNull()
		{
			gxTv_SdtExecutionData_Suites_N = true;
			gxTv_SdtExecutionData_Suites = null;
		}

		public bool gxTv_SdtExecutionData_Suites_IsNull()
		{
			return (gxTv_SdtExecutionData_Suites==null) ;
		}
		/// <summary>
		/// Example: a null or zero-item Suites gives false and the member is omitted; a collection
		/// holding one Suite gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Suites_GXBaseCollection_Json()
		{
			return (gxTv_SdtExecutionData_Suites!=null) && (gxTv_SdtExecutionData_Suites.Count>0) ;
		}
		[  SoapElement( ElementName = "Tests" )]
		[  XmlArray( ElementName = "Tests"  )]
		[  XmlArrayItemAttribute( ElementName = "Item"  , IsNullable=false)]
		public GXBaseCollection<SdtTest> gxTpr_Tests_GXBaseCollection
		{
			get {
				if ( gxTv_SdtExecutionData_Tests == null )
				{
					gxTv_SdtExecutionData_Tests = new GXBaseCollection<SdtTest>(context, "Test", "");
				}
				return gxTv_SdtExecutionData_Tests;
			}
			set {
				gxTv_SdtExecutionData_Tests_N = false;
				gxTv_SdtExecutionData_Tests = value;
			}
		}

		[  XmlIgnore]
		[  SoapIgnore]
		public GXBaseCollection<SdtTest> gxTpr_Tests
		{
			get {
				if ( gxTv_SdtExecutionData_Tests == null )
				{
					gxTv_SdtExecutionData_Tests = new GXBaseCollection<SdtTest>(context, "Test", "");
				}
				gxTv_SdtExecutionData_Tests_N = false;
				return gxTv_SdtExecutionData_Tests;
			}
			set {
				gxTv_SdtExecutionData_Tests_N = false;
				gxTv_SdtExecutionData_Tests = value;
				SetDirty("Tests");
			}
		}

		public void gxTv_SdtExecutionData_Tests_SetNull()
		{
			gxTv_SdtExecutionData_Tests_N = true;
			gxTv_SdtExecutionData_Tests = null;
		}

		public bool gxTv_SdtExecutionData_Tests_IsNull()
		{
			return (gxTv_SdtExecutionData_Tests==null) ;
		}
		public bool ShouldSerializegxTpr_Tests_GXBaseCollection_Json()
		{
			return (gxTv_SdtExecutionData_Tests!=null) && (gxTv_SdtExecutionData_Tests.Count>0) ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Nested fields are not reset here, so calling it on a used object keeps any existing
		/// WebSettings, Suites and Tests.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtExecutionData_Targetresultsfile = "";
			gxTv_SdtExecutionData_Internalresultsfile = "";
			gxTv_SdtExecutionData_Websettings_N = true;
			gxTv_SdtExecutionData_Suites_N = true;
			gxTv_SdtExecutionData_Tests_N = true;
			return  ;
		}
		protected string gxTv_SdtExecutionData_Targetresultsfile;
		protected string gxTv_SdtExecutionData_Internalresultsfile;
		protected SdtWebSettings gxTv_SdtExecutionData_Websettings=null ;
		/// <summary>
		/// The _N flags are raised by initialize and SetNull and cleared only by the collection
		/// accessors; nothing in this file reads them.
		/// </summary>
		protected bool gxTv_SdtExecutionData_Websettings_N;
		protected GXBaseCollection<SdtSuite> gxTv_SdtExecutionData_Suites=null ;
		protected bool gxTv_SdtExecutionData_Suites_N;
		protected GXBaseCollection<SdtTest> gxTv_SdtExecutionData_Tests=null ;
		protected bool gxTv_SdtExecutionData_Tests_N;
	}
	#pragma warning disable AA1801
	/// <summary>
	/// Every member reads and writes through the wrapped sdt, and the Order values fix the sequence
	/// from TargetResultsFile (0) to Tests (4).
	/// </summary>
	[DataContract(Name = @"ExecutionData", Namespace = "")]
	[GxUnWrappedJson()]
	public class SdtExecutionData_RESTInterface : GxGenericCollectionItem<SdtExecutionData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtExecutionData_RESTInterface( ) : base()
		{	
		}

		public SdtExecutionData_RESTInterface( SdtExecutionData psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "TargetResultsFile", Order = 0 )]
		public  string gxTpr_Targetresultsfile
		{
			get { 
							return sdt.gxTpr_Targetresultsfile; 
						}
			set { 
							sdt.gxTpr_Targetresultsfile = value;
						}
		}

		[DataMember( Name = "InternalResultsFile", Order = 1 )]
		public  string gxTpr_Internalresultsfile
		{
			get { 
							return sdt.gxTpr_Internalresultsfile; 
						}
			set { 
							sdt.gxTpr_Internalresultsfile = value;
						}
		}

		[DataMember( Name = "WebSettings", Order = 2, EmitDefaultValue=false )]
		public SdtWebSettings_RESTInterface gxTpr_Websettings
		{
			// Returning null lets EmitDefaultValue=false drop the member; the getter is reached
			// only when WebSettings exists, so nothing is created here.
			get {
				if (sdt.ShouldSerializegxTpr_Websettings_Json()) 
					return new SdtWebSettings_RESTInterface(sdt.gxTpr_Websettings); 
				else
					return null; 
			}
			set {
				sdt.gxTpr_Websettings = value.sdt;
			}
		}

		[DataMember( Name = "Suites", Order = 3, EmitDefaultValue=false )]
		public GxGenericCollection<SdtSuite_RESTInterface> gxTpr_Suites
		{
			get {
				// Reading through gxTpr_Suites clears the _N flag as a side effect, and an empty
				// collection is omitted like a missing one.
				if (sdt.ShouldSerializegxTpr_Suites_GXBaseCollection_Json()) 
					return new GxGenericCollection<SdtSuite_RESTInterface>(sdt.gxTpr_Suites); 
				else
					return null; 
			}
			set {
				// The sdt's Suites list, created first if null, is handed to LoadCollection of the
				// incoming collection.
				value.LoadCollection(sdt.gxTpr_Suites);
			}
		}

		[DataMember( Name = "Tests", Order = 4, EmitDefaultValue=false )]
		public GxGenericCollection<SdtTest_RESTInterface> gxTpr_Tests
		{
			get {
				if (sdt.ShouldSerializegxTpr_Tests_GXBaseCollection_Json()) 
					return new GxGenericCollection<SdtTest_RESTInterface>(sdt.gxTpr_Tests); 
				else
					return null; 
			}
			set {
				value.LoadCollection(sdt.gxTpr_Tests);
			}
		}

		public SdtExecutionData sdt
		{
			get { 
				return (SdtExecutionData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContract deserialization does not run constructors, so this hook supplies sdt before
		/// any setter writes through it, built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtExecutionData() ;
			}
		}
	}
	#pragma warning restore AA1801
}
