/*
 * Turns the current GAM session token into a GXquery session, trying once more when the first
 * failure mentions 500. gxquerysdactionstartsessionbytoken reads the token, gets connection
 * settings from gxquerysdsetconnectioninformation, and calls startsessionbytoken on the resulting
 * GXquery object. On success the serialized session context is saved as GAM application data. On
 * failure the GXquery errors go through gxquerysdgeterrormesssages to become Messages.Message
 * items. Both procedures follow the same order of calls: the entry point sets the inputs and a
 * fresh output collection, calls initialize, then calls executePrivate, which ends by calling
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Maps each GXqueryError to one Messages.Message in the same order, with the error code as the
   /// message Id and the error text as its Description.
   /// </summary>
   public class gxquerysdgeterrormesssages : GXProcedure
   {
      /// <summary>
      /// Cursor for the loop in executePrivate; it starts at 1 because the loop reads Item(1)
      /// through Item(Count).
      /// </summary>
      private int AV20GXV1 ;
      private IGxCollection aP1_messages ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV17errors ;
      [ObjectCollection(ItemType=typeof( SdtMessages_Message ))]
      private IGxCollection AV14messages ;
      private SdtGXqueryError AV16error ;
      private SdtMessages_Message AV15message ;

      /// <summary>
      /// Standalone constructor: it creates its own context and loads its data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public gxquerysdgeterrormesssages( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public gxquerysdgeterrormesssages( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( IGxCollection aP0_errors ,
                           out IGxCollection aP1_messages )
      {
         this.AV17errors = aP0_errors;
         // The output always starts as a new empty collection, so messages from an earlier call on
         // the same instance never carry over.
         this.AV14messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP1_messages=this.AV14messages;
      }

      public IGxCollection executeUdp( IGxCollection aP0_errors )
      {
         this.AV17errors = aP0_errors;
         this.AV14messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP1_messages=this.AV14messages;
         return AV14messages ;
      }

      /// <summary>
      /// Queues the mapping on a thread-pool thread using a new instance whose context takes its
      /// submit settings from this one; the method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( IGxCollection aP0_errors ,
                                 out IGxCollection aP1_messages )
      {
         gxquerysdgeterrormesssages objgxquerysdgeterrormesssages;
         objgxquerysdgeterrormesssages = new gxquerysdgeterrormesssages();
         objgxquerysdgeterrormesssages.AV17errors = aP0_errors;
         objgxquerysdgeterrormesssages.AV14messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         objgxquerysdgeterrormesssages.context.SetSubmitInitialConfig(context);
         objgxquerysdgeterrormesssages.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgxquerysdgeterrormesssages);
         aP1_messages=this.AV14messages;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log under the given source
      /// name and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdgeterrormesssages)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Start of Source for Procedure gxquerysdgeterrormesssages */
         AV20GXV1 = 1;
         // With an empty error collection the body never runs and the output stays empty. For
         // example, errors with codes 3 and 12 give two messages in that order.
         while ( AV20GXV1 <= AV17errors.Count )
         {
            AV16error = ((SdtGXqueryError)AV17errors.Item(AV20GXV1));
            AV15message = new SdtMessages_Message(context);
            // StringUtil.Str formats the code at length 4 with 0 decimals, so a code of 500
            // becomes a four-character Id holding 500.
            AV15message.gxTpr_Id = StringUtil.Str( (decimal)(AV16error.gxTpr_Code), 4, 0);
            AV15message.gxTpr_Description = AV16error.gxTpr_Message;
            AV14messages.Add(AV15message, 0);
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // cleanup runs as the last step of the work, so each entry point gets it without calling
         // it separately.
         cleanup();
         /* End of Source for Procedure gxquerysdgeterrormesssages */
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain);
      /// exitApplication is called in both cases.
      /// </summary>
      public override void cleanup( )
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
      /// Must run before executePrivate: it creates the working error and message objects and sets
      /// Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV16error = new SdtGXqueryError(context);
         AV15message = new SdtMessages_Message(context);
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Reports its result through berror and a message list. When berror is false, the session was
   /// started and the list is empty. When berror is true, the list holds the converted errors from
   /// the last attempt.
   /// </summary>
   public class gxquerysdactionstartsessionbytoken : GXProcedure
   {
      private string AV22GAMToken ;
      private string AV17Session_String ;
      /// <summary>
      /// Checked after each DO_RECONNECT call; when it is true, executePrivate calls cleanup and
      /// stops at once.
      /// </summary>
      private bool returnInSub ;
      private bool AV23berror ;
      private bool aP0_berror ;
      private IGxCollection aP1_messages ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10Errors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV20GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtMessages_Message ))]
      private IGxCollection AV15messages ;
      [ObjectCollection(ItemType=typeof( SdtMessages_Message ))]
      private IGxCollection GXt_objcol_SdtMessages_Message2 ;
      private SdtGXquerySession AV8GXquerySession ;
      private SdtGAMSession AV21GAMSession ;
      private SdtGXquery AV13GXquery ;
      private SdtGXquery GXt_SdtGXquery1 ;

      public gxquerysdactionstartsessionbytoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdactionstartsessionbytoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_berror ,
                           out IGxCollection aP1_messages )
      {
         // berror starts false and messages starts as a new empty collection. Both are copied to
         // the out parameters only after executePrivate returns.
         this.AV23berror = false ;
         this.AV15messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP0_berror=this.AV23berror;
         aP1_messages=this.AV15messages;
      }

      public IGxCollection executeUdp( out bool aP0_berror )
      {
         this.AV23berror = false ;
         this.AV15messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         initialize();
         executePrivate();
         aP0_berror=this.AV23berror;
         aP1_messages=this.AV15messages;
         return AV15messages ;
      }

      public void executeSubmit( out bool aP0_berror ,
                                 out IGxCollection aP1_messages )
      {
         gxquerysdactionstartsessionbytoken objgxquerysdactionstartsessionbytoken;
         objgxquerysdactionstartsessionbytoken = new gxquerysdactionstartsessionbytoken();
         objgxquerysdactionstartsessionbytoken.AV23berror = false ;
         objgxquerysdactionstartsessionbytoken.AV15messages = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         objgxquerysdactionstartsessionbytoken.context.SetSubmitInitialConfig(context);
         objgxquerysdactionstartsessionbytoken.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgxquerysdactionstartsessionbytoken);
         aP0_berror=this.AV23berror;
         aP1_messages=this.AV15messages;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdactionstartsessionbytoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Start of Source for Procedure gxquerysdactionstartsessionbytoken */
         AV21GAMSession = new SdtGAMSession(context).get(out  AV20GAMErrors);
         AV22GAMToken = AV21GAMSession.gxTpr_Token;
         // The GXquery object goes through a temporary because execute takes an out parameter; the
         // object it returns replaces AV13GXquery.
         GXt_SdtGXquery1 = AV13GXquery;
         new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
         AV13GXquery = GXt_SdtGXquery1;
         /* Execute user subroutine: 'DO_RECONNECT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         if ( AV10Errors.Count > 0 )
         {
            // Only the first error is checked. If its message contains "500", the messages from
            // the failed attempt are cleared and DO_RECONNECT runs one more time, and that second
            // result is final. For example, "HTTP 500 Internal Error" leads to the retry, but "401
            // Unauthorized" does not.
            if ( StringUtil.StringSearch( StringUtil.Lower( ((SdtGXqueryError)AV10Errors.Item(1)).gxTpr_Message), "500", 1) > 0 )
            {
               AV15messages.Clear();
               /* Execute user subroutine: 'DO_RECONNECT' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         cleanup();
         /* End of Source for Procedure gxquerysdactionstartsessionbytoken */
      }

      /// <summary>
      /// DO_RECONNECT reads the GAM session token, builds fresh connection settings, and calls
      /// startsessionbytoken. It leaves its result in AV23berror, AV15messages and AV10Errors for
      /// executePrivate to read.
      /// </summary>
      protected void S111( )
      {
         /* 'DO_RECONNECT' Routine */
         AV21GAMSession = new SdtGAMSession(context).get(out  AV20GAMErrors);
         AV22GAMToken = AV21GAMSession.gxTpr_Token;
         GXt_SdtGXquery1 = AV13GXquery;
         new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
         AV13GXquery = GXt_SdtGXquery1;
         // AV10Errors is replaced by the collection that startsessionbytoken returns, and
         // executePrivate reads it afterwards to decide whether to retry.
         AV8GXquerySession = AV13GXquery.startsessionbytoken(AV22GAMToken, out  AV10Errors);
         if ( AV10Errors.Count == 0 )
         {
            // The session context is serialized to a string and saved as GAM application data.
            // Errors from that save go to AV20GAMErrors and do not change berror.
            AV17Session_String = AV8GXquerySession.gxTpr_Sessioncontext.serialize();
            new SdtGAMSession(context).setapplicationdata(AV17Session_String, out  AV20GAMErrors);
            AV23berror = false;
         }
         else
         {
            // The errors are converted in the same context, and the list it returns replaces
            // AV15messages.
            GXt_objcol_SdtMessages_Message2 = AV15messages;
            new gxquerysdgeterrormesssages(context ).execute( AV10Errors, out  GXt_objcol_SdtMessages_Message2) ;
            AV15messages = GXt_objcol_SdtMessages_Message2;
            AV23berror = true;
         }
      }

      public override void cleanup( )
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
      /// Must run before executePrivate: it creates the session, query and error collections that
      /// S111 and the retry check read, and it sets Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV21GAMSession = new SdtGAMSession(context);
         AV20GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
         AV22GAMToken = "*";
         AV13GXquery = new SdtGXquery(context);
         AV10Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         GXt_SdtGXquery1 = new SdtGXquery(context);
         AV8GXquerySession = new SdtGXquerySession(context);
         AV17Session_String = "";
         GXt_objcol_SdtMessages_Message2 = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.GXquery.SD");
         context.Gx_err = 0;
      }

   }

}
