/*
 * Stores a string value under a key in the current web session. execute copies the key and value,
 * and initialize fetches the session from the context. executePrivate then calls Set on the
 * session and runs cleanup, and nothing is returned to the caller.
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
   public class setwebsessionvalue : GXProcedure {
      public setwebsessionvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so the value lands in that context's session and cleanup
      /// leaves the connections open.
      /// </summary>
      public setwebsessionvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Key ,
                           string aP1_Value )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = aP1_Value;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_Key ,
                                 string aP1_Value )
      {
         setwebsessionvalue objsetwebsessionvalue;
         objsetwebsessionvalue = new setwebsessionvalue();
         objsetwebsessionvalue.AV8Key = aP0_Key;
         objsetwebsessionvalue.AV9Value = aP1_Value;
         objsetwebsessionvalue.context.SetSubmitInitialConfig(context);
         objsetwebsessionvalue.initialize();
         // The new instance receives SetSubmitInitialConfig from this context before initialize
         // fetches its session, and the call returns without waiting.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objsetwebsessionvalue);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setwebsessionvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Key and value are passed to Set exactly as received, and no check for empty or null
         // keys is made here.
         AV10WebSession.Set(AV8Key, AV9Value);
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
         // The session is taken from the context when initialize runs, so each run writes to the
         // session that is current when it starts.
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8Key ;
      private string AV9Value ;
      private GeneXus.Http.IGxSession AV10WebSession ;
   }

}
