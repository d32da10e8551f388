using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sent before queries are closed: the query closed (empty for all) and the names of those with unsaved changes.
   /// </summary>
   [XmlRoot(ElementName="BeforeCloseQueriesEventInfo")]
   [XmlType(TypeName="BeforeCloseQueriesEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtBeforeCloseQueriesEventInfo : GxUserType
   {
      public SdtBeforeCloseQueriesEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtBeforeCloseQueriesEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, includeState);
         AddObjectProperty("DirtyNames", gxTpr_Dirtynames, includeState);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtBeforeCloseQueriesEventInfo_Queryname ;
         }

         set {
            gxTv_SdtBeforeCloseQueriesEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [XmlElement(ElementName="DirtyNames")]
      public IGxCollection gxTpr_Dirtynames
      {
         get {
            return gxTv_SdtBeforeCloseQueriesEventInfo_Dirtynames ;
         }

         set {
            gxTv_SdtBeforeCloseQueriesEventInfo_Dirtynames = value;
            SetDirty("Dirtynames");
         }

      }

      public void initialize( )
      {
         gxTv_SdtBeforeCloseQueriesEventInfo_Queryname = "";
         gxTv_SdtBeforeCloseQueriesEventInfo_Dirtynames = new GxSimpleCollection();
      }

      protected string gxTv_SdtBeforeCloseQueriesEventInfo_Queryname ;
      protected IGxCollection gxTv_SdtBeforeCloseQueriesEventInfo_Dirtynames ;
   }

}
