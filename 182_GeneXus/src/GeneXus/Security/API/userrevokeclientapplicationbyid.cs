/*
 * Revokes a user's OAuth grants for one client application inside the current GAM repository.
 * ExecutePrivate resolves the repository through gamgetrepositoryconnection. It then reads the
 * first type-2 application with the given client id and rejects it when it is missing or already
 * revoked. Next it walks the user's OauthGrantUserApp rows for that application, locking them, and
 * stamps each unrevoked row with a revocation date, status "C", the logged-in user and an update
 * date. Outcomes come back as an isOK flag plus an accumulated error collection. The helper class
 * defines the three cursors and copies result columns into the one-element buffer arrays the
 * procedure reads between fetches.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
/// <summary>
/// Procedure userrevokeclientapplicationbyid
/// </summary>
public class userrevokeclientapplicationbyid : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and loads the data stores; IsMain is true, so
   /// cleanup also closes the context's connections.
   /// </summary>
   public userrevokeclientapplicationbyid( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
   /// open.
   /// </summary>
   public userrevokeclientapplicationbyid( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   /// <summary>
   /// Synchronous entry. Inputs are copied into fields before initialize and ExecutePrivate run,
   /// and the outputs are read back from those fields afterwards.
   /// </summary>
   public void execute( SdtUserSDT aP0_User ,
                        string aP1_ApplicationClientId ,
                        out bool aP2_isOK ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV16User = aP0_User;
      this.AV10ApplicationClientId = aP1_ApplicationClientId;
      this.AV15isOK = false ;
      this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      ExecutePrivate();
      aP2_isOK=this.AV15isOK;
      aP3_Errors=this.AV14Errors;
   }

   /// <summary>
   /// Returns the same collection that execute also writes into the aP3_Errors field, so the return
   /// value and that field refer to one object.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                    string aP1_ApplicationClientId ,
                                                    out bool aP2_isOK )
   {
      execute(aP0_User, aP1_ApplicationClientId, out aP2_isOK, out aP3_Errors);
      return AV14Errors ;
   }

   /// <summary>
   /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
   /// outputs are whatever the fields hold when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( SdtUserSDT aP0_User ,
                              string aP1_ApplicationClientId ,
                              out bool aP2_isOK ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV16User = aP0_User;
      this.AV10ApplicationClientId = aP1_ApplicationClientId;
      this.AV15isOK = false ;
      this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      aP2_isOK=this.AV15isOK;
      aP3_Errors=this.AV14Errors;
   }

   /// <summary>
   /// isOK ends true only if at least one grant was newly revoked. Error entries can coexist with
   /// isOK true.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      AV15isOK = false;
      // Fills AV12CacheRepository and replaces AV14Errors through the out parameter, so any
      // repository error aborts before any database read.
      new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
      if ( AV14Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      // Set to 1 when the application cursor yields a row; it stays 0 when no application matches.
      AV17GXLvl7 = 0;
      /* Using cursor P00A72 */
      pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV10ApplicationClientId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Copies the fetched row out of the buffer arrays that the helper's getResults filled.
         A867AppCliId = P00A72_A867AppCliId[0];
         n867AppCliId = P00A72_n867AppCliId[0];
         A897AppType = P00A72_A897AppType[0];
         A1RepId = P00A72_A1RepId[0];
         A873AppCliRevoked = P00A72_A873AppCliRevoked[0];
         n873AppCliRevoked = P00A72_n873AppCliRevoked[0];
         A131AppId = P00A72_A131AppId[0];
         AV17GXLvl7 = 1;
         // A revoked date equal to DateTime.MinValue counts as not revoked; the null flag
         // n873AppCliRevoked is not consulted here.
         if ( DateTime.MinValue == A873AppCliRevoked )
         {
            // AV8AppId is only assigned on this path, and the grant lookup below runs only when no
            // error was recorded, so it never sees an unset id.
            AV8AppId = A131AppId;
         }
         else
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 111;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // The SQL already caps this cursor at one row, and the loop breaks after its first pass
      // either way.
      pr_default.close(0);
      // No application of type 2 with this client id in the repository yields error 39.
      if ( AV17GXLvl7 == 0 )
      {
         AV13Error = new SdtErrorSDT(context);
         AV13Error.gxTpr_Code = 39;
         AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
         AV14Errors.Add(AV13Error, 0);
      }
      // Grant processing is skipped entirely if any error was recorded so far, whether from the
      // repository lookup, an unknown client or a revoked client.
      if ( AV14Errors.Count == 0 )
      {
         // Set to 1 when the user has at least one grant row for the application.
         AV18GXLvl28 = 0;
         /* Using cursor P00A73 */
         pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV16User.gxTpr_Guid, AV8AppId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A131AppId = P00A73_A131AppId[0];
            A286UserGUID = P00A73_A286UserGUID[0];
            A1RepId = P00A73_A1RepId[0];
            A906OGUserAppRevokedDate = P00A73_A906OGUserAppRevokedDate[0];
            n906OGUserAppRevokedDate = P00A73_n906OGUserAppRevokedDate[0];
            A1033OGUserAppStatus = P00A73_A1033OGUserAppStatus[0];
            A947OGUserAppUpdUser = P00A73_A947OGUserAppUpdUser[0];
            n947OGUserAppUpdUser = P00A73_n947OGUserAppUpdUser[0];
            A946OGUserAppUpdDate = P00A73_A946OGUserAppUpdDate[0];
            n946OGUserAppUpdDate = P00A73_n946OGUserAppUpdDate[0];
            A901OGUserAppCode = P00A73_A901OGUserAppCode[0];
            AV18GXLvl28 = 1;
            // Only grants with no revocation date are revoked. Example: two rows, one fresh and
            // one already revoked, yield isOK true and a single error 107.
            if ( DateTime.MinValue == A906OGUserAppRevokedDate )
            {
               // Now is read twice, here and for the update date, so the two stamps may differ
               // slightly.
               A906OGUserAppRevokedDate = DateTimeUtil.Now( context);
               n906OGUserAppRevokedDate = false;
               A1033OGUserAppStatus = "C";
               // The logged-in user's GUID, obtained through GXt_char1, becomes the row's update
               // user.
               GXt_char1 = A947OGUserAppUpdUser;
               new getuserguidloged(context ).execute(  out  GXt_char1) ;
               A947OGUserAppUpdUser = GXt_char1;
               n947OGUserAppUpdUser = false;
               A946OGUserAppUpdDate = DateTimeUtil.Now( context);
               n946OGUserAppUpdDate = false;
               AV15isOK = true;
            }
            else
            {
               // An already-revoked grant is reported with error 107 but is still written by the
               // UPDATE below with its fetched values.
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 107;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
               AV14Errors.Add(AV13Error, 0);
            }
            /* Using cursor P00A74 */
            pr_default.execute(2, new Object[] {n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, A1033OGUserAppStatus, n947OGUserAppUpdUser, A947OGUserAppUpdUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, A1RepId, A901OGUserAppCode});
            // The UPDATE just executed keys on RepId and OGUserAppCode. Its parameter array puts a
            // null flag before each nullable value, giving nine entries for six parameters.
            pr_default.close(2);
            // Flags the OauthGrantUserApp table as changed in the smart cache provider after each
            // row's write.
            pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The application exists but the user has no grant for it, so the result is error 106
         // with isOK left false.
         if ( AV18GXLvl28 == 0 )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 106;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
      }
      cleanup();
   }

   /// <summary>
   /// Also runs on the early return after a repository error, so cursors are closed on every exit
   /// path of ExecutePrivate.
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
   /// Creates the one-element arrays that the cursors write into and binds them to pr_default in
   /// cursor order 0, 1, 2. The update cursor has no result buffers.
   /// </summary>
   public override void initialize( )
   {
      AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV12CacheRepository = new SdtCacheRepository(context);
      AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
      P00A72_A867AppCliId = new string[] {""} ;
      P00A72_n867AppCliId = new bool[] {false} ;
      P00A72_A897AppType = new short[1] ;
      P00A72_A1RepId = new int[1] ;
      P00A72_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
      P00A72_n873AppCliRevoked = new bool[] {false} ;
      P00A72_A131AppId = new long[1] ;
      A867AppCliId = "";
      A873AppCliRevoked = (DateTime)(DateTime.MinValue);
      AV13Error = new SdtErrorSDT(context);
      P00A73_A131AppId = new long[1] ;
      P00A73_A286UserGUID = new string[] {""} ;
      P00A73_A1RepId = new int[1] ;
      P00A73_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
      P00A73_n906OGUserAppRevokedDate = new bool[] {false} ;
      P00A73_A1033OGUserAppStatus = new string[] {""} ;
      P00A73_A947OGUserAppUpdUser = new string[] {""} ;
      P00A73_n947OGUserAppUpdUser = new bool[] {false} ;
      P00A73_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
      P00A73_n946OGUserAppUpdDate = new bool[] {false} ;
      P00A73_A901OGUserAppCode = new string[] {""} ;
      A286UserGUID = "";
      A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
      A1033OGUserAppStatus = "";
      A947OGUserAppUpdUser = "";
      A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
      A901OGUserAppCode = "";
      GXt_char1 = "";
      pr_default = new DataStoreProvider(context, new userrevokeclientapplicationbyid__default(),
         new Object[][] {
             new Object[] {
            P00A72_A867AppCliId, P00A72_n867AppCliId, P00A72_A897AppType, P00A72_A1RepId, P00A72_A873AppCliRevoked, P00A72_n873AppCliRevoked, P00A72_A131AppId
            }
            , new Object[] {
            P00A73_A131AppId, P00A73_A286UserGUID, P00A73_A1RepId, P00A73_A906OGUserAppRevokedDate, P00A73_n906OGUserAppRevokedDate, P00A73_A1033OGUserAppStatus, P00A73_A947OGUserAppUpdUser, P00A73_n947OGUserAppUpdUser, P00A73_A946OGUserAppUpdDate, P00A73_n946OGUserAppUpdDate,
            P00A73_A901OGUserAppCode
            }
            , new Object[] {
            }
         }
      );
   }

   /// <summary>
   /// Row-found flag for the application cursor.
   /// </summary>
   private short AV17GXLvl7 ;
   private short A897AppType ;
   /// <summary>
   /// Row-found flag for the grant cursor.
   /// </summary>
   private short AV18GXLvl28 ;
   private int A1RepId ;
   private long A131AppId ;
   private long AV8AppId ;
   private string AV10ApplicationClientId ;
   private string A867AppCliId ;
   private string A286UserGUID ;
   private string A1033OGUserAppStatus ;
   private string A901OGUserAppCode ;
   private string GXt_char1 ;
   private DateTime A873AppCliRevoked ;
   private DateTime A906OGUserAppRevokedDate ;
   private DateTime A946OGUserAppUpdDate ;
   private bool AV15isOK ;
   private bool n867AppCliId ;
   private bool n873AppCliRevoked ;
   private bool n906OGUserAppRevokedDate ;
   private bool n947OGUserAppUpdUser ;
   private bool n946OGUserAppUpdDate ;
   private string A947OGUserAppUpdUser ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtUserSDT AV16User ;
   /// <summary>
   /// Exists only as the out target used by executeUdp.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   private GXBaseCollection<SdtErrorSDT> AV14Errors ;
   private SdtCacheRepository AV12CacheRepository ;
   private SdtCacheConnectionCli AV11CacheConnectionCli ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers for cursor 0. Each n-prefixed array holds the null flag of the column
   /// before it.
   /// </summary>
   private string[] P00A72_A867AppCliId ;
   private bool[] P00A72_n867AppCliId ;
   private short[] P00A72_A897AppType ;
   private int[] P00A72_A1RepId ;
   private DateTime[] P00A72_A873AppCliRevoked ;
   private bool[] P00A72_n873AppCliRevoked ;
   private long[] P00A72_A131AppId ;
   /// <summary>
   /// One-element buffers for cursor 1, refilled on each readNext.
   /// </summary>
   private long[] P00A73_A131AppId ;
   private string[] P00A73_A286UserGUID ;
   private int[] P00A73_A1RepId ;
   private DateTime[] P00A73_A906OGUserAppRevokedDate ;
   private bool[] P00A73_n906OGUserAppRevokedDate ;
   private string[] P00A73_A1033OGUserAppStatus ;
   private string[] P00A73_A947OGUserAppUpdUser ;
   private bool[] P00A73_n947OGUserAppUpdUser ;
   private DateTime[] P00A73_A946OGUserAppUpdDate ;
   private bool[] P00A73_n946OGUserAppUpdDate ;
   private string[] P00A73_A901OGUserAppCode ;
   private SdtErrorSDT AV13Error ;
   private bool aP2_isOK ;
}

/// <summary>
/// Supplies SQL, parameter definitions and result mapping for the procedure's cursors against the
/// GAM data store.
/// </summary>
public class userrevokeclientapplicationbyid__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by all instances and built on first use in cursorDefinitions.
   /// </summary>
   private static CursorDef[] def;

   /// <summary>
   /// Array positions must match the cursor numbers passed to pr_default.execute: 0 reads the
   /// application, 1 reads the grants, 2 updates a grant.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
    };
  }

  private void cursorDefinitions( )
  {
     // Definitions are built once; later calls reuse the static array.
     if ( def == null )
     {
        // Bound in order to the repository id and the client id passed at execute(0, …).
        Object[] prmP00A72;
        prmP00A72 = new Object[] {
        new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
        new ParDef("AV10ApplicationClientId",GXType.VarChar,40,0){ChkEmpty=true}
        } ;
        // Bound to repository id, user GUID and application id, matching execute(1, …).
        Object[] prmP00A73;
        prmP00A73 = new Object[] {
        new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
        new ParDef("AV16User__Guid",GXType.NChar,40,0){ChkEmpty=true} ,
        new ParDef("AV8AppId",GXType.Number,12,0)
        } ;
        // Order here must match the argument array of execute(2, …), where each nullable parameter
        // is preceded by its null flag.
        Object[] prmP00A74;
        prmP00A74 = new Object[] {
        new ParDef("OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
        new ParDef("OGUserAppStatus",GXType.VarChar,1,0){ChkEmpty=true} ,
        new ParDef("OGUserAppUpdUser",GXType.LongVarChar,250,60){Nullable=true,ChkEmpty=true},
        new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
        new ParDef("RepId",GXType.Int32,9,0) ,
        new ParDef("OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true}
        } ;
          // The application query filters on AppType = 2 and keeps one row via rownum. The grant
          // query locks the four revocation columns that the UPDATE later writes.
          def= new CursorDef[] {
            new CursorDef("P00A72", "SELECT * FROM (SELECT AppCliId, AppType, RepId, AppCliRevoked, AppId FROM Application WHERE (RepId = :AV12CacheRepository__Id and AppCliId = :AV10ApplicationClientId) AND (AppType = 2) ORDER BY RepId, AppCliId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A72,1, GxCacheFrequency.HARDLY_EVER ,false, true )
           ,new CursorDef("P00A73", "SELECT AppId, UserGUID, RepId, OGUserAppRevokedDate, OGUserAppStatus, OGUserAppUpdUser, OGUserAppUpdDate, OGUserAppCode FROM OauthGrantUserApp WHERE (RepId = :AV12CacheRepository__Id) AND (UserGUID = :AV16User__Guid) AND (AppId = :AV8AppId) ORDER BY RepId, OGUserAppCode  FOR UPDATE OF OGUserAppRevokedDate, OGUserAppStatus, OGUserAppUpdUser, OGUserAppUpdDate NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A73,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P00A74", "UPDATE OauthGrantUserApp SET OGUserAppRevokedDate=:OGUserAppRevokedDate, OGUserAppStatus=:OGUserAppStatus, OGUserAppUpdUser=:OGUserAppUpdUser, OGUserAppUpdDate=:OGUserAppUpdDate  WHERE RepId = :RepId AND OGUserAppCode = :OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A74)
        };
     }
  }

  /// <summary>
  /// Writes each column into the matching buffer slot laid out in initialize. Each wasNull call
  /// checks the column read just before it.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Application row: client id (length 40) with null flag, type, repository id, revoked
           // date with null flag, app id.
           case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 40);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              ((short[]) buf[2])[0] = rslt.getShort(2);
              ((int[]) buf[3])[0] = rslt.getInt(3);
              ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
              ((bool[]) buf[5])[0] = rslt.wasNull(4);
              ((long[]) buf[6])[0] = rslt.getLong(5);
              break;
           // Grant row: app id, user GUID, repository id, revoked date and flag, one-character
           // status, update user and flag, update date and flag, grant code.
           case 1 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 40);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
              ((bool[]) buf[4])[0] = rslt.wasNull(4);
              ((string[]) buf[5])[0] = rslt.getString(5, 1);
              ((string[]) buf[6])[0] = rslt.getVarchar(6);
              ((bool[]) buf[7])[0] = rslt.wasNull(6);
              ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
              ((bool[]) buf[9])[0] = rslt.wasNull(7);
              ((string[]) buf[10])[0] = rslt.getString(8, 120);
              break;
     }
  }

  /// <summary>
  /// Ties these cursors to the "GAM" data store.
  /// </summary>
  public override string getDataStoreName( )
  {
     return "GAM";
  }

  /// <summary>
  /// Parameter binding comes entirely from the ParDef lists through the base class.
  /// </summary>
  void IDataStoreHelper.setParameters( int cursor ,
                                       IFieldSetter stmt ,
                                       Object[] parms )
  {
     base.setParameters(cursor, stmt, parms);
  }

}
}
