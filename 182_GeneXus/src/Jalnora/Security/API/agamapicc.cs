using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using System.Web.Services;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Reports whether the current session holds a role whose external id equals the given one after
   /// trimming.
   /// </summary>
   public class repositoryusercheckrolebyexternalid : GXProcedure
   {
      public repositoryusercheckrolebyexternalid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryusercheckrolebyexternalid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ExternalId ,
                           out bool aP1_isOK )
      {
         this.AV8ExternalId = aP0_ExternalId;
         this.AV9isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
      }

      public bool executeUdp( string aP0_ExternalId )
      {
         this.AV8ExternalId = aP0_ExternalId;
         this.AV9isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
         return AV9isOK ;
      }

      public void executeSubmit( string aP0_ExternalId ,
                                 out bool aP1_isOK )
      {
         repositoryusercheckrolebyexternalid objrepositoryusercheckrolebyexternalid;
         objrepositoryusercheckrolebyexternalid = new repositoryusercheckrolebyexternalid();
         objrepositoryusercheckrolebyexternalid.AV8ExternalId = aP0_ExternalId;
         objrepositoryusercheckrolebyexternalid.AV9isOK = false ;
         objrepositoryusercheckrolebyexternalid.context.SetSubmitInitialConfig(context);
         objrepositoryusercheckrolebyexternalid.initialize();
         // The procedure runs on a pool thread with its own instance, so the caller's out value is
         // read from this instance and is not the worker's result.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object) objrepositoryusercheckrolebyexternalid);
         aP1_isOK=this.AV9isOK;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositoryusercheckrolebyexternalid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown on the worker thread.
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
         // Without a repository connection the procedure returns early with isOK false, and
         // nothing is logged.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV9isOK = false;
         // The session is requested in "GET" mode with type 1 before roles are inspected.
         AV16SessionPar.gxTpr_Mode = "GET";
         AV16SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute( AV11CacheRepository,  AV16SessionPar, out  AV15Session, out  AV12Errors) ;
         if ( AV12Errors.Count == 0 )
         {
            AV19GXV1 = 1;
            // Session roles are walked with a 1-based index up to Count. An empty role list leaves
            // isOK false.
            while ( AV19GXV1 <= AV15Session.gxTpr_Roles.Count )
            {
               AV13RoleItem = ((SdtSessionRoleSDT)AV15Session.gxTpr_Roles.Item(AV19GXV1));
               // External ids are trimmed on both sides before an exact, case-sensitive
               // comparison, so surrounding spaces never affect a match.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV13RoleItem.gxTpr_Externalid), StringUtil.Trim( AV8ExternalId)) == 0 )
               {
                  AV9isOK = true;
                  // The loop stops at the first matching role; more matches would not change the
                  // result.
                  if (true) break;
               }
               AV19GXV1 = (int)(AV19GXV1+1);
            }
         }
         // Errors from reading the session are saved to the repository error log, and isOK stays
         // false.
         if ( AV12Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns its context, that is, when it was
         // built with the parameterless constructor. A shared context is left open for its caller.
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
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV16SessionPar = new SdtAPISessionParSDT(context);
         AV15Session = new SdtSessionSDT(context);
         AV13RoleItem = new SdtSessionRoleSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV19GXV1 ;
      private bool AV9isOK ;
      private bool aP1_isOK ;
      private string AV8ExternalId ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtSessionRoleSDT AV13RoleItem ;
      private SdtSessionSDT AV15Session ;
      private SdtAPISessionParSDT AV16SessionPar ;
   }
}

namespace Jalnora.Security.API
{
   /// <summary>
   /// Builds a login challenge string from the connection's repository and name, the supplied time
   /// and two random numbers. The caller passes the time, so it decides which clock and zone the
   /// stamp uses.
   /// </summary>
   public class gambuildchallenge : GXProcedure
   {
      public gambuildchallenge( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gambuildchallenge( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheConnectionCli aP0_GAMConnectionCli ,
                           DateTime aP1_Now ,
                           out string aP2_Challenge )
      {
         this.AV13GAMConnectionCli = aP0_GAMConnectionCli;
         this.AV12Now = aP1_Now;
         this.AV14Challenge = "" ;
         initialize();
         executePrivate();
         aP2_Challenge=this.AV14Challenge;
      }

      public string executeUdp( SdtCacheConnectionCli aP0_GAMConnectionCli ,
                                DateTime aP1_Now )
      {
         this.AV13GAMConnectionCli = aP0_GAMConnectionCli;
         this.AV12Now = aP1_Now;
         this.AV14Challenge = "" ;
         initialize();
         executePrivate();
         aP2_Challenge=this.AV14Challenge;
         return AV14Challenge ;
      }

      public void executeSubmit( SdtCacheConnectionCli aP0_GAMConnectionCli ,
                                 DateTime aP1_Now ,
                                 out string aP2_Challenge )
      {
         gambuildchallenge objgambuildchallenge;
         objgambuildchallenge = new gambuildchallenge();
         objgambuildchallenge.AV13GAMConnectionCli = aP0_GAMConnectionCli;
         objgambuildchallenge.AV12Now = aP1_Now;
         objgambuildchallenge.AV14Challenge = "" ;
         objgambuildchallenge.context.SetSubmitInitialConfig(context);
         objgambuildchallenge.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object) objgambuildchallenge);
         aP2_Challenge=this.AV14Challenge;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gambuildchallenge)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV8NumRandom = SecureRandom( );
         // SecureRandom returns a value in [0, 1), so scaling by 10^10 and truncating gives a
         // whole number from 0 to 9999999999, which always fits the 12-wide Str format below.
         AV10Random1 = (long)(AV8NumRandom*10000000000);
         // A second independent draw is taken rather than reusing the first, so the challenge
         // carries two separate random blocks.
         AV8NumRandom = SecureRandom( );
         AV9Random2 = (long)(AV8NumRandom*10000000000);
         // The challenge is the repository, a semicolon, the connection name, a semicolon, then
         // the time stamp and two random numbers with no separators. The year is printed unpadded
         // and month, day, hour, minute and second are left-padded to two digits, so month 3
         // becomes "03" and the stamp is always 14 characters for a four-digit year. The random
         // parts are trimmed and not padded, so each adds 1 to 10 digits and the total length
         // varies.
         AV14Challenge = StringUtil.Trim( AV13GAMConnectionCli.gxTpr_Repository) + ";" + StringUtil.Trim( AV13GAMConnectionCli.gxTpr_Name) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Now)), 10, 0)) + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV12Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV12Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV12Now)), 10, 0), 2, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Random1), 12, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Random2), 12, 0));
         cleanup();
         if (true) return;
      }

      private static decimal SecureRandom( )
      {
         // Eight bytes give one 64-bit unsigned value from the system cryptographic generator.
         byte[] bytes = new byte[8];
         // A new generator is created and disposed on every call, so this method holds no shared
         // state between threads.
         using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create() )
         {
            rng.GetBytes(bytes);
         }
         // Shifting right by 11 keeps the top 53 bits, which a double holds exactly; multiplying
         // by 2^-53 maps them into [0, 1). For example, all bits set gives (2^53 - 1) / 2^53, just
         // under 1, and all bits clear gives 0.
         return (decimal)((BitConverter.ToUInt64(bytes, 0) >> 11) * (1.0 / (1UL << 53)));
      }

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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV10Random1 ;
      private long AV9Random2 ;
      private decimal AV8NumRandom ;
      private string AV14Challenge ;
      private string aP2_Challenge ;
      private DateTime AV12Now ;
      private SdtCacheConnectionCli AV13GAMConnectionCli ;
   }
}

#if AGAMAPICC_REPEATS // gamaccessfromdevice is built from 770_Jalnora/src/Jalnora/Security/API/gamaccessfromdevice.cs, the same procedure in this namespace
namespace Jalnora.Security.API
{
   /// <summary>
   /// Reads the mobile app's OAuth token from the current request headers. It returns an empty
   /// token whenever the agent is not a device or the Authorization header lacks the "OAuth "
   /// prefix.
   /// </summary>
   public class gamaccessfromdevice : GXProcedure
   {
      public gamaccessfromdevice( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamaccessfromdevice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_OauthToken ,
                           out bool aP1_isOK )
      {
         this.AV11OauthToken = "" ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
      }

      public bool executeUdp( out string aP0_OauthToken )
      {
         this.AV11OauthToken = "" ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
         return AV10isOK ;
      }

      public void executeSubmit( out string aP0_OauthToken ,
                                 out bool aP1_isOK )
      {
         gamaccessfromdevice objgamaccessfromdevice;
         objgamaccessfromdevice = new gamaccessfromdevice();
         objgamaccessfromdevice.AV11OauthToken = "" ;
         objgamaccessfromdevice.AV10isOK = false ;
         objgamaccessfromdevice.context.SetSubmitInitialConfig(context);
         objgamaccessfromdevice.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object) objgamaccessfromdevice);
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamaccessfromdevice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV10isOK = false;
         AV11OauthToken = "";
         // The device check only looks for "SmartDevice" anywhere in the GeneXus-Agent header. A
         // missing header yields no match, and isOK stays false.
         AV8HeaderAppSmartDevice = (string)(AV9HttpRequest.GetHeader("GeneXus-Agent"));
         if ( StringUtil.StringSearch( AV8HeaderAppSmartDevice, "SmartDevice", 1) > 0 )
         {
            // isOK is set as soon as the caller is recognised as a device, before the
            // Authorization header is examined, so it can be true while the token stays empty.
            AV10isOK = true;
            AV12HeaderOAuth = (string)(AV9HttpRequest.GetHeader("Authorization"));
            // Substring positions are 1-based: positions 1 to 6 must equal the "OAuth " prefix,
            // trailing space included. The prefix text comes through the context message lookup
            // rather than being compared as a literal.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV12HeaderOAuth, 1, 6), context.GetMessage( "OAuth ", "")) == 0 )
            {
               // The token starts at position 7, right after the prefix, and at most 120
               // characters are taken before trimming. Anything longer is cut off.
               AV11OauthToken = StringUtil.Trim( StringUtil.Substring( AV12HeaderOAuth, 7, 120));
            }
         }
         cleanup();
         if (true) return;
      }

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

      public override void initialize( )
      {
         AV8HeaderAppSmartDevice = "";
         AV9HttpRequest = new GxHttpRequest( context);
         AV12HeaderOAuth = "";
         context.Gx_err = 0;
      }

      private string AV11OauthToken ;
      private string AV8HeaderAppSmartDevice ;
      private string AV12HeaderOAuth ;
      private bool AV10isOK ;
      private bool aP1_isOK ;
      private string aP0_OauthToken ;
      private GxHttpRequest AV9HttpRequest ;
   }
}
#endif

namespace Jalnora.Security.API
{
   /// <summary>
   /// Counts the users in the current repository's namespace, filtered by active, blocked,
   /// device-anonymous and gender settings. It returns 0 when the repository connection cannot be
   /// obtained.
   /// </summary>
   public class repositorygetuserscount : GXProcedure
   {
      public repositorygetuserscount( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositorygetuserscount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtUsersCountFilterSDT aP0_GAMUsersCountFilter ,
                           out int aP1_Count )
      {
         this.AV12GAMUsersCountFilter = aP0_GAMUsersCountFilter;
         this.AV8Count = 0 ;
         initialize();
         executePrivate();
         aP1_Count=this.AV8Count;
      }

      public int executeUdp( SdtUsersCountFilterSDT aP0_GAMUsersCountFilter )
      {
         this.AV12GAMUsersCountFilter = aP0_GAMUsersCountFilter;
         this.AV8Count = 0 ;
         initialize();
         executePrivate();
         aP1_Count=this.AV8Count;
         return AV8Count ;
      }

      public void executeSubmit( SdtUsersCountFilterSDT aP0_GAMUsersCountFilter ,
                                 out int aP1_Count )
      {
         repositorygetuserscount objrepositorygetuserscount;
         objrepositorygetuserscount = new repositorygetuserscount();
         objrepositorygetuserscount.AV12GAMUsersCountFilter = aP0_GAMUsersCountFilter;
         objrepositorygetuserscount.AV8Count = 0 ;
         objrepositorygetuserscount.context.SetSubmitInitialConfig(context);
         objrepositorygetuserscount.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object) objrepositorygetuserscount);
         aP1_Count=this.AV8Count;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositorygetuserscount)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // An empty status filter is replaced by "A". The query builder adds a condition only for
         // "T" or "F", so "A" counts both states.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter.gxTpr_Activeusers)) )
         {
            AV12GAMUsersCountFilter.gxTpr_Activeusers = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter.gxTpr_Blockedusers)) )
         {
            AV12GAMUsersCountFilter.gxTpr_Blockedusers = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter.gxTpr_Isdeviceanonymoususer)) )
         {
            AV12GAMUsersCountFilter.gxTpr_Isdeviceanonymoususer = "A";
         }
         AV8Count = 0;
         // These values choose which WHERE clauses the dynamic statement contains. The entity
         // attributes are passed only to fill the builder's signature.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12GAMUsersCountFilter.gxTpr_Activeusers ,
                                              AV12GAMUsersCountFilter.gxTpr_Blockedusers ,
                                              AV12GAMUsersCountFilter.gxTpr_Usergender ,
                                              AV12GAMUsersCountFilter.gxTpr_Isdeviceanonymoususer ,
                                              A53UserIsAct ,
                                              A59UserIsBlk ,
                                              A45UserGender ,
                                              A1040UserIsDevice ,
                                              AV10CacheRepository.gxTpr_Namespace } ,
                                              new int[]{
                                              7, 7, 7, 7, 10, 10, 7, 10, 7
                                              }
         });
         /* Using cursor P00GN2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Namespace, AV12GAMUsersCountFilter.gxTpr_Usergender});
         // COUNT(*) always returns one row, so only the first buffer slot is read.
         cV8Count = P00GN2_AV8Count[0] ;
         pr_default.close(0);
         // The count starts at zero and the single fetched value is added to it, so the result
         // equals the query's count.
         AV8Count = (int)(AV8Count+cV8Count);
         cleanup();
      }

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

      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         scmdbuf = "";
         A45UserGender = "";
         P00GN2_AV8Count = new int[1] ;
         pr_default = new DataStoreProvider(context, new repositorygetuserscount__default(),
            new Object[][] {
                new Object[] {
               P00GN2_AV8Count
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8Count ;
      private int cV8Count ;
      private string AV12GAMUsersCountFilter_gxTpr_Activeusers ;
      private string AV12GAMUsersCountFilter_gxTpr_Blockedusers ;
      private string AV12GAMUsersCountFilter_gxTpr_Usergender ;
      private string AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer ;
      private string AV10CacheRepository_gxTpr_Namespace ;
      private string scmdbuf ;
      private string A45UserGender ;
      private bool A53UserIsAct ;
      private bool A59UserIsBlk ;
      private bool A1040UserIsDevice ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00GN2_AV8Count ;
      private int aP1_Count ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtUsersCountFilterSDT AV12GAMUsersCountFilter ;
   }

   public class repositorygetuserscount__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00GN2( IGxContext context ,
                                             string AV12GAMUsersCountFilter_gxTpr_Activeusers ,
                                             string AV12GAMUsersCountFilter_gxTpr_Blockedusers ,
                                             string AV12GAMUsersCountFilter_gxTpr_Usergender ,
                                             string AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer ,
                                             bool A53UserIsAct ,
                                             bool A59UserIsBlk ,
                                             string A45UserGender ,
                                             bool A1040UserIsDevice ,
                                             string AV10CacheRepository_gxTpr_Namespace )
      {
         string scmdbuf = "";
         // Slot 0 covers the namespace and is never set, so the namespace is always bound. Slot 1
         // covers gender.
         short[] GXv_int9 = new short[2] ;
         Object[] GXv_Object10 = new Object[2] ;
         // The statement always filters on the repository namespace. Each status filter adds "= 1"
         // for "T" and "= 0" for "F", and any other value adds nothing.
         scmdbuf = "SELECT COUNT(*) FROM gam.User";
         scmdbuf += " WHERE (UserNameSpace = ?)";
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Activeusers, "T") == 0 )
         {
            scmdbuf += " and (UserIsAct = 1)";
         }
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Activeusers, "F") == 0 )
         {
            scmdbuf += " and (UserIsAct = 0)";
         }
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Blockedusers, "T") == 0 )
         {
            scmdbuf += " and (UserIsBlk = 1)";
         }
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Blockedusers, "F") == 0 )
         {
            scmdbuf += " and (UserIsBlk = 0)";
         }
         // The gender parameter is bound only when a gender is given. Otherwise slot 1 of the flag
         // array is set to 1, telling setParameters to skip that parameter so the placeholders and
         // the bound values stay aligned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMUsersCountFilter_gxTpr_Usergender)) )
         {
            scmdbuf += " and (UserGender = ?)";
         }
         else
         {
            GXv_int9[1] = 1;
         }
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer, "T") == 0 )
         {
            scmdbuf += " and (UserIsDevice = 1)";
         }
         if ( StringUtil.StrCmp(AV12GAMUsersCountFilter_gxTpr_Isdeviceanonymoususer, "F") == 0 )
         {
            scmdbuf += " and (UserIsDevice = 0)";
         }
         scmdbuf = scmdbuf + "";
         scmdbuf += " FOR FETCH ONLY";
         GXv_Object10[0] = scmdbuf;
         GXv_Object10[1] = GXv_int9;
         return GXv_Object10 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00GN2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (bool)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The cursor definitions are built once and kept in a static field shared by all
         // instances.
         if ( def == null )
         {
            Object[] prmP00GN2;
            // Namespace is bound as a 60-character Char and gender as a 1-character Char, which
            // matches the one-letter gender filter.
            prmP00GN2 = new Object[] {
            new Object[] {"AV10Cach_1Namespace",GXType.Char,60,0} ,
            new Object[] {"AV12GAMU_2Usergender",GXType.Char,1,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00GN2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00GN2,1, 0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // parms[0] and parms[1] are the skip flags from conditional_P00GN2, and parms[2]
                  // and parms[3] are the namespace and gender. sIdx advances only for bound
                  // values, so with no gender given only parameter 1 is set.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[2]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[3]);
                  }
                  return;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}

namespace Jalnora.Security.API
{
   /// <summary>
   /// Lists roles through gamgetallroles for the given role id and filter, using the current
   /// repository connection.
   /// </summary>
   public class rolegetunassignedroles : GXProcedure
   {
      public rolegetunassignedroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public rolegetunassignedroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           SdtRoleFilterSDT aP1_RoleFilter ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "GeneXus.Programs") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtRoleFilterSDT aP1_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP2_Roles )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV10RoleFilter = aP1_RoleFilter;
         this.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "GeneXus.Programs") ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
         return AV8Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtRoleFilterSDT aP1_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         rolegetunassignedroles objrolegetunassignedroles;
         objrolegetunassignedroles = new rolegetunassignedroles();
         objrolegetunassignedroles.AV11RoleId = aP0_RoleId;
         objrolegetunassignedroles.AV10RoleFilter = aP1_RoleFilter;
         objrolegetunassignedroles.AV12Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "GeneXus.Programs") ;
         objrolegetunassignedroles.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrolegetunassignedroles.context.SetSubmitInitialConfig(context);
         objrolegetunassignedroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object) objrolegetunassignedroles);
         aP2_Roles=this.AV12Roles;
         aP3_Errors=this.AV8Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rolegetunassignedroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV8Errors) ;
         // If the connection fails, the caller gets the connection errors and the empty role
         // collection created by execute.
         if ( AV8Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV15RoleExtId = "";
         // The true flag, the role id and an empty external id are passed straight to
         // gamgetallroles. Its errors replace the collection returned to the caller.
         new gamgetallroles(context ).execute(  AV14CacheRepository,  true,  AV11RoleId,  AV15RoleExtId,  AV10RoleFilter, out  AV12Roles, out  AV8Errors) ;
         cleanup();
      }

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

      public override void initialize( )
      {
         AV14CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15RoleExtId = "";
         context.Gx_err = 0;
      }

      private long AV11RoleId ;
      private string AV15RoleExtId ;
      private GXBaseCollection<SdtRoleSDT> aP2_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtRoleSDT> AV12Roles ;
      private SdtRoleFilterSDT AV10RoleFilter ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private SdtCacheRepository AV14CacheRepository ;
   }

}
