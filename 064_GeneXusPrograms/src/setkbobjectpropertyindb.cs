using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Upsert of one KBObjectProperties row, keyed by MetaId, object type, object name and property
   /// id: it tries an INSERT and falls back to an UPDATE of the value when the
   /// insert reports status 1.
   /// </summary>
   public class setkbobjectpropertyindb : GXProcedure
   {

      public setkbobjectpropertyindb( )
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

      public setkbobjectpropertyindb( IGxContext context )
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

      /// <summary>
      /// All five fields must be set before initialize, which builds the cursors.
      /// </summary>
      public void execute( String aP0_MetaId ,
                           String aP1_KBObjectType ,
                           String aP2_KBObjectName ,
                           String aP3_KBObjectPropertyId ,
                           String aP4_KBObjectPropertyValue )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV15KBObjectType = aP1_KBObjectType;
         this.AV16KBObjectName = aP2_KBObjectName;
         this.AV10KBObjectPropertyId = aP3_KBObjectPropertyId;
         this.AV11KBObjectPropertyValue = aP4_KBObjectPropertyValue;
         initialize();
         executePrivate();
      }

      public void executeSubmit( String aP0_MetaId ,
                                 String aP1_KBObjectType ,
                                 String aP2_KBObjectName ,
                                 String aP3_KBObjectPropertyId ,
                                 String aP4_KBObjectPropertyValue )
      {
         setkbobjectpropertyindb objsetkbobjectpropertyindb;
         objsetkbobjectpropertyindb = new setkbobjectpropertyindb();
         objsetkbobjectpropertyindb.AV8MetaId = aP0_MetaId;
         objsetkbobjectpropertyindb.AV15KBObjectType = aP1_KBObjectType;
         objsetkbobjectpropertyindb.AV16KBObjectName = aP2_KBObjectName;
         objsetkbobjectpropertyindb.AV10KBObjectPropertyId = aP3_KBObjectPropertyId;
         objsetkbobjectpropertyindb.AV11KBObjectPropertyValue = aP4_KBObjectPropertyValue;
         objsetkbobjectpropertyindb.context.SetSubmitInitialConfig(context);
         objsetkbobjectpropertyindb.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objsetkbobjectpropertyindb);
      }

      /// <summary>
      /// Logs the failure, then rethrows it on the thread-pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setkbobjectpropertyindb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         A2MetaId = AV8MetaId;
         A17KBObjectType = AV15KBObjectType;
         A18KBObjectName = AV16KBObjectName;
         A15KBObjectPropertyId = AV10KBObjectPropertyId;
         A16KBObjectPropertyValue = AV11KBObjectPropertyValue;
         /* Using cursor P005T2 */
         pr_default.execute(0, new Object[] {A2MetaId, A17KBObjectType, A18KBObjectName, A15KBObjectPropertyId, A16KBObjectPropertyValue});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("KBObjectProperties") ;
         // The row is there already (its key is taken): its value is updated instead.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Using cursor P005T3 */
            pr_default.execute(1, new Object[] {AV11KBObjectPropertyValue, AV8MetaId, AV15KBObjectType, AV16KBObjectName, AV10KBObjectPropertyId});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("KBObjectProperties") ;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         // Commits whatever was written under this name, before connections may be closed.
         context.CommitDataStores( "SetKBObjectPropertyInDB");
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
         A2MetaId = "";
         A17KBObjectType = "";
         A18KBObjectName = "";
         A15KBObjectPropertyId = "";
         A16KBObjectPropertyValue = "";
         Gx_emsg = "";
         // One empty buffer per cursor; neither cursor returns columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.setkbobjectpropertyindb__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV8MetaId ;
      private String AV15KBObjectType ;
      private String AV16KBObjectName ;
      private String AV10KBObjectPropertyId ;
      private String AV11KBObjectPropertyValue ;
      private String A2MetaId ;
      private String A17KBObjectType ;
      private String A18KBObjectName ;
      private String A15KBObjectPropertyId ;
      private String A16KBObjectPropertyValue ;
      private String Gx_emsg ;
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
      private IDataStoreProvider pr_default ;
   }
}
