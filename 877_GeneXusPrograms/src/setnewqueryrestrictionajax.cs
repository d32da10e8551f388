/*
 * Hands five values to the program asetnewqueryrestrictionajax, which is loaded by name at run
 * time: a meta id, an object type, a role id, a user GUID and a restriction flag. The call runs
 * either directly through execute or through executeSubmit on a fresh instance queued to the
 * thread pool. The values sit in fields until executePrivate boxes them into an object array
 * ordered to match the target's parameters. Cleanup afterwards closes connections only when this
 * instance created its own context.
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
   public class setnewqueryrestrictionajax : GXProcedure

   {

      /// <summary>
      /// Role id, passed fourth in position order? No: third in args, as a boxed long.
      /// </summary>
      private long AV4RoleId;

      /// <summary>
      /// Meta id, the first element of args.
      /// </summary>
      private string AV2MetaId;

      /// <summary>
      /// Object type, the second element of args.
      /// </summary>
      private string AV3ObjectType;

      /// <summary>
      /// User GUID as a string, the fourth element of args.
      /// </summary>
      private string AV5UserGUID;

      /// <summary>
      /// Restriction flag, the last element of args, boxed as a bool.
      /// </summary>
      private bool AV6HasRestriction;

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
      /// Creates and owns a context, loading its data stores before the lookups read them. IsMain
      /// makes cleanup close its connections.
      /// </summary>
      public setnewqueryrestrictionajax( )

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
      /// Uses the caller's context as is, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public setnewqueryrestrictionajax( GeneXus.Application.IGxContext context )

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

                           string aP1_ObjectType ,

                           long aP2_RoleId ,

                           string aP3_UserGUID ,

                           bool aP4_HasRestriction )

      {

         // Parameter order differs from field numbering only in name, and the fields are set
         // before executePrivate reads them.
         this.AV2MetaId = aP0_MetaId;

         this.AV3ObjectType = aP1_ObjectType;

         this.AV4RoleId = aP2_RoleId;

         this.AV5UserGUID = aP3_UserGUID;

         this.AV6HasRestriction = aP4_HasRestriction;

         initialize();

         executePrivate();

      }



      public void executeSubmit( string aP0_MetaId ,

                                 string aP1_ObjectType ,

                                 long aP2_RoleId ,

                                 string aP3_UserGUID ,

                                 bool aP4_HasRestriction )

      {

         setnewqueryrestrictionajax objsetnewqueryrestrictionajax;

         objsetnewqueryrestrictionajax = new setnewqueryrestrictionajax();

         // The values are copied onto the new instance, since it is the object whose
         // executePrivate runs later on the pool thread.
         objsetnewqueryrestrictionajax.AV2MetaId = aP0_MetaId;

         objsetnewqueryrestrictionajax.AV3ObjectType = aP1_ObjectType;

         objsetnewqueryrestrictionajax.AV4RoleId = aP2_RoleId;

         objsetnewqueryrestrictionajax.AV5UserGUID = aP3_UserGUID;

         objsetnewqueryrestrictionajax.AV6HasRestriction = aP4_HasRestriction;

         // Only the submit settings are taken from the current context, while the new instance
         // keeps its own context.
         objsetnewqueryrestrictionajax.context.SetSubmitInitialConfig(context);

         objsetnewqueryrestrictionajax.initialize();

         // Returns immediately after queuing, so neither a result nor an exception reaches the
         // caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsetnewqueryrestrictionajax);

      }



      /// <summary>
      /// Runs the queued instance on a pool thread. A failure is logged to the event log and then
      /// rethrown there.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )

      {

         try

         {

            ((setnewqueryrestrictionajax)stateInfo).executePrivate();

         }

         catch ( Exception e )

         {

            GXUtil.SaveToEventLog("GXquery40U2HF", e);

            throw e;

         }

      }



      void executePrivate( )

      {

         // The order must match the target's execute parameters. For example,
         // execute("m1","T",7,"g",true) yields {"m1","T",7L,"g",true}, with the long and the bool
         // boxed as objects.
         args = new Object[] {(String)AV2MetaId,(String)AV3ObjectType,(long)AV4RoleId,(String)AV5UserGUID,(bool)AV6HasRestriction} ;

         // Resolves the class by name, constructs it with this context and calls its execute with
         // the boxed values.
         ClassLoader.Execute("asetnewqueryrestrictionajax","GeneXus.Programs.asetnewqueryrestrictionajax", new Object[] {context}, "execute", args);

         // Reached only when the target's execute returns without throwing.
         cleanup();

      }



      public void cleanup( )

      {

         CloseOpenCursors();

         // Connections are closed only by an instance that created its own context.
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

         // Resets the error code so an error from an earlier run on a shared context is not
         // reported for this one.
         context.Gx_err = 0;

      }



   }

}
