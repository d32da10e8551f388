/*
 * Returns an integer repository id. executePrivate asks getuseexternalgampropvalue for the
 * external-GAM flag. When the flag is set, it reads the catalog property
 * ExternalGAMDefaultRepositoryId and parses it as a number; otherwise it returns the fixed value
 * 2. execute and executeUdp reset the result, call initialize and then run executePrivate on the
 * calling thread, while executeSubmit runs a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class defaultrepositoryid : GXProcedure
   {
      /// <summary>
      /// Builds and owns its own context, so IsMain is true and cleanup closes that context's
      /// connections.
      /// </summary>
      public defaultrepositoryid( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public defaultrepositoryid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out int aP0_RepositoryId )
      {
         this.AV8RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP0_RepositoryId=this.AV8RepositoryId;
      }

      public int executeUdp( )
      {
         this.AV8RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP0_RepositoryId=this.AV8RepositoryId;
         return AV8RepositoryId ;
      }

      public void executeSubmit( out int aP0_RepositoryId )
      {
         defaultrepositoryid objdefaultrepositoryid;
         objdefaultrepositoryid = new defaultrepositoryid();
         objdefaultrepositoryid.AV8RepositoryId = 0 ;
         objdefaultrepositoryid.context.SetSubmitInitialConfig(context);
         objdefaultrepositoryid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objdefaultrepositoryid);
         // This copies the calling instance's own field, not the result of the queued instance,
         // which runs later on another thread.
         aP0_RepositoryId=this.AV8RepositoryId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((defaultrepositoryid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            // The exception is written to the event log under a fixed source string and then
            // rethrown on the thread-pool thread.
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_boolean1 = AV9UseExternalGAM;
         new getuseexternalgampropvalue(context ).execute(  out GXt_boolean1) ;
         AV9UseExternalGAM = GXt_boolean1;
         if ( AV9UseExternalGAM )
         {
            GXt_char2 = "";
            new getcatalogproperty(context ).execute(  "ExternalGAMDefaultRepositoryId",  out GXt_char2) ;
            // NumberUtil.Val reads the property text with "." as the decimal separator, and the
            // int cast drops any fractional part, so "7" gives 7.
            AV8RepositoryId = (int)(NumberUtil.Val( GXt_char2, "."));
         }
         else
         {
            AV8RepositoryId = (int)(NumberUtil.Val( "2", "."));
         }
         // Every branch reaches cleanup, which ends the procedure through exitApplication.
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
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private int AV8RepositoryId ;
      private string GXt_char2 ;
      private bool AV9UseExternalGAM ;
      private bool GXt_boolean1 ;
      private int aP0_RepositoryId ;
   }

}
