/*
 * Looks up an active Session row in the GAM data store by repository id and token and, if that row
 * belongs to the given user, turns it into a session object with the user, an anonymity flag,
 * roles and a permission token. The procedure class takes its inputs through execute, executeUdp
 * or executeSubmit and builds its cursor buffers in initialize. executePrivate then reads one row
 * through cursor 0, stamps that row's last access through cursor 1, calls the role and
 * permission-token procedures, and stores the result in the web session. The second class supplies
 * both SQL statements, binds their parameters and copies each fetched column into the one-element
 * buffer arrays the procedure reads. cleanup commits the update and closes connections only for a
 * top-level instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API {
	public class gamgetsessionfromdbbytokenanduser : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it creates its own context and loads the data stores itself, and
      /// IsMain = true makes cleanup close this context's connections when the run ends.
      /// </summary>
      public gamgetsessionfromdbbytokenanduser( )
      {
         this.DisconnectAtCleanup = true;
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

		/// <summary>
		/// Constructor for calls from another procedure: it clones the caller's context, and IsMain
		/// = false keeps cleanup from closing connections it does not own.
		/// </summary>
		public gamgetsessionfromdbbytokenanduser( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			this.IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
		dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
      {
      }

	/// <summary>
	/// Synchronous entry point. initialize must run before executePrivate because it creates
	/// pr_default and the fetch buffers. If no active row matches both token and user, the returned
	/// session is the fresh empty object, with a blank token.
	/// </summary>
	public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_Token ,
                           SdtUserSDT aP2_User ,
                           out SdtSessionSDT aP3_Session )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Token = aP1_Token;
         this.AV12User = aP2_User;
         this.AV9Session = new SdtSessionSDT(context) ;
         initialize();
         executePrivate();
         aP3_Session=this.AV9Session;
      }

      /// <summary>
      /// Same flow as execute, but it hands the session back as the return value instead of through
      /// an out parameter.
      /// </summary>
      public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                       string aP1_Token ,
                                       SdtUserSDT aP2_User )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Token = aP1_Token;
         this.AV12User = aP2_User;
         this.AV9Session = new SdtSessionSDT(context) ;
         initialize();
         executePrivate();
         aP3_Session=this.AV9Session;
         return AV9Session ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a separate instance built with the
      /// parameterless constructor. That instance gets the caller's submit settings and is
      /// initialized here, before it is queued.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_Token ,
                                 SdtUserSDT aP2_User ,
                                 out SdtSessionSDT aP3_Session )
      {
         gamgetsessionfromdbbytokenanduser objgamgetsessionfromdbbytokenanduser;
         objgamgetsessionfromdbbytokenanduser = new gamgetsessionfromdbbytokenanduser();
         objgamgetsessionfromdbbytokenanduser.AV8CacheRepository = aP0_CacheRepository;
         objgamgetsessionfromdbbytokenanduser.AV11Token = aP1_Token;
         objgamgetsessionfromdbbytokenanduser.AV12User = aP2_User;
         objgamgetsessionfromdbbytokenanduser.AV9Session = new SdtSessionSDT(context) ;
         objgamgetsessionfromdbbytokenanduser.context.SetSubmitInitialConfig(context);
         objgamgetsessionfromdbbytokenanduser.initialize();
         // The worker runs executePrivate on the queued instance, so that instance's own cleanup
         // commits its update and closes its connections.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetsessionfromdbbytokenanduser);
         aP3_Session=this.AV9Session;
      }

      /// <summary>
      /// Thread-pool callback. It writes any exception to the event log and then rethrows it, so
      /// the failure is recorded and still raised.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((gamgetsessionfromdbbytokenanduser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Core of the procedure: read at most one row, match it to the user, update its last-access
      /// time, then add user, roles and permission token. Every path ends in cleanup so the UPDATE
      /// is committed.
      /// </summary>
      private void executePrivate( )
      {
         // With tracing enabled, the inputs are written as status messages before any database
         // work. The matching END messages come after the result is known.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetSessionFromDbByTokenAndUser ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV11Token) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV12User.ToJSonString(false)) ;
         }
         // The time is taken once. The same value becomes LastAccessDB in the returned session and
         // SesLastAcc in the UPDATE, so the two always agree.
         AV15Now = DateTimeUtil.Now( context);
         // Repository id and token are copied into the variables bound as cursor parameters.
         // Cursor 0 takes them in that order: ?1 = RepId, ?2 = SesToken.
         AV23Sessions_1_Repositoryid = AV8CacheRepository.gxTpr_Id;
         AV24Sessions_2_Token = AV11Token;
         /* Using cursor P00IC2 */
         pr_default.execute(0, new Object[] {AV23Sessions_1_Repositoryid, AV24Sessions_2_Token});
         // Status 101 ends the loop when no row was fetched. The unconditional break after the
         // body means at most one row is read, even if several active rows share this repository
         // and token.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched values are moved from the one-element buffers into scalar attributes.
            // Each n* flag records whether its nullable column was NULL.
            A82SesSts = P00IC2_A82SesSts[0];
            A276SesToken = P00IC2_A276SesToken[0];
            A1RepId = P00IC2_A1RepId[0];
            A286UserGUID = P00IC2_A286UserGUID[0];
            n286UserGUID = P00IC2_n286UserGUID[0];
            A80SesDate = P00IC2_A80SesDate[0];
            A259SesType = P00IC2_A259SesType[0];
            A83SesURL = P00IC2_A83SesURL[0];
            A84SesIPAdd = P00IC2_A84SesIPAdd[0];
            A1043SesDeviceId = P00IC2_A1043SesDeviceId[0];
            n1043SesDeviceId = P00IC2_n1043SesDeviceId[0];
            A85BrwId = P00IC2_A85BrwId[0];
            n85BrwId = P00IC2_n85BrwId[0];
            A86OpeSysId = P00IC2_A86OpeSysId[0];
            n86OpeSysId = P00IC2_n86OpeSysId[0];
            A87SesLastAcc = P00IC2_A87SesLastAcc[0];
            A339SesLastURL = P00IC2_A339SesLastURL[0];
            A90SesLogAtt = P00IC2_A90SesLogAtt[0];
            A91SesLogDate = P00IC2_A91SesLogDate[0];
            A1067SesExtToken2 = P00IC2_A1067SesExtToken2[0];
            n1067SesExtToken2 = P00IC2_n1067SesExtToken2[0];
            A892SesAppTokenExp = P00IC2_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00IC2_n892SesAppTokenExp[0];
            A1030SesRefreshToken = P00IC2_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00IC2_n1030SesRefreshToken[0];
            A1031SesAppId = P00IC2_A1031SesAppId[0];
            n1031SesAppId = P00IC2_n1031SesAppId[0];
            A1085SesOauthScope = P00IC2_A1085SesOauthScope[0];
            n1085SesOauthScope = P00IC2_n1085SesOauthScope[0];
            // Both GUIDs are trimmed before they are compared, because UserGUID is fetched as a
            // fixed 40-character string. A row that belongs to another user leaves the session
            // empty, so the steps below are skipped.
            if ( StringUtil.StrCmp(StringUtil.Trim( A286UserGUID), StringUtil.Trim( AV12User.gxTpr_Guid)) == 0 )
            {
               AV9Session.gxTpr_Token = A276SesToken;
               AV9Session.gxTpr_Date = A80SesDate;
               AV9Session.gxTpr_Status = A82SesSts;
               AV9Session.gxTpr_Type = A259SesType;
               AV9Session.gxTpr_Initialurl = A83SesURL;
               AV9Session.gxTpr_Initialipaddress = A84SesIPAdd;
               AV9Session.gxTpr_Initialdeviceid = A1043SesDeviceId;
               AV9Session.gxTpr_Browserid = A85BrwId;
               AV9Session.gxTpr_Operatingsystemid = A86OpeSysId;
               AV9Session.gxTpr_Lastaccess = A87SesLastAcc;
               AV9Session.gxTpr_Lasturl = A339SesLastURL;
               AV9Session.gxTpr_Loginretrycount = A90SesLogAtt;
               AV9Session.gxTpr_Logindate = A91SesLogDate;
               AV9Session.gxTpr_Externaltoken = A1067SesExtToken2;
               AV9Session.gxTpr_Expires = A892SesAppTokenExp;
               AV9Session.gxTpr_Refreshtoken = A1030SesRefreshToken;
               AV9Session.gxTpr_Applicationid = A1031SesAppId;
               AV9Session.gxTpr_Scope = A1085SesOauthScope;
               // SessionInDB marks this session as loaded from the database. LastAccessDB records
               // the moment of this read.
               AV9Session.gxTpr_Sessionindb = true;
               AV9Session.gxTpr_Lastaccessdb = AV15Now;
            }
            /* ---------- Execute Exit ------------- */
            break;
         }
         // The cursor is closed before the UPDATE below runs on the same provider.
         pr_default.close(0);
         // A non-blank token is the only sign that the user matched. RTrim makes a row whose token
         // is all spaces count as not found.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV9Session.gxTpr_Token)) )
         {
            AV23Sessions_1_Repositoryid = AV8CacheRepository.gxTpr_Id;
            AV24Sessions_2_Token = AV11Token;
            /*
               UPDATE RECORD ON TABLE Session

            */
            /* Using cursor P00IC3 */
            pr_default.execute(1, new Object[] {AV15Now, AV23Sessions_1_Repositoryid, AV24Sessions_2_Token});
            pr_default.close(1);
            // Tells the default store's smart cache that the Session table has changed, so cached
            // reads of it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Session") ;
            // The session counts as anonymous if the user's GUID equals the repository's
            // anonymous-user GUID (both trimmed), or if the user is auto-registered.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( AV12User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) || AV12User.gxTpr_Isautoregistereduser )
            {
               AV9Session.gxTpr_Isanonymous = true;
            }
            else
            {
               AV9Session.gxTpr_Isanonymous = false;
            }
            AV9Session.gxTpr_User = AV12User;
            // Fills AV17Roles and AV10Errors for this user. S111 checks the error count before it
            // uses the roles.
            new gamgetuserroles(context ).execute( AV8CacheRepository, AV12User, out  AV17Roles, out  AV10Errors) ;
            // Builds the session's roles and permission token. This must run before the
            // web-session write so the stored copy includes them.
            S111 ();
            // If the subroutine asks for an early return, cleanup still runs first, so the commit
            // and connection handling are not skipped.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Caches the finished session as JSON under the key "GAMSession". This happens only
            // when a matching row was found.
            AV13WebSession.Set("GAMSession", AV9Session.ToJSonString(false));
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV9Session.ToJSonString(false)) ;
            // When nothing matched, this prints the empty error collection created in initialize.
            context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==-GAMGetSessionFromDbByTokenAndUser ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Rebuilds the session role list from the user's roles. The list is cleared first, so a
      /// failed role lookup leaves it empty and leaves the permission token unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'CREATEROLESCOLLECTION' Routine */
         AV9Session.gxTpr_Roles.Clear();
         // Any error from gamgetuserroles skips both the role copy and the permission token.
         if ( AV10Errors.Count == 0 )
         {
            // The collection is 1-based. With 3 roles, AV26GXV1 takes the values 1, 2 and 3, and
            // the loop stops when it reaches 4.
            AV26GXV1 = 1;
            while ( AV26GXV1 <= AV17Roles.Count )
            {
               AV16Role = ((SdtRoleSDT)AV17Roles.Item(AV26GXV1));
               AV18RoleItem = new SdtSessionRoleSDT(context);
               AV18RoleItem.gxTpr_Id = AV16Role.gxTpr_Id;
               // Name, GUID and external id are trimmed because they may carry fixed-width
               // padding. Id is copied unchanged.
               AV18RoleItem.gxTpr_Name = StringUtil.Trim( AV16Role.gxTpr_Name);
               AV18RoleItem.gxTpr_Guid = StringUtil.Trim( AV16Role.gxTpr_Guid);
               AV18RoleItem.gxTpr_Externalid = StringUtil.Trim( AV16Role.gxTpr_Externalid);
               AV9Session.gxTpr_Roles.Add(AV18RoleItem, 0);
               AV26GXV1 = (int)(AV26GXV1+1);
            }
            // The permission token is derived from the role list built just above, so it must run
            // after the loop.
            new gambuildpermissiontoken(context ).execute(  AV9Session.gxTpr_Roles, out  AV19String) ;
            AV9Session.gxTpr_Permissiontoken = AV19String;
         }
      }

      /// <summary>
      /// Commits the provider's work, including the last-access UPDATE. Connections are closed only
      /// when this instance owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamgetsessionfromdbbytokenanduser",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }
      /// <summary>
      /// Empty: executePrivate closes both cursors explicitly.
      /// </summary>
      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets all state and allocates the one-element arrays that cursor 0 fills on each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV15Now = (DateTime)(DateTime.MinValue);
         AV24Sessions_2_Token = "";
         scmdbuf = "";
         P00IC2_A82SesSts = new string[] {""} ;
         P00IC2_A276SesToken = new string[] {""} ;
         P00IC2_A1RepId = new int[1] ;
         P00IC2_A286UserGUID = new string[] {""} ;
         P00IC2_n286UserGUID = new bool[] {false} ;
         P00IC2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P00IC2_A259SesType = new short[1] ;
         P00IC2_A83SesURL = new string[] {""} ;
         P00IC2_A84SesIPAdd = new string[] {""} ;
         P00IC2_A1043SesDeviceId = new string[] {""} ;
         P00IC2_n1043SesDeviceId = new bool[] {false} ;
         P00IC2_A85BrwId = new short[1] ;
         P00IC2_n85BrwId = new bool[] {false} ;
         P00IC2_A86OpeSysId = new short[1] ;
         P00IC2_n86OpeSysId = new bool[] {false} ;
         P00IC2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00IC2_A339SesLastURL = new string[] {""} ;
         P00IC2_A90SesLogAtt = new int[1] ;
         P00IC2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00IC2_A1067SesExtToken2 = new string[] {""} ;
         P00IC2_n1067SesExtToken2 = new bool[] {false} ;
         P00IC2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00IC2_n892SesAppTokenExp = new bool[] {false} ;
         P00IC2_A1030SesRefreshToken = new string[] {""} ;
         P00IC2_n1030SesRefreshToken = new bool[] {false} ;
         P00IC2_A1031SesAppId = new long[1] ;
         P00IC2_n1031SesAppId = new bool[] {false} ;
         P00IC2_A1085SesOauthScope = new string[] {""} ;
         P00IC2_n1085SesOauthScope = new bool[] {false} ;
         A82SesSts = "";
         A276SesToken = "";
         A286UserGUID = "";
         A80SesDate = (DateTime)(DateTime.MinValue);
         A83SesURL = "";
         A84SesIPAdd = "";
         A1043SesDeviceId = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         A339SesLastURL = "";
         A91SesLogDate = (DateTime)(DateTime.MinValue);
         A1067SesExtToken2 = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1030SesRefreshToken = "";
         A1085SesOauthScope = "";
         AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV13WebSession = context.GetSession();
         AV16Role = new SdtRoleSDT(context);
         AV18RoleItem = new SdtSessionRoleSDT(context);
         AV19String = "";
         // The buffer list for cursor 0 must follow the index order getResults writes into: buf[0]
         // is status, buf[4] is the UserGUID null flag, and so on. Cursor 1 is an UPDATE and
         // returns nothing, so its list is empty.
         pr_default = new DataStoreProvider(context, new gamgetsessionfromdbbytokenanduser__default(),
            new Object[][] {
                new Object[] {
               P00IC2_A82SesSts, P00IC2_A276SesToken, P00IC2_A1RepId, P00IC2_A286UserGUID, P00IC2_n286UserGUID, P00IC2_A80SesDate, P00IC2_A259SesType, P00IC2_A83SesURL, P00IC2_A84SesIPAdd, P00IC2_A1043SesDeviceId,
               P00IC2_n1043SesDeviceId, P00IC2_A85BrwId, P00IC2_n85BrwId, P00IC2_A86OpeSysId, P00IC2_n86OpeSysId, P00IC2_A87SesLastAcc, P00IC2_A339SesLastURL, P00IC2_A90SesLogAtt, P00IC2_A91SesLogDate, P00IC2_A1067SesExtToken2,
               P00IC2_n1067SesExtToken2, P00IC2_A892SesAppTokenExp, P00IC2_n892SesAppTokenExp, P00IC2_A1030SesRefreshToken, P00IC2_n1030SesRefreshToken, P00IC2_A1031SesAppId, P00IC2_n1031SesAppId, P00IC2_A1085SesOauthScope, P00IC2_n1085SesOauthScope
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A259SesType ;
      private short A85BrwId ;
      private short A86OpeSysId ;
      /// <summary>
      /// Parameter copies shared by both cursors: RepId and SesToken.
      /// </summary>
      private int AV23Sessions_1_Repositoryid ;
      private int A1RepId ;
      private int A90SesLogAtt ;
      /// <summary>
      /// 1-based loop index over AV17Roles in S111.
      /// </summary>
      private int AV26GXV1 ;
      private long A1031SesAppId ;
      private String AV11Token ;
      private String AV24Sessions_2_Token ;
      private String scmdbuf ;
      private String A82SesSts ;
      private String A276SesToken ;
      private String A286UserGUID ;
      private String A84SesIPAdd ;
      private String A1043SesDeviceId ;
      private String A1030SesRefreshToken ;
      private String AV19String ;
      private DateTime AV15Now ;
      private DateTime A80SesDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A91SesLogDate ;
      private DateTime A892SesAppTokenExp ;
      private bool n286UserGUID ;
      private bool n1043SesDeviceId ;
      private bool n85BrwId ;
      private bool n86OpeSysId ;
      private bool n1067SesExtToken2 ;
      private bool n892SesAppTokenExp ;
      private bool n1030SesRefreshToken ;
      private bool n1031SesAppId ;
      private bool n1085SesOauthScope ;
      /// <summary>
      /// Early-exit flag checked after S111 returns.
      /// </summary>
      private bool returnInSub ;
      private String A83SesURL ;
      private String A339SesLastURL ;
      private String A1067SesExtToken2 ;
      private String A1085SesOauthScope ;
      private GeneXus.Utils.GXBaseCollection<SdtRoleSDT> AV17Roles ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV10Errors ;
      /// <summary>
      /// GAM and Default data stores taken from the context. The update notice for the smart cache
      /// goes to dsDefault.
      /// </summary>
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      /// <summary>
      /// Runs both cursors from the helper class below. execute(0) is the SELECT and execute(1) is
      /// the UPDATE.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers. getResults overwrites index 0 with each fetched column, and n*
      /// arrays hold the matching null flags.
      /// </summary>
      private String[] P00IC2_A82SesSts ;
      private String[] P00IC2_A276SesToken ;
      private int[] P00IC2_A1RepId ;
      private String[] P00IC2_A286UserGUID ;
      private bool[] P00IC2_n286UserGUID ;
      private DateTime[] P00IC2_A80SesDate ;
      private short[] P00IC2_A259SesType ;
      private String[] P00IC2_A83SesURL ;
      private String[] P00IC2_A84SesIPAdd ;
      private String[] P00IC2_A1043SesDeviceId ;
      private bool[] P00IC2_n1043SesDeviceId ;
      private short[] P00IC2_A85BrwId ;
      private bool[] P00IC2_n85BrwId ;
      private short[] P00IC2_A86OpeSysId ;
      private bool[] P00IC2_n86OpeSysId ;
      private DateTime[] P00IC2_A87SesLastAcc ;
      private String[] P00IC2_A339SesLastURL ;
      private int[] P00IC2_A90SesLogAtt ;
      private DateTime[] P00IC2_A91SesLogDate ;
      private String[] P00IC2_A1067SesExtToken2 ;
      private bool[] P00IC2_n1067SesExtToken2 ;
      private DateTime[] P00IC2_A892SesAppTokenExp ;
      private bool[] P00IC2_n892SesAppTokenExp ;
      private String[] P00IC2_A1030SesRefreshToken ;
      private bool[] P00IC2_n1030SesRefreshToken ;
      private long[] P00IC2_A1031SesAppId ;
      private bool[] P00IC2_n1031SesAppId ;
      private String[] P00IC2_A1085SesOauthScope ;
      private bool[] P00IC2_n1085SesOauthScope ;
      private SdtSessionSDT aP3_Session ;
      private SdtSessionRoleSDT AV18RoleItem ;
      private SdtRoleSDT AV16Role ;
      /// <summary>
      /// HTTP session that receives the serialized result under "GAMSession".
      /// </summary>
      private IGxSession AV13WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      /// <summary>
      /// Result object. It is created empty in each entry point and filled only when the row
      /// matches the user.
      /// </summary>
      private SdtSessionSDT AV9Session ;
      private SdtUserSDT AV12User ;
   }

   /// <summary>
   /// Describes the procedure's SQL for the provider: cursor definitions, parameter binding and
   /// column extraction. getDataStoreName ties it to the GAM data store.
   /// </summary>
   public class gamgetsessionfromdbbytokenanduser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number used by pr_default: 0 is the ForEach SELECT and 1
      /// is the UPDATE.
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
     /// Static and built on the first call, so all instances share one set of cursor definitions.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         Object[] prmP00IC2;
         // Parameter entries follow the order of the ? placeholders: RepId as a 9-digit Int32,
         // then the token as a 120-character NChar.
         prmP00IC2 = new Object[] {
         new Object[] {"AV23Sessions_1_Repositoryid",GXType.Int32,9,0} ,
         new Object[] {"AV24Sessions_2_Token",GXType.NChar,120,0}
         };
         Object[] prmP00IC3;
         // The UPDATE binds the new SesLastAcc first, then the same RepId and token keys as the
         // SELECT.
         prmP00IC3 = new Object[] {
         new Object[] {"SesLastAcc",GXType.DateTime,10,5} ,
         new Object[] {"AV23Sessions_1_Repositoryid",GXType.Int32,9,0} ,
         new Object[] {"AV24Sessions_2_Token",GXType.NChar,120,0}
         };
         // The SELECT returns only active sessions (SesSts = 'A') for one repository and token,
         // ordered by those keys. The UPDATE sets SesLastAcc for that repository and token.
         def= new CursorDef[] {
             new CursorDef("P00IC2", "SELECT SesSts, SesToken, RepId, UserGUID, SesDate, SesType, SesURL, SesIPAdd, SesDeviceId, BrwId, OpeSysId, SesLastAcc, SesLastURL, SesLogAtt, SesLogDate, SesExtToken2, SesAppTokenExp, SesRefreshToken, SesAppId, SesOauthScope FROM gam.Session WHERE (RepId = ? and SesToken = ?) AND (SesSts = 'A') ORDER BY RepId, SesToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IC2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00IC3", "UPDATE gam.Session SET SesLastAcc=?  WHERE RepId = ? and SesToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IC3)
         };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       // Column numbers are 1-based and drift from buffer indices because each nullable column
       // takes two slots. For example, column 4 (UserGUID) fills buf[3] and its null flag buf[4],
       // then column 5 (SesDate) goes to buf[5].
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 120);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((String[]) buf[7])[0] = rslt.getVarchar(7);
                ((String[]) buf[8])[0] = rslt.getString(8, 60);
                ((String[]) buf[9])[0] = rslt.getString(9, 40);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((short[]) buf[11])[0] = rslt.getShort(10);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((short[]) buf[13])[0] = rslt.getShort(11);
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(12);
                ((String[]) buf[16])[0] = rslt.getVarchar(13);
                ((int[]) buf[17])[0] = rslt.getInt(14);
                ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(15);
                ((String[]) buf[19])[0] = rslt.getVarchar(16);
                ((bool[]) buf[20])[0] = rslt.wasNull(16);
                ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(17);
                ((bool[]) buf[22])[0] = rslt.wasNull(17);
                ((String[]) buf[23])[0] = rslt.getString(18, 40);
                ((bool[]) buf[24])[0] = rslt.wasNull(18);
                ((long[]) buf[25])[0] = rslt.getLong(19);
                ((bool[]) buf[26])[0] = rslt.wasNull(19);
                ((String[]) buf[27])[0] = rslt.getVarchar(20);
                ((bool[]) buf[28])[0] = rslt.wasNull(20);
                return;
       }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        // Binds values in the order the provider passed them: cursor 0 takes id and token, and
        // cursor 1 takes the timestamp, then id and token.
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(1, (int)parms[0]);
                 stmt.SetParameter(2, (String)parms[1]);
                 return;
              case 1 :
                 stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                 stmt.SetParameter(2, (int)parms[1]);
                 stmt.SetParameter(3, (String)parms[2]);
                 return;
        }
     }

     /// <summary>
     /// Every cursor in this helper runs against the store named "GAM".
     /// </summary>
     public String getDataStoreName( )
     {
        return "GAM";
     }

  }

}
