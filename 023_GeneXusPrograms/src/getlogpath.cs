/*
 * Builds the full path of a log file for a metadata entry and rejects any path that leaves that
 * entry's KB folder. executePrivate loads the GXquery context to get the app path and loads the
 * metadata for the given id to get its KB directory. It then asks getkbcatalogdir for the catalog
 * directory and joins the catalog, the KB directory and the log type with backslashes.
 * IsInsideFolder checks that the result resolves under the KB folder; if it does not, the returned
 * path is empty.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class getlogpath : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so IsMain true lets cleanup close its connections.
      /// </summary>
      public getlogpath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use, as from getimportlog: shares the caller's context and leaves its connections
      /// open.
      /// </summary>
      public getlogpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_LogType ,
                           out string aP2_LogPath )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV13LogType = aP1_LogType;
         this.AV12LogPath = "" ;
         initialize();
         executePrivate();
         aP2_LogPath=this.AV12LogPath;
      }

      public string executeUdp( string aP0_MetaId ,
                                string aP1_LogType )
      {
         execute(aP0_MetaId, aP1_LogType, out aP2_LogPath);
         return AV12LogPath ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_LogType ,
                                 out string aP2_LogPath )
      {
         getlogpath objgetlogpath;
         objgetlogpath = new getlogpath();
         objgetlogpath.AV15MetaId = aP0_MetaId;
         objgetlogpath.AV13LogType = aP1_LogType;
         objgetlogpath.AV12LogPath = "" ;
         objgetlogpath.context.SetSubmitInitialConfig(context);
         objgetlogpath.initialize();
         // Queues the configured instance; executePrivateCatch logs any failure to the event log
         // and rethrows it.
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgetlogpath);
         aP2_LogPath=this.AV12LogPath;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getlogpath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV8GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV8GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_SdtGXqueryMetadata2 = AV14Metadata;
         new getmetadata(context ).execute(  AV15MetaId, out  GXt_SdtGXqueryMetadata2) ;
         AV14Metadata = GXt_SdtGXqueryMetadata2;
         GXt_char3 = AV10KBCatalogDir;
         // The catalog directory is derived from the app path held in the GXquery context loaded
         // just above, so that context must be fetched first.
         new getkbcatalogdir(context ).execute(  AV8GXqueryContext.gxTpr_Apppath, out  GXt_char3) ;
         AV10KBCatalogDir = GXt_char3;
         // Example: catalog C:\Cat, Kbdir MyKB and log type import.log give C:\Cat\MyKB and then
         // C:\Cat\MyKB\import.log.
         AV11KBPath = AV10KBCatalogDir + "\\" + AV14Metadata.gxTpr_Kbdir;
         AV12LogPath = AV11KBPath + "\\" + AV13LogType;
         // A log type with parent segments, such as ..\..\other.txt, resolves outside the KB
         // folder after GetFullPath, and the result is replaced by an empty path.
         if ( ! IsInsideFolder( AV11KBPath, AV12LogPath) )
         {
            AV12LogPath = "";
         }
         cleanup();
      }

      private static bool IsInsideFolder( string folder ,
                                          string path )
      {
         try
         {
            // Trailing separators are trimmed and exactly one is appended. This way C:\Cat\MyKB
            // matches C:\Cat\MyKB\x but not C:\Cat\MyKB2\x, and the comparison ignores case.
            string fullFolder = System.IO.Path.GetFullPath( folder).TrimEnd( System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath( path);
            return fullPath.StartsWith( fullFolder, StringComparison.OrdinalIgnoreCase) ;
         }
         catch ( Exception )
         {
            // Any exception while resolving either path counts as outside, which makes the caller
            // return an empty path.
            return false ;
         }
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Fresh empty objects and strings; the GXt_ fields are temporaries that receive the out
         // results of the called procedures.
         AV8GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV14Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata2 = new SdtGXqueryMetadata(context);
         AV10KBCatalogDir = "";
         GXt_char3 = "";
         AV11KBPath = "";
         context.Gx_err = 0;
      }

      private string AV15MetaId ;
      private string AV13LogType ;
      private string aP2_LogPath ;
      private string AV12LogPath ;
      private string AV10KBCatalogDir ;
      private string GXt_char3 ;
      private string AV11KBPath ;
      private SdtGXqueryContext AV8GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtGXqueryMetadata AV14Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata2 ;
   }

}
