/*
 * Stores or clears the email-validation pattern that is kept as a system parameter, then drops the
 * cached general settings and reports success through an out flag. The execute entry points copy
 * the argument into fields, initialize builds the data store providers, and ExecutePrivate does
 * the work before cleanup closes cursors and, for a top-level instance, connections. A blank
 * pattern runs a parameterless statement. A non-blank pattern is looked up first, and it goes to a
 * second statement together with the parameter id only when that lookup leaves the flag at 0. An
 * error while loading the repository ends the run with the flag false and nothing written.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamsetregularexpressiontovalidateemail : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it builds its own context, loads the data stores and marks the
      /// instance as main, so cleanup also closes the context's connections.
      /// </summary>
      public gamsetregularexpressiontovalidateemail( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: it works on a clone of the caller's context and leaves IsMain false,
      /// so cleanup closes cursors but not connections.
      /// </summary>
      public gamsetregularexpressiontovalidateemail( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The result is reset to false before running, so the early return in ExecutePrivate leaves
      /// the caller with false; initialize must run first because ExecutePrivate uses the providers
      /// and objects it creates.
      /// </summary>
      public void execute( string aP0_EmailRegex ,
                           out bool aP1_isOK )
      {
         this.AV13EmailRegex = aP0_EmailRegex;
         this.AV12isOK = false;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV12isOK;
      }

      /// <summary>
      /// Function-style wrapper: the aP1_isOK field only serves as the out target for execute, and
      /// the value returned is the one execute left in AV12isOK.
      /// </summary>
      public bool executeUdp( string aP0_EmailRegex )
      {
         execute(aP0_EmailRegex, out aP1_isOK);
         return AV12isOK ;
      }

      public void executeSubmit( string aP0_EmailRegex ,
                                 out bool aP1_isOK )
      {
         this.AV13EmailRegex = aP0_EmailRegex;
         this.AV12isOK = false;
         SubmitImpl();
         aP1_isOK=this.AV12isOK;
      }

      protected override void ExecutePrivate( )
      {
         AV12isOK = false;
         // Loads the repository settings and cache connection; any reported error ends the run
         // here, with isOK still false and no statement executed.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSetRegularExpressionToValidateEmail ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( AV13EmailRegex));
         }
         // RTrim before the emptiness test treats an all-space pattern like an empty one, so "   "
         // takes the parameterless branch.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13EmailRegex)) )
         {
            /* Using cursor P00IG2 */
            pr_default.execute(0);
            pr_default.close(0);
            // Each branch marks SysPar as updated in the smart cache right after its statement,
            // including the lookup.
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
         }
         else
         {
            // AV16GXLvl18 stays 0 unless the lookup with the pattern ends with a status other than
            // 101, in which case it becomes 1 and the third statement is skipped.
            AV16GXLvl18 = 0;
            /* Using cursor P00IG3 */
            pr_default.execute(1, new Object[] {AV13EmailRegex});
            if ( pr_default.getStatus(1) != 101 )
            {
               AV16GXLvl18 = 1;
            }
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            if ( AV16GXLvl18 == 0 )
            {
               // The value is trimmed on both sides here, while the lookup used the untrimmed
               // pattern, so " x " is looked up as " x " but passed on as "x".
               A36SysParId = "EmailRegExp";
               A37SysParVal = StringUtil.Trim( AV13EmailRegex);
               /* Using cursor P00IG4 */
               pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               // A status of 1 from the third statement sets the context error and the no-update
               // message; neither changes isOK, which is set to true further down.
               if ( pr_default.getStatus(2) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Commits before the GeneralSettings cache entry is removed, so the removal follows the
         // persisted change; isOK becomes true once both calls return.
         context.CommitDataStores("gamsetregularexpressiontovalidateemail",pr_default);
         AV11GAMCacheKey = "GeneralSettings";
         new gamremovecache(context ).execute(  AV9CacheRepository,  "com.genexus.gam.general",  AV14GAMChacheAdditionalName,  AV11GAMCacheKey) ;
         AV12isOK = true;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV12isOK));
            context.StatusMessage( "GAMTrace-==++-GAMSetRegularExpressionToValidateEmail ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit for both the normal path and the early-error path: closes cursors, closes
      /// connections only for a main instance, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         A36SysParId = "";
         A37SysParVal = "";
         Gx_emsg = "";
         AV11GAMCacheKey = "";
         AV14GAMChacheAdditionalName = "";
         // pr_gam has no cursors; pr_default declares three result slots, one for each cursor
         // index 0 to 2 used in ExecutePrivate.
         pr_gam = new DataStoreProvider(context, new gamsetregularexpressiontovalidateemail__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamsetregularexpressiontovalidateemail__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV16GXLvl18 ;
      private int GX_INS6 ;
      private string AV13EmailRegex ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private string Gx_emsg ;
      private string AV11GAMCacheKey ;
      private bool AV12isOK ;
      private string AV14GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private bool aP1_isOK ;
   }

   /// <summary>
   /// Data store helper for the GAM store with no cursors; def is static, so the empty definition
   /// array is built once and shared by all instances.
   /// </summary>
   public class gamsetregularexpressiontovalidateemail__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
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

      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

}
