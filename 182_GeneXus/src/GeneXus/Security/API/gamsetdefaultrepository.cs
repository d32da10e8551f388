/*
 * Sets or clears the default repository GUID stored in the SysPar row whose SysParId is
 * 'DefaultRepositoryGUID'. execute resets the result, calls initialize to build the data store
 * providers, then calls ExecutePrivate. ExecutePrivate gets the repository connection and reads
 * the general settings. An empty GUID deletes the row. Otherwise the GUID must first be found in
 * Repository, and then an UPDATE is tried, with an INSERT when the UPDATE reports status 101.
 * After the commit, the cached general settings are removed and isOK becomes true; the two helper
 * classes supply the SQL and result mapping for the providers.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   /// <summary>
   /// Keeps its working state in fields. execute calls initialize before each run, so the SDTs and
   /// cursor buffers are rebuilt for every call.
   /// </summary>
   public class gamsetdefaultrepository : GXProcedure
   {
      /// <summary>
      /// Set to 1 when cursor P00LN2 returns a Repository row for the trimmed GUID; 0 makes the
      /// procedure log and return with isOK false.
      /// </summary>
      private short AV21GXLvl18 ;
      /// <summary>
      /// Set to 1 when the UPDATE cursor reports a status other than 101; 0 means no row was
      /// treated as updated, so the INSERT runs.
      /// </summary>
      private short AV24GXLvl35 ;
      private int A1RepId ;
      private int GX_INS6 ;
      private String AV13RepositoryGUID ;
      private String AV12RepGUID ;
      private String A285RepGUID ;
      private String AV22Pgmname ;
      private String A37SysParVal ;
      private String A36SysParId ;
      private String Gx_emsg ;
      private String AV18GAMCacheKey ;
      private bool AV11isOK ;
      private bool AV17isDelete ;
      private String AV19GAMChacheAdditionalName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtGAMGeneralSettingSDT AV20GAMGeneralSettingSDT ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot output buffers that gamsetdefaultrepository__default.getResults fills for cursor
      /// 0; initialize registers them with pr_default in the same order as getResults writes buf[0]
      /// and buf[1].
      /// </summary>
      private String[] P00LN2_A285RepGUID ;
      private int[] P00LN2_A1RepId ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private bool aP1_isOK ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Standalone constructor: creates and loads its own context, and IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public gamsetdefaultrepository( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: works on a clone of the caller's context,
      /// and IsMain false leaves connections open at cleanup.
      /// </summary>
      public gamsetdefaultrepository( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the SDTs that
      /// ExecutePrivate uses.
      /// </summary>
      public void execute( String aP0_RepositoryGUID ,
                           out bool aP1_isOK )
      {
         this.AV13RepositoryGUID = aP0_RepositoryGUID;
         this.AV11isOK = false ;
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV11isOK;
      }

      public bool executeUdp( String aP0_RepositoryGUID )
      {
         execute(aP0_RepositoryGUID, out aP1_isOK);
         return AV11isOK ;
      }

      /// <summary>
      /// Takes the same input as execute, but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( String aP0_RepositoryGUID ,
                                 out bool aP1_isOK )
      {
         this.AV13RepositoryGUID = aP0_RepositoryGUID;
         this.AV11isOK = false ;
         SubmitImpl();
         aP1_isOK=this.AV11isOK;
      }

      protected override void ExecutePrivate( )
      {
         AV11isOK = false ;
         // Any error from the connection lookup ends the run at once, with isOK still false and
         // SysPar untouched.
         new gamgetrepositoryconnection(context ).execute(  ref AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"GAMSetDefaultRepository"+" ====== "+"START"+" ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV13RepositoryGUID);
         }
         // The settings are read here, and their tracing flag is copied onto AV9CacheRepository
         // before the cache entry is removed.
         new gamgetgamgeneralsetting(context ).execute( out  AV20GAMGeneralSettingSDT) ;
         // Trimming first means an input of only spaces counts as empty and takes the delete path.
         AV12RepGUID = StringUtil.Trim( AV13RepositoryGUID) ;
         AV17isDelete = false ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12RepGUID)) )
         {
            AV17isDelete = true ;
         }
         else
         {
            // Only the first matching row matters: the loop breaks after one row, and the query
            // itself is limited to one row.
            AV21GXLvl18 = 0 ;
            /* Using cursor P00LN2 */
            pr_default.execute(0, new Object[] {AV12RepGUID});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A285RepGUID = P00LN2_A285RepGUID[0] ;
               A1RepId = P00LN2_A1RepId[0] ;
               AV21GXLvl18 = 1 ;
               break;
            }
            pr_default.close(0);
            // An unknown GUID is logged under AV22Pgmname and the run returns false, before any
            // SysPar statement or commit.
            if ( AV21GXLvl18 == 0 )
            {
               new gamgenerategenerallog(context ).execute(  AV22Pgmname,  "setting default repository - "+"Errors:"+AV10Errors.ToJSonString(false)) ;
               AV11isOK = false ;
               cleanup();
               if (true) return;
            }
         }
         // Clearing the default removes the row. SetUpdated marks the SysPar table as changed for
         // the provider's smart cache.
         if ( AV17isDelete )
         {
            /* Using cursor P00LN3 */
            pr_default.execute(1);
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
         }
         else
         {
            // Update-then-insert: the UPDATE changes an existing row, and status 101 is taken as
            // no row, which leads to the INSERT with the fixed SysParId.
            AV24GXLvl35 = 0 ;
            /* Using cursor P00LN4 */
            pr_default.execute(2, new Object[] {AV12RepGUID});
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV24GXLvl35 = 1 ;
            }
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            if ( AV24GXLvl35 == 0 )
            {
               A36SysParId = "DefaultRepositoryGUID";
               A37SysParVal = AV12RepGUID;
               /* Using cursor P00LN5 */
               pr_default.execute(3, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
               // An insert status of 1 sets Gx_err and a GXM_noupdate message. Neither is checked
               // afterwards, so AV11isOK is still set to true below.
               if ( (pr_default.getStatus(3) == 1) )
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
         // The commit comes before the cache removal, so the cached entry is removed only after
         // the new value is committed.
         context.CommitDataStores("gamsetdefaultrepository",pr_default);
         // Removes the "GeneralSettings" entry of the "com.genexus.gam.general" cache, so the
         // cached copy of the general settings is dropped after the change.
         AV18GAMCacheKey = "GeneralSettings";
         AV9CacheRepository.gxTpr_Enabletracing = AV20GAMGeneralSettingSDT.gxTpr_Enabletracing ;
         new gamremovecache(context ).execute(  AV9CacheRepository,  "com.genexus.gam.general",  AV19GAMChacheAdditionalName,  AV18GAMCacheKey) ;
         AV11isOK = true ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&isOK..:"+StringUtil.BoolToStr( AV11isOK));
            context.StatusMessage( "GAMTrace-"+"==++-"+"GAMSetDefaultRepository"+" ====== "+"END"+" !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Called on every return path of ExecutePrivate. It closes cursors, closes connections only
      /// when this instance created its own context, then calls ExitApp.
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

      /// <summary>
      /// The Object[][] passed to pr_default is indexed by cursor number. Entry 0 holds the P00LN2
      /// output buffers, and entries 1 to 3 are empty because the DELETE, UPDATE and INSERT return
      /// no columns.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV12RepGUID = "";
         P00LN2_A285RepGUID = new String[] {""} ;
         P00LN2_A1RepId = new int[1] ;
         A285RepGUID = "";
         AV22Pgmname = "";
         A37SysParVal = "";
         A36SysParId = "";
         Gx_emsg = "";
         AV18GAMCacheKey = "";
         AV19GAMChacheAdditionalName = "";
         // Provider for the GAM helper, which defines no cursors.
         pr_gam = new DataStoreProvider(context, new gamsetdefaultrepository__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamsetdefaultrepository__default(),
            new Object[][] {
                new Object[] {
               P00LN2_A285RepGUID, P00LN2_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name used as the log source in the not-found branch of ExecutePrivate.
         AV22Pgmname = "GAMSetDefaultRepository";
         AV22Pgmname = "GAMSetDefaultRepository";
      }

   }

   /// <summary>
   /// Cursor helper with no statements, used only to build pr_gam.
   /// </summary>
   public class gamsetdefaultrepository__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so it is shared by all instances and filled at most once while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
          };
       }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// The position of each cursor in getCursors is the number passed to pr_default.execute: 0 is
   /// the Repository lookup, 1 DELETE, 2 UPDATE and 3 INSERT.
   /// </summary>
   public class gamsetdefaultrepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static definitions are built lazily on the first getCursors call and then reused.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00LN2;
          prmP00LN2 = new Object[] {
          new ParDef("AV12RepGUID",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          Object[] prmP00LN3;
          prmP00LN3 = new Object[] {
          } ;
          Object[] prmP00LN5;
          prmP00LN5 = new Object[] {
          new ParDef("SysParId",GXType.NChar,30,0){ChkEmpty=true} ,
          new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
          } ;
          Object[] prmP00LN4;
          prmP00LN4 = new Object[] {
          new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
          } ;
          // P00LN2 wraps the ordered select in "rownum <= 1", so at most one Repository row comes
          // back.
          def= new CursorDef[] {
              new CursorDef("P00LN2", "SELECT * FROM (SELECT RepGUID, RepId FROM Repository WHERE RepGUID = :AV12RepGUID ORDER BY RepGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LN2,1, GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00LN3", "DELETE FROM SysPar  WHERE SysParId = N'DefaultRepositoryGUID'",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LN3 )
             ,new CursorDef("P00LN4", "UPDATE SysPar SET SysParVal=:SysParVal  WHERE SysParId = N'DefaultRepositoryGUID'",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LN4 )
             ,new CursorDef("P00LN5", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)",GxErrorMask.GX_NOMASK,prmP00LN5 )
          };
       }
      }

      /// <summary>
      /// Copies the current row into the provider buffers. Only cursor 0 returns columns: RepGUID
      /// is read as 40 characters and RepId as an int.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
