/*
 * Deletes a directory by first deleting each file in its file listing and then deleting the
 * directory itself. execute runs this work on the current instance. executeSubmit queues the same
 * work for a fresh instance on the thread pool, where any exception is written to the event log
 * and rethrown.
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
   public class deletedir : GXProcedure {
      public deletedir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public deletedir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Path )
      {
         this.AV10Path = aP0_Path;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The fresh instance has its own context, which is configured from the caller's context
      /// before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_Path )
      {
         deletedir objdeletedir;
         objdeletedir = new deletedir();
         objdeletedir.AV10Path = aP0_Path;
         objdeletedir.context.SetSubmitInitialConfig(context);
         objdeletedir.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objdeletedir);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((deletedir)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The listing is taken once, before the loop. The 1-based index runs from 1 to ItemCount,
         // so an empty listing skips the loop and goes straight to deleting the directory.
         AV9Directory.Source = AV10Path;
         AV14GXV2 = 1;
         AV13GXV1 = AV9Directory.GetFiles("");
         while ( AV14GXV2 <= AV13GXV1.ItemCount )
         {
            AV8File = AV13GXV1.Item((int)(AV14GXV2));
            AV8File.Delete();
            AV14GXV2 = (int)(AV14GXV2+1);
         }
         // Runs only after every listed file has been deleted.
         AV9Directory.Delete();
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

      /// <summary>
      /// The directory and file objects are bound to the application's physical path. Setting
      /// Source later picks the target directory.
      /// </summary>
      public override void initialize( )
      {
         AV9Directory = new GxDirectory(context.GetPhysicalPath()) ;
         AV13GXV1 = new GxFileCollection();
         AV8File = new GxFile(context.GetPhysicalPath()) ;
         context.Gx_err = 0;
      }

      private int AV14GXV2 ;
      private string AV10Path ;
      private GxFile AV8File ;
      private GxDirectory AV9Directory ;
      private GxFileCollection AV13GXV1 ;
   }

}
