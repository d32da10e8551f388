using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the query preview starts from: the query info the viewer runs, the collected query info of the editor and the application settings for the SQL execution.
   /// </summary>
   [XmlRoot(ElementName="QryPreviewInitializationInfo")]
   [XmlType(TypeName="QryPreviewInitializationInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtQryPreviewInitializationInfo : GxUserType
   {
      public SdtQryPreviewInitializationInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtQryPreviewInitializationInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryViewerQueryInfo", gxTv_SdtQryPreviewInitializationInfo_Queryviewerqueryinfo, includeState);
         AddObjectProperty("CollectQueryInfoEventInfo", gxTv_SdtQryPreviewInitializationInfo_Collectqueryinfoeventinfo, includeState);
         AddObjectProperty("AppSettings", gxTv_SdtQryPreviewInitializationInfo_Appsettings, includeState);
      }

      [XmlElement(ElementName="QueryViewerQueryInfo")]
      public SdtQueryInfo gxTpr_Queryviewerqueryinfo
      {
         get {
            return gxTv_SdtQryPreviewInitializationInfo_Queryviewerqueryinfo ;
         }

         set {
            gxTv_SdtQryPreviewInitializationInfo_Queryviewerqueryinfo = value;
            SetDirty("Queryviewerqueryinfo");
         }

      }

      [XmlElement(ElementName="CollectQueryInfoEventInfo")]
      public SdtCollectQueryInfoEventInfo gxTpr_Collectqueryinfoeventinfo
      {
         get {
            return gxTv_SdtQryPreviewInitializationInfo_Collectqueryinfoeventinfo ;
         }

         set {
            gxTv_SdtQryPreviewInitializationInfo_Collectqueryinfoeventinfo = value;
            SetDirty("Collectqueryinfoeventinfo");
         }

      }

      [XmlElement(ElementName="AppSettings")]
      public IGxCollection gxTpr_Appsettings
      {
         get {
            return gxTv_SdtQryPreviewInitializationInfo_Appsettings ;
         }

         set {
            gxTv_SdtQryPreviewInitializationInfo_Appsettings = value;
            SetDirty("Appsettings");
         }

      }

      public void initialize( )
      {
         gxTv_SdtQryPreviewInitializationInfo_Queryviewerqueryinfo = new SdtQueryInfo(context);
         gxTv_SdtQryPreviewInitializationInfo_Collectqueryinfoeventinfo = new SdtCollectQueryInfoEventInfo(context);
         gxTv_SdtQryPreviewInitializationInfo_Appsettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
      }

      protected SdtQueryInfo gxTv_SdtQryPreviewInitializationInfo_Queryviewerqueryinfo ;
      protected SdtCollectQueryInfoEventInfo gxTv_SdtQryPreviewInitializationInfo_Collectqueryinfoeventinfo ;
      protected IGxCollection gxTv_SdtQryPreviewInitializationInfo_Appsettings ;
   }

}
