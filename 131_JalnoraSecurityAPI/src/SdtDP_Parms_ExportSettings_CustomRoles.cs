/*
 * Defines two parameter records, a list of role GUID strings and a set of import settings, plus
 * wrapper classes that expose each record to data-contract (REST) serialization. The records keep
 * their values in protected fields and read and write them through gxTpr_ properties; most setters
 * report the change to SetDirty, and getters create empty collections or nested records on first
 * access. ToJSON writes values under fixed JSON names through AddObjectProperty, while the
 * XmlElement, XmlArray and SoapElement attributes fix the XML and SOAP names. Each wrapper holds
 * one record in its base Sdt slot and forwards its properties to it, trimming trailing spaces from
 * strings it returns.
 */
using System.ServiceModel;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace Jalnora.Security.API {
/// <summary>
/// Record holding one collection of role GUID strings, serialized to XML under the root and type
/// name given here with an empty namespace.
/// </summary>
[XmlRoot(ElementName="DP_Parms.ExportSettings.CustomRoles")]
[XmlType(TypeName="DP_Parms.ExportSettings.CustomRoles" , Namespace="" )]
[Serializable]
[XmlSerializerFormat]
public class SdtDP_Parms_ExportSettings_CustomRoles : GxUserType
{
   /// <summary>
   /// The parameterless constructor skips initialize, but initialize does nothing in this class, so
   /// both constructors end in the same state apart from context.
   /// </summary>
   public SdtDP_Parms_ExportSettings_CustomRoles( )
   {
   }

   /// <summary>
   /// Keeps the supplied context so that code relying on it has one to use.
   /// </summary>
   public SdtDP_Parms_ExportSettings_CustomRoles( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Static, so one table is shared by every instance of this class; it is created on the first
   /// JsonMap call and nothing here adds entries to it.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Looks the name up in the shared table; because the table is only ever created empty here, a
   /// missing key makes the Hashtable indexer return null, so the result is null for any value.
   /// </summary>
   public override String JsonMap( String value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value] ;
   }

   /// <summary>
   /// Delegates to the overload with includeState set to true; that overload does not read the
   /// flag, so both calls write the same output.
   /// </summary>
   public override void ToJSON( )
   {
      ToJSON(true) ;
      return  ;
   }

   /// <summary>
   /// Writes the backing field itself rather than the property, so a collection that was never
   /// created or was cleared with SetNull is passed to AddObjectProperty as null instead of as an
   /// empty list.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("RoleGuid", gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid, false);
      return  ;
   }

   /// <summary>
   /// XML and SOAP serialization go through this property, since gxTpr_Roleguid is marked XmlIgnore
   /// and SoapIgnore; each GUID becomes an element named Item inside RoleGuid.
   /// </summary>
   [SoapElement(ElementName="RoleGuid")]
   [XmlArray(ElementName="RoleGuid")]
   [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
   public GxSimpleCollection<String> gxTpr_Roleguid_GxSimpleCollection
   {
      get {
         if ( gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid == null )
         {
            gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = new GxSimpleCollection<String>();
         }
         return gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid ;
      }
      // Unlike gxTpr_Roleguid, this setter does not call SetDirty, so values assigned during XML
      // deserialization are not reported as changes.
      set {
         if ( gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid == null )
         {
            gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = new GxSimpleCollection<String>();
         }
         gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = value;
      }
   }

   /// <summary>
   /// Property for code use; shares the same backing field as the XML-facing property above, so
   /// both always see the same collection.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GxSimpleCollection<String> gxTpr_Roleguid
   {
      get {
         if ( gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid == null )
         {
            gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = new GxSimpleCollection<String>();
         }
         return gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid ;
      }
      // Stores the reference as given, null included, and records the change under the name
      // Roleguid.
      set {
         gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = value;
         SetDirty("Roleguid");
      }
   }

   /// <summary>
   /// After this call the next getter access builds a new empty collection, so IsNull is the only
   /// way to tell a cleared list from an empty one.
   /// </summary>
   public void gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid_SetNull( )
   {
      gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid = null;
      return  ;
   }

   /// <summary>
   /// Reports true only while no getter has created the collection since construction or the last
   /// SetNull.
   /// </summary>
   public bool gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid_IsNull( )
   {
      if ( gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Intentionally has nothing to set here, because the only field is a reference that starts as
   /// null and is created on demand.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

   /// <summary>
   /// Starts as null and is filled in lazily by either property getter.
   /// </summary>
   protected GxSimpleCollection<String> gxTv_SdtDP_Parms_ExportSettings_CustomRoles_Roleguid=null ;
}
/// <summary>
/// Import parameter record: string fields for paths, type, actions and the repository GUID, boolean
/// switches for the parts to import, one nested new-repository record and a collection of
/// application entries.
/// </summary>
[XmlRoot(ElementName="DP_Parms.ImportSettings")]
[XmlType(TypeName="DP_Parms.ImportSettings" , Namespace="" )]
[Serializable]
[XmlSerializerFormat]
public class SdtDP_Parms_ImportSettings : GxUserType
{
   /// <summary>
   /// Sets every string field to the empty string so string getters never return null on a new
   /// instance; the boolean fields keep their default of false.
   /// </summary>
   public SdtDP_Parms_ImportSettings( )
   {
      gxTv_SdtDP_Parms_ImportSettings_Packagefilepath = "";
      gxTv_SdtDP_Parms_ImportSettings_Importtype = "";
      gxTv_SdtDP_Parms_ImportSettings_Importrepositoryaction = "";
      gxTv_SdtDP_Parms_ImportSettings_Importappsaction = "";
      gxTv_SdtDP_Parms_ImportSettings_Repositoryguid = "";
      gxTv_SdtDP_Parms_ImportSettings_Connectiongamfilepath = "";
   }

   /// <summary>
   /// Reaches the same empty-string state as the parameterless constructor by calling initialize
   /// after storing the context.
   /// </summary>
   public SdtDP_Parms_ImportSettings( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Shared, initially empty table for JsonMap; nothing in this class adds entries, so JsonMap
   /// returns null for any key.
   /// </summary>
   private static Hashtable mapper;
   public override String JsonMap( String value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value] ;
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return  ;
   }

   /// <summary>
   /// Scalars are written through their properties, but the nested record and the application
   /// collection are written from their fields, so either one appears as null when no getter has
   /// created it yet; includeState is not read.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("PackageFilePath", gxTpr_Packagefilepath, false);
      AddObjectProperty("ImportType", gxTpr_Importtype, false);
      AddObjectProperty("ImportRepositorySettings", gxTpr_Importrepositorysettings, false);
      AddObjectProperty("ImportRoles", gxTpr_Importroles, false);
      AddObjectProperty("ImportSecurityPolicies", gxTpr_Importsecuritypolicies, false);
      AddObjectProperty("ImportUsers", gxTpr_Importusers, false);
      AddObjectProperty("ImportConnections", gxTpr_Importconnections, false);
      AddObjectProperty("ImportAuthenticationTypes", gxTpr_Importauthenticationtypes, false);
      AddObjectProperty("GenerateDefaultConnection", gxTpr_Generatedefaultconnection, false);
      AddObjectProperty("ImportRepositoryAction", gxTpr_Importrepositoryaction, false);
      AddObjectProperty("ImportAppsAction", gxTpr_Importappsaction, false);
      AddObjectProperty("RepositoryGuid", gxTpr_Repositoryguid, false);
      AddObjectProperty("ConnectionGAMFilePath", gxTpr_Connectiongamfilepath, false);
      AddObjectProperty("NewRepositorySettings", gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings, false);
      AddObjectProperty("Applications", gxTv_SdtDP_Parms_ImportSettings_Applications, false);
      return  ;
   }

   /// <summary>
   /// Each scalar property below follows the same pattern: the getter returns the field unchanged
   /// and the setter stores the value and passes its own name to SetDirty.
   /// </summary>
   [SoapElement(ElementName="PackageFilePath")]
   [XmlElement(ElementName="PackageFilePath")]
   public string gxTpr_Packagefilepath
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Packagefilepath ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Packagefilepath = value;
         SetDirty("Packagefilepath");
      }
   }

   [SoapElement(ElementName="ImportType")]
   [XmlElement(ElementName="ImportType")]
   public string gxTpr_Importtype
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importtype ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importtype = value;
         SetDirty("Importtype");
      }
   }

   [SoapElement(ElementName="ImportRepositorySettings")]
   [XmlElement(ElementName="ImportRepositorySettings")]
   public bool gxTpr_Importrepositorysettings
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importrepositorysettings ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importrepositorysettings = value;
         SetDirty("Importrepositorysettings");
      }
   }

   [SoapElement(ElementName="ImportRoles")]
   [XmlElement(ElementName="ImportRoles")]
   public bool gxTpr_Importroles
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importroles ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importroles = value;
         SetDirty("Importroles");
      }
   }

   [SoapElement(ElementName="ImportSecurityPolicies")]
   [XmlElement(ElementName="ImportSecurityPolicies")]
   public bool gxTpr_Importsecuritypolicies
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importsecuritypolicies ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importsecuritypolicies = value;
         SetDirty("Importsecuritypolicies");
      }
   }

   [SoapElement(ElementName="ImportUsers")]
   [XmlElement(ElementName="ImportUsers")]
   public bool gxTpr_Importusers
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importusers ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importusers = value;
         SetDirty("Importusers");
      }
   }

   [SoapElement(ElementName="ImportConnections")]
   [XmlElement(ElementName="ImportConnections")]
   public bool gxTpr_Importconnections
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importconnections ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importconnections = value;
         SetDirty("Importconnections");
      }
   }

   [SoapElement(ElementName="ImportAuthenticationTypes")]
   [XmlElement(ElementName="ImportAuthenticationTypes")]
   public bool gxTpr_Importauthenticationtypes
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importauthenticationtypes ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importauthenticationtypes = value;
         SetDirty("Importauthenticationtypes");
      }
   }

   [SoapElement(ElementName="GenerateDefaultConnection")]
   [XmlElement(ElementName="GenerateDefaultConnection")]
   public bool gxTpr_Generatedefaultconnection
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Generatedefaultconnection ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Generatedefaultconnection = value;
         SetDirty("Generatedefaultconnection");
      }
   }

   [SoapElement(ElementName="ImportRepositoryAction")]
   [XmlElement(ElementName="ImportRepositoryAction")]
   public string gxTpr_Importrepositoryaction
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importrepositoryaction ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importrepositoryaction = value;
         SetDirty("Importrepositoryaction");
      }
   }

   [SoapElement(ElementName="ImportAppsAction")]
   [XmlElement(ElementName="ImportAppsAction")]
   public string gxTpr_Importappsaction
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Importappsaction ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Importappsaction = value;
         SetDirty("Importappsaction");
      }
   }

   [SoapElement(ElementName="RepositoryGuid")]
   [XmlElement(ElementName="RepositoryGuid")]
   public string gxTpr_Repositoryguid
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Repositoryguid ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Repositoryguid = value;
         SetDirty("Repositoryguid");
      }
   }

   [SoapElement(ElementName="ConnectionGAMFilePath")]
   [XmlElement(ElementName="ConnectionGAMFilePath")]
   public string gxTpr_Connectiongamfilepath
   {
      get {
         return gxTv_SdtDP_Parms_ImportSettings_Connectiongamfilepath ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Connectiongamfilepath = value;
         SetDirty("Connectiongamfilepath");
      }
   }

   /// <summary>
   /// Nested record for the settings of a new repository, serialized as one NewRepositorySettings
   /// element.
   /// </summary>
   [SoapElement(ElementName="NewRepositorySettings")]
   [XmlElement(ElementName="NewRepositorySettings")]
   public SdtDP_Parms_ImportSettings_NewRepositorySettings gxTpr_Newrepositorysettings
   {
      // Created on first read with this instance's context, so reading the property never yields
      // null even though ToJSON can still see a null field.
      get {
         if ( gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings == null )
         {
            gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings = new SdtDP_Parms_ImportSettings_NewRepositorySettings(context);
         }
         return gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings ;
      }
      set {
         gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings = value;
         SetDirty("Newrepositorysettings");
      }
   }

   /// <summary>
   /// Drops the nested record; the next read of gxTpr_Newrepositorysettings creates a fresh one
   /// with default values.
   /// </summary>
   public void gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings_SetNull( )
   {
      gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings = null;
      return  ;
   }

   public bool gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings_IsNull( )
   {
      if ( gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Serialized as an Applications element whose children are each named Application; null items
   /// are not written as nil elements because IsNullable is false.
   /// </summary>
   [SoapElement(ElementName="Applications")]
   [XmlArray(ElementName="Applications")]
   [XmlArrayItemAttribute(ElementName="Application" , IsNullable=false )]
   public GXBaseCollection<SdtDP_Parms_ImportSettings_Application> gxTpr_Applications
   {
      // Created on first read with the item type name DP_Parms.ImportSettings.Application and an
      // empty second name argument, tied to this instance's context.
      get {
         if ( gxTv_SdtDP_Parms_ImportSettings_Applications == null )
         {
            gxTv_SdtDP_Parms_ImportSettings_Applications = new GXBaseCollection<SdtDP_Parms_ImportSettings_Application>( context, "DP_Parms.ImportSettings.Application", "");
         }
         return gxTv_SdtDP_Parms_ImportSettings_Applications ;
      }
      // The setter builds an empty collection when the field is null and then overwrites it with
      // value at once, so the field ends up holding whatever was passed, null included.
      set {
         if ( gxTv_SdtDP_Parms_ImportSettings_Applications == null )
         {
            gxTv_SdtDP_Parms_ImportSettings_Applications = new GXBaseCollection<SdtDP_Parms_ImportSettings_Application>( context, "DP_Parms.ImportSettings.Application", "");
         }
         gxTv_SdtDP_Parms_ImportSettings_Applications = value;
         SetDirty("Applications");
      }
   }

   /// <summary>
   /// Clearing the field means the next getter call returns a new empty collection rather than the
   /// items that were held before.
   /// </summary>
   public void gxTv_SdtDP_Parms_ImportSettings_Applications_SetNull( )
   {
      gxTv_SdtDP_Parms_ImportSettings_Applications = null;
      return  ;
   }

   public bool gxTv_SdtDP_Parms_ImportSettings_Applications_IsNull( )
   {
      if ( gxTv_SdtDP_Parms_ImportSettings_Applications == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Restores the six string fields to empty strings; booleans, the nested record and the
   /// collection are left as they are.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDP_Parms_ImportSettings_Packagefilepath = "";
      gxTv_SdtDP_Parms_ImportSettings_Importtype = "";
      gxTv_SdtDP_Parms_ImportSettings_Importrepositoryaction = "";
      gxTv_SdtDP_Parms_ImportSettings_Importappsaction = "";
      gxTv_SdtDP_Parms_ImportSettings_Repositoryguid = "";
      gxTv_SdtDP_Parms_ImportSettings_Connectiongamfilepath = "";
      return  ;
   }

   /// <summary>
   /// String fields start as null at the language level and are set to empty strings by both
   /// constructors before any caller can read them.
   /// </summary>
   protected string gxTv_SdtDP_Parms_ImportSettings_Packagefilepath ;
   protected string gxTv_SdtDP_Parms_ImportSettings_Importtype ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importrepositorysettings ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importroles ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importsecuritypolicies ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importusers ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importconnections ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Importauthenticationtypes ;
   protected bool gxTv_SdtDP_Parms_ImportSettings_Generatedefaultconnection ;
   protected string gxTv_SdtDP_Parms_ImportSettings_Importrepositoryaction ;
   protected string gxTv_SdtDP_Parms_ImportSettings_Importappsaction ;
   protected string gxTv_SdtDP_Parms_ImportSettings_Repositoryguid ;
   protected string gxTv_SdtDP_Parms_ImportSettings_Connectiongamfilepath ;
   /// <summary>
   /// Both reference fields start as null and are filled in lazily by their property getters.
   /// </summary>
   protected SdtDP_Parms_ImportSettings_NewRepositorySettings gxTv_SdtDP_Parms_ImportSettings_Newrepositorysettings=null ;
   protected GXBaseCollection<SdtDP_Parms_ImportSettings_Application> gxTv_SdtDP_Parms_ImportSettings_Applications=null ;
}
/// <summary>
/// Data-contract wrapper for the role GUID record; as a GxGenericCollectionItem it keeps the
/// wrapped record in the base Sdt slot, and IRequiresSessionState marks it as needing read and
/// write access to ASP.NET session state.
/// </summary>
[DataContract(Name=@"DP_Parms.ExportSettings.CustomRoles", Namespace="")]
public class SdtDP_Parms_ExportSettings_CustomRoles_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ExportSettings_CustomRoles>, IRequiresSessionState
{
   public SdtDP_Parms_ExportSettings_CustomRoles_RESTInterface( ) : base()
   {
   }

   /// <summary>
   /// Wraps an existing record, so changes made through this wrapper show up directly in psdt.
   /// </summary>
   public SdtDP_Parms_ExportSettings_CustomRoles_RESTInterface( SdtDP_Parms_ExportSettings_CustomRoles psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// Reads and writes go through the record's gxTpr_Roleguid, so a read creates an empty
   /// collection when none exists and a write is reported to SetDirty.
   /// </summary>
   [DataMember( Name="RoleGuid" , Order=0 )]
   public GxSimpleCollection<String> gxTpr_Roleguid
   {
      get {
         return sdt.gxTpr_Roleguid ;
      }
      set {
         sdt.gxTpr_Roleguid = value;
      }
   }

   #pragma warning disable CS1591
   /// <summary>
   /// Typed view of the base Sdt slot; the cast assumes the slot holds a
   /// SdtDP_Parms_ExportSettings_CustomRoles.
   /// </summary>
   public SdtDP_Parms_ExportSettings_CustomRoles sdt
   {
      get {
         return (SdtDP_Parms_ExportSettings_CustomRoles)Sdt ;
      }
      set {
         Sdt = value ;
      }
   }

   /// <summary>
   /// DataContractSerializer does not run constructors, so when deserialization begins the Sdt slot
   /// can be empty; creating a record here gives the property setters a target to write into.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtDP_Parms_ExportSettings_CustomRoles() ;
      }
   }
	#pragma warning restore CS1591
}
/// <summary>
/// Data-contract wrapper for the import settings record, following the same pattern as the role
/// wrapper: forwarding properties over a record kept in the base Sdt slot.
/// </summary>
[DataContract(Name=@"DP_Parms.ImportSettings", Namespace="")]
public class SdtDP_Parms_ImportSettings_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ImportSettings>, IRequiresSessionState
{
   public SdtDP_Parms_ImportSettings_RESTInterface( ) : base()
   {
   }

   public SdtDP_Parms_ImportSettings_RESTInterface( SdtDP_Parms_ImportSettings psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// Order values 0 to 14 fix the member order in the data contract to match the JSON order used
   /// by the record's ToJSON.
   /// </summary>
   [DataMember( Name="PackageFilePath" , Order=0 )]
   public string gxTpr_Packagefilepath
   {
      // String getters return the value with trailing spaces trimmed: a stored "C:\pkg  " is read
      // back as "C:\pkg", while the stored field itself is left unchanged.
      get {
         return StringUtil.RTrim( sdt.gxTpr_Packagefilepath) ;
      }
      // String setters pass the value through untrimmed, and because they go through the record
      // property, SetDirty is still called.
      set {
         sdt.gxTpr_Packagefilepath = value;
      }
   }

   [DataMember( Name="ImportType" , Order=1 )]
   public string gxTpr_Importtype
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Importtype) ;
      }
      set {
         sdt.gxTpr_Importtype = value;
      }
   }

   /// <summary>
   /// Boolean properties are forwarded without any conversion.
   /// </summary>
   [DataMember( Name="ImportRepositorySettings" , Order=2 )]
   public bool gxTpr_Importrepositorysettings
   {
      get {
         return sdt.gxTpr_Importrepositorysettings ;
      }
      set {
         sdt.gxTpr_Importrepositorysettings = value;
      }
   }

   [DataMember( Name="ImportRoles" , Order=3 )]
   public bool gxTpr_Importroles
   {
      get {
         return sdt.gxTpr_Importroles ;
      }
      set {
         sdt.gxTpr_Importroles = value;
      }
   }

   [DataMember( Name="ImportSecurityPolicies" , Order=4 )]
   public bool gxTpr_Importsecuritypolicies
   {
      get {
         return sdt.gxTpr_Importsecuritypolicies ;
      }
      set {
         sdt.gxTpr_Importsecuritypolicies = value;
      }
   }

   [DataMember( Name="ImportUsers" , Order=5 )]
   public bool gxTpr_Importusers
   {
      get {
         return sdt.gxTpr_Importusers ;
      }
      set {
         sdt.gxTpr_Importusers = value;
      }
   }

   [DataMember( Name="ImportConnections" , Order=6 )]
   public bool gxTpr_Importconnections
   {
      get {
         return sdt.gxTpr_Importconnections ;
      }
      set {
         sdt.gxTpr_Importconnections = value;
      }
   }

   [DataMember( Name="ImportAuthenticationTypes" , Order=7 )]
   public bool gxTpr_Importauthenticationtypes
   {
      get {
         return sdt.gxTpr_Importauthenticationtypes ;
      }
      set {
         sdt.gxTpr_Importauthenticationtypes = value;
      }
   }

   [DataMember( Name="GenerateDefaultConnection" , Order=8 )]
   public bool gxTpr_Generatedefaultconnection
   {
      get {
         return sdt.gxTpr_Generatedefaultconnection ;
      }
      set {
         sdt.gxTpr_Generatedefaultconnection = value;
      }
   }

   [DataMember( Name="ImportRepositoryAction" , Order=9 )]
   public string gxTpr_Importrepositoryaction
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Importrepositoryaction) ;
      }
      set {
         sdt.gxTpr_Importrepositoryaction = value;
      }
   }

   [DataMember( Name="ImportAppsAction" , Order=10 )]
   public string gxTpr_Importappsaction
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Importappsaction) ;
      }
      set {
         sdt.gxTpr_Importappsaction = value;
      }
   }

   [DataMember( Name="RepositoryGuid" , Order=11 )]
   public string gxTpr_Repositoryguid
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Repositoryguid) ;
      }
      set {
         sdt.gxTpr_Repositoryguid = value;
      }
   }

   [DataMember( Name="ConnectionGAMFilePath" , Order=12 )]
   public string gxTpr_Connectiongamfilepath
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Connectiongamfilepath) ;
      }
      set {
         sdt.gxTpr_Connectiongamfilepath = value;
      }
   }

   [DataMember( Name="NewRepositorySettings" , Order=13 )]
   public SdtDP_Parms_ImportSettings_NewRepositorySettings_RESTInterface gxTpr_Newrepositorysettings
   {
      // Each read builds a new wrapper around the record's nested settings, which the record
      // creates on first access, so two reads return different wrapper objects over the same
      // nested record.
      get {
         return new SdtDP_Parms_ImportSettings_NewRepositorySettings_RESTInterface( sdt.gxTpr_Newrepositorysettings) ;
      }
      set {
         // Stores the nested record held by the incoming wrapper; a null value throws a
         // NullReferenceException when value.sdt is read.
         sdt.gxTpr_Newrepositorysettings = value.sdt;
      }
   }

   [DataMember( Name="Applications" , Order=14 )]
   public GxGenericCollection<SdtDP_Parms_ImportSettings_Application_RESTInterface> gxTpr_Applications
   {
      get {
         // Each read wraps the record's collection, which the record creates on first access, in a
         // new generic collection of application wrappers.
         return new GxGenericCollection<SdtDP_Parms_ImportSettings_Application_RESTInterface>( sdt.gxTpr_Applications) ;
      }
      set {
         // Passes the record's existing collection to LoadCollection on the incoming value instead
         // of replacing the record's reference; a null value throws a NullReferenceException.
         value.LoadCollection(sdt.gxTpr_Applications);
      }
   }

   #pragma warning disable CS1591
   /// <summary>
   /// Typed view of the base Sdt slot, cast to the import settings record.
   /// </summary>
   public SdtDP_Parms_ImportSettings sdt
   {
      get {
         return (SdtDP_Parms_ImportSettings)Sdt ;
      }
      set {
         Sdt = value ;
      }
   }

   /// <summary>
   /// Gives deserialization a fresh record with empty strings and false flags when no record is
   /// present, because constructors are skipped and the forwarding setters would otherwise have
   /// nothing to write to.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtDP_Parms_ImportSettings() ;
      }
   }
	#pragma warning restore CS1591
}
}
