/*
 * Reports whether external authentication is in use by running externalwsconfiguration and keeping
 * only its first output. execute passes the flag out, executeUdp returns it, and executeSubmit
 * runs the check on a separate instance queued to the thread pool. initialize only resets the
 * context error code.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class isexternalauthentication : GXProcedure
   {
      public isexternalauthentication( )
      {
         // Because this instance owns its own context, IsMain is true and cleanup closes the
         // connections afterwards.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public isexternalauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_IsExternalAuthentication )
      {
         // The flag is reset to false before each run, and externalwsconfiguration then assigns it
         // through its out parameter.
         this.AV8IsExternalAuthentication = false ;
         initialize();
         executePrivate();
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
      }

      public bool executeUdp( )
      {
         this.AV8IsExternalAuthentication = false ;
         initialize();
         executePrivate();
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
         return AV8IsExternalAuthentication ;
      }

      public void executeSubmit( out bool aP0_IsExternalAuthentication )
      {
         isexternalauthentication objisexternalauthentication;
         objisexternalauthentication = new isexternalauthentication();
         objisexternalauthentication.AV8IsExternalAuthentication = false ;
         objisexternalauthentication.context.SetSubmitInitialConfig(context);
         objisexternalauthentication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (executePrivateCatch), (Object)(objisexternalauthentication));
         // This out value is read from this instance, not from the queued one, so it does not
         // carry the background result.
         aP0_IsExternalAuthentication=this.AV8IsExternalAuthentication;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((isexternalauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is logged under this key before it is rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The second output lands in AV9Dummy, which nothing in this class reads.
         new externalwsconfiguration(context ).execute( out  AV8IsExternalAuthentication, out  AV9Dummy) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private bool AV8IsExternalAuthentication ;
      private bool AV9Dummy ;
      private bool aP0_IsExternalAuthentication ;
   }

}
