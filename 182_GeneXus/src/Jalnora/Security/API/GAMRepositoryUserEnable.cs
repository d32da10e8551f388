/*
 * Grants a user membership in a repository: once the cached repository loads and gamisgamadminuser
 * reports true, it inserts a UserRepository row for the user's GUID. When a role id is also given
 * and that role is found in the repository, it inserts a UserMemRole row as well, raises the
 * role-update event and marks the user's sessions for reload. Each entry point copies its
 * arguments into fields, calls initialize to build the cursor provider, then runs executePrivate,
 * which sets the isOK flag and the error collection. The helper class at the end defines the three
 * cursors by index: 0 looks up the role, and 1 and 2 are the inserts.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using Jalnora.Security;
namespace Jalnora.Security.API {
/// <summary>
/// GAMRepositoryUserEnable
/// </summary>
public class gamrepositoryuserenable : GXProcedure
{
   /// <summary>
   /// Standalone use: creates and owns its own context and data stores, so IsMain is true and
   /// cleanup will close the connections.
   /// </summary>
   public gamrepositoryuserenable( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the caller's
   /// connections open.
   /// </summary>
   public gamrepositoryuserenable( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Outputs start as false and an empty error list. initialize must run before executePrivate
   /// because it creates pr_default and the cursor buffers.
   /// </summary>
   public void execute( int aP0_repId ,
                        SdtUserSDT aP1_User ,
                        long aP2_RoleId ,
                        out bool aP3_isOK ,
                        out GXBaseCollection<SdtErrorSDT> aP4_Errors )
   {
      this.AV17repId = aP0_repId;
      this.AV19User = aP1_User;
      this.AV21RoleId = aP2_RoleId;
      this.AV15isOK = false ;
      this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP3_isOK=this.AV15isOK;
      aP4_Errors=this.AV13Errors;
   }

   /// <summary>
   /// Same flow as execute, but the error collection is returned instead of passed back through an
   /// out parameter.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_repId ,
                                                    SdtUserSDT aP1_User ,
                                                    long aP2_RoleId ,
                                                    out bool aP3_isOK )
   {
      this.AV17repId = aP0_repId;
      this.AV19User = aP1_User;
      this.AV21RoleId = aP2_RoleId;
      this.AV15isOK = false ;
      this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP3_isOK=this.AV15isOK;
      aP4_Errors=this.AV13Errors;
      return AV13Errors ;
   }

   /// <summary>
   /// Prepares a separate instance with its own context, configured from this one, and queues its
   /// executePrivate on the thread pool, so this method returns before that work finishes.
   /// </summary>
   public void executeSubmit( int aP0_repId ,
                              SdtUserSDT aP1_User ,
                              long aP2_RoleId ,
                              out bool aP3_isOK ,
                              out GXBaseCollection<SdtErrorSDT> aP4_Errors )
   {
      gamrepositoryuserenable objgamrepositoryuserenable;
      objgamrepositoryuserenable = new gamrepositoryuserenable();
      objgamrepositoryuserenable.AV17repId = aP0_repId;
      objgamrepositoryuserenable.AV19User = aP1_User;
      objgamrepositoryuserenable.AV21RoleId = aP2_RoleId;
      objgamrepositoryuserenable.AV15isOK = false ;
      objgamrepositoryuserenable.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      objgamrepositoryuserenable.context.SetSubmitInitialConfig(context);
      objgamrepositoryuserenable.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamrepositoryuserenable);
      aP3_isOK=this.AV15isOK;
      aP4_Errors=this.AV13Errors;
   }

   /// <summary>
   /// Thread-pool callback: any exception from the queued run is written to the event log and then
   /// thrown again.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamrepositoryuserenable)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      AV15isOK = false;
      // Loads the cached repository. Its out parameter replaces the error list, and any error ends
      // the run early with isOK still false.
      new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
      if ( AV13Errors.Count > 0 )
      {
         cleanup();
         if (true) return;
      }
      // The GUID comes from the supplied user object. It is the only user field used for the
      // inserts.
      AV23UserGUID = AV19User.gxTpr_Guid;
      if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-==+++GAMRepositoryUserEnable ====== START ---");
         // Str with width 9 and no decimals, then Trim, gives the plain digits, so repId 42 is
         // traced as "42".
         context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17repId), 9, 0)));
         context.StatusMessage( "GAMTrace-Parm2:" + AV19User.ToJSonString(false));
      }
      // A GUID that is empty after right-trimming is rejected with error code 8.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV23UserGUID), "") != 0 )
      {
         // The repository's anonymous user GUID is also rejected with code 8.
         if ( StringUtil.StrCmp(AV23UserGUID, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 )
         {
            // This call's out parameter replaces AV13Errors, so the list holds whatever the admin
            // check returns.
            new gamisgamadminuser(context ).execute(  AV10CacheRepository, out  AV25isUserAdmin, out  AV13Errors) ;
            if ( AV25isUserAdmin )
            {
               AV22isRoleOK = false;
               // RoleId 0 means no role: the check passes without a lookup, 0 is stored as the
               // main role, and no UserMemRole row is written.
               if ( 0 == AV21RoleId )
               {
                  AV22isRoleOK = true;
                  AV28UserRepMainRoleId = 0;
               }
               else
               {
                  // Set to 1 only when cursor 0 returns a row, which tells "role found" apart from
                  // "no row".
                  AV31GXLvl22 = 0;
                  /* Using cursor P00IE2 */
                  pr_default.execute(0, new Object[] {AV17repId, AV21RoleId});
                  // Status 101 means no more rows. The loop takes the first matching row and
                  // breaks out at once.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A2RoleId = P00IE2_A2RoleId[0];
                     A1RepId = P00IE2_A1RepId[0];
                     AV31GXLvl22 = 1;
                     AV22isRoleOK = true;
                     AV28UserRepMainRoleId = A2RoleId;
                     break;
                  }
                  pr_default.close(0);
                  // The role id does not exist in this repository: error 200 is added and neither
                  // insert runs.
                  if ( AV31GXLvl22 == 0 )
                  {
                     AV22isRoleOK = false;
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 200;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
               }
               if ( AV22isRoleOK )
               {
                  // The same timestamp and logged-in user GUID serve as both creation and update
                  // audit values for every row inserted.
                  AV26Now = DateTimeUtil.Now( context);
                  GXt_char1 = AV27UserGUIDLoged;
                  new getuserguidloged(context ).execute( out  GXt_char1) ;
                  AV27UserGUIDLoged = GXt_char1;
                  /*
                     INSERT RECORD ON TABLE UserRepository

                  */
                  A286UserGUID = AV23UserGUID;
                  A1RepId = AV17repId;
                  // When no role is given, the main role is stored as 0, not NULL, because its
                  // null flag is cleared.
                  A503UserRepMainRoleId = AV28UserRepMainRoleId;
                  // Each n-prefixed flag set to false marks its nullable column as having a value.
                  // P00IE3's argument array places each flag just before the value it controls.
                  n503UserRepMainRoleId = false;
                  A440UserRepCreUser = AV27UserGUIDLoged;
                  n440UserRepCreUser = false;
                  A439UserRepCreDate = AV26Now;
                  n439UserRepCreDate = false;
                  A448UserRepUpdUser = AV27UserGUIDLoged;
                  n448UserRepUpdUser = false;
                  A441UserRepUpdDate = AV26Now;
                  n441UserRepUpdDate = false;
                  /* Using cursor P00IE3 */
                  pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, n503UserRepMainRoleId, A503UserRepMainRoleId, n439UserRepCreDate, A439UserRepCreDate, n440UserRepCreUser, A440UserRepCreUser, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser});
                  pr_default.close(1);
                  // Flags UserRepository as updated in dsDefault's smart cache after the write.
                  dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
                  // A status of 1 from the insert cursor records error 1 and the GXM_noupdate
                  // message in the context. Otherwise both are cleared. Processing continues
                  // either way.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* End Insert */
                  if ( AV22isRoleOK && ( 0 != AV21RoleId ) )
                  {
                     /*
                        INSERT RECORD ON TABLE UserMemRole

                     */
                     A286UserGUID = AV23UserGUID;
                     A1RepId = AV17repId;
                     // The membership uses the role id read back from cursor 0, which matched
                     // AV21RoleId.
                     A78UserMemRoleRoleId = AV28UserRepMainRoleId;
                     A952UserMemRoleCreUser = AV27UserGUIDLoged;
                     n952UserMemRoleCreUser = false;
                     A372UserMemRoleCreDate = AV26Now;
                     n372UserMemRoleCreDate = false;
                     A954UserMemRoleUpdUser = AV27UserGUIDLoged;
                     n954UserMemRoleUpdUser = false;
                     A953UserMemRoleUpdDate = AV26Now;
                     n953UserMemRoleUpdDate = false;
                     /* Using cursor P00IE4 */
                     pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, n372UserMemRoleCreDate, A372UserMemRoleCreDate, n952UserMemRoleCreUser, A952UserMemRoleCreUser, n953UserMemRoleUpdDate, A953UserMemRoleUpdDate, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser});
                     pr_default.close(2);
                     // Flags UserMemRole as updated in dsDefault's smart cache after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("UserMemRole") ;
                     // Same status handling as the first insert. The result only updates
                     // context.Gx_err and Gx_emsg.
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Insert */
                     new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV23UserGUID) ;
                     // After the membership insert and the role-update event, the user's sessions
                     // are marked for reload.
                     new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV23UserGUID) ;
                  }
               }
               if ( AV22isRoleOK )
               {
                  // isOK depends only on the role check. The outcome of the inserts is left in
                  // context.Gx_err.
                  AV15isOK = true;
               }
            }
            else
            {
               // A non-admin caller adds no error here. The current error list is written to the
               // general log under this program's name, and isOK stays false.
               new gamgenerategenerallog(context ).execute( AV32Pgmname, context .GetMessage( "valid GAMadmin user - Errors:", "")+AV13Errors.ToJSonString(false)) ;
            }
         }
         else
         {
            // Anonymous user: code 8, with its text looked up in the GAM error message domain.
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 8;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
      }
      else
      {
         // Empty GUID: the same code 8 error as for the anonymous user.
         AV12Error = new SdtErrorSDT(context);
         AV12Error.gxTpr_Code = 8;
         AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)AV12Error.gxTpr_Code);
         AV13Errors.Add(AV12Error, 0);
      }
      // Tracing also records the final isOK and errors, so the trace is complete on every path
      // that reaches here.
      if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV15isOK));
         context.StatusMessage( "GAMTrace-&Errors:" + AV13Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-==++-GAMRepositoryUserEnable ====== END !!!");
      }
      // Both the normal end and the early return after the repository load go through cleanup.
      cleanup();
   }

   /// <summary>
   /// Connections are closed only for the standalone instance. Nested calls leave them to the
   /// caller's context.
   /// </summary>
   public override void cleanup( )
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

   /// <summary>
   /// Resets every field to empty or MinValue, then registers the output buffers for each cursor.
   /// The one-element arrays receive cursor 0's columns. The two insert cursors have empty buffer
   /// lists. This order must match getCursors.
   /// </summary>
   public override void initialize( )
   {
      AV10CacheRepository = new SdtCacheRepository(context);
      AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV23UserGUID = "";
      scmdbuf = "";
      P00IE2_A2RoleId = new long[1] ;
      P00IE2_A1RepId = new int[1] ;
      AV12Error = new SdtErrorSDT(context);
      AV26Now = (DateTime)(DateTime.MinValue);
      AV27UserGUIDLoged = "";
      GXt_char1 = "";
      A286UserGUID = "";
      A440UserRepCreUser = "";
      A439UserRepCreDate = (DateTime)(DateTime.MinValue);
      A448UserRepUpdUser = "";
      A441UserRepUpdDate = (DateTime)(DateTime.MinValue);
      Gx_emsg = "";
      A952UserMemRoleCreUser = "";
      A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
      A954UserMemRoleUpdUser = "";
      A953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
      AV32Pgmname = "";
      this.pr_default = new DataStoreProvider(context, new gamrepositoryuserenable__default(),
         new Object[][] {
             new Object[] {
            P00IE2_A2RoleId, P00IE2_A1RepId
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // The program name is passed to gamgenerategenerallog as the log source.
      AV32Pgmname = "GAMRepositoryUserEnable";
      /* GeneXus formulas. */
      AV32Pgmname = "GAMRepositoryUserEnable";
      context.Gx_err = 0;
   }

   /// <summary>
   /// Row-found flag for the role lookup: 0 means not found, 1 means found.
   /// </summary>
   private short AV31GXLvl22 ;
   private int AV17repId ;
   private int A1RepId ;
   private int GX_INS144 ;
   private int GX_INS148 ;
   private long AV21RoleId ;
   private long AV28UserRepMainRoleId ;
   private long A2RoleId ;
   private long A503UserRepMainRoleId ;
   private long A78UserMemRoleRoleId ;
   private String AV23UserGUID ;
   private String scmdbuf ;
   private String AV27UserGUIDLoged ;
   private String GXt_char1 ;
   private String A286UserGUID ;
   private String Gx_emsg ;
   private String AV32Pgmname ;
   private DateTime AV26Now ;
   private DateTime A439UserRepCreDate ;
   private DateTime A441UserRepUpdDate ;
   private DateTime A372UserMemRoleCreDate ;
   private DateTime A953UserMemRoleUpdDate ;
   private bool AV15isOK ;
   private bool AV25isUserAdmin ;
   private bool AV22isRoleOK ;
   private bool n503UserRepMainRoleId ;
   private bool n440UserRepCreUser ;
   private bool n439UserRepCreDate ;
   private bool n448UserRepUpdUser ;
   private bool n441UserRepUpdDate ;
   private bool n952UserMemRoleCreUser ;
   private bool n372UserMemRoleCreDate ;
   private bool n954UserMemRoleUpdUser ;
   private bool n953UserMemRoleUpdDate ;
   private String A440UserRepCreUser ;
   private String A448UserRepUpdUser ;
   private String A952UserMemRoleCreUser ;
   private String A954UserMemRoleUpdUser ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers that getResults fills with RoleId and RepId from cursor 0's current row.
   /// </summary>
   private long[] P00IE2_A2RoleId ;
   private int[] P00IE2_A1RepId ;
   private bool aP3_isOK ;
   private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   private GXBaseCollection<SdtErrorSDT> AV13Errors ;
   private SdtCacheConnectionCli AV9CacheConnectionCli ;
   private SdtCacheRepository AV10CacheRepository ;
   private SdtErrorSDT AV12Error ;
   private SdtUserSDT AV19User ;
}

/// <summary>
/// Supplies the SQL, the parameter definitions and the row reading for pr_default. Cursor indexes 0
/// to 2 match the calls in executePrivate.
/// </summary>
public class gamrepositoryuserenable__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Definitions are rebuilt on each call. Index 0 is a reading cursor and 1 and 2 are write
   /// cursors, matching the order in def.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      };
   }

   /// <summary>
   /// Static array, shared by all instances and overwritten by every cursorDefinitions call.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      Object[] prmP00IE2;
      // repId is bound as a 9-digit Int32 and the role id as a 12-digit Int64.
      prmP00IE2 = new Object[] {
      new ParDef("@AV17repId",GXType.Int32,9,0) ,
      new ParDef("@AV21RoleId",GXType.Int64,12,0)
      };
      Object[] prmP00IE3;
      // The GUID is a 40-character NChar. Every audit column and the main role id are nullable and
      // follow their n-prefixed flags.
      prmP00IE3 = new Object[] {
      new ParDef("@UserGUID",GXType.NChar,40,0) ,
      new ParDef("@RepId",GXType.Int32,9,0) ,
      new ParDef("@UserRepMainRoleId",GXType.Int64,12,0){Nullable=true} ,
      new ParDef("@UserRepCreDate",GXType.DateTime,8,5){Nullable=true} ,
      new ParDef("@UserRepCreUser",GXType.NChar,40,0){Nullable=true} ,
      new ParDef("@UserRepUpdDate",GXType.DateTime,8,5){Nullable=true} ,
      new ParDef("@UserRepUpdUser",GXType.NChar,40,0){Nullable=true}
      };
      Object[] prmP00IE4;
      prmP00IE4 = new Object[] {
      new ParDef("@UserGUID",GXType.NChar,40,0) ,
      new ParDef("@RepId",GXType.Int32,9,0) ,
      new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0) ,
      new ParDef("@UserMemRoleCreDate",GXType.DateTime,8,5){Nullable=true} ,
      new ParDef("@UserMemRoleCreUser",GXType.NChar,40,0){Nullable=true} ,
      new ParDef("@UserMemRoleUpdDate",GXType.DateTime,8,5){Nullable=true} ,
      new ParDef("@UserMemRoleUpdUser",GXType.NChar,40,0){Nullable=true}
      };
      // P00IE2 reads with NOLOCK, so the lookup takes no shared locks on Role. It filters on both
      // RepId and RoleId.
      def= new CursorDef[] {
          new CursorDef("P00IE2", "SELECT [RoleId], [RepId] FROM [Role] WITH (NOLOCK) WHERE [RepId] = @AV17repId and [RoleId] = @AV21RoleId ORDER BY [RepId] DESC ,  [RoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2,1, GxCacheFrequency.OFF ,false,false )
         ,new CursorDef("P00IE3", "INSERT INTO [UserRepository]([UserGUID], [RepId], [UserRepMainRoleId], [UserRepCreDate], [UserRepCreUser], [UserRepUpdDate], [UserRepUpdUser]) VALUES(@UserGUID, @RepId, @UserRepMainRoleId, @UserRepCreDate, @UserRepCreUser, @UserRepUpdDate, @UserRepUpdUser)", GxErrorMask.GX_NOMASK,prmP00IE3)
         ,new CursorDef("P00IE4", "INSERT INTO [UserMemRole]([UserGUID], [RepId], [RoleId], [UserMemRoleCreDate], [UserMemRoleCreUser], [UserMemRoleUpdDate], [UserMemRoleUpdUser]) VALUES(@UserGUID, @RepId, @UserMemRoleRoleId, @UserMemRoleCreDate, @UserMemRoleCreUser, @UserMemRoleUpdDate, @UserMemRoleUpdUser)", GxErrorMask.GX_NOMASK,prmP00IE4)
      };
   }

   /// <summary>
   /// Only cursor 0 returns rows: column 1 goes into the RoleId buffer and column 2 into the RepId
   /// buffer.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
      }
   }
}

}
