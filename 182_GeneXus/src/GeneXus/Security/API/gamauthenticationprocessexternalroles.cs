/*
 * Four GXProcedure classes and a cursor helper handle security tasks. One rebuilds a user's roles
 * from an external authentication result. One marks a single event subscription row with status
 * "s" and evicts the cache entry for its entity. One runs a login with the authentication type
 * name found for "Facebook". One reads a single user-repository row into an SdtUserRepository.
 * Each procedure follows the same call order: execute copies arguments into fields, then runs
 * initialize, then ExecutePrivate, which ends in cleanup, and finally copies the fields to the out
 * parameters.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Syncs a user's stored roles with the roles listed in an external authentication output, then
   /// reports whether anything changed along with any errors raised along the way.
   /// </summary>
   public class gamauthenticationprocessexternalroles : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and owns its own context and loads the data stores, and
      /// IsMain = true makes cleanup close the connections.
      /// </summary>
      public gamauthenticationprocessexternalroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: the caller's context is shared, and IsMain =
      /// false keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public gamauthenticationprocessexternalroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are stored in fields because ExecutePrivate takes no parameters; the outputs
      /// are read back from fields once ExecutePrivate returns.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
                           String aP3_UserGUID ,
                           bool aP4_UserExist ,
                           bool aP5_UserIsDlt ,
                           out bool aP6_isUpdateRoles ,
                           out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationType = aP1_AuthenticationType;
         this.AV14GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
         this.AV20UserGUID = aP3_UserGUID;
         this.AV21UserExist = aP4_UserExist;
         this.AV22UserIsDlt = aP5_UserIsDlt;
         this.AV16isUpdateRoles = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize assigns AV12Errors a new empty collection again, so the errors returned are
         // the ones gathered after this call.
         initialize();
         ExecutePrivate();
         aP6_isUpdateRoles=this.AV16isUpdateRoles;
         aP7_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the error collection directly; the aP7_Errors field only receives the out argument
      /// that execute requires.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                       SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
                                                       String aP3_UserGUID ,
                                                       bool aP4_UserExist ,
                                                       bool aP5_UserIsDlt ,
                                                       out bool aP6_isUpdateRoles )
      {
         execute(aP0_CacheRepository, aP1_AuthenticationType, aP2_GAMExternalAuthenticationOutputSDT, aP3_UserGUID, aP4_UserExist, aP5_UserIsDlt, out aP6_isUpdateRoles, out aP7_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Sets the same fields as execute but runs SubmitImpl in place of initialize and
      /// ExecutePrivate; the out values are whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 SdtGAMExternalAuthenticationOutputSDT aP2_GAMExternalAuthenticationOutputSDT ,
                                 String aP3_UserGUID ,
                                 bool aP4_UserExist ,
                                 bool aP5_UserIsDlt ,
                                 out bool aP6_isUpdateRoles ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationType = aP1_AuthenticationType;
         this.AV14GAMExternalAuthenticationOutputSDT = aP2_GAMExternalAuthenticationOutputSDT;
         this.AV20UserGUID = aP3_UserGUID;
         this.AV21UserExist = aP4_UserExist;
         this.AV22UserIsDlt = aP5_UserIsDlt;
         this.AV16isUpdateRoles = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP6_isUpdateRoles=this.AV16isUpdateRoles;
         aP7_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Any Enabletracing value above zero writes every input to the status messages, with the
         // structured inputs serialized to JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMAuthenticationProcessExternalRoles ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV8AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:"+AV14GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm4:"+AV20UserGUID);
            context.StatusMessage( "GAMTrace-Parm5:"+AV21UserExist);
            context.StatusMessage( "GAMTrace-Parm6:"+StringUtil.BoolToStr( AV22UserIsDlt));
         }
         AV16isUpdateRoles = false;
         // The exact, case-sensitive match on "AuthenticationAndRoles" picks the full-replace
         // path: delete all of the user's roles, then re-add the external ones.
         if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Function, "AuthenticationAndRoles") == 0 )
         {
            // GXt_int1 holds the out value from the delete call, and the count of deleted roles
            // ends up in AV10CountDeletedRoles.
            GXt_int1 = AV10CountDeletedRoles;
            new gamauthenticationdeleteuserroles(context ).execute(  AV9CacheRepository,  AV20UserGUID, out  GXt_int1) ;
            AV10CountDeletedRoles = GXt_int1;
            // Main-role tracking starts cleared; both values go by ref into each add call, so
            // after the loop they hold what the add calls left in them.
            AV15HasMainRole = false;
            AV17MainRoleId = 0;
            AV11CountNewRoles = 0;
            // External_roles is walked with a 1-based index, matching the Item(index) access
            // below.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV14GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Count )
            {
               AV18Role_Txt = ((String)AV14GAMExternalAuthenticationOutputSDT.gxTpr_External_roles.Item(AV23GXV1));
               // Entries that are empty or only whitespace are skipped and not counted. Example:
               // ["admin", "  ", "viewer"] gives two add calls and AV11CountNewRoles = 2.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18Role_Txt)) )
               {
                  // The count goes up before the add call, so it counts attempted additions even
                  // when the add reports errors.
                  AV11CountNewRoles = (short)(AV11CountNewRoles+1);
                  AV19RoleExtId = AV18Role_Txt;
                  new gamauthenticationadduserrole(context ).execute(  AV9CacheRepository,  AV20UserGUID,  AV19RoleExtId, ref  AV15HasMainRole, ref  AV17MainRoleId, out  AV13Errors2) ;
                  // Errors from one role are appended to AV12Errors, and the loop goes on with the
                  // next role instead of stopping.
                  if ( AV13Errors2.Count > 0 )
                  {
                     new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
                  }
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
            // The main role is set only when an add call flagged one; AV17MainRoleId is the id
            // those calls left behind.
            if ( AV15HasMainRole )
            {
               new gamsetusermainrole(context ).execute(  AV9CacheRepository,  AV20UserGUID,  AV17MainRoleId, out  AV13Errors2) ;
               if ( AV13Errors2.Count > 0 )
               {
                  new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
               }
            }
         }
         else
         {
            // For any other function, roles are only deleted when the user exists and is flagged
            // deleted. Otherwise nothing is touched and both counts stay at zero.
            if ( AV21UserExist && AV22UserIsDlt )
            {
               GXt_int1 = AV10CountDeletedRoles;
               new gamauthenticationdeleteuserroles(context ).execute(  AV9CacheRepository,  AV20UserGUID, out  GXt_int1) ;
               AV10CountDeletedRoles = GXt_int1;
            }
         }
         // Reports a change when any roles were deleted or any non-blank external role was
         // attempted. Example: no deletions and two attempted roles gives true; no deletions and
         // an empty role list gives false.
         if ( AV10CountDeletedRoles != 0 || AV11CountNewRoles != 0 )
         {
            AV16isUpdateRoles = true;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isUpdateRoles:"+StringUtil.BoolToStr( AV16isUpdateRoles));
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMAuthenticationProcessExternalRoles ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors. Connections are closed only when this instance created its own
      /// context, and then ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working collections and strings so that each run starts empty.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV18Role_Txt = "";
         AV19RoleExtId = "";
         AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      /// <summary>
      /// Number of roles reported deleted by gamauthenticationdeleteuserroles; it is zero when no
      /// delete call runs.
      /// </summary>
      private short AV10CountDeletedRoles ;
      /// <summary>
      /// Number of non-blank external roles passed to the add procedure.
      /// </summary>
      private short AV11CountNewRoles ;
      private short GXt_int1 ;
      /// <summary>
      /// 1-based index for the loop over External_roles.
      /// </summary>
      private int AV23GXV1 ;
      /// <summary>
      /// Main role id filled in by the add calls and passed to gamsetusermainrole.
      /// </summary>
      private long AV17MainRoleId ;
      private String AV20UserGUID ;
      private bool AV21UserExist ;
      private bool AV22UserIsDlt ;
      private bool AV16isUpdateRoles ;
      private bool AV15HasMainRole ;
      private String AV18Role_Txt ;
      private String AV19RoleExtId ;
      private bool aP6_isUpdateRoles ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtGAMExternalAuthenticationOutputSDT AV14GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      /// <summary>
      /// Holds the errors from the most recent add or set-main-role call, before they are merged
      /// into AV12Errors.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
   }

   /// <summary>
   /// Marks one event subscription, found by repository and subscription id, with status "s", and
   /// removes the cache entry for the entity it subscribes to.
   /// </summary>
   public class repositorysubscribeevent : GXProcedure
   {
      public repositorysubscribeevent( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Two data store handles are fetched, under the names "GAM" and "Gam". The cursor helper
         // reports "GAM" as its data store name.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositorysubscribeevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Takes the subscription id and returns isOk along with the errors gathered.
      /// </summary>
      public void execute( String aP0_EventSubscriptionId ,
                           out bool aP1_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14EventSubscriptionId = aP0_EventSubscriptionId;
         this.AV10isOk = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_isOk=this.AV10isOk;
         aP2_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_EventSubscriptionId ,
                                                       out bool aP1_isOk )
      {
         execute(aP0_EventSubscriptionId, out aP1_isOk, out aP2_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( String aP0_EventSubscriptionId ,
                                 out bool aP1_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14EventSubscriptionId = aP0_EventSubscriptionId;
         this.AV10isOk = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOk=this.AV10isOk;
         aP2_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills AV11CacheRepository by ref. If that produces errors, the procedure stops at once
         // with isOk still false and those errors returned.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV9Errors) ;
         if ( AV9Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // isOk is set true before the lookup and is set back to false only when no matching row
         // is found.
         AV10isOk = true;
         // Row-found flag: 0 until the cursor returns a row, and the check after the loop relies
         // on it.
         AV21GXLvl8 = 0;
         /* Using cursor P00H72 */
         pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV14EventSubscriptionId});
         // The loop runs until the cursor status is 101, but the break at the end of the body
         // means at most one row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the row from the buffer arrays that
            // repositorysubscribeevent__default.getResults fills for cursor 0.
            A1103EveSusId = P00H72_A1103EveSusId[0];
            A1RepId = P00H72_A1RepId[0];
            A1112EveSusStatus = P00H72_A1112EveSusStatus[0];
            A1094EveSusEntity = P00H72_A1094EveSusEntity[0];
            AV21GXLvl8 = 1;
            // The new status is set in memory first; the update cursor below writes it using the
            // row's keys.
            A1112EveSusStatus = "s";
            AV18Event = A1094EveSusEntity;
            // Removes the cache entry before the row is updated; if the routine flagged a return,
            // the select cursor is closed and the procedure exits.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return  ;
            }
            /* Using cursor P00H73 */
            pr_default.execute(1, new Object[] {A1112EveSusStatus, A1RepId, A1103EveSusId});
            pr_default.close(1);
            // Tells the smart cache provider that the EventSuscription table has changed.
            pr_default.SmartCacheProvider.SetUpdated("EventSuscription");
            if (true) break;
         }
         pr_default.close(0);
         // When no row matched, isOk is set to false and error 325 is added, with its text looked
         // up through gxdomaingamerrormessages.
         if ( AV21GXLvl8 == 0 )
         {
            AV10isOk = false;
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 325;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
            AV9Errors.Add(AV13Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Builds the cache key from the trimmed entity, for example "Order  " gives "Event:Order-",
      /// and removes that key from the "com.genexus.gam.eventsubs" cache.
      /// </summary>
      protected void S111( )
      {
         /* 'FILLEVENTSUBS' Routine */
         returnInSub = false;
         AV19GAMCacheKey = "Event:" + StringUtil.Trim( AV18Event) + "-";
         new gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.eventsubs",  AV20GAMChacheAdditionalName,  AV19GAMCacheKey) ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00H72_A1103EveSusId = new String[] {""} ;
         P00H72_A1RepId = new int[1] ;
         P00H72_A1112EveSusStatus = new String[] {""} ;
         P00H72_A1094EveSusEntity = new String[] {""} ;
         A1103EveSusId = "";
         A1112EveSusStatus = "";
         A1094EveSusEntity = "";
         AV18Event = "";
         AV13Error = new SdtErrorSDT(context);
         AV19GAMCacheKey = "";
         AV20GAMChacheAdditionalName = "";
         // Result buffers are registered per cursor in index order. The select gets four one-slot
         // arrays, and the update gets none because it returns no rows.
         pr_default = new DataStoreProvider(context, new repositorysubscribeevent__default(),
            new Object[][] {
                new Object[] {
               P00H72_A1103EveSusId, P00H72_A1RepId, P00H72_A1112EveSusStatus, P00H72_A1094EveSusEntity
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 once the select returns a row; it stays 0 otherwise.
      /// </summary>
      private short AV21GXLvl8 ;
      private int A1RepId ;
      private String AV14EventSubscriptionId ;
      private String A1103EveSusId ;
      private String A1112EveSusStatus ;
      private String A1094EveSusEntity ;
      private String AV18Event ;
      private String AV19GAMCacheKey ;
      private bool AV10isOk ;
      /// <summary>
      /// Set by S111 and checked after each call to decide whether to exit early.
      /// </summary>
      private bool returnInSub ;
      private String AV20GAMChacheAdditionalName ;
      private bool aP1_isOk ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00H72_A1103EveSusId ;
      private int[] P00H72_A1RepId ;
      private String[] P00H72_A1112EveSusStatus ;
      private String[] P00H72_A1094EveSusEntity ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtErrorSDT AV13Error ;
   }

   /// <summary>
   /// Defines the two SQL statements used by repositorysubscribeevent and maps the select's columns
   /// into its buffers.
   /// </summary>
   public class repositorysubscribeevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array order matters: index 0 is the select and index 1 is the update, matching
      /// pr_default.execute(0) and execute(1).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   /// <summary>
   /// Static, so the cursor definitions are built once, on first use, and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
            if ( def == null )
            {
             Object[] prmP00H72;
             // The parameter order must match the placeholder order in the SQL. ChkEmpty is set on
             // the NChar parameters.
             prmP00H72 = new Object[] {
             new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
             new ParDef("AV14EventSubscriptionId",GXType.NChar,40,0){ChkEmpty=true}
             } ;
             Object[] prmP00H73;
             prmP00H73 = new Object[] {
             new ParDef("EveSusStatus",GXType.NChar,1,0){ChkEmpty=true} ,
             new ParDef("RepId",GXType.Int32,9,0) ,
             new ParDef("EveSusId",GXType.NChar,40,0){ChkEmpty=true}
             } ;
             // The select locks the matching row's EveSusStatus with FOR UPDATE ... NOWAIT, so a
             // row already locked elsewhere makes the statement fail instead of wait; the update
             // then rewrites that status.
             def= new CursorDef[] {
                 new CursorDef("P00H72", "SELECT EveSusId, RepId, EveSusStatus, EveSusEntity FROM EventSuscription WHERE RepId = :AV11CacheRepository__Id and EveSusId = :AV14EventSubscriptionId ORDER BY RepId, EveSusId  FOR UPDATE OF EveSusStatus NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H72,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("P00H73", "UPDATE EventSuscription SET EveSusStatus=:EveSusStatus  WHERE RepId = :RepId AND EveSusId = :EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H73)
             };
          }
       }

       /// <summary>
       /// Only cursor 0 returns rows. The columns fill slot 0 of the buffers in the order they were
       /// registered, read at lengths 40, 1 and 60 for the string columns.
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
                   ((String[]) buf[2])[0] = rslt.getString(3, 1);
                   ((String[]) buf[3])[0] = rslt.getString(4, 60);
                   return;
          }
       }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Resolves the authentication type name for "Facebook" and runs the login procedure with it in
   /// the additional parameters.
   /// </summary>
   public class loginfacebook : GXProcedure
   {
      public loginfacebook( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public loginfacebook( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Takes no arguments and returns nothing, so the login's isOK and errors stay in private
      /// fields.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // If getting the repository connection fails, its errors are saved through
         // gamsaverepositoryerror and the procedure ends before any login.
         new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
            cleanup();
            return  ;
         }
         new gamgetauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Facebook", out  AV15UserAutTypeName, out  AV11Errors) ;
         // Any errors from the name lookup are cleared, so the login goes ahead with whatever name
         // came back.
         AV11Errors.Clear();
         AV14AdditionalParameters.gxTpr_Authenticationtypename = AV15UserAutTypeName;
         // Passes the user name and password fields, which only initialize sets, together with the
         // additional parameters that carry the resolved type name.
         new login(context ).execute(  AV9UserName,  AV10UserPassword,  AV14AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the repository, connection, error and parameter objects that ExecutePrivate fills
      /// or passes on.
      /// </summary>
      public override void initialize( )
      {
         AV17CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15UserAutTypeName = "";
         AV14AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
         AV9UserName = "";
         AV10UserPassword = "";
      }

      private String AV15UserAutTypeName ;
      private String AV10UserPassword ;
      private bool AV12isOK ;
      private String AV9UserName ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtLoginAdditionalParametersSDT AV14AdditionalParameters ;
   }

   /// <summary>
   /// Loads one user-repository row, matched by user GUID and repository id, into an
   /// SdtUserRepository.
   /// </summary>
   public class userrepositoryloader : GXProcedure
   {
      public userrepositoryloader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public userrepositoryloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The result starts as a new SdtUserRepository; if no row matches, it is returned as
      /// constructed.
      /// </summary>
      public void execute( String aP0_UserGUID ,
                           int aP1_RepId ,
                           out SdtUserRepository aP2_Gxm1userrepository )
      {
         this.A286UserGUID = aP0_UserGUID;
         this.A1RepId = aP1_RepId;
         this.Gxm1userrepository = new SdtUserRepository(context) ;
         initialize();
         ExecutePrivate();
         aP2_Gxm1userrepository=this.Gxm1userrepository;
      }

      /// <summary>
      /// Returns the loaded object; the aP2_Gxm1userrepository field only receives the out argument
      /// that execute requires.
      /// </summary>
      public SdtUserRepository executeUdp( String aP0_UserGUID ,
                                           int aP1_RepId )
      {
         execute(aP0_UserGUID, aP1_RepId, out aP2_Gxm1userrepository);
         return Gxm1userrepository ;
      }

      public void executeSubmit( String aP0_UserGUID ,
                                 int aP1_RepId ,
                                 out SdtUserRepository aP2_Gxm1userrepository )
      {
         this.A286UserGUID = aP0_UserGUID;
         this.A1RepId = aP1_RepId;
         this.Gxm1userrepository = new SdtUserRepository(context) ;
         SubmitImpl();
         aP2_Gxm1userrepository=this.Gxm1userrepository;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P000M2 */
         pr_default.execute(0, new Object[] {A286UserGUID, A1RepId});
         // The break at the end of the body means only the first row returned is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value comes with an n-prefixed null indicator. The indicators are stored in
            // fields, but only the values are copied onto the SDT.
            A60UserRepSecPolId = P000M2_A60UserRepSecPolId[0];
            n60UserRepSecPolId = P000M2_n60UserRepSecPolId[0];
            A503UserRepMainRoleId = P000M2_A503UserRepMainRoleId[0];
            n503UserRepMainRoleId = P000M2_n503UserRepMainRoleId[0];
            A779UserRepQstUserId = P000M2_A779UserRepQstUserId[0];
            n779UserRepQstUserId = P000M2_n779UserRepQstUserId[0];
            A349UserRepRecPwdAns = P000M2_A349UserRepRecPwdAns[0];
            n349UserRepRecPwdAns = P000M2_n349UserRepRecPwdAns[0];
            // The key fields are taken from the inputs rather than the cursor row.
            Gxm1userrepository.gxTpr_Userguid = A286UserGUID;
            Gxm1userrepository.gxTpr_Repid = A1RepId;
            Gxm1userrepository.gxTpr_Userrepsecpolid = A60UserRepSecPolId;
            Gxm1userrepository.gxTpr_Userrepmainroleid = A503UserRepMainRoleId;
            Gxm1userrepository.gxTpr_Userrepqstuserid = A779UserRepQstUserId;
            Gxm1userrepository.gxTpr_Userreprecpwdans = A349UserRepRecPwdAns;
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer is a one-slot array. The order in the array passed to DataStoreProvider is
         // the order the cursor fills them.
         P000M2_A286UserGUID = new String[] {""} ;
         P000M2_A1RepId = new int[1] ;
         P000M2_A60UserRepSecPolId = new int[1] ;
         P000M2_n60UserRepSecPolId = new bool[] {false} ;
         P000M2_A503UserRepMainRoleId = new long[1] ;
         P000M2_n503UserRepMainRoleId = new bool[] {false} ;
         P000M2_A779UserRepQstUserId = new int[1] ;
         P000M2_n779UserRepQstUserId = new bool[] {false} ;
         P000M2_A349UserRepRecPwdAns = new String[] {""} ;
         P000M2_n349UserRepRecPwdAns = new bool[] {false} ;
         A349UserRepRecPwdAns = "";
         pr_default = new DataStoreProvider(context, new userrepositoryloader__default(),
            new Object[][] {
                new Object[] {
               P000M2_A286UserGUID, P000M2_A1RepId, P000M2_A60UserRepSecPolId, P000M2_n60UserRepSecPolId, P000M2_A503UserRepMainRoleId, P000M2_n503UserRepMainRoleId, P000M2_A779UserRepQstUserId, P000M2_n779UserRepQstUserId, P000M2_A349UserRepRecPwdAns, P000M2_n349UserRepRecPwdAns
               }
            }
         );
      }

      private int A1RepId ;
      private int A60UserRepSecPolId ;
      private int A779UserRepQstUserId ;
      private long A503UserRepMainRoleId ;
      private String A286UserGUID ;
      private String A349UserRepRecPwdAns ;
      /// <summary>
      /// Null indicators that match the nullable columns above, read alongside each value.
      /// </summary>
      private bool n60UserRepSecPolId ;
      private bool n503UserRepMainRoleId ;
      private bool n779UserRepQstUserId ;
      private bool n349UserRepRecPwdAns ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P000M2_A286UserGUID ;
      private int[] P000M2_A1RepId ;
      private int[] P000M2_A60UserRepSecPolId ;
      private bool[] P000M2_n60UserRepSecPolId ;
      private long[] P000M2_A503UserRepMainRoleId ;
      private bool[] P000M2_n503UserRepMainRoleId ;
      private int[] P000M2_A779UserRepQstUserId ;
      private bool[] P000M2_n779UserRepQstUserId ;
      private String[] P000M2_A349UserRepRecPwdAns ;
      private bool[] P000M2_n349UserRepRecPwdAns ;
      private SdtUserRepository aP2_Gxm1userrepository ;
      private SdtUserRepository Gxm1userrepository ;
   }

}
