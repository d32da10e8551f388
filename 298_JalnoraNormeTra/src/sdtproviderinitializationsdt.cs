/*
 * Holds the data for one provider initialization: a single provider object, a defaults object, and
 * five lists (credentials, SQL instances, MSBuild installations, GeneXus installations and SQL
 * credentials), and moves it to and from JSON, XML and SOAP. Each member is built on first read by
 * its getter. A parallel _N flag records whether the member counts as null: initialize and SetNull
 * set it, and the collection getters and setters clear it. ToJSON and the ShouldSerialize methods
 * decide which members reach JSON. The REST wrapper class below uses the same checks to return
 * null, and so omit a member, when there is nothing to send.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The XmlRoot and XmlType names fix the root element and type name ProviderInitializationSDT
	/// in the Jalnora.NormeTra namespace for XML and SOAP payloads.
	/// </summary>
	[XmlRoot(ElementName="ProviderInitializationSDT")]
	[XmlType(TypeName="ProviderInitializationSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProviderInitializationSDT : GxUserType
	{
		/// <summary>
		/// Leaves context null and skips initialize, so every _N flag stays false and members built
		/// later by the getters receive a null context; the REST wrapper's deserialization hook
		/// uses this constructor.
		/// </summary>
		public SdtProviderInitializationSDT( )
		{
		}

		/// <summary>
		/// Stores the context that the lazy getters pass to each member they build, then calls
		/// initialize so all seven _N flags start true.
		/// </summary>
		public SdtProviderInitializationSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by every instance and created on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in the shared table; a key with no entry yields null from the
		/// Hashtable indexer, and nothing in this class adds entries.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		/// <summary>
		/// Delegates to the overload with includeState true; that overload does not read the flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each member under its lower-case key only when its field is non-null, reading
		/// fields directly so nothing is built as a side effect. Because a getter builds an empty
		/// object or list on first read, a member that was only read still appears here, and an
		/// empty list is written even though its ShouldSerialize method returns false for Count 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ( gxTv_SdtProviderInitializationSDT_Provider != null ) )
			{
				AddObjectProperty("provider", gxTv_SdtProviderInitializationSDT_Provider, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Defaults != null ) )
			{
				AddObjectProperty("defaults", gxTv_SdtProviderInitializationSDT_Defaults, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Credentials != null ) )
			{
				AddObjectProperty("credentials", gxTv_SdtProviderInitializationSDT_Credentials, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Sqlinstances != null ) )
			{
				AddObjectProperty("sqlinstances", gxTv_SdtProviderInitializationSDT_Sqlinstances, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Msbuilds != null ) )
			{
				AddObjectProperty("msbuilds", gxTv_SdtProviderInitializationSDT_Msbuilds, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Genexus != null ) )
			{
				AddObjectProperty("genexus", gxTv_SdtProviderInitializationSDT_Genexus, false);
			}
			if ( ( gxTv_SdtProviderInitializationSDT_Sqlcredentials != null ) )
			{
				AddObjectProperty("sqlcredentials", gxTv_SdtProviderInitializationSDT_Sqlcredentials, false);
			}
		}

		/// <summary>
		/// The getter builds a new SdtProviderSDT with this object's context when the field is
		/// null, so a read never returns null but does make the member count as present for ToJSON
		/// and ShouldSerializegxTpr_Provider_Json.
		/// </summary>
		[  SoapElement( ElementName = "provider" )]
		[  XmlElement( ElementName = "provider"   )]
		public SdtProviderSDT gxTpr_Provider
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Provider == null )
				{
					gxTv_SdtProviderInitializationSDT_Provider = new SdtProviderSDT(context);
				}
				return gxTv_SdtProviderInitializationSDT_Provider ; 
			}
			// Records Provider through SetDirty but leaves the _N flag as it is, so assigning null
			// here empties the field without setting the flag, unlike SetNull.
			set {
				gxTv_SdtProviderInitializationSDT_Provider = value;
				SetDirty("Provider");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference, so the next getter read builds a fresh empty
		/// member.
		/// </summary>
		public void gxTv_SdtProviderInitializationSDT_Provider_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Provider_N = true;
			gxTv_SdtProviderInitializationSDT_Provider = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag, so after any getter read it returns false
		/// even if nothing was assigned.
		/// </summary>
		public bool gxTv_SdtProviderInitializationSDT_Provider_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Provider==null) ;
		}

		/// <summary>
		/// Non-null alone is enough here, unlike the list checks, which also need at least one
		/// item.
		/// </summary>
		public bool ShouldSerializegxTpr_Provider_Json()
		{
			return (gxTv_SdtProviderInitializationSDT_Provider != null) ;
		}

		/// <summary>
		/// Same lazy pattern as provider, building an SdtDefaultsSDT with this object's context and
		/// recording Defaults through SetDirty on write.
		/// </summary>
		[  XmlElement( ElementName = "defaults"   )]
		[  SoapElement( ElementName = "defaults" )]
		public SdtDefaultsSDT gxTpr_Defaults
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Defaults == null )
				{
					gxTv_SdtProviderInitializationSDT_Defaults = new SdtDefaultsSDT(context);
				}
				return gxTv_SdtProviderInitializationSDT_Defaults ; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Defaults = value;
				SetDirty("Defaults");
			}
		}

		public void gxTv_SdtProviderInitializationSDT_Defaults_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Defaults_N = true;
			gxTv_SdtProviderInitializationSDT_Defaults = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Defaults_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Defaults==null) ;
		}

		public bool ShouldSerializegxTpr_Defaults_Json()
		{
			return (gxTv_SdtProviderInitializationSDT_Defaults != null) ;
		}

		/// <summary>
		/// Serializer form of the credentials list: XmlArray wraps the items in a credentials
		/// element with one Item element per entry, and IsNullable=false skips null items instead
		/// of writing them as nil. Its getter builds the list on demand but leaves the _N flag
		/// alone, and its setter clears the flag without calling SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "credentials" )]
		[  XmlArray( ElementName = "credentials"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<SdtCredentialsSDT> gxTpr_Credentials_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Credentials == null )
				{
					// Passes the context, the literal CredentialsSDT and an empty string, the same
					// arguments the program-facing form uses, so both forms build the same kind of
					// list.
					gxTv_SdtProviderInitializationSDT_Credentials = new GXBaseCollection<SdtCredentialsSDT>( context, "CredentialsSDT", "");
				}
				return gxTv_SdtProviderInitializationSDT_Credentials; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Credentials_N = false;
				gxTv_SdtProviderInitializationSDT_Credentials = value;
			}
		}

		/// <summary>
		/// Program-facing form, hidden from XML and SOAP: unlike the serializer form, any read
		/// clears the _N flag, so the list is treated as present, and writes record Credentials
		/// through SetDirty.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtCredentialsSDT> gxTpr_Credentials
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Credentials == null )
				{
					gxTv_SdtProviderInitializationSDT_Credentials = new GXBaseCollection<SdtCredentialsSDT>( context, "CredentialsSDT", "");
				}
				gxTv_SdtProviderInitializationSDT_Credentials_N = false;
				return gxTv_SdtProviderInitializationSDT_Credentials; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Credentials_N = false;
				gxTv_SdtProviderInitializationSDT_Credentials = value;
				SetDirty("Credentials");
			}
		}

		/// <summary>
		/// Sets the flag and drops the list; either property form rebuilds an empty list on the
		/// next read.
		/// </summary>
		public void gxTv_SdtProviderInitializationSDT_Credentials_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Credentials_N = true;
			gxTv_SdtProviderInitializationSDT_Credentials = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Credentials_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Credentials==null) ;
		}

		/// <summary>
		/// Needs a non-null list with Count above zero, so a list that exists but is empty, such as
		/// one built only by a getter read, is left out of the REST JSON.
		/// </summary>
		public bool ShouldSerializegxTpr_Credentials_GXBaseCollection_Json()
		{
			return ( gxTv_SdtProviderInitializationSDT_Credentials != null) && (gxTv_SdtProviderInitializationSDT_Credentials.Count > 0) ;
		}

		/// <summary>
		/// The sqlinstances, msbuilds, genexus and sqlcredentials members repeat the credentials
		/// pattern: a serializer form with XmlArray and Item elements, and a program-facing form
		/// that clears _N on read and calls SetDirty on write.
		/// </summary>
		[  SoapElement( ElementName = "sqlinstances" )]
		[  XmlArray( ElementName = "sqlinstances"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<SdtSQLInstanceSDT> gxTpr_Sqlinstances_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Sqlinstances == null )
				{
					gxTv_SdtProviderInitializationSDT_Sqlinstances = new GXBaseCollection<SdtSQLInstanceSDT>( context, "SQLInstanceSDT", "");
				}
				return gxTv_SdtProviderInitializationSDT_Sqlinstances; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Sqlinstances_N = false;
				gxTv_SdtProviderInitializationSDT_Sqlinstances = value;
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtSQLInstanceSDT> gxTpr_Sqlinstances
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Sqlinstances == null )
				{
					gxTv_SdtProviderInitializationSDT_Sqlinstances = new GXBaseCollection<SdtSQLInstanceSDT>( context, "SQLInstanceSDT", "");
				}
				gxTv_SdtProviderInitializationSDT_Sqlinstances_N = false;
				return gxTv_SdtProviderInitializationSDT_Sqlinstances; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Sqlinstances_N = false;
				gxTv_SdtProviderInitializationSDT_Sqlinstances = value;
				SetDirty("Sqlinstances");
			}
		}

		public void gxTv_SdtProviderInitializationSDT_Sqlinstances_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Sqlinstances_N = true;
			gxTv_SdtProviderInitializationSDT_Sqlinstances = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Sqlinstances_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Sqlinstances==null) ;
		}

		public bool ShouldSerializegxTpr_Sqlinstances_GXBaseCollection_Json()
		{
			return ( gxTv_SdtProviderInitializationSDT_Sqlinstances != null) && (gxTv_SdtProviderInitializationSDT_Sqlinstances.Count > 0) ;
		}

		[  SoapElement( ElementName = "msbuilds" )]
		[  XmlArray( ElementName = "msbuilds"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<SdtMSbuildInstallationSDT> gxTpr_Msbuilds_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Msbuilds == null )
				{
					gxTv_SdtProviderInitializationSDT_Msbuilds = new GXBaseCollection<SdtMSbuildInstallationSDT>( context, "MSbuildInstallationSDT", "");
				}
				return gxTv_SdtProviderInitializationSDT_Msbuilds; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Msbuilds_N = false;
				gxTv_SdtProviderInitializationSDT_Msbuilds = value;
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtMSbuildInstallationSDT> gxTpr_Msbuilds
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Msbuilds == null )
				{
					gxTv_SdtProviderInitializationSDT_Msbuilds = new GXBaseCollection<SdtMSbuildInstallationSDT>( context, "MSbuildInstallationSDT", "");
				}
				gxTv_SdtProviderInitializationSDT_Msbuilds_N = false;
				return gxTv_SdtProviderInitializationSDT_Msbuilds; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Msbuilds_N = false;
				gxTv_SdtProviderInitializationSDT_Msbuilds = value;
				SetDirty("Msbuilds");
			}
		}

		public void gxTv_SdtProviderInitializationSDT_Msbuilds_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Msbuilds_N = true;
			gxTv_SdtProviderInitializationSDT_Msbuilds = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Msbuilds_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Msbuilds==null) ;
		}

		public bool ShouldSerializegxTpr_Msbuilds_GXBaseCollection_Json()
		{
			return ( gxTv_SdtProviderInitializationSDT_Msbuilds != null) && (gxTv_SdtProviderInitializationSDT_Msbuilds.Count > 0) ;
		}

		[  SoapElement( ElementName = "genexus" )]
		[  XmlArray( ElementName = "genexus"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<SdtGeneXusInstallationSDT> gxTpr_Genexus_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Genexus == null )
				{
					gxTv_SdtProviderInitializationSDT_Genexus = new GXBaseCollection<SdtGeneXusInstallationSDT>( context, "GeneXusInstallationSDT", "");
				}
				return gxTv_SdtProviderInitializationSDT_Genexus; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Genexus_N = false;
				gxTv_SdtProviderInitializationSDT_Genexus = value;
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtGeneXusInstallationSDT> gxTpr_Genexus
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Genexus == null )
				{
					gxTv_SdtProviderInitializationSDT_Genexus = new GXBaseCollection<SdtGeneXusInstallationSDT>( context, "GeneXusInstallationSDT", "");
				}
				gxTv_SdtProviderInitializationSDT_Genexus_N = false;
				return gxTv_SdtProviderInitializationSDT_Genexus; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Genexus_N = false;
				gxTv_SdtProviderInitializationSDT_Genexus = value;
				SetDirty("Genexus");
			}
		}

		public void gxTv_SdtProviderInitializationSDT_Genexus_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Genexus_N = true;
			gxTv_SdtProviderInitializationSDT_Genexus = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Genexus_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Genexus==null) ;
		}

		public bool ShouldSerializegxTpr_Genexus_GXBaseCollection_Json()
		{
			return ( gxTv_SdtProviderInitializationSDT_Genexus != null) && (gxTv_SdtProviderInitializationSDT_Genexus.Count > 0) ;
		}

		/// <summary>
		/// sqlcredentials uses the same SdtCredentialsSDT item type as credentials, but keeps its
		/// own element name, field and flag.
		/// </summary>
		[  SoapElement( ElementName = "sqlcredentials" )]
		[  XmlArray( ElementName = "sqlcredentials"  )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GXBaseCollection<SdtCredentialsSDT> gxTpr_Sqlcredentials_GXBaseCollection
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Sqlcredentials == null )
				{
					gxTv_SdtProviderInitializationSDT_Sqlcredentials = new GXBaseCollection<SdtCredentialsSDT>( context, "CredentialsSDT", "");
				}
				return gxTv_SdtProviderInitializationSDT_Sqlcredentials; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Sqlcredentials_N = false;
				gxTv_SdtProviderInitializationSDT_Sqlcredentials = value;
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtCredentialsSDT> gxTpr_Sqlcredentials
		{
			get {
				if ( gxTv_SdtProviderInitializationSDT_Sqlcredentials == null )
				{
					gxTv_SdtProviderInitializationSDT_Sqlcredentials = new GXBaseCollection<SdtCredentialsSDT>( context, "CredentialsSDT", "");
				}
				gxTv_SdtProviderInitializationSDT_Sqlcredentials_N = false;
				return gxTv_SdtProviderInitializationSDT_Sqlcredentials; 
			}
			set {
				gxTv_SdtProviderInitializationSDT_Sqlcredentials_N = false;
				gxTv_SdtProviderInitializationSDT_Sqlcredentials = value;
				SetDirty("Sqlcredentials");
			}
		}

		public void gxTv_SdtProviderInitializationSDT_Sqlcredentials_SetNull()
		{
			gxTv_SdtProviderInitializationSDT_Sqlcredentials_N = true;
			gxTv_SdtProviderInitializationSDT_Sqlcredentials = null;
		}

		public bool gxTv_SdtProviderInitializationSDT_Sqlcredentials_IsNull()
		{
			return (gxTv_SdtProviderInitializationSDT_Sqlcredentials==null) ;
		}

		public bool ShouldSerializegxTpr_Sqlcredentials_GXBaseCollection_Json()
		{
			return ( gxTv_SdtProviderInitializationSDT_Sqlcredentials != null) && (gxTv_SdtProviderInitializationSDT_Sqlcredentials.Count > 0) ;
		}

		/// <summary>
		/// True as soon as any one member would be written. For example, an object with no provider
		/// or defaults and only an empty sqlinstances list returns false, while one holding a
		/// single credentials item returns true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			 return ((this.ShouldSerializegxTpr_Provider_Json()))  || ((this.ShouldSerializegxTpr_Defaults_Json()))  || ((this.ShouldSerializegxTpr_Credentials_GXBaseCollection_Json()))  || ((this.ShouldSerializegxTpr_Sqlinstances_GXBaseCollection_Json()))  || ((this.ShouldSerializegxTpr_Msbuilds_GXBaseCollection_Json()))  || ((this.ShouldSerializegxTpr_Genexus_GXBaseCollection_Json()))  || ((this.ShouldSerializegxTpr_Sqlcredentials_GXBaseCollection_Json())) ;
		}

		/// <summary>
		/// Sets all seven _N flags to true without touching the member fields, which stay null
		/// until a getter or setter runs; within this class only the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtProviderInitializationSDT_Provider_N = true;
			gxTv_SdtProviderInitializationSDT_Defaults_N = true;
			gxTv_SdtProviderInitializationSDT_Credentials_N = true;
			gxTv_SdtProviderInitializationSDT_Sqlinstances_N = true;
			gxTv_SdtProviderInitializationSDT_Msbuilds_N = true;
			gxTv_SdtProviderInitializationSDT_Genexus_N = true;
			gxTv_SdtProviderInitializationSDT_Sqlcredentials_N = true;
			return  ;
		}

		/// <summary>
		/// One flag per member, where true marks the member as null.
		/// </summary>
		protected bool gxTv_SdtProviderInitializationSDT_Provider_N;
		protected bool gxTv_SdtProviderInitializationSDT_Defaults_N;
		protected bool gxTv_SdtProviderInitializationSDT_Credentials_N;
		protected bool gxTv_SdtProviderInitializationSDT_Sqlinstances_N;
		protected bool gxTv_SdtProviderInitializationSDT_Msbuilds_N;
		protected bool gxTv_SdtProviderInitializationSDT_Genexus_N;
		protected bool gxTv_SdtProviderInitializationSDT_Sqlcredentials_N;
		/// <summary>
		/// Member fields start null; the getters build them on first read with the stored context.
		/// </summary>
		protected SdtProviderSDT gxTv_SdtProviderInitializationSDT_Provider=null ;
		protected SdtDefaultsSDT gxTv_SdtProviderInitializationSDT_Defaults=null ;
		protected GXBaseCollection<SdtCredentialsSDT> gxTv_SdtProviderInitializationSDT_Credentials=null ;
		protected GXBaseCollection<SdtSQLInstanceSDT> gxTv_SdtProviderInitializationSDT_Sqlinstances=null ;
		protected GXBaseCollection<SdtMSbuildInstallationSDT> gxTv_SdtProviderInitializationSDT_Msbuilds=null ;
		protected GXBaseCollection<SdtGeneXusInstallationSDT> gxTv_SdtProviderInitializationSDT_Genexus=null ;
		protected GXBaseCollection<SdtCredentialsSDT> gxTv_SdtProviderInitializationSDT_Sqlcredentials=null ;
	}

	/// <summary>
	/// DataContract wrapper for REST JSON. Each property reads from or writes into the wrapped
	/// SdtProviderInitializationSDT held by the base class, and the Order values fix the key order
	/// provider, defaults, credentials, sqlinstances, msbuilds, genexus, sqlcredentials.
	/// </summary>
	[DataContract(Name=@"ProviderInitializationSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtProviderInitializationSDT_RESTInterface : GxGenericCollectionItem<SdtProviderInitializationSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtProviderInitializationSDT_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps an existing object so its members can be read out during serialization.
		/// </summary>
		public SdtProviderInitializationSDT_RESTInterface( SdtProviderInitializationSDT psdt ) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// EmitDefaultValue=false drops the key when this getter returns null, which happens when
		/// the provider field is null; otherwise it returns a new wrapper around the provider
		/// object.
		/// </summary>
		[DataMember( Name="provider", Order=0, EmitDefaultValue=false)]
		public SdtProviderSDT_RESTInterface gxTpr_Provider
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Provider_Json())
					return new SdtProviderSDT_RESTInterface(sdt.gxTpr_Provider) ;
				else 
					return null;
			}
			// Takes the object out of the incoming wrapper and assigns it through the SDT setter,
			// so Provider is recorded through SetDirty.
			set { 
				sdt.gxTpr_Provider = value.sdt;
			}
		}

		[DataMember( Name="defaults", Order=1, EmitDefaultValue=false)]
		public SdtDefaultsSDT_RESTInterface gxTpr_Defaults
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Defaults_Json())
					return new SdtDefaultsSDT_RESTInterface(sdt.gxTpr_Defaults) ;
				else 
					return null;
			}
			set { 
				sdt.gxTpr_Defaults = value.sdt;
			}
		}

		/// <summary>
		/// Returns null, and so omits the key, when the list is null or empty; otherwise it
		/// presents the list as a generic collection of item wrappers.
		/// </summary>
		[DataMember( Name="credentials", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtCredentialsSDT_RESTInterface> gxTpr_Credentials
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Credentials_GXBaseCollection_Json())
					return new GxGenericCollection<SdtCredentialsSDT_RESTInterface>((IGxCollection)(sdt.gxTpr_Credentials)) ;
				else 
					return null;
			}
			// Reads sdt.gxTpr_Credentials first, which builds the list if needed and clears its _N
			// flag, then passes that list to LoadCollection on the incoming collection.
			set { 
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Credentials));
			}
		}

		/// <summary>
		/// The remaining list members follow the credentials pattern with their own item wrapper
		/// types and Order values 3 to 6.
		/// </summary>
		[DataMember( Name="sqlinstances", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtSQLInstanceSDT_RESTInterface> gxTpr_Sqlinstances
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Sqlinstances_GXBaseCollection_Json())
					return new GxGenericCollection<SdtSQLInstanceSDT_RESTInterface>((IGxCollection)(sdt.gxTpr_Sqlinstances)) ;
				else 
					return null;
			}
			set { 
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Sqlinstances));
			}
		}

		[DataMember( Name="msbuilds", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtMSbuildInstallationSDT_RESTInterface> gxTpr_Msbuilds
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Msbuilds_GXBaseCollection_Json())
					return new GxGenericCollection<SdtMSbuildInstallationSDT_RESTInterface>((IGxCollection)(sdt.gxTpr_Msbuilds)) ;
				else 
					return null;
			}
			set { 
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Msbuilds));
			}
		}

		[DataMember( Name="genexus", Order=5, EmitDefaultValue=false)]
		public GxGenericCollection<SdtGeneXusInstallationSDT_RESTInterface> gxTpr_Genexus
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Genexus_GXBaseCollection_Json())
					return new GxGenericCollection<SdtGeneXusInstallationSDT_RESTInterface>((IGxCollection)(sdt.gxTpr_Genexus)) ;
				else 
					return null;
			}
			set { 
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Genexus));
			}
		}

		[DataMember( Name="sqlcredentials", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<SdtCredentialsSDT_RESTInterface> gxTpr_Sqlcredentials
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Sqlcredentials_GXBaseCollection_Json())
					return new GxGenericCollection<SdtCredentialsSDT_RESTInterface>((IGxCollection)(sdt.gxTpr_Sqlcredentials)) ;
				else 
					return null;
			}
			set { 
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Sqlcredentials));
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the cast assumes the stored object is an
		/// SdtProviderInitializationSDT.
		/// </summary>
		public SdtProviderInitializationSDT sdt
		{
			get { 
				return (SdtProviderInitializationSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the member setters run. The replacement comes from the parameterless
		/// constructor, so it has no context and its _N flags stay false.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProviderInitializationSDT() ;
			}
		}
	}
}
