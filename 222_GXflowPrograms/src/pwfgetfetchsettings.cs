/*
 * Reads the two paging limits that pwflistactions uses: fetch, its page size when the filter gives
 * none, and maxFetch, its ceiling on the row count. Each limit comes from a numeric workflow
 * setting through pwfgetsettingnumeric, which runs on this procedure's context. cleanup closes
 * that context's connections only when the instance is standalone.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfgetfetchsettings : GXProcedure
   {
      public pwfgetfetchsettings( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetfetchsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets both outputs, runs the two setting lookups and passes the results back through out
      /// arguments.
      /// </summary>
      public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
      {
         this.AV16fetch = 0 ;
         this.AV17maxFetch = 0 ;
         initialize();
         executePrivate();
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Returns maxFetch as the result and passes fetch back through the out argument.
      /// </summary>
      public long executeUdp( out long aP0_fetch )
      {
         execute(out aP0_fetch, out aP1_maxFetch);
         return AV17maxFetch ;
      }

      /// <summary>
      /// Queues a new standalone instance on the thread pool and returns before that run completes.
      /// </summary>
      public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
      {
         pwfgetfetchsettings objpwfgetfetchsettings;
         objpwfgetfetchsettings = new pwfgetfetchsettings();
         objpwfgetfetchsettings.AV16fetch = 0 ;
         objpwfgetfetchsettings.AV17maxFetch = 0 ;
         objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
         objpwfgetfetchsettings.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetfetchsettings);
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetfetchsettings)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_int1 carries each numeric setting back from pwfgetsettingnumeric: setting 1130
         // feeds fetch and setting 1140 feeds maxFetch.
         GXt_int1 = AV16fetch;
         new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
         AV16fetch = GXt_int1;
         GXt_int1 = AV17maxFetch;
         new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
         AV17maxFetch = GXt_int1;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, because a nested one shares its
      /// caller's context.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Settings read once into static fields and shared by every instance of this class.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private long AV17maxFetch ;
      private long AV16fetch ;
      private long GXt_int1 ;
      private long aP0_fetch ;
      private long aP1_maxFetch ;
   }

}
