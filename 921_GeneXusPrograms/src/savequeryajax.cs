/*
 * Forwards a save request for a query to a class that is loaded by name at run time. The request
 * carries a meta id string and a flag telling whether the query's SQL was changed. execute runs
 * the request in place, while executeSubmit runs it on a new instance on a thread-pool thread.
 * When the call returns, cleanup closes the context's connections only if this instance created
 * its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class savequeryajax : GXProcedure
   {
      /// <summary>
      /// Loads the data stores into a new context, then looks up ten of them by name. IsMain is set
      /// so that cleanup closes the connections.
      /// </summary>
      public savequeryajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context for the same ten lookups; IsMain is false, so that context's
      /// connections stay open.
      /// </summary>
      public savequeryajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           bool aP1_SQLWasChanged )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3SQLWasChanged = aP1_SQLWasChanged;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The worker gets its own context plus the caller's submit settings. The method returns as
      /// soon as the work is queued.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 bool aP1_SQLWasChanged )
      {
         savequeryajax objsavequeryajax;
         objsavequeryajax = new savequeryajax();
         objsavequeryajax.AV2MetaId = aP0_MetaId;
         objsavequeryajax.AV3SQLWasChanged = aP1_SQLWasChanged;
         objsavequeryajax.context.SetSubmitInitialConfig(context);
         objsavequeryajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objsavequeryajax);
      }

      /// <summary>
      /// The cast requires a savequeryajax instance; any exception is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((savequeryajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("TalraTia40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The argument order, string first and then bool, must match the parameters of the loaded
         // class's execute method.
         args = new Object[] {(string)AV2MetaId,(bool)AV3SQLWasChanged} ;
         // The target class is found by name, constructed with this context, and its execute
         // method is then invoked with the packed arguments.
         ClassLoader.Execute("asavequeryajax","GeneXus.Programs.asavequeryajax", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string AV2MetaId ;
      private bool AV3SQLWasChanged ;
      private object[] args ;
   }

}
