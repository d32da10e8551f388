/*
 * Deletes every MetadataProperties row for one metadata id with a single DELETE statement. execute
 * runs the work inline with the caller's values, while executeSubmit queues a separate instance on
 * the thread pool; both call initialize before executePrivate. executePrivate runs cursor 0 from
 * deletemetadataproperties__default and marks the table as changed in the smart cache. It then
 * goes through cleanup, which commits and closes connections only when the instance created its
 * own context.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.PopulationUtils;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class deletemetadataproperties : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context and loads the data stores, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public deletemetadataproperties( )
      {
         context = new GxContext( ) ;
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
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false leaves the connections open for the caller.
      /// </summary>
      public deletemetadataproperties( IGxContext context )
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

      public void execute( string aP0_MetaId )
      {
         this.AV8MetaId = aP0_MetaId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId )
      {
         deletemetadataproperties objdeletemetadataproperties;
         // The background run gets its own instance and context, configured from this one through
         // SetSubmitInitialConfig.
         objdeletemetadataproperties = new deletemetadataproperties();
         objdeletemetadataproperties.AV8MetaId = aP0_MetaId;
         objdeletemetadataproperties.context.SetSubmitInitialConfig(context);
         objdeletemetadataproperties.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objdeletemetadataproperties);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((deletemetadataproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log, then rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P003H2 */
         pr_default.execute(0, new Object[] {AV8MetaId});
         pr_default.close(0);
         // Flags MetadataProperties as updated, so the smart cache does not serve reads taken
         // before the delete.
         dsDefault.SmartCacheProvider.SetUpdated("MetadataProperties") ;
         /* End optimized DELETE. */
         cleanup();
      }

      public void cleanup( )
      {
         // The commit happens here, so when this procedure runs on a shared context, its delete is
         // committed before the caller's next step.
         context.CommitDataStores("DeleteMetadataProperties");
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
         // No result buffers are registered, because the only cursor is a delete.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deletemetadataproperties__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8MetaId ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

   public class deletemetadataproperties__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003H2;
            prmP003H2 = new Object[] {
            new Object[] {"@AV8MetaId",SqlDbType.Char,36,0}
            };
            // A single DELETE cursor, P003H2, with the id bound as a 36-character Char parameter.
            def= new CursorDef[] {
                new CursorDef("P003H2", "DELETE FROM [MetadataProperties]  WHERE [MetaId] = @AV8MetaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003H2)
             };
         }
      }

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
                     // Binds the metadata id as parameter 1 of cursor 0; any other cursor number
                     // binds nothing.
                     stmt.SetParameter(1, (string)parms[0]);
                     return;
         }
      }

   }

}
