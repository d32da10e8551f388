/*
 * Runs the program agetpermissionstreelevelajax with no arguments. execute does this on the
 * calling thread, and executeSubmit does it in the background. The target is found by name at run
 * time. Both paths reset the context error code in initialize, then executePrivate invokes the
 * target's execute method and calls cleanup. Whether cleanup closes the context's connections
 * depends on which constructor built the instance, since only the parameterless one marks it as
 * the main program.
 */
using System;

using System.Threading;


using System.Data.SqlClient;

using GeneXus.Application;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Procedure;

using GeneXus.Metadata;



namespace GeneXus.Programs {
   public class getpermissionstreelevelajax : GXProcedure

   {

      private GeneXus.Data.IGxDataStore dsDB2400;

      private GeneXus.Data.IGxDataStore dsDB2Common;

      private GeneXus.Data.IGxDataStore dsAS400;

      private GeneXus.Data.IGxDataStore dsInformix;

      private GeneXus.Data.IGxDataStore dsMySQL;

      private GeneXus.Data.IGxDataStore dsPostgreSQL;

      private GeneXus.Data.IGxDataStore dsOracle;

      private GeneXus.Data.IGxDataStore dsSQLServer;

      private GeneXus.Data.IGxDataStore dsGAM;

      private GeneXus.Data.IGxDataStore dsDefault;

      private Object[] args ;

      /// <summary>
      /// Builds its own context and loads the data stores into it before the lookups below read
      /// them. IsMain is set so that cleanup later closes this context's connections.
      /// </summary>
      public getpermissionstreelevelajax( )

      {

         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);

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

         IsMain = true ;

      }



      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getpermissionstreelevelajax( GeneXus.Application.IGxContext context )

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



      public void execute( )

      {

         initialize();

         executePrivate();

      }



      public void executeSubmit( )

      {

         getpermissionstreelevelajax objgetpermissionstreelevelajax;

         // A separate instance with a new context carries the background run, so it does not share
         // this object's context. SetSubmitInitialConfig then copies the submit settings from the
         // current context into it.
         objgetpermissionstreelevelajax = new getpermissionstreelevelajax();

         objgetpermissionstreelevelajax.context.SetSubmitInitialConfig(context);

         objgetpermissionstreelevelajax.initialize();

         // Returns as soon as the work item is queued, and the run happens later on a thread-pool
         // thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetpermissionstreelevelajax);

      }



      /// <summary>
      /// Runs on the pool thread against the instance passed as state, not against this one. A
      /// failure is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )

      {

         try

         {

            ((getpermissionstreelevelajax)stateInfo).executePrivate();

         }

         catch ( Exception e )

         {

            GXUtil.SaveToEventLog("GXquery40U2HF", e);

            throw e;

         }

      }



      void executePrivate( )

      {

         args = new Object[] {} ;

         // The target class is resolved by name, constructed with this context, and its execute
         // method is invoked with the empty argument list.
         ClassLoader.Execute("agetpermissionstreelevelajax","GeneXus.Programs.agetpermissionstreelevelajax", new Object[] {context}, "execute", args);

         // Reached only when the call above returns without throwing.
         cleanup();

      }



      public void cleanup( )

      {

         CloseOpenCursors();

         // Only an instance that owns its context closes the connections, so a shared context
         // stays open for its caller.
         if ( IsMain )

         {

            context.CloseConnections();

         }

      }



      protected void CloseOpenCursors()

      {

      }



      public override void initialize( )

      {

         // Clears the error code so that a value left by an earlier run on the same context does
         // not show through.
         context.Gx_err = 0;

      }



   }

}
