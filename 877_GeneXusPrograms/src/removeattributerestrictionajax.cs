/*
 * Passes a type, a name and an attribute name to the program aremoveattributerestrictionajax,
 * which is loaded by name at run time. It does this either synchronously or as background work on
 * the thread pool. The three strings are held in fields and then packed by executePrivate into an
 * argument array whose order must match the target's parameters. After the call, cleanup closes
 * the context's connections only if the instance built its own context.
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
   public class removeattributerestrictionajax : GXProcedure

   {

      /// <summary>
      /// First argument, held until executePrivate places it first in args.
      /// </summary>
      private string AV2KBObjectTypePermission;

      /// <summary>
      /// Second argument, placed second in args.
      /// </summary>
      private string AV3KBObjectNamePermission;

      /// <summary>
      /// Third argument, placed last in args.
      /// </summary>
      private string AV4AttNameRestriction;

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
      /// Owns a newly created context and loads its data stores before the lookups below. IsMain
      /// tells cleanup to close this context's connections.
      /// </summary>
      public removeattributerestrictionajax( )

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
      /// Works inside the caller's context. With IsMain false, cleanup leaves those connections for
      /// the caller to manage.
      /// </summary>
      public removeattributerestrictionajax( GeneXus.Application.IGxContext context )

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

                           string aP1_KBObjectNamePermission ,

                           string aP2_AttNameRestriction )

      {

         // All three fields must be set before executePrivate, which builds its argument array
         // from them.
         this.AV2KBObjectTypePermission = aP0_KBObjectTypePermission;

         this.AV3KBObjectNamePermission = aP1_KBObjectNamePermission;

         this.AV4AttNameRestriction = aP2_AttNameRestriction;

         initialize();

         executePrivate();

      }



      public void executeSubmit( string aP0_KBObjectTypePermission ,

                                 string aP1_KBObjectNamePermission ,

                                 string aP2_AttNameRestriction )

      {

         removeattributerestrictionajax objremoveattributerestrictionajax;

         objremoveattributerestrictionajax = new removeattributerestrictionajax();

         // Fields are filled on the new instance because it, not this object, runs executePrivate
         // on the pool thread.
         objremoveattributerestrictionajax.AV2KBObjectTypePermission = aP0_KBObjectTypePermission;

         objremoveattributerestrictionajax.AV3KBObjectNamePermission = aP1_KBObjectNamePermission;

         objremoveattributerestrictionajax.AV4AttNameRestriction = aP2_AttNameRestriction;

         // Copies the submit settings from the current context into the new instance's own context
         // before it is initialized.
         objremoveattributerestrictionajax.context.SetSubmitInitialConfig(context);

         objremoveattributerestrictionajax.initialize();

         // The method returns once the work item is queued, so the caller gets no result and sees
         // no exception from the run.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objremoveattributerestrictionajax);

      }



      /// <summary>
      /// Pool-thread entry point that runs the instance passed as state. Any exception is logged
      /// under a fixed key and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )

      {

         try

         {

            ((removeattributerestrictionajax)stateInfo).executePrivate();

         }

         catch ( Exception e )

         {

            GXUtil.SaveToEventLog("GXquery40U2HF", e);

            throw e;

         }

      }



      void executePrivate( )

      {

         // Order matters here: type, name, then attribute name, matching the target's execute
         // parameters. For example, execute("A","B","C") yields {"A","B","C"}, and a null argument
         // stays null in the array.
         args = new Object[] {(String)AV2KBObjectTypePermission,(String)AV3KBObjectNamePermission,(String)AV4AttNameRestriction} ;

         // Resolves the class by its name string, constructs it with the shared context and
         // invokes execute with the array.
         ClassLoader.Execute("aremoveattributerestrictionajax","GeneXus.Programs.aremoveattributerestrictionajax", new Object[] {context}, "execute", args);

         // Runs only if the call above returns normally.
         cleanup();

      }



      public void cleanup( )

      {

         CloseOpenCursors();

         // Only an instance that created its own context closes its connections.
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

         // Zeroes the error code so a result from an earlier run on the same context is not
         // carried into this one.
         context.Gx_err = 0;

      }



   }

}
