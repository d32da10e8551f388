using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A data store's connection as the web application's settings give it: the DBMS by name, the data
   /// source, port, database, user and password, further connection options, and the lock timeout and
   /// retries.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="WebConfigDatastoreConnection")]
   [XmlType(TypeName="WebConfigDatastoreConnection" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWebConfigDatastoreConnection : GxUserType
   {
      public SdtWebConfigDatastoreConnection( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtWebConfigDatastoreConnection(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="DBMS")]
      [XmlElement(ElementName="DBMS")]
      public string gxTpr_Dbms
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Dbms ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Dbms = value;
            SetDirty("Dbms");
         }

      }

      [SoapElement(ElementName="DataSource")]
      [XmlElement(ElementName="DataSource")]
      public string gxTpr_Datasource
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Datasource ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Datasource = value;
            SetDirty("Datasource");
         }

      }

      [SoapElement(ElementName="Port")]
      [XmlElement(ElementName="Port")]
      public string gxTpr_Port
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Port ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Port = value;
            SetDirty("Port");
         }

      }

      [SoapElement(ElementName="Database")]
      [XmlElement(ElementName="Database")]
      public string gxTpr_Database
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Database ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Database = value;
            SetDirty("Database");
         }

      }

      [SoapElement(ElementName="User")]
      [XmlElement(ElementName="User")]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_User ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_User = value;
            SetDirty("User");
         }

      }

      [SoapElement(ElementName="Password")]
      [XmlElement(ElementName="Password")]
      public string gxTpr_Password
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Password ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Password = value;
            SetDirty("Password");
         }

      }

      [SoapElement(ElementName="Options")]
      [XmlElement(ElementName="Options")]
      public string gxTpr_Options
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Options ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Options = value;
            SetDirty("Options");
         }

      }

      [SoapElement(ElementName="LockTimeout")]
      [XmlElement(ElementName="LockTimeout")]
      public string gxTpr_Locktimeout
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Locktimeout ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Locktimeout = value;
            SetDirty("Locktimeout");
         }

      }

      [SoapElement(ElementName="LockRetryCount")]
      [XmlElement(ElementName="LockRetryCount")]
      public string gxTpr_Lockretrycount
      {
         get {
            return gxTv_SdtWebConfigDatastoreConnection_Lockretrycount ;
         }

         set {
            gxTv_SdtWebConfigDatastoreConnection_Lockretrycount = value;
            SetDirty("Lockretrycount");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtWebConfigDatastoreConnection_Dbms = "";
         gxTv_SdtWebConfigDatastoreConnection_Datasource = "";
         gxTv_SdtWebConfigDatastoreConnection_Port = "";
         gxTv_SdtWebConfigDatastoreConnection_Database = "";
         gxTv_SdtWebConfigDatastoreConnection_User = "";
         gxTv_SdtWebConfigDatastoreConnection_Password = "";
         gxTv_SdtWebConfigDatastoreConnection_Options = "";
         gxTv_SdtWebConfigDatastoreConnection_Locktimeout = "";
         gxTv_SdtWebConfigDatastoreConnection_Lockretrycount = "";
      }

      protected string gxTv_SdtWebConfigDatastoreConnection_Dbms ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Datasource ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Port ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Database ;
      protected string gxTv_SdtWebConfigDatastoreConnection_User ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Password ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Options ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Locktimeout ;
      protected string gxTv_SdtWebConfigDatastoreConnection_Lockretrycount ;
   }

}
