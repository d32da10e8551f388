/*
 * Reads one value from the web session of the current context by key and returns it as a string.
 * initialize must run before executePrivate, because it fetches the session object that the lookup
 * uses. execute and executeUdp follow that order. executeSubmit does the same on a new instance
 * before queueing the lookup on the thread pool.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class getwebsessionvalue : GXProcedure {
      public getwebsessionvalue( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// With a caller's context, the lookup reads that caller's session, and cleanup does not
      /// close the shared connections.
      /// </summary>
      public getwebsessionvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Key ,
                           out string aP1_Value )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = "" ;
         initialize();
         executePrivate();
         aP1_Value=this.AV9Value;
      }

      /// <summary>
      /// Returns the value directly so the lookup can be used as a function.
      /// </summary>
      public string executeUdp( string aP0_Key )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = "" ;
         initialize();
         executePrivate();
         aP1_Value=this.AV9Value;
         return AV9Value ;
      }

      /// <summary>
      /// The queued instance gets its own context configured from this one; the out value comes
      /// from this instance's field, not from the queued lookup.
      /// </summary>
      public void executeSubmit( string aP0_Key ,
                                 out string aP1_Value )
      {
         getwebsessionvalue objgetwebsessionvalue;
         objgetwebsessionvalue = new getwebsessionvalue();
         objgetwebsessionvalue.AV8Key = aP0_Key;
         objgetwebsessionvalue.AV9Value = "" ;
         objgetwebsessionvalue.context.SetSubmitInitialConfig(context);
         objgetwebsessionvalue.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetwebsessionvalue);
         aP1_Value=this.AV9Value;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getwebsessionvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The value is returned just as the session gives it for the key, with no trimming or
         // default applied.
         AV9Value = AV10WebSession.Get(AV8Key);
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
         // The session is taken from the context on each initialize, so it always matches the
         // context the instance was built with.
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8Key ;
      private string AV9Value ;
      private IGxSession AV10WebSession ;
      private string aP1_Value ;
   }

}
