/*
 * Reports whether a given directory holds a file matching "knowledgebase.connection". The path is
 * stored and initialize creates a GxDirectory helper. executePrivate then points the helper at the
 * path and lists the matching files. It sets the flag to true when at least one is found and to
 * false otherwise, then calls cleanup.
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
   public class existskbindirectory : GXProcedure {
      public existskbindirectory( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public existskbindirectory( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Path ,
                           out bool aP1_ExistsKB )
      {
         this.AV9Path = aP0_Path;
         this.AV10ExistsKB = false ;
         initialize();
         executePrivate();
         aP1_ExistsKB=this.AV10ExistsKB;
      }

      /// <summary>
      /// Returns the same flag that execute passes back through its out parameter.
      /// </summary>
      public bool executeUdp( string aP0_Path )
      {
         this.AV9Path = aP0_Path;
         this.AV10ExistsKB = false ;
         initialize();
         executePrivate();
         aP1_ExistsKB=this.AV10ExistsKB;
         return AV10ExistsKB ;
      }

      public void executeSubmit( string aP0_Path ,
                                 out bool aP1_ExistsKB )
      {
         existskbindirectory objexistskbindirectory;
         objexistskbindirectory = new existskbindirectory();
         objexistskbindirectory.AV9Path = aP0_Path;
         objexistskbindirectory.AV10ExistsKB = false ;
         objexistskbindirectory.context.SetSubmitInitialConfig(context);
         objexistskbindirectory.initialize();
         // Queues the check on the thread pool and returns without waiting for it to complete.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objexistskbindirectory);
         aP1_ExistsKB=this.AV10ExistsKB;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((existskbindirectory)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are logged to the event log and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV8Directory.Source = AV9Path;
         // An ItemCount above zero means at least one matching file exists in the directory, while
         // a directory with no such file yields false.
         if ( AV8Directory.GetFiles("knowledgebase.connection").ItemCount > 0 )
         {
            AV10ExistsKB = true;
         }
         else
         {
            AV10ExistsKB = false;
         }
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
         // The helper is recreated on every initialize call, so each run starts from a fresh
         // directory object built with the context's physical path.
         AV8Directory = new GxDirectory(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV9Path ;
      private bool AV10ExistsKB ;
      private bool aP1_ExistsKB ;
      private GxDirectory AV8Directory ;
   }

}
