/*
 * Applies fixed settings to a GAM repository's default security policy and commits them if the
 * save succeeds. The policy is loaded by the repository's default policy id, three of its
 * properties are overwritten, and it is saved. CommitDataStores runs only when the save reports
 * success. Both constructors look up the same ten named data stores from the context, and
 * initialize builds a provider with no cursors for the default store. execute runs inline, while
 * executeSubmit runs a separate instance on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Search ;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class setsecuritypolicy : GXProcedure
   {
      public setsecuritypolicy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Data stores are fetched by name here; the procedure itself issues no queries through
         // them.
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

      public setsecuritypolicy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Same lookups as the parameterless constructor, but on the caller's shared context.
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

      public void execute( SdtGAMRepository aP0_GAMRepository )
      {
         this.AV9GAMRepository = aP0_GAMRepository;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtGAMRepository aP0_GAMRepository )
      {
         setsecuritypolicy objsetsecuritypolicy;
         objsetsecuritypolicy = new setsecuritypolicy();
         objsetsecuritypolicy.AV9GAMRepository = aP0_GAMRepository;
         objsetsecuritypolicy.context.SetSubmitInitialConfig(context);
         objsetsecuritypolicy.initialize();
         // The new instance carries the repository argument, and the whole load, save and commit
         // sequence runs later on the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsetsecuritypolicy);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setsecuritypolicy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8GAMSecurityPolicy.load( AV9GAMRepository.gxTpr_Defaultsecuritypolicyid);
         // These three values are written unconditionally, replacing what the loaded policy held.
         // For example, a policy loaded with a web session timeout of 30 is saved with 20.
         AV8GAMSecurityPolicy.gxTpr_Websessiontimeout = 20;
         AV8GAMSecurityPolicy.gxTpr_Oauthtokenexpire = 60;
         AV8GAMSecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions = 3;
         AV8GAMSecurityPolicy.save();
         // When the save fails, the commit is skipped and the procedure still ends normally
         // through cleanup.
         if ( AV8GAMSecurityPolicy.success() )
         {
            // The commit covers the data stores of this context and is labelled with the procedure
            // name.
            context.CommitDataStores( "SetSecurityPolicy");
         }
         cleanup();
      }

      public void cleanup( )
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
         AV8GAMSecurityPolicy = new SdtGAMSecurityPolicy(context);
         // The provider is built from the helper below with an empty parameter array, so it holds
         // no statements.
         pr_default = new DataStoreProvider(context, new setsecuritypolicy__default(),
            new Object[][] {
            }
         );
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
      private IDataStoreProvider pr_default ;
      private SdtGAMSecurityPolicy AV8GAMSecurityPolicy ;
      private SdtGAMRepository AV9GAMRepository ;
   }

   /// <summary>
   /// Data-store helper with no cursors: getCursors returns an empty array, and the result and
   /// parameter callbacks do nothing.
   /// </summary>
   public class setsecuritypolicy__default : DataStoreHelperBase, IDataStoreHelper
   {


      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private void cursorDefinitions( )
      {
         // The static definition array is created on first use and shared by all helper instances;
         // here it is empty.
         if ( def == null )
         {
            def = new CursorDef[] {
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
      }

      private static CursorDef[] def;
      public setsecuritypolicy__default( )
      {
      }

   }

}
