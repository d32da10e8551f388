using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query viewer needs to run a query: its name, data store and connection, its SQL sentence, its fields and its parameters.
   /// </summary>
   [XmlRoot(ElementName="QueryInfo")]
   [XmlType(TypeName="QueryInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQueryInfo : GxUserType
   {
      public SdtQueryInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQueryInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtQueryInfo_Name, includeState);
         AddObjectProperty("DataStore", gxTv_SdtQueryInfo_Datastore, includeState);
         AddObjectProperty("ConnectionInfo", gxTv_SdtQueryInfo_Connectioninfo, includeState);
         AddObjectProperty("SQLSentence", gxTv_SdtQueryInfo_Sqlsentence, includeState);
         AddObjectProperty("Fields", gxTv_SdtQueryInfo_Fields, includeState);
         AddObjectProperty("Parameters", gxTv_SdtQueryInfo_Parameters, includeState);
      }

      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtQueryInfo_Name ;
         }

         set {
            gxTv_SdtQueryInfo_Name = value;
            SetDirty("Name");
         }

      }

      [XmlElement(ElementName="DataStore")]
      public string gxTpr_Datastore
      {
         get {
            return gxTv_SdtQueryInfo_Datastore ;
         }

         set {
            gxTv_SdtQueryInfo_Datastore = value;
            SetDirty("Datastore");
         }

      }

      [XmlElement(ElementName="ConnectionInfo")]
      public SdtGXqueryConnectionInfo gxTpr_Connectioninfo
      {
         get {
            return gxTv_SdtQueryInfo_Connectioninfo ;
         }

         set {
            gxTv_SdtQueryInfo_Connectioninfo = value;
            SetDirty("Connectioninfo");
         }

      }

      [XmlElement(ElementName="SQLSentence")]
      public string gxTpr_Sqlsentence
      {
         get {
            return gxTv_SdtQueryInfo_Sqlsentence ;
         }

         set {
            gxTv_SdtQueryInfo_Sqlsentence = value;
            SetDirty("Sqlsentence");
         }

      }

      [XmlElement(ElementName="Fields")]
      public IGxCollection gxTpr_Fields
      {
         get {
            return gxTv_SdtQueryInfo_Fields ;
         }

         set {
            gxTv_SdtQueryInfo_Fields = value;
            SetDirty("Fields");
         }

      }

      [XmlElement(ElementName="Parameters")]
      public IGxCollection gxTpr_Parameters
      {
         get {
            return gxTv_SdtQueryInfo_Parameters ;
         }

         set {
            gxTv_SdtQueryInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void initialize( )
      {
         gxTv_SdtQueryInfo_Name = "";
         gxTv_SdtQueryInfo_Datastore = "";
         gxTv_SdtQueryInfo_Connectioninfo = new SdtGXqueryConnectionInfo(context);
         gxTv_SdtQueryInfo_Sqlsentence = "";
         gxTv_SdtQueryInfo_Fields = new GxObjectCollection( context, "GXqueryField", "GXquery", "SdtGXqueryField", "GeneXus.Programs");
         gxTv_SdtQueryInfo_Parameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
      }

      protected string gxTv_SdtQueryInfo_Name ;
      protected string gxTv_SdtQueryInfo_Datastore ;
      protected SdtGXqueryConnectionInfo gxTv_SdtQueryInfo_Connectioninfo ;
      protected string gxTv_SdtQueryInfo_Sqlsentence ;
      protected IGxCollection gxTv_SdtQueryInfo_Fields ;
      protected IGxCollection gxTv_SdtQueryInfo_Parameters ;
   }

}
