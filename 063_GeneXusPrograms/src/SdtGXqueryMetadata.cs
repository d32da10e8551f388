using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// The generated programs' name for one metadata of the query API: the query API's wrapper
   /// Jalnora.GXquery.SD.SdtGXqueryMetadata, seen from this namespace, so that collections typed by
   /// name ("SdtGXqueryMetadata" in "GeneXus.Programs") find it. The programs also keep the
   /// knowledge base's folder and source id that they read from the metadata's row, and whether that
   /// row was found in the catalog with its folder; the query API's wrapper has no place for them, so
   /// they are held here.
   /// </summary>
   public class SdtGXqueryMetadata : Jalnora.GXquery.SD.SdtGXqueryMetadata
   {
      public SdtGXqueryMetadata( )
      {
      }

      public SdtGXqueryMetadata( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Kbdir
      {
         get {
            return gxTv_SdtGXqueryMetadata_Kbdir ;
         }
         set {
            gxTv_SdtGXqueryMetadata_Kbdir = value;
         }
      }

      public string gxTpr_Sourcekbid
      {
         get {
            return gxTv_SdtGXqueryMetadata_Sourcekbid ;
         }
         set {
            gxTv_SdtGXqueryMetadata_Sourcekbid = value;
         }
      }

      public bool gxTpr_Existsinkbcatalog
      {
         get {
            return gxTv_SdtGXqueryMetadata_Existsinkbcatalog ;
         }
         set {
            gxTv_SdtGXqueryMetadata_Existsinkbcatalog = value;
         }
      }

      public bool gxTpr_Folderexists
      {
         get {
            return gxTv_SdtGXqueryMetadata_Folderexists ;
         }
         set {
            gxTv_SdtGXqueryMetadata_Folderexists = value;
         }
      }

      private string gxTv_SdtGXqueryMetadata_Kbdir = "" ;
      private string gxTv_SdtGXqueryMetadata_Sourcekbid = "" ;
      private bool gxTv_SdtGXqueryMetadata_Existsinkbcatalog ;
      private bool gxTv_SdtGXqueryMetadata_Folderexists ;

   }

}
