/*
 * Deletes a user's recent-query rows for the metadata entry that is current in the GXquery
 * context. executePrivate first gets an SdtGXqueryContext from getgxquerycontext. It then runs one
 * DELETE using that context's current meta id and the given user GUID. Next it marks RecentQueries
 * as changed in the default data store's smart cache. It finishes in cleanup, which commits the
 * data stores before closing cursors and connections. The helper class holds that DELETE and binds
 * its two parameters in order.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Builtin;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class removeuserfromrecentqueries : GXProcedure
   {
      public removeuserfromrecentqueries( )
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
         context.SetDefaultTheme("GXquery");
      }

      public removeuserfromrecentqueries( IGxContext context )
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

      public  void release( )
      {
      }

      /// <summary>
      /// Has no output, so callers are not told how many rows were removed.
      /// </summary>
      public void execute(  string aP0_UserGUID )
      {
         this.AV11UserGUID = aP0_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the deletion on a new instance in the thread pool; the caller returns without waiting
      /// for the delete or the commit.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID )
      {
         removeuserfromrecentqueries objremoveuserfromrecentqueries;
         objremoveuserfromrecentqueries = new removeuserfromrecentqueries();
         objremoveuserfromrecentqueries.AV11UserGUID = aP0_UserGUID;
         objremoveuserfromrecentqueries.context.SetSubmitInitialConfig(context);
         objremoveuserfromrecentqueries.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objremoveuserfromrecentqueries);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removeuserfromrecentqueries)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The metadata id comes from the GXquery context rather than from a parameter, so which
         // rows are removed depends on the entry that is current there.
         GXt_SdtGXqueryContext1 = AV13GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV13GXqueryContext = GXt_SdtGXqueryContext1;
         /* Using cursor P002K2 */
         pr_default.execute(0, new Object[] {AV13GXqueryContext.gxTpr_Currentmetaid, AV11UserGUID});
         // The update cursor returns no rows, so it is closed right after the statement runs.
         pr_default.close(0);
         // Tells the smart cache that RecentQueries changed, so cached results for that table are
         // not reused.
         dsDefault.SmartCacheProvider.SetUpdated("RecentQueries");
         cleanup();
      }

      public void cleanup( )
      {
         // Commits before closing anything, even when the context is shared, so the deletion is
         // committed together with whatever else is pending in that context.
         context.CommitDataStores( "RemoveUserFromRecentQueries");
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
         AV13GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         // The empty buffer list reflects that cursor 0 returns no columns.
         pr_default = new DataStoreProvider(context, new removeuserfromrecentqueries__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV11UserGUID ;
      private IDataStoreProvider pr_default ;
      private SdtGXqueryContext AV13GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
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
   }

   public class removeuserfromrecentqueries__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // An UpdateCursor runs a statement that changes data instead of fetching rows.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002K2;
            prmP002K2 = new Object[] {
            new Object[] {"@AV13GXqu_1Currentmetaid",SqlDbType.Char,36,0} ,
            new Object[] {"@AV11UserGUID",SqlDbType.Char,40,0}
            };
            // Parameters are character values of 36 characters for the meta id and 40 for the user
            // GUID.
            def= new CursorDef[] {
                new CursorDef("P002K2", "DELETE FROM [RecentQueries]  WHERE [MetaId] = @AV13GXqu_1Currentmetaid and [UserGUID] = @AV11UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP002K2)
            };
         }
      }

      /// <summary>
      /// Empty because the DELETE produces no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 gets the current meta id and position 2 the user GUID, matching the
                  // order passed to pr_default.execute.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
