using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A data store of a metadata: its name and category, the DBMS it runs on (by number) and how to
   /// reach it (server, port, database, user, password or a trusted connection, further connection
   /// settings, lock timeout and retries, and the DBMS's own settings).
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="DataStore")]
   [XmlType(TypeName="DataStore" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDataStore : GxUserType
   {
      public SdtDataStore( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtDataStore(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDataStore_Name ;
         }

         set {
            gxTv_SdtDataStore_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="CategoryId")]
      [XmlElement(ElementName="CategoryId")]
      public short gxTpr_Categoryid
      {
         get {
            return gxTv_SdtDataStore_Categoryid ;
         }

         set {
            gxTv_SdtDataStore_Categoryid = value;
            SetDirty("Categoryid");
         }

      }

      [SoapElement(ElementName="DBMS")]
      [XmlElement(ElementName="DBMS")]
      public short gxTpr_Dbms
      {
         get {
            return gxTv_SdtDataStore_Dbms ;
         }

         set {
            gxTv_SdtDataStore_Dbms = value;
            SetDirty("Dbms");
         }

      }

      [SoapElement(ElementName="ServerName")]
      [XmlElement(ElementName="ServerName")]
      public string gxTpr_Servername
      {
         get {
            return gxTv_SdtDataStore_Servername ;
         }

         set {
            gxTv_SdtDataStore_Servername = value;
            SetDirty("Servername");
         }

      }

      [SoapElement(ElementName="Port")]
      [XmlElement(ElementName="Port")]
      public string gxTpr_Port
      {
         get {
            return gxTv_SdtDataStore_Port ;
         }

         set {
            gxTv_SdtDataStore_Port = value;
            SetDirty("Port");
         }

      }

      [SoapElement(ElementName="DatabaseName")]
      [XmlElement(ElementName="DatabaseName")]
      public string gxTpr_Databasename
      {
         get {
            return gxTv_SdtDataStore_Databasename ;
         }

         set {
            gxTv_SdtDataStore_Databasename = value;
            SetDirty("Databasename");
         }

      }

      [SoapElement(ElementName="InitialCatalog")]
      [XmlElement(ElementName="InitialCatalog")]
      public string gxTpr_Initialcatalog
      {
         get {
            return gxTv_SdtDataStore_Initialcatalog ;
         }

         set {
            gxTv_SdtDataStore_Initialcatalog = value;
            SetDirty("Initialcatalog");
         }

      }

      [SoapElement(ElementName="UserId")]
      [XmlElement(ElementName="UserId")]
      public string gxTpr_Userid
      {
         get {
            return gxTv_SdtDataStore_Userid ;
         }

         set {
            gxTv_SdtDataStore_Userid = value;
            SetDirty("Userid");
         }

      }

      [SoapElement(ElementName="UserPassword")]
      [XmlElement(ElementName="UserPassword")]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtDataStore_Userpassword ;
         }

         set {
            gxTv_SdtDataStore_Userpassword = value;
            SetDirty("Userpassword");
         }

      }

      [SoapElement(ElementName="UseTrustedConnection")]
      [XmlElement(ElementName="UseTrustedConnection")]
      public bool gxTpr_Usetrustedconnection
      {
         get {
            return gxTv_SdtDataStore_Usetrustedconnection ;
         }

         set {
            gxTv_SdtDataStore_Usetrustedconnection = value;
            SetDirty("Usetrustedconnection");
         }

      }

      [SoapElement(ElementName="AdditionalConnectionStringAttributes")]
      [XmlElement(ElementName="AdditionalConnectionStringAttributes")]
      public string gxTpr_Additionalconnectionstringattributes
      {
         get {
            return gxTv_SdtDataStore_Additionalconnectionstringattributes ;
         }

         set {
            gxTv_SdtDataStore_Additionalconnectionstringattributes = value;
            SetDirty("Additionalconnectionstringattributes");
         }

      }

      [SoapElement(ElementName="LockTimeout")]
      [XmlElement(ElementName="LockTimeout")]
      public string gxTpr_Locktimeout
      {
         get {
            return gxTv_SdtDataStore_Locktimeout ;
         }

         set {
            gxTv_SdtDataStore_Locktimeout = value;
            SetDirty("Locktimeout");
         }

      }

      [SoapElement(ElementName="LockRetryCount")]
      [XmlElement(ElementName="LockRetryCount")]
      public string gxTpr_Lockretrycount
      {
         get {
            return gxTv_SdtDataStore_Lockretrycount ;
         }

         set {
            gxTv_SdtDataStore_Lockretrycount = value;
            SetDirty("Lockretrycount");
         }

      }

      [SoapElement(ElementName="InformixServerInstance")]
      [XmlElement(ElementName="InformixServerInstance")]
      public string gxTpr_Informixserverinstance
      {
         get {
            return gxTv_SdtDataStore_Informixserverinstance ;
         }

         set {
            gxTv_SdtDataStore_Informixserverinstance = value;
            SetDirty("Informixserverinstance");
         }

      }

      [SoapElement(ElementName="LibraryList")]
      [XmlElement(ElementName="LibraryList")]
      public string gxTpr_Librarylist
      {
         get {
            return gxTv_SdtDataStore_Librarylist ;
         }

         set {
            gxTv_SdtDataStore_Librarylist = value;
            SetDirty("Librarylist");
         }

      }

      [SoapElement(ElementName="ProgramsLibraryName")]
      [XmlElement(ElementName="ProgramsLibraryName")]
      public string gxTpr_Programslibraryname
      {
         get {
            return gxTv_SdtDataStore_Programslibraryname ;
         }

         set {
            gxTv_SdtDataStore_Programslibraryname = value;
            SetDirty("Programslibraryname");
         }

      }

      [SoapElement(ElementName="DateDataTypeDefinition")]
      [XmlElement(ElementName="DateDataTypeDefinition")]
      public string gxTpr_Datedatatypedefinition
      {
         get {
            return gxTv_SdtDataStore_Datedatatypedefinition ;
         }

         set {
            gxTv_SdtDataStore_Datedatatypedefinition = value;
            SetDirty("Datedatatypedefinition");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtDataStore_Name = "";
         gxTv_SdtDataStore_Categoryid = 0;
         gxTv_SdtDataStore_Dbms = 0;
         gxTv_SdtDataStore_Servername = "";
         gxTv_SdtDataStore_Port = "";
         gxTv_SdtDataStore_Databasename = "";
         gxTv_SdtDataStore_Initialcatalog = "";
         gxTv_SdtDataStore_Userid = "";
         gxTv_SdtDataStore_Userpassword = "";
         gxTv_SdtDataStore_Usetrustedconnection = false;
         gxTv_SdtDataStore_Additionalconnectionstringattributes = "";
         gxTv_SdtDataStore_Locktimeout = "";
         gxTv_SdtDataStore_Lockretrycount = "";
         gxTv_SdtDataStore_Informixserverinstance = "";
         gxTv_SdtDataStore_Librarylist = "";
         gxTv_SdtDataStore_Programslibraryname = "";
         gxTv_SdtDataStore_Datedatatypedefinition = "";
      }

      protected string gxTv_SdtDataStore_Name ;
      protected short gxTv_SdtDataStore_Categoryid ;
      protected short gxTv_SdtDataStore_Dbms ;
      protected string gxTv_SdtDataStore_Servername ;
      protected string gxTv_SdtDataStore_Port ;
      protected string gxTv_SdtDataStore_Databasename ;
      protected string gxTv_SdtDataStore_Initialcatalog ;
      protected string gxTv_SdtDataStore_Userid ;
      protected string gxTv_SdtDataStore_Userpassword ;
      protected bool gxTv_SdtDataStore_Usetrustedconnection ;
      protected string gxTv_SdtDataStore_Additionalconnectionstringattributes ;
      protected string gxTv_SdtDataStore_Locktimeout ;
      protected string gxTv_SdtDataStore_Lockretrycount ;
      protected string gxTv_SdtDataStore_Informixserverinstance ;
      protected string gxTv_SdtDataStore_Librarylist ;
      protected string gxTv_SdtDataStore_Programslibraryname ;
      protected string gxTv_SdtDataStore_Datedatatypedefinition ;
   }

}
