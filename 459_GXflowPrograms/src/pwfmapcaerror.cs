/*
 * Translates a numeric error id into another numeric error code, returning 0 for any id without a
 * mapping. execute and executeUdp both run executePrivate, a chain of equality tests on the id.
 * executeUdp returns the code directly, and executeSubmit queues the same work on a thread-pool
 * thread. No data store or cursor is used, so initialize only clears the context's error counter.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfmapcaerror : GXProcedure
   {
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections, although this
      /// procedure opens no cursors.
      /// </summary>
      public pwfmapcaerror( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections alone.
      /// </summary>
      public pwfmapcaerror( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out code starts at 0, so an unmapped id returns 0.
      /// </summary>
      public void execute( long aP0_CAErrorID ,
                           out short aP1_WFError )
      {
         this.AV8CAErrorID = aP0_CAErrorID;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV9WFError;
      }

      public short executeUdp( long aP0_CAErrorID )
      {
         execute(aP0_CAErrorID, out aP1_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Queues executePrivate on a fresh instance and returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_CAErrorID ,
                                 out short aP1_WFError )
      {
         pwfmapcaerror objpwfmapcaerror;
         objpwfmapcaerror = new pwfmapcaerror();
         objpwfmapcaerror.AV8CAErrorID = aP0_CAErrorID;
         objpwfmapcaerror.AV9WFError = 0 ;
         objpwfmapcaerror.context.SetSubmitInitialConfig(context);
         objpwfmapcaerror.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfmapcaerror);
         aP1_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfmapcaerror)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Ids 100 through 107 map in sequence to 1005 through 1012; for example, 104 gives 1009. Id
      /// 111 maps to 1013, and 108, 109 and 110 map to 1014, 1015 and 1016. The tests are exclusive
      /// equality checks, so their order does not change the result.
      /// </summary>
      void executePrivate( )
      {
         // The code is reset here as well as in execute, so the result depends only on this run's
         // id.
         AV9WFError = 0 ;
         if ( ( AV8CAErrorID == 100 ) )
         {
            AV9WFError = 1005 ;
         }
         else
         {
            if ( ( AV8CAErrorID == 101 ) )
            {
               AV9WFError = 1006 ;
            }
            else
            {
               if ( ( AV8CAErrorID == 102 ) )
               {
                  AV9WFError = 1007 ;
               }
               else
               {
                  if ( ( AV8CAErrorID == 103 ) )
                  {
                     AV9WFError = 1008 ;
                  }
                  else
                  {
                     if ( ( AV8CAErrorID == 104 ) )
                     {
                        AV9WFError = 1009 ;
                     }
                     else
                     {
                        if ( ( AV8CAErrorID == 105 ) )
                        {
                           AV9WFError = 1010 ;
                        }
                        else
                        {
                           if ( ( AV8CAErrorID == 106 ) )
                           {
                              AV9WFError = 1011 ;
                           }
                           else
                           {
                              if ( ( AV8CAErrorID == 107 ) )
                              {
                                 AV9WFError = 1012 ;
                              }
                              else
                              {
                                 if ( ( AV8CAErrorID == 111 ) )
                                 {
                                    AV9WFError = 1013 ;
                                 }
                                 else
                                 {
                                    if ( ( AV8CAErrorID == 108 ) )
                                    {
                                       AV9WFError = 1014 ;
                                    }
                                    else
                                    {
                                       if ( ( AV8CAErrorID == 109 ) )
                                       {
                                          AV9WFError = 1015 ;
                                       }
                                       else
                                       {
                                          // Any id that fails every test, such as 0, 99, 112 or a
                                          // negative value, leaves the code at 0.
                                          if ( ( AV8CAErrorID == 110 ) )
                                          {
                                             AV9WFError = 1016 ;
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
         cleanup();
      }

      /// <summary>
      /// After mapping, connections are closed only for a stand-alone instance, and exitApplication
      /// is then called.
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
      /// Only the context error counter needs resetting; there is no cursor provider to build.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

      private short AV9WFError ;
      private long AV8CAErrorID ;
      private short aP1_WFError ;
   }

}
