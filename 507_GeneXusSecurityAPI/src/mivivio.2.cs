/*
 * Supports GAM security setup with three procedures and their data-store helpers. One procedure
 * builds the folder path for GAM init resources, one evicts a set of GAM caches for a repository,
 * and one migrates repository data from 3.0.3 to 3.0.4. In each procedure, a public execute copies
 * its arguments into fields and calls initialize to reset state and create providers. The work
 * sits in ExecutePrivate, which ends by calling cleanup. The migration's cursor numbers 0 to 2
 * index the statements defined in its __default helper, so the order of those definitions and of
 * the provider's buffers must match.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Data-store helper for the GAM store that defines no cursors, so a provider built on it has no
   /// statements to run.
   /// </summary>
   public class gamapplicationinsert__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor array is built once and shared by every instance of this helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Makes sure the shared definitions exist, then returns an empty cursor list because this
      /// helper declares no statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] intRetVal = new ICursor[] {};

         return intRetVal;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
         }
      }

      /// <summary>
      /// Empty because there are no cursors whose rows could be read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamapplicationinsert__gam( )
      {
      }

      /// <summary>
      /// Passes parameters straight to the base helper; with no cursors defined, there is nothing
      /// to bind here.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms) ;
      }

   }

   /// <summary>
   /// Procedure that returns the folder where GAM init resource files are expected and traces each
   /// step when tracing is enabled in the general settings.
   /// </summary>
   public class getpathgaminitresources : GXProcedure
   {
      /// <summary>
      /// The parameterless form creates and owns its own context and loads the data stores, so
      /// IsMain is true and cleanup will close the connections.
      /// </summary>
      public getpathgaminitresources( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Borrows the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public getpathgaminitresources( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The settings object is passed by ref because the tracing-settings call inside may replace
      /// it, and the caller gets that value back.
      /// </summary>
      public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                           out string aP1_FilePath )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         this.AV9FilePath = "" ;
         initialize();
         ExecuteImpl();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
         aP1_FilePath=this.AV9FilePath;
      }

      /// <summary>
      /// Returns the same path that execute writes to its out parameter, using the unused
      /// aP1_FilePath field as the out target.
      /// </summary>
      public string executeUdp( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         execute(ref aP0_GAMGeneralSettingSDT, out aP1_FilePath);
         return AV9FilePath ;
      }

      public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                                 out string aP1_FilePath )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         this.AV9FilePath = "" ;
         SubmitImpl();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
         aP1_FilePath=this.AV9FilePath;
      }

      /// <summary>
      /// Loads the tracing flag into the settings, traces the starting path, appends the resource
      /// folder, and traces the final path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new getgeneralsettingenabletracing(context ).execute( ref  AV10GAMGeneralSettingSDT) ;
         AV11Message = "httpContext.getDefaultPath():" + AV9FilePath ;
         /* Execute user subroutine: 'TRACE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Nothing earlier in this method assigns AV9FilePath, so it still holds the empty string
         // given before execution, and the else branch sets it to "..".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FilePath)) )
         {
            AV13WebInfPath = AV8File.Separator+"WEB-INF" ;
         }
         else
         {
            AV9FilePath = "..";
         }
         // With a "/" separator the result is "../GAMInitResources/": a trailing separator is
         // added so that callers can append a file name directly.
         AV9FilePath = AV9FilePath + AV8File.Separator;
         AV9FilePath = AV9FilePath + "GAMInitResources";
         AV9FilePath = AV9FilePath + AV8File.Separator;
         AV11Message = AV9FilePath;
         /* Execute user subroutine: 'TRACE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Writes AV11Message to the status output, and does so only when tracing is enabled.
      /// </summary>
      protected void S111( )
      {
         /* 'TRACE' Routine */
         returnInSub = false;
         // Any positive value turns tracing on; zero or a negative value skips the message.
         if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            AV12Text = StringUtil.Format( "GAMTrace-GetPathGAMInitResources - Read file path (%1).", StringUtil.Trim( AV11Message), "", "", "", "", "", "", "", "") ;
            context.StatusMessage( AV12Text);
         }
      }

      /// <summary>
      /// Shared teardown for all three procedures: it closes cursors, closes connections only if
      /// this instance created the context, and then exits.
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
         AV9FilePath = "" ;
         AV11Message = "" ;
         AV13WebInfPath = "" ;
         // The file object is rooted at the physical application path and is used here only for
         // its path separator.
         AV8File = new GxFile( context.GetPhysicalPath( ));
         AV12Text = "" ;
      }

      private string AV11Message ;
      private string AV12Text ;
      private bool returnInSub ;
      private string AV9FilePath ;
      private string AV13WebInfPath ;
      private GxFile AV8File ;
      private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
      private string aP1_FilePath ;
   }

   /// <summary>
   /// Procedure that evicts GAM cache entries for the given repository, including application
   /// permission caches, and also clears the connection cache.
   /// </summary>
   public class gamclearcacheinternal : GXProcedure
   {
      public gamclearcacheinternal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamclearcacheinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         SubmitImpl();
      }

      /// <summary>
      /// Most removals use an empty key and an empty additional name. The repositories entry is the
      /// only one keyed by the repository GUID.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV12GAMCacheKey = "" ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applicationfile",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         new clearconnectioncache(context ).execute() ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.general",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         // The GUID is trimmed so that padding in the stored value does not produce a key that
         // differs from the one used when the entry was cached.
         AV12GAMCacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid) ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.repositories",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         // The key is reset here so that the removals that follow, which are not per-repository,
         // do not inherit the GUID.
         AV12GAMCacheKey = "" ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applications",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.apppermission",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
         // The zero and empty-string arguments are passed as fixed values to both permission-cache
         // deletions.
         new gamdeleteapppermissioncache(context ).execute(  AV8CacheRepository,  0,  "") ;
         new gamdeleteuserapppermissioncache(context ).execute(  AV8CacheRepository,  "",  0,  "",  true) ;
         cleanup();
      }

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
         AV12GAMCacheKey = "" ;
         AV13GAMChacheAdditionalName = "" ;
      }

      private string AV12GAMCacheKey ;
      private string AV13GAMChacheAdditionalName ;
      private SdtCacheRepository AV8CacheRepository ;
   }

   /// <summary>
   /// Migration procedure that brings a GAM repository from 3.0.3 to 3.0.4. It normalises user
   /// authentication type names and records the new version in SYSPAR, all in one commit.
   /// </summary>
   public class gammigra303to304 : GXProcedure
   {
      public gammigra303to304( )
      {
         // DisconnectAtCleanup is set so that the migration's connections are released when it
         // finishes.
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gammigra303to304( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // Works on a clone of the caller's context, so commits and rollbacks here act on the
         // migration's own connection rather than the caller's.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         ExecuteImpl();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         SubmitImpl();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      /// <summary>
      /// Locks USER, rewrites its auth type names, upserts the GAMVersion parameter, then commits.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.3 to 3.0.4", ""));
         // Takes an exclusive lock on USER so that no other session changes rows while they are
         // rewritten.
         cmdBuffer = " LOCK TABLE \"USER\" IN EXCLUSIVE MODE " ;
         /* Using cursor P00AM2 */
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true) ;
         // Masks not-found and loop-lock errors so that the lock statement does not raise on those
         // conditions.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Cursor 0 (P00AM2) trims and lowercases every USERAUTTYPENAME; for example, "Local "
         // becomes "local".
         pr_default.execute(0);
         pr_default.close(0);
         // Marks USER as changed so that the smart cache drops any query results it holds for that
         // table.
         pr_default.SmartCacheProvider.SetUpdated("User") ;
         if ( AV9IsOk )
         {
            AV20GXLvl19 = 0;
            /* Using cursor P00AM3 */
            pr_default.execute(1);
            // Cursor 1 updates GAMVersion to 3.0.4. Any status other than 101 sets the flag to 1.
            // With 101 the flag stays 0 and the insert below runs, which makes this an
            // update-or-insert.
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV20GXLvl19 = 1;
            }
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            if ( AV20GXLvl19 == 0 )
            {
               A36SysParId = "GAMVersion";
               A37SysParVal = "3.0.4";
               /*
                  INSERT RECORD ON TABLE SYSPAR
               */
               /* Using cursor P00AM4 */
               pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               // A status of 1 from the insert is reported as GXM_noupdate through Gx_err and
               // Gx_emsg; otherwise both are cleared.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
            }
            // Commits the USER rewrite and the SYSPAR change together under this procedure's name.
            context.CommitDataStores("gammigra303to304",pr_default);
         }
         else
         {
            context.RollbackDataStores("gammigra303to304",pr_default);
         }
         cleanup();
      }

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
         cmdBuffer = "" ;
         A36SysParId = "" ;
         A37SysParVal = "" ;
         Gx_emsg = "" ;
         // The GAM provider gets no buffers because its helper defines no cursors.
         pr_gam = new DataStoreProvider(context, new gammigra303to304__gam(),
            new Object[][] {
            }
         );
         // Holds one empty buffer per cursor of the __default helper; their positions 0, 1 and 2
         // match the execute calls above.
         pr_default = new DataStoreProvider(context, new gammigra303to304__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Flag set to 1 when the GAMVersion update ran with a status other than 101, and left at 0
      /// to trigger the insert.
      /// </summary>
      private short AV20GXLvl19 ;
      private int GX_INS6 ;
      private String cmdBuffer ;
      private String A36SysParId ;
      private String A37SysParVal ;
      private String Gx_emsg ;
      private bool AV9IsOk ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRepositoryCreateSDT AV14RepositoryCreate ;
      private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Cursorless helper for the migration's GAM provider; it mirrors the helper at the top of the
   /// file.
   /// </summary>
   public class gammigra303to304__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] intRetVal = new ICursor[] {};

         return intRetVal;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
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

      public gammigra303to304__gam( )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms) ;
      }

   }

   /// <summary>
   /// Holds the migration's three SQL statements, addressed by their position in the definition
   /// array.
   /// </summary>
   public class gammigra303to304__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the shared definitions only on the first call; later calls reuse the static array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AM2;
            prmP00AM2 = new Object[] {
            };
            Object[] prmP00AM3;
            prmP00AM3 = new Object[] {
            };
            Object[] prmP00AM4;
            // Parameter definitions bind in order to the two placeholders, with the id limited to
            // 30 characters and the value to 254.
            prmP00AM4 = new Object[] {
            new ParDef("?SysParId",GXType.VarChar,30,0) ,
            new ParDef("?SysParVal",GXType.VarChar,254,0)
            };
            // The order is fixed: index 0 normalises USER, index 1 updates the version, and index
            // 2 inserts it. P00AM2 and P00AM3 also mask loop-lock errors, while the insert uses no
            // mask.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00AM2", "UPDATE \"USER\" SET \"USERAUTTYPENAME\"=TRIM(LOWER(\"USERAUTTYPENAME\")) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00AM2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00AM3", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"='3.0.4'  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00AM3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00AM4", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00AM4)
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

      public gammigra303to304__default( )
      {
      }

      /// <summary>
      /// Leaves binding to the base helper, which receives the SysParId and SysParVal values passed
      /// with cursor 2.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms) ;
      }

   }

}
