/*
 * Creates a new directory with a unique name under the temporary directory returned by
 * gettempdirectory, and returns its path together with the GUID that names it. Each entry point
 * first sets the output fields to empty and calls initialize, which builds the GxDirectory helper.
 * It then runs executePrivate, which generates the GUID, builds the path, creates the directory
 * and calls cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public class createexportdir : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections when the run ends.
      /// </summary>
      public createexportdir( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Used when another program calls this one; it shares the caller's context, so cleanup
      /// leaves that context's connections open.
      /// </summary>
      public createexportdir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ExportDir ,
                           out Guid aP1_GUID )
      {
         this.AV12ExportDir = "" ;
         this.AV17GUID = Guid.Empty ;
         initialize();
         executePrivate();
         aP0_ExportDir=this.AV12ExportDir;
         aP1_GUID=this.AV17GUID;
      }

      public Guid executeUdp( out string aP0_ExportDir )
      {
         this.AV12ExportDir = "" ;
         this.AV17GUID = Guid.Empty ;
         initialize();
         executePrivate();
         aP0_ExportDir=this.AV12ExportDir;
         aP1_GUID=this.AV17GUID;
         return AV17GUID ;
      }

      public void executeSubmit( out string aP0_ExportDir ,
                                 out Guid aP1_GUID )
      {
         createexportdir objcreateexportdir;
         objcreateexportdir = new createexportdir();
         objcreateexportdir.AV12ExportDir = "" ;
         objcreateexportdir.AV17GUID = Guid.Empty ;
         objcreateexportdir.context.SetSubmitInitialConfig(context);
         objcreateexportdir.initialize();
         // The work runs on a thread-pool thread against the separate instance, and this method
         // returns without waiting for it to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcreateexportdir);
         aP0_ExportDir=this.AV12ExportDir;
         aP1_GUID=this.AV17GUID;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((createexportdir)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception from the background run is written to the event log under this source
            // name and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV17GUID = Guid.NewGuid( );
         GXt_char1 = AV12ExportDir;
         new gettempdirectory(context ).execute( out  GXt_char1) ;
         // If the temporary directory is "T", the result is "T\" followed by the GUID's
         // 36-character hyphenated text, so each call yields a distinct path.
         AV12ExportDir = GXt_char1 + "\\" + AV17GUID.ToString();
         AV10Directory.Source = AV12ExportDir;
         AV10Directory.Create();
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
         GXt_char1 = "";
         // A new helper is built on each initialize, using the context's physical path;
         // executePrivate sets its Source before calling Create.
         AV10Directory = new GxDirectory(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV12ExportDir ;
      private string GXt_char1 ;
      private Guid AV17GUID ;
      private string aP0_ExportDir ;
      private Guid aP1_GUID ;
      private GxDirectory AV10Directory ;
   }

}
