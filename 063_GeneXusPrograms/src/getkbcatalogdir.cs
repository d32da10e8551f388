/*
 * Builds the path of a KBCatalog folder that sits beside the given application folder. It drops
 * one trailing backslash, cuts off the last path segment, and then appends a backslash and
 * KBCatalog. The work is plain string handling with the 1-based GeneXus substring and search
 * functions, and it never touches the file system. execute and executeUdp differ only in how the
 * result is returned, and executeSubmit queues the same work on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class getkbcatalogdir : GXProcedure {
      public getkbcatalogdir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbcatalogdir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_AppPath ,
                           out string aP1_KBCatalogDir )
      {
         this.AV9AppPath = aP0_AppPath;
         this.AV8KBCatalogDir = "" ;
         initialize();
         executePrivate();
         aP1_KBCatalogDir=this.AV8KBCatalogDir;
      }

      /// <summary>
      /// Runs the same calculation as execute and returns the folder path directly.
      /// </summary>
      public string executeUdp( string aP0_AppPath )
      {
         this.AV9AppPath = aP0_AppPath;
         this.AV8KBCatalogDir = "" ;
         initialize();
         executePrivate();
         aP1_KBCatalogDir=this.AV8KBCatalogDir;
         return AV8KBCatalogDir ;
      }

      public void executeSubmit( string aP0_AppPath ,
                                 out string aP1_KBCatalogDir )
      {
         getkbcatalogdir objgetkbcatalogdir;
         objgetkbcatalogdir = new getkbcatalogdir();
         objgetkbcatalogdir.AV9AppPath = aP0_AppPath;
         objgetkbcatalogdir.AV8KBCatalogDir = "" ;
         objgetkbcatalogdir.context.SetSubmitInitialConfig(context);
         objgetkbcatalogdir.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objgetkbcatalogdir);
         aP1_KBCatalogDir=this.AV8KBCatalogDir;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getkbcatalogdir)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Checks whether the last character, at 1-based position Len, is a backslash. If so, it
         // is removed, so that the next step cuts off the real last folder rather than an empty
         // segment.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV9AppPath, StringUtil.Len( AV9AppPath), 1), "\\") == 0 )
         {
            AV10ParentFolder = StringUtil.Substring( AV9AppPath, 1, StringUtil.Len( AV9AppPath)-1) ;
         }
         else
         {
            AV10ParentFolder = AV9AppPath ;
         }
         // Keeps everything before the last backslash. Example: C:\Apps\Web\ becomes C:\Apps\Web
         // after the trim. The last backslash is then at position 8, so Substring(1, 7) gives
         // C:\Apps, and the result is C:\Apps\KBCatalog.
         AV10ParentFolder = StringUtil.Substring( AV10ParentFolder, 1, StringUtil.StringSearchRev( AV10ParentFolder, "\\", -1)-1) ;
         // Only one folder level is removed, so the KBCatalog folder is a sibling of the
         // application folder.
         AV8KBCatalogDir = AV10ParentFolder+"\\KBCatalog" ;
         cleanup();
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
         AV10ParentFolder = "" ;
         context.Gx_err = 0;
      }

      private string AV9AppPath ;
      private string AV8KBCatalogDir ;
      private string AV10ParentFolder ;
      private string aP1_KBCatalogDir ;
   }

}
