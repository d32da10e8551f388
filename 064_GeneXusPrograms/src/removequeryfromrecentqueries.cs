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
   /// <summary>
   /// Drops a saved query (by its object name) from every user's recent queries under a metadata
   /// id. In each list it leaves, the queries after it move up one position, so the positions stay
   /// without a gap.
   /// </summary>
   public class removequeryfromrecentqueries : GXProcedure
   {
      public removequeryfromrecentqueries( )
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

      public removequeryfromrecentqueries( IGxContext context )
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

      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectName )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV15KBObjectName = aP1_KBObjectName;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectName )
      {
         removequeryfromrecentqueries objremovequeryfromrecentqueries;
         objremovequeryfromrecentqueries = new removequeryfromrecentqueries();
         objremovequeryfromrecentqueries.AV13MetaId = aP0_MetaId;
         objremovequeryfromrecentqueries.AV15KBObjectName = aP1_KBObjectName;
         objremovequeryfromrecentqueries.context.SetSubmitInitialConfig(context);
         objremovequeryfromrecentqueries.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objremovequeryfromrecentqueries);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removequeryfromrecentqueries)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P002I2 */
         pr_default.execute(0, new Object[] {AV13MetaId, AV15KBObjectName});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18KBObjectName = P002I2_A18KBObjectName[0];
            A8MetaId = P002I2_A8MetaId[0];
            A27UserGUID = P002I2_A27UserGUID[0];
            A3QueryPosition = P002I2_A3QueryPosition[0];
            AV14UserGUID = A27UserGUID;
            AV16RemovedPosition = A3QueryPosition;
            /* Using cursor P002I3 */
            pr_default.execute(1, new Object[] {A8MetaId, A27UserGUID, A18KBObjectName});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("RecentQueries");
            /* Execute user subroutine: 'MOVEUP' */
            S111 ();
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// The user's queries after the removed one move up one position.
      /// </summary>
      protected void S111( )
      {
         /* 'MOVEUP' Routine */
         /* Using cursor P002I4 */
         pr_default.execute(2, new Object[] {AV13MetaId, AV14UserGUID});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A27UserGUID = P002I4_A27UserGUID[0];
            A8MetaId = P002I4_A8MetaId[0];
            A3QueryPosition = P002I4_A3QueryPosition[0];
            A18KBObjectName = P002I4_A18KBObjectName[0];
            if ( A3QueryPosition > AV16RemovedPosition )
            {
               A3QueryPosition = (short)(A3QueryPosition-1);
               /* Using cursor P002I5 */
               pr_default.execute(3, new Object[] {A3QueryPosition, A8MetaId, A27UserGUID, A18KBObjectName});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("RecentQueries");
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      public void cleanup( )
      {
         context.CommitDataStores( "RemoveQueryFromRecentQueries");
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
         P002I2_A18KBObjectName = new string[] {""} ;
         P002I2_A8MetaId = new string[] {""} ;
         P002I2_A27UserGUID = new string[] {""} ;
         P002I2_A3QueryPosition = new short[1] ;
         A18KBObjectName = "";
         A8MetaId = "";
         A27UserGUID = "";
         AV14UserGUID = "";
         P002I4_A27UserGUID = new string[] {""} ;
         P002I4_A8MetaId = new string[] {""} ;
         P002I4_A3QueryPosition = new short[1] ;
         P002I4_A18KBObjectName = new string[] {""} ;
         // One buffer list per cursor, in the column order of its SELECT; the DELETE and the
         // UPDATE return no rows.
         pr_default = new DataStoreProvider(context, new removequeryfromrecentqueries__default(),
            new Object[][] {
                new Object[] {
               P002I2_A18KBObjectName, P002I2_A8MetaId, P002I2_A27UserGUID, P002I2_A3QueryPosition
               }
               , new Object[] {
               }
               , new Object[] {
               P002I4_A27UserGUID, P002I4_A8MetaId, P002I4_A3QueryPosition, P002I4_A18KBObjectName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A3QueryPosition ;
      private short AV16RemovedPosition ;
      private string AV13MetaId ;
      private string AV15KBObjectName ;
      private string AV14UserGUID ;
      private string A18KBObjectName ;
      private string A8MetaId ;
      private string A27UserGUID ;
      private string[] P002I2_A18KBObjectName ;
      private string[] P002I2_A8MetaId ;
      private string[] P002I2_A27UserGUID ;
      private short[] P002I2_A3QueryPosition ;
      private string[] P002I4_A27UserGUID ;
      private string[] P002I4_A8MetaId ;
      private short[] P002I4_A3QueryPosition ;
      private string[] P002I4_A18KBObjectName ;
      private IDataStoreProvider pr_default ;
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

}
