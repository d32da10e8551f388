/*
 * Loads the general security settings into a settings object. It tries a named cache first and, on
 * a miss, reads the SysPar parameter table. execute allocates the result, runs initialize and then
 * ExecutePrivate. ExecutePrivate reads the environment log level and looks up the key
 * "GeneralSettings" in the cache. A hit is deserialized from JSON; a miss goes to S111, which
 * fills the object from the cursor, derives the multitenant flag from the configured connections
 * with help from S121, and writes the result back to the cache. The routines share their state
 * through fields, so initialize has to run before either path.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class gamgetgamgeneralsetting : GXProcedure
{
   /// <summary>
   /// Standalone constructor: builds its own context and loads the data stores. IsMain true makes
   /// cleanup close the connections this run opened.
   /// </summary>
   public gamgetgamgeneralsetting( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested constructor: reuses the caller's context, and IsMain false leaves closing connections
   /// to the caller.
   /// </summary>
   public gamgetgamgeneralsetting( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// The out value is read from the field only after ExecutePrivate, because S111 replaces the
   /// object on a cache miss.
   /// </summary>
   public void execute( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
   {
      this.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
      initialize();
      ExecutePrivate();
      aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
   }

   /// <summary>
   /// Returns the same object that execute stored in the field.
   /// </summary>
   public SdtGAMGeneralSettingSDT executeUdp( )
   {
      execute(out aP0_GAMGeneralSettingSDT );
      return AV11GAMGeneralSettingSDT ;
   }

   /// <summary>
   /// The out value is whatever the field holds once SubmitImpl returns.
   /// </summary>
   public void executeSubmit( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
   {
      this.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
      SubmitImpl();
      aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
   }

   protected override void ExecutePrivate( )
   {
      /* GeneXus formulas */
      GXt_int1 = (short)(NumberUtil.Round( AV28Environmentloglevel, 18));
      // The rounded value passed in is overwritten by the out parameter; the level is kept as a
      // decimal for the comparisons below.
      new getenvironmentloglevel(context ).execute( out  GXt_int1) ;
      AV28Environmentloglevel = (decimal)(GXt_int1);
      // gamgetcache takes the key by ref, so later trace messages and gamsetcache use the key it
      // hands back.
      AV24GAMCacheKey = "GeneralSettings";
      GXt_char2 = AV25GAMCacheValue;
      new gamgetcache(context ).execute(  AV26CacheRepository,  "com.genexus.gam.general",  AV27GAMChacheAdditionalName, ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char2) ;
      AV25GAMCacheValue = GXt_char2;
      // Only a non-blank value counts as a hit; a value of only spaces trims to empty and goes
      // down the miss path.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMCacheValue)) )
      {
         ((GeneXus.Utils.GxUserType)(AV11GAMGeneralSettingSDT)).FromJSonString(AV25GAMCacheValue, null);
         // A positive environment level overrides the cached flag; for example, level 2 sets
         // Enabletracing to 2 even when the cache stored 0.
         if ( AV28Environmentloglevel > Convert.ToDecimal( 0 ) )
         {
            AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(NumberUtil.Round( AV28Environmentloglevel, 18));
         }
         if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:" + AV24GAMCacheKey + ":   Value:" + AV25GAMCacheValue + ":");
         }
      }
      else
      {
         /* Execute user subroutine: 'HANDLE_CACHE_MISS' */
         S111 ();
         // Even on an early return from the subroutine, cleanup still runs before leaving.
         if (returnInSub)
         {
            cleanup();
            return;
         }
      }
      // Cleanup closes the cursors, closes connections only for a standalone run, then calls
      // ExitApp.
      cleanup();
   }

   /// <summary>
   /// Cache-miss path: builds the settings from table rows and connections, then stores the result
   /// so the next call takes the hit path.
   /// </summary>
   protected void S111( )
   {
      /* 'HANDLE_CACHE_MISS' Routine */
      returnInSub = false;
      // A fresh object keeps values from a failed deserialization out of the table-built settings.
      AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
      /* Using cursor P00JE2 */
      pr_default.execute(0);
      // Status 101 marks the end of the cursor; each fetch overwrites the single-slot buffers that
      // getResults fills.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A36SysParId = P00JE2_A36SysParId[0];
         A37SysParVal = P00JE2_A37SysParVal[0];
         // Ids are compared in lowercase, so "GAMVersion" matches too. Unknown ids are ignored,
         // and if an id appears twice the later row wins.
         if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "gamversion") == 0 )
         {
            AV11GAMGeneralSettingSDT.gxTpr_Version = StringUtil.Trim( A37SysParVal);
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "enabletracing") == 0 )
         {
            // The text is parsed with "." as the decimal separator and then rounded, so "1"
            // becomes 1.
            AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(NumberUtil.Round( NumberUtil.Val( A37SysParVal, "."), 18));
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "emailregexp") == 0 )
         {
            AV11GAMGeneralSettingSDT.gxTpr_Emailregularexpression = StringUtil.Trim( A37SysParVal);
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "defaultrepositoryguid") == 0 )
         {
            AV11GAMGeneralSettingSDT.gxTpr_Defaultrepository = StringUtil.Trim( A37SysParVal);
         }
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // If either source enables tracing, the environment level replaces the table value. For
      // example, table 1 with environment 0 gives 0, so the trace below still prints but later
      // traces in this routine do not.
      if ( ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV28Environmentloglevel > Convert.ToDecimal( 0 ) ) )
      {
         AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(NumberUtil.Round( AV28Environmentloglevel, 18));
         context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:" + AV24GAMCacheKey + ":   -> Not found");
      }
      GXt_objcol_SdtConnection3 = AV16Connections;
      // Errors come back in AV17Errors. The multitenant flag is set only when there are no errors
      // and at least one connection; otherwise it keeps its default.
      new gamgetcacheconnectiongam(context ).execute(  AV11GAMGeneralSettingSDT,  false, out  AV17Errors, out  GXt_objcol_SdtConnection3) ;
      AV16Connections = GXt_objcol_SdtConnection3;
      if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &Connections:", "")+AV16Connections.ToJSonString(false));
      }
      // Collects the distinct repository GUIDs across all connections.
      AV19aRepositories = new GxSimpleCollection<string>();
      if ( AV17Errors.Count == 0 )
      {
         if ( AV16Connections.Count > 0 )
         {
            AV30GXV1 = 1;
            while ( AV30GXV1 <= AV16Connections.Count )
            {
               AV15Connection = ((SdtConnection)AV16Connections.Item(AV30GXV1));
               AV20RepositoryGUID = StringUtil.Trim( AV15Connection.gxTpr_Repository);
               /* Execute user subroutine: 'ADDREPO' */
               S121 ();
               // Leaves with returnInSub still set, so ExecutePrivate runs cleanup and stops.
               if (returnInSub) return;
               if ( AV21AddRepo )
               {
                  AV19aRepositories.Add(AV20RepositoryGUID, 0);
               }
               // The flag is set whenever a connection names this fixed GUID, whether or not it
               // was newly added.
               if ( StringUtil.StrCmp(AV20RepositoryGUID, StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
               {
                  AV18hasRepoGAMAdmin = true;
               }
               AV30GXV1 = (int)(AV30GXV1+1);
            }
            // A single distinct repository, or two where one is the fixed GUID, means not
            // multitenant. Connections A, A, fixed give {A, fixed}, so the flag is false;
            // connections A, B give true.
            if ( ( AV19aRepositories.Count == 1 ) || ( ( AV19aRepositories.Count == 2 ) && AV18hasRepoGAMAdmin ) )
            {
               AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = false;
            }
            else
            {
               AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = true;
            }
         }
      }
      // Marks the object as filled before it is serialized.
      AV11GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
      if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &GAMGeneralSettingSDT:", "")+ AV11GAMGeneralSettingSDT.ToJSonString(false, true));
      }
      // The JSON is stored through the cache handle and key that gamgetcache returned.
      AV25GAMCacheValue = AV11GAMGeneralSettingSDT.ToJSonString(false, true);
      new gamsetcache(context ).execute(  AV26CacheRepository, ref  AV23Cache,  AV24GAMCacheKey,  AV25GAMCacheValue) ;
   }

   /// <summary>
   /// Sets AV21AddRepo true only when AV20RepositoryGUID is not already in AV19aRepositories,
   /// comparing trimmed strings. The scan is linear with 1-based indexes, and an empty list always
   /// yields true.
   /// </summary>
   protected void S121( )
   {
      /* 'ADDREPO' Routine */
      returnInSub = false;
      AV21AddRepo = false;
      if ( AV19aRepositories.Count > 0 )
      {
         AV21AddRepo = true;
         AV31GXV2 = 1;
         while ( AV31GXV2 <= AV19aRepositories.Count )
         {
            AV22unRepositoryGUID = AV19aRepositories.GetString(AV31GXV2);
            if ( StringUtil.StrCmp(StringUtil.Trim( AV22unRepositoryGUID), StringUtil.Trim( AV20RepositoryGUID)) == 0 )
            {
               AV21AddRepo = false;
               break;
            }
            AV31GXV2 = (int)(AV31GXV2+1);
         }
      }
      else
      {
         AV21AddRepo = true;
      }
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

   /// <summary>
   /// Resets every field to an empty value and builds pr_default. Cursor 0's two result columns are
   /// bound to the single-element arrays that S111 reads after each fetch.
   /// </summary>
   public override void initialize( )
   {
      AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
      AV24GAMCacheKey = "";
      AV25GAMCacheValue = "";
      GXt_char2 = "";
      AV26CacheRepository = new SdtCacheRepository(context);
      AV27GAMChacheAdditionalName = "";
      AV23Cache = new GeneXus.Utils.CacheAPI();
      P00JE2_A36SysParId = new string[] {""} ;
      P00JE2_A37SysParVal = new string[] {""} ;
      A36SysParId = "";
      A37SysParVal = "";
      AV16Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
      GXt_objcol_SdtConnection3 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
      AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV19aRepositories = new GxSimpleCollection<string>();
      AV15Connection = new SdtConnection(context);
      AV20RepositoryGUID = "";
      AV22unRepositoryGUID = "";
      pr_default = new DataStoreProvider(context, new gamgetgamgeneralsetting__default(),
         new Object[][] {
             new Object[] {
            P00JE2_A36SysParId, P00JE2_A37SysParVal
            }
         }
      );
   }

   private short GXt_int1 ;
   private int AV30GXV1 ;
   private int AV31GXV2 ;
   private decimal AV28Environmentloglevel ;
   private string AV24GAMCacheKey ;
   private string GXt_char2 ;
   private string A36SysParId ;
   private string A37SysParVal ;
   private string AV20RepositoryGUID ;
   private string AV22unRepositoryGUID ;
   /// <summary>
   /// Set false at the start of each subroutine and checked by callers after each call.
   /// </summary>
   private bool returnInSub ;
   private bool AV21AddRepo ;
   /// <summary>
   /// Stays true for the rest of the run once any connection names the fixed GUID.
   /// </summary>
   private bool AV18hasRepoGAMAdmin ;
   private string AV25GAMCacheValue ;
   private string AV27GAMChacheAdditionalName ;
   private GeneXus.Utils.CacheAPI AV23Cache ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtGAMGeneralSettingSDT AV11GAMGeneralSettingSDT ;
   private SdtCacheRepository AV26CacheRepository ;
   private IDataStoreProvider pr_default ;
   private string[] P00JE2_A36SysParId ;
   private string[] P00JE2_A37SysParVal ;
   private GXBaseCollection<SdtConnection> AV16Connections ;
   private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection3 ;
   private GXBaseCollection<SdtErrorSDT> AV17Errors ;
   private GxSimpleCollection<string> AV19aRepositories ;
   private SdtConnection AV15Connection ;
   private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
}

/// <summary>
/// Holds the single cursor definition that reads every SysPar row ordered by id from the "GAM" data
/// store.
/// </summary>
public class gamgetgamgeneralsetting__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private void cursorDefinitions()
   {
      // def is static, so the definition is built on the first getCursors call and shared by all
      // instances.
      if ( def == null )
      {
         Object[] prmP00JE2;
         prmP00JE2 = new Object[] {
         };
         def = new CursorDef[] {
             new CursorDef("P00JE2", "SELECT SysParId, SysParVal FROM SysPar ORDER BY SysParId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JE2, 100, GxCacheFrequency.OFF, false, false)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is read with a limit of 30 characters and column 2 with 254, into slot 0 of
            // the buffers registered in initialize.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 254) ;
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

   private static CursorDef[] def;
}

}
