/*
 * Turns a one-letter work item status code into a dotted state name such as "open.active.ready",
 * then passes it through context.GetMessage before returning it. The code and result live in
 * fields shared by the three entry points; executePrivate does the mapping and finishes with
 * cleanup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfgetworkitemstate : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a context, so cleanup closes its connections afterwards.
      /// </summary>
      public pwfgetworkitemstate( )
      {
         context = new GxContext( );

         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetworkitemstate( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: the state starts empty and is written to aP1_state after the mapping.
      /// </summary>
      public void execute( string aP0_WFStsCod ,
                           out string aP1_state )
      {
         this.AV11WFStsCod = aP0_WFStsCod;
         this.AV9state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV9state;
      }

      /// <summary>
      /// Works like execute but returns the state directly.
      /// </summary>
      public String executeUdp( string aP0_WFStsCod )
      {
         this.AV11WFStsCod = aP0_WFStsCod;
         this.AV9state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV9state;
         return AV9state ;
      }

      /// <summary>
      /// Queues the mapping on the thread pool in a new instance without waiting, so aP1_state is
      /// taken from this instance's field.
      /// </summary>
      public void executeSubmit( string aP0_WFStsCod ,
                                 out string aP1_state )
      {
         pwfgetworkitemstate objpwfgetworkitemstate;
         objpwfgetworkitemstate = new pwfgetworkitemstate();
         objpwfgetworkitemstate.AV11WFStsCod = aP0_WFStsCod;
         objpwfgetworkitemstate.AV9state = "" ;
         objpwfgetworkitemstate.context.SetSubmitInitialConfig(context);
         objpwfgetworkitemstate.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfgetworkitemstate);
         aP1_state=this.AV9state;
      }

      /// <summary>
      /// Runs the queued instance's mapping, logs any exception to the event log and throws it
      /// again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetworkitemstate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// The codes are matched exactly and case-sensitively, so "a" matches nothing.
      /// </summary>
      void executePrivate( )
      {
         // A means assigned, B aborted, C completed, D delegated and E expired. Open states start
         // with "open." and finished ones with "closed.".
         if ( StringUtil.StrCmp(AV11WFStsCod, "A") == 0 )
         {
            AV9state = "open.active.assigned" ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV11WFStsCod, "B") == 0 )
            {
               AV9state = "closed.abnormal.aborted" ;
            }
            else
            {
               if ( StringUtil.StrCmp(AV11WFStsCod, "C") == 0 )
               {
                  AV9state = "closed.completed" ;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11WFStsCod, "D") == 0 )
                  {
                     AV9state = "closed.abnormal.delegated" ;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV11WFStsCod, "E") == 0 )
                     {
                        AV9state = "closed.abnormal.expired" ;
                     }
                     else
                     {
                        // Both L and the later K map to closed.abnormal.skipped.
                        if ( StringUtil.StrCmp(AV11WFStsCod, "L") == 0 )
                        {
                           AV9state = "closed.abnormal.skipped" ;
                        }
                        else
                        {
                           // P, R and S are the remaining open states: in process, ready and
                           // suspended.
                           if ( StringUtil.StrCmp(AV11WFStsCod, "P") == 0 )
                           {
                              AV9state = "open.active.in_process" ;
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV11WFStsCod, "R") == 0 )
                              {
                                 AV9state = "open.active.ready" ;
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV11WFStsCod, "S") == 0 )
                                 {
                                    AV9state = "open.suspended" ;
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV11WFStsCod, "T") == 0 )
                                    {
                                       AV9state = "closed.abnormal.terminated" ;
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV11WFStsCod, "K") == 0 )
                                       {
                                          AV9state = "closed.abnormal.skipped" ;
                                       }
                                       else
                                       {
                                          // O is the last code checked. Any code not listed leaves
                                          // the state as the empty string set by the entry point.
                                          if ( StringUtil.StrCmp(AV11WFStsCod, "O") == 0 )
                                          {
                                             AV9state = "closed.abnormal.undone" ;
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // The dotted name is replaced by whatever text context.GetMessage returns for it, with an
         // empty second argument, so callers get the message text rather than necessarily the raw
         // key.
         AV9state = context.GetMessage( AV9state, "");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Only the context error code is reset; the code and the state are set by the entry points.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The data store name is read from configuration once, cached statically, and defaults to
      /// "Default".
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema name plus a dot, so "wf" gives "wf.", or an empty string when no schema
      /// is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private string AV11WFStsCod ;
      private string AV9state ;
      private string aP1_state ;
   }

}
