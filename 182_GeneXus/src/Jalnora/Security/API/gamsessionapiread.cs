// Written from its callers (sessionisvalid, getcurrentuser, getcurrentuserexternalid, repositoryusercheckrolebyid,
// gamgxchecksession, … beside it), its data-store helper gamsessionapiread__default (cursor P00FO2) and the "READ"
// mode of gamsessionapi (its READWEBSESSION, VALIDWSSESSION and GIVE_USER_ANONYMOUS_SESSION_AUX routines).
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
   /// <summary>
   /// Reads the current session of a repository from the web session ("GAMSession") and checks it:
   /// a session whose status is not "A", whose address changed (when the repository asks for it)
   /// or whose time is over is ended and replaced by the repository's anonymous session, with the
   /// access manager's error (16, 119, or the one gamsessionvalidtimeout gives). A stored session
   /// of another repository is not reused.
   /// </summary>
   public class gamsessionapiread : GXProcedure
   {
      public gamsessionapiread( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamsessionapiread( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtAPISessionParSDT aP1_SessionPar ,
                           out SdtSessionSDT aP2_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV43SessionPar = aP1_SessionPar;
         this.AV39Session = new SdtSessionSDT(context) ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Session=this.AV39Session;
         aP3_Errors=this.AV15Errors;
      }

      void executePrivate( )
      {
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSessionAPIRead ====== START  ---");
         }
         AV66SessionType = AV43SessionPar.gxTpr_Type;
         new gamaccessfromdevice(context ).execute( out  AV78OauthToken, out  AV80isFromDevice) ;
         if ( AV80isFromDevice )
         {
            AV66SessionType = 3;
         }
         else if ( ( AV66SessionType == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oauthtoken)) )
         {
            AV78OauthToken = AV43SessionPar.gxTpr_Oauthtoken;
         }
         AV20IPAddress = context.GetRemoteAddress( );
         AV12BrowserId = (short)(context.GetBrowserType( ));
         new gamreturncurrenturl(context ).execute( out  AV8CurrentURL) ;
         AV8CurrentURL = StringUtil.Substring( AV8CurrentURL, 1, 1024);
         AV27Now = DateTimeUtil.Now( context);
         AV52User = new SdtUserSDT(context);
         S361 ();
         // The stored session is checked only when it has a token; an anonymous session made here
         // has none.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
         {
            S241 ();
         }
         cleanup();
      }

      protected void S361( )
      {
         /* 'READWEBSESSION' Routine */
         AV46String = AV59WebSession.Get("GAMSession");
         if ( AV66SessionType == 3 )
         {
            // A device's session is reused only when it holds the token the device sent; checking
            // another token against the database is gamsessionapi's work, so here it gets none.
            AV39Session = new SdtSessionSDT(context);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
            {
               AV39Session.FromJSonString(AV46String, null);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV78OauthToken)) || ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_Token), StringUtil.Trim( AV78OauthToken)) != 0 ) )
            {
               S1212 ();
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
         {
            AV107SessionTmp = new SdtSessionSDT(context);
            AV107SessionTmp.FromJSonString(AV46String, null);
            // The session's user carries the namespace of the repository it was made in, so a
            // session of another repository is not reused.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV107SessionTmp.gxTpr_User.gxTpr_Namespace), StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace)) == 0 )
            {
               AV39Session = AV107SessionTmp;
            }
            else
            {
               S1212 ();
            }
         }
         else
         {
            S1212 ();
         }
      }

      protected void S241( )
      {
         /* 'VALIDWSSESSION' Routine */
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") != 0 )
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 16;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         if ( AV15Errors.Count == 0 )
         {
            if ( (1==AV39Session.gxTpr_Type) && AV13CacheRepository.gxTpr_Sessionexpiresonipchange )
            {
               if ( StringUtil.StrCmp(AV39Session.gxTpr_Initialipaddress, AV20IPAddress) != 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 119;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
         if ( AV15Errors.Count == 0 )
         {
            // Auto-registered users and the anonymous user skip the timeout and expiry checks.
            if ( ! ( AV39Session.gxTpr_User.gxTpr_Isautoregistereduser || ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) ) )
            {
               if ( (1==AV39Session.gxTpr_Type) )
               {
                  // The timeout is measured from the previous last access, which is moved only
                  // when the check passes.
                  new gamsessionvalidtimeout(context ).execute( AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout,  AV39Session.gxTpr_Lastaccess, out  AV15Errors) ;
               }
               else if ( ! ( (DateTime.MinValue==AV39Session.gxTpr_Expires) || (AV27Now<=AV39Session.gxTpr_Expires) ) )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 16;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               if ( AV15Errors.Count == 0 )
               {
                  AV39Session.gxTpr_Lastaccess = AV27Now;
                  AV39Session.gxTpr_Lasturl = StringUtil.Trim( AV8CurrentURL);
                  S151 ();
               }
            }
         }
         if ( AV15Errors.Count > 0 )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-ValidWSSession Error:"+AV15Errors.ToJSonString(false)) ;
            }
            // On error the session is torn down, except for status "T".
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 )
            {
               new gamdeletesession(context ).execute(  AV13CacheRepository) ;
               S1212 ();
            }
         }
      }

      protected void S151( )
      {
         /* 'SAVEWEBSESSION' Routine */
         AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false));
      }

      protected void S1212( )
      {
         /* 'GIVE_USER_ANONYMOUS_SESSION_AUX' Routine */
         if ( AV66SessionType != 3 )
         {
            AV52User = new SdtUserSDT(context);
            AV52User.gxTpr_Guid = StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid);
            AV52User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
         }
         AV39Session = new SdtSessionSDT(context);
         AV39Session.gxTpr_Status = "A";
         AV39Session.gxTpr_Isended = false;
         AV39Session.gxTpr_Token = "";
         AV39Session.gxTpr_Date = AV27Now;
         AV39Session.gxTpr_Type = AV66SessionType;
         AV39Session.gxTpr_Initialurl = AV8CurrentURL;
         AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( AV20IPAddress);
         AV39Session.gxTpr_Browserid = AV12BrowserId;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_User = AV52User;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
         {
            AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
         }
         else
         {
            AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
         }
         AV39Session.gxTpr_Sessionindb = false;
         AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
         // The repository whose web application has a fixed GUID gets its application id from
         // the application table (P00FO2) when the caller gave none.
         if ( ( 0 == AV43SessionPar.gxTpr_Applicationid ) && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) )
         {
            AV31WebAppGUID = StringUtil.Trim( "8d9934db-05db-4d64-adba-5e0466c3a56f");
            /* Using cursor P00FO2 */
            pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV31WebAppGUID});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A131AppId = P00FO2_A131AppId[0];
               AV39Session.gxTpr_Applicationid = A131AppId;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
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
         AV59WebSession = context.GetSession();
         AV46String = "";
         AV78OauthToken = "";
         AV20IPAddress = "";
         AV8CurrentURL = "";
         AV31WebAppGUID = "";
         AV27Now = DateTime.MinValue;
         P00FO2_A311AppGUID = new string[] {""} ;
         P00FO2_A1RepId = new int[1] ;
         P00FO2_A131AppId = new long[1] ;
         P00FO2_A867AppCliId = new string[] {""} ;
         P00FO2_n867AppCliId = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new gamsessionapiread__default(),
            new Object[][] {
                new Object[] {
               P00FO2_A311AppGUID, P00FO2_A1RepId, P00FO2_A131AppId, P00FO2_A867AppCliId, P00FO2_n867AppCliId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV66SessionType ;
      private short AV12BrowserId ;
      private long A131AppId ;
      private bool AV80isFromDevice ;
      private string AV46String ;
      private string AV78OauthToken ;
      private string AV20IPAddress ;
      private string AV8CurrentURL ;
      private string AV31WebAppGUID ;
      private DateTime AV27Now ;
      private IGxSession AV59WebSession ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtAPISessionParSDT AV43SessionPar ;
      private SdtSessionSDT AV39Session ;
      private SdtSessionSDT AV107SessionTmp ;
      private SdtUserSDT AV52User ;
      private SdtErrorSDT AV14Error ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00FO2_A311AppGUID ;
      private int[] P00FO2_A1RepId ;
      private long[] P00FO2_A131AppId ;
      private string[] P00FO2_A867AppCliId ;
      private bool[] P00FO2_n867AppCliId ;
   }

}
