using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A connection the query editor can run a query on: its name, the data store it stands for,
   /// and the connection data, user name and password the query's SQL is executed with.
   /// </summary>
   [XmlRoot(ElementName="GXqueryConnectionInfo")]
   [XmlType(TypeName="GXqueryConnectionInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryConnectionInfo : GxUserType
   {
      public SdtGXqueryConnectionInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryConnectionInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("DataStore", gxTpr_Datastore, false);
         AddObjectProperty("ConnectionData", gxTpr_Connectiondata, false);
         AddObjectProperty("UserName", gxTpr_Username, false);
         AddObjectProperty("UserPassword", gxTpr_Userpassword, false);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGXqueryConnectionInfo_Name ;
         }
         set {
            gxTv_SdtGXqueryConnectionInfo_Name = value;
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName="DataStore")]
      public string gxTpr_Datastore
      {
         get {
            return gxTv_SdtGXqueryConnectionInfo_Datastore ;
         }
         set {
            gxTv_SdtGXqueryConnectionInfo_Datastore = value;
            SetDirty("Datastore");
         }
      }

      [XmlElement(ElementName="ConnectionData")]
      public string gxTpr_Connectiondata
      {
         get {
            return gxTv_SdtGXqueryConnectionInfo_Connectiondata ;
         }
         set {
            gxTv_SdtGXqueryConnectionInfo_Connectiondata = value;
            SetDirty("Connectiondata");
         }
      }

      [XmlElement(ElementName="UserName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtGXqueryConnectionInfo_Username ;
         }
         set {
            gxTv_SdtGXqueryConnectionInfo_Username = value;
            SetDirty("Username");
         }
      }

      [XmlElement(ElementName="UserPassword")]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtGXqueryConnectionInfo_Userpassword ;
         }
         set {
            gxTv_SdtGXqueryConnectionInfo_Userpassword = value;
            SetDirty("Userpassword");
         }
      }

      public void initialize( )
      {
         gxTv_SdtGXqueryConnectionInfo_Name = "";
         gxTv_SdtGXqueryConnectionInfo_Datastore = "";
         gxTv_SdtGXqueryConnectionInfo_Connectiondata = "";
         gxTv_SdtGXqueryConnectionInfo_Username = "";
         gxTv_SdtGXqueryConnectionInfo_Userpassword = "";
      }

      protected string gxTv_SdtGXqueryConnectionInfo_Name ;
      protected string gxTv_SdtGXqueryConnectionInfo_Datastore ;
      protected string gxTv_SdtGXqueryConnectionInfo_Connectiondata ;
      protected string gxTv_SdtGXqueryConnectionInfo_Username ;
      protected string gxTv_SdtGXqueryConnectionInfo_Userpassword ;
   }

}
