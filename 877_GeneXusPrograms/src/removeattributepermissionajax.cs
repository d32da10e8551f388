/*
 * Forwards a type and a name to the program aremoveattributepermissionajax, which is loaded by
 * name at run time. It can do this on the calling thread or as queued background work. The two
 * strings wait in fields until executePrivate packs them into an argument array in a fixed order
 * and invokes the target's execute method. The constructor chosen decides whether cleanup
 * afterwards closes the context's connections or leaves them to the caller.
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
   public class removeattributepermissionajax : GXProcedure

   {

      /// <summary>
      /// Holds the first argument from execute or executeSubmit until executePrivate passes it on
      /// as the first element of args.
      /// </summary>
      private string AV2KBObjectTypePermission;

      /// <summary>
      /// Second argument, passed on as the second element of args.
      /// </summary>
      private string AV3KBObjectNamePermission;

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
      /// Creates and owns a fresh context and loads its data stores first, so the lookups below
      /// find them. IsMain makes cleanup close its connections.
      /// </summary>
      public removeattributepermissionajax( )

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
      /// Reuses the caller's context without loading stores again. IsMain stays false so the
      /// caller's connections survive cleanup.
      /// </summary>
      public removeattributepermissionajax( GeneXus.Application.IGxContext context )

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



      public void execute( string aP0_KBObjectTypePermission ,

                           string aP1_KBObjectNamePermission )

      {

         // The arguments are stored before executePrivate runs, because it reads them from these
         // fields rather than from parameters.
         this.AV2KBObjectTypePermission = aP0_KBObjectTypePermission;

         this.AV3KBObjectNamePermission = aP1_KBObjectNamePermission;

         initialize();

         executePrivate();

      }



      public void executeSubmit( string aP0_KBObjectTypePermission ,

                                 string aP1_KBObjectNamePermission )

      {

         removeattributepermissionajax objremoveattributepermissionajax;

         objremoveattributepermissionajax = new removeattributepermissionajax();

         // The arguments go into the new instance's fields, since that object, not this one, is
         // the one whose executePrivate reads them later.
         objremoveattributepermissionajax.AV2KBObjectTypePermission = aP0_KBObjectTypePermission;

         objremoveattributepermissionajax.AV3KBObjectNamePermission = aP1_KBObjectNamePermission;

         // The new instance has its own context, and only the submit settings are copied over from
         // the current one.
         objremoveattributepermissionajax.context.SetSubmitInitialConfig(context);

         objremoveattributepermissionajax.initialize();

         // Control returns to the caller immediately, and the work runs later on a thread-pool
         // thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objremoveattributepermissionajax);

      }



      /// <summary>
      /// Executes the queued instance. Any exception is logged to the event log before being
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )

      {

         try

         {

            ((removeattributepermissionajax)stateInfo).executePrivate();

         }

         catch ( Exception e )

         {

            GXUtil.SaveToEventLog("GXquery40U2HF", e);

            throw e;

         }

      }



      void executePrivate( )

      {

         // Element order must match the target's execute parameters, with type first and then
         // name. A null string is passed on as a null element.
         args = new Object[] {(String)AV2KBObjectTypePermission,(String)AV3KBObjectNamePermission} ;

         // Looks up the class by name, constructs it with this context and calls its execute with
         // the array above.
         ClassLoader.Execute("aremoveattributepermissionajax","GeneXus.Programs.aremoveattributepermissionajax", new Object[] {context}, "execute", args);

         cleanup();

      }



      public void cleanup( )

      {

         CloseOpenCursors();

         // Connections are closed only when this instance created the context itself.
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

         // Resets the error code before each run so an earlier failure on a reused context is not
         // reported again.
         context.Gx_err = 0;

      }



   }

}
