/*
 * Activates the user whose activation key matches and can then log that user in. executePrivate
 * loads the repository and its client connection, then scans users through two cursors. The first
 * user in the repository namespace whose key matches, other than the anonymous user, gets the
 * repository's activation method applied and its flags written back, and the scan stops. When no
 * errors were collected and a real user was activated, the work is committed. If AuthenticateUser
 * is true, a login lookup and session follow. An empty error list sets isOK; otherwise the errors
 * go to gamsaverepositoryerror.
 */
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Data.SqlTypes;
namespace Jalnora.Security.API
{
   public class repositoryactivateuser : GXProcedure
   {
      public repositoryactivateuser( )
      {
         // DisconnectAtCleanup is set in both constructors, and both fetch the GAM and Default
         // stores from the context.
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositoryactivateuser( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The caller's context is cloned, so this procedure works with its own copy rather than
         // sharing the caller's context object.
         context = context.UtlClone();
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; isOK starts false and becomes true only when the error list ends
      /// empty.
      /// </summary>
      public void execute( string aP0_ActivationKey ,
                           bool aP1_AuthenticateUser ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV21ActivationKey = aP0_ActivationKey;
         this.AV31AuthenticateUser = aP1_AuthenticateUser;
         this.AV30isOK = false ;
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV30isOK;
         aP3_Errors=this.AV26Errors;
      }

      /// <summary>
      /// Follows the same steps as execute, but returns the error collection instead of passing it
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ActivationKey ,
                                                       bool aP1_AuthenticateUser ,
                                                       out bool aP2_isOK )
      {
         this.AV21ActivationKey = aP0_ActivationKey;
         this.AV31AuthenticateUser = aP1_AuthenticateUser;
         this.AV30isOK = false ;
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV30isOK;
         aP3_Errors=this.AV26Errors;
         return AV26Errors ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread for a new standalone instance, then assigns
      /// the out values from this instance's fields.
      /// </summary>
      public void executeSubmit( string aP0_ActivationKey ,
                                 bool aP1_AuthenticateUser ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         repositoryactivateuser objrepositoryactivateuser;
         objrepositoryactivateuser = new repositoryactivateuser();
         objrepositoryactivateuser.AV21ActivationKey = aP0_ActivationKey;
         objrepositoryactivateuser.AV31AuthenticateUser = aP1_AuthenticateUser;
         objrepositoryactivateuser.AV30isOK = false ;
         objrepositoryactivateuser.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrepositoryactivateuser.context.SetSubmitInitialConfig(context);
         objrepositoryactivateuser.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objrepositoryactivateuser);
         aP2_isOK=this.AV30isOK;
         aP3_Errors=this.AV26Errors;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryactivateuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV30isOK = false;
         // Fills the repository settings and client connection. If errors come back, the procedure
         // cleans up and returns with isOK false and without saving those errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV8CacheConnectionCli, out  AV26Errors) ;
         if ( AV26Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The time is captured once, so the activation date and the timeout comparison use the
         // same instant.
         AV23Now = DateTimeUtil.Now( context);
         // Acts as a found flag: it stays 0 unless a row passes the namespace, key and
         // anonymous-user checks.
         AV39GXLvl8 = 0;
         /* Using cursor P002G3 */
         pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Anonymoususerguid, AV12CacheRepository.gxTpr_Namespace, AV21ActivationKey});
         // Cursor 1 is opened with the anonymous GUID, namespace and key. The loop ends when its
         // status is 101, and each row's GUID is re-read in full through cursor 0.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A286UserGUID = P002G3_A286UserGUID[0];
            /* Using cursor P002G2 */
            pr_default.execute(0, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P002G2_A286UserGUID[0];
               A54UserActKey = P002G2_A54UserActKey[0];
               n54UserActKey = P002G2_n54UserActKey[0];
               A437UserNameSpace = P002G2_A437UserNameSpace[0];
               A53UserIsAct = P002G2_A53UserIsAct[0];
               A940UserCreDate = P002G2_A940UserCreDate[0];
               n940UserCreDate = P002G2_n940UserCreDate[0];
               A55UserActDate = P002G2_A55UserActDate[0];
               n55UserActDate = P002G2_n55UserActDate[0];
               A358UserAutTypeName = P002G2_A358UserAutTypeName[0];
               A40UserName = P002G2_A40UserName[0];
               A39UserIsDlt = P002G2_A39UserIsDlt[0];
               // A row is handled only when it is not the anonymous user, belongs to the
               // repository namespace, and carries the given activation key.
               if ( ( StringUtil.StrCmp(A286UserGUID, AV12CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ( StringUtil.StrCmp(A437UserNameSpace, AV12CacheRepository.gxTpr_Namespace) == 0 ) && ( StringUtil.StrCmp(A54UserActKey, AV21ActivationKey) == 0 ) )
               {
                  AV39GXLvl8 = 1;
                  // The user is already active: error 50 is added and the row is written back with
                  // its values unchanged.
                  if ( A53UserIsAct )
                  {
                     AV13Error = new SdtErrorSDT(context);
                     AV13Error.gxTpr_Code = 50;
                     AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                     AV26Errors.Add(AV13Error, 0);
                     /* Using cursor P002G4 */
                     pr_default.execute(2, new Object[] {A53UserIsAct, n55UserActDate, A55UserActDate, A39UserIsDlt, A286UserGUID});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("User") ;
                     break;
                  }
                  else if ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
                  {
                     if ( AV12CacheRepository.gxTpr_Userautomaticactivationtimeout > 0 )
                     {
                        AV20UserCreationDate = A940UserCreDate;
                        // TAdd adds seconds, so the timeout in hours is multiplied by 3600. For
                        // example, a user created at 10:00 with timeout 24 has a deadline of 10:00
                        // the next day.
                        AV20UserCreationDate = DateTimeUtil.TAdd( AV20UserCreationDate, 3600*(AV12CacheRepository.gxTpr_Userautomaticactivationtimeout));
                        // Now is compared to the deadline, and a Now equal to the deadline still
                        // activates.
                        if ( AV23Now <= AV20UserCreationDate )
                        {
                           // On a key match, the row is marked active with today's date, and the
                           // user's GUID, authentication type, namespace and name are kept for the
                           // commit and the optional login.
                           if ( StringUtil.StrCmp(A54UserActKey, AV21ActivationKey) == 0 )
                           {
                              A53UserIsAct = true;
                              A55UserActDate = AV23Now;
                              n55UserActDate = false;
                              AV36User.gxTpr_Guid = A286UserGUID;
                              AV36User.gxTpr_Authenticationtypename = A358UserAutTypeName;
                              AV36User.gxTpr_Namespace = A437UserNameSpace;
                              AV36User.gxTpr_Name = A40UserName;
                           }
                           else
                           {
                              AV13Error = new SdtErrorSDT(context);
                              AV13Error.gxTpr_Code = 51;
                              AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                              AV26Errors.Add(AV13Error, 0);
                           }
                        }
                        else
                        {
                           // The activation window has passed, so the row is flagged deleted and
                           // error 52 is added; the write below stores that flag.
                           A39UserIsDlt = true;
                           AV13Error = new SdtErrorSDT(context);
                           AV13Error.gxTpr_Code = 52;
                           AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                           AV26Errors.Add(AV13Error, 0);
                        }
                     }
                     else
                     {
                        // A timeout of zero or less activates the user without any time check.
                        A53UserIsAct = true;
                        A55UserActDate = AV23Now;
                        n55UserActDate = false;
                        AV36User.gxTpr_Guid = A286UserGUID;
                        AV36User.gxTpr_Authenticationtypename = A358UserAutTypeName;
                        AV36User.gxTpr_Namespace = A437UserNameSpace;
                        AV36User.gxTpr_Name = A40UserName;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Useractivationmethod, "A") == 0 )
                  {
                     A53UserIsAct = true;
                     A55UserActDate = AV23Now;
                     n55UserActDate = false;
                     AV13Error = new SdtErrorSDT(context);
                     AV13Error.gxTpr_Code = 50;
                     AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                     AV26Errors.Add(AV13Error, 0);
                  }
                  else if ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Useractivationmethod, "D") == 0 )
                  {
                     AV13Error = new SdtErrorSDT(context);
                     AV13Error.gxTpr_Code = 9;
                     AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                     AV26Errors.Add(AV13Error, 0);
                  }
                  /* Using cursor P002G5 */
                  pr_default.execute(3, new Object[] {A53UserIsAct, n55UserActDate, A55UserActDate, A39UserIsDlt, A286UserGUID});
                  pr_default.close(3);
                  // Marks the "User" table as changed in the Default store's smart cache.
                  dsDefault.SmartCacheProvider.SetUpdated("User") ;
                  break;
               }
            }
            // The inner cursor is closed for every outer row before the outer cursor advances.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         // No matching row was found, so error 51 is added.
         if ( AV39GXLvl8 == 0 )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 51;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
            AV26Errors.Add(AV13Error, 0);
         }
         // The commit needs an empty error list and a user GUID that is set and is not the
         // anonymous one. The GUID is set only by the "U" activation paths.
         if ( ( AV26Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV36User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV36User.gxTpr_Guid, AV12CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            context.CommitDataStores("repositoryactivateuser",pr_default);
            AV32isAuthenticateUser = AV31AuthenticateUser;
            if ( AV32isAuthenticateUser )
            {
               GXt_char1 = AV36User.gxTpr_Authenticationtypename;
               // The login lookup replaces both the user and the error list. The authentication
               // type name travels by ref through GXt_char1 and is copied back afterwards.
               new gamgetusergivenlogin(context ).execute( AV12CacheRepository, AV8CacheConnectionCli, true, ref  GXt_char1, AV36User.gxTpr_Name, out  AV18AuthenticationType, out  AV36User, out  AV26Errors) ;
               AV36User.gxTpr_Authenticationtypename = GXt_char1;
               if ( AV26Errors.Count == 0 )
               {
                  // These session parameters ask gamsessionapi to open a login session for the
                  // activated user, and its errors replace the list.
                  AV35SessionPar.gxTpr_Rememberuser = 1;
                  AV35SessionPar.gxTpr_Mode = "LOGIN";
                  AV35SessionPar.gxTpr_Type = 1;
                  AV35SessionPar.gxTpr_User = AV36User;
                  AV35SessionPar.gxTpr_Loginoauthonestep = false;
                  new gamsessionapi(context ).execute( AV12CacheRepository, AV35SessionPar, ref  AV34Session, out  AV26Errors) ;
               }
            }
         }
         // isOK reflects the final error list, including any errors from the login steps.
         if ( AV26Errors.Count == 0 )
         {
            AV30isOK = true;
         }
         else
         {
            new gamsaverepositoryerror(context ).execute( AV26Errors) ;
         }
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

      /// <summary>
      /// Sets up empty state and the cursor row buffers. In pr_default, the buffer order binds
      /// cursor 0 to the P002G2 fields and cursor 1 to P002G3. Cursors 2 to 4 return no columns.
      /// </summary>
      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV23Now = (DateTime)(DateTime.MinValue);
         scmdbuf = "" ;
         P002G3_A286UserGUID = new string[] {""} ;
         A286UserGUID = "" ;
         P002G2_A286UserGUID = new string[] {""} ;
         P002G2_A54UserActKey = new string[] {""} ;
         P002G2_n54UserActKey = new bool[] {false} ;
         P002G2_A437UserNameSpace = new string[] {""} ;
         P002G2_A53UserIsAct = new bool[] {false} ;
         P002G2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P002G2_n940UserCreDate = new bool[] {false} ;
         P002G2_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P002G2_n55UserActDate = new bool[] {false} ;
         P002G2_A358UserAutTypeName = new string[] {""} ;
         P002G2_A40UserName = new string[] {""} ;
         P002G2_A39UserIsDlt = new bool[] {false} ;
         A54UserActKey = "" ;
         A437UserNameSpace = "" ;
         A940UserCreDate = (DateTime)(DateTime.MinValue);
         A55UserActDate = (DateTime)(DateTime.MinValue);
         A358UserAutTypeName = "" ;
         A40UserName = "" ;
         AV13Error = new SdtErrorSDT(context);
         AV20UserCreationDate = (DateTime)(DateTime.MinValue);
         AV36User = new SdtUserSDT(context);
         GXt_char1 = "" ;
         AV18AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV35SessionPar = new SdtAPISessionParSDT(context);
         AV34Session = new SdtSessionSDT(context);
         pr_gam = new DataStoreProvider(context, new repositoryactivateuser__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new repositoryactivateuser__default(),
            new Object[][] {
                new Object[] {
               P002G2_A286UserGUID, P002G2_A54UserActKey, P002G2_n54UserActKey, P002G2_A437UserNameSpace, P002G2_A53UserIsAct, P002G2_A940UserCreDate, P002G2_n940UserCreDate, P002G2_A55UserActDate, P002G2_n55UserActDate, P002G2_A358UserAutTypeName,
               P002G2_A40UserName, P002G2_A39UserIsDlt
               }
               , new Object[] {
               P002G3_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 once a matching user row is handled; if it is still 0 after the scan, error 51 is
      /// added.
      /// </summary>
      private short AV39GXLvl8 ;
      private string AV21ActivationKey ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A54UserActKey ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string GXt_char1 ;
      private DateTime AV23Now ;
      private DateTime A940UserCreDate ;
      private DateTime A55UserActDate ;
      private DateTime AV20UserCreationDate ;
      private bool AV31AuthenticateUser ;
      private bool AV30isOK ;
      private bool n54UserActKey ;
      private bool A53UserIsAct ;
      private bool n940UserCreDate ;
      private bool n55UserActDate ;
      private bool A39UserIsDlt ;
      private bool AV32isAuthenticateUser ;
      private string A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P002G3_A286UserGUID ;
      private string[] P002G2_A286UserGUID ;
      private string[] P002G2_A54UserActKey ;
      private bool[] P002G2_n54UserActKey ;
      private string[] P002G2_A437UserNameSpace ;
      private bool[] P002G2_A53UserIsAct ;
      private DateTime[] P002G2_A940UserCreDate ;
      private bool[] P002G2_n940UserCreDate ;
      private DateTime[] P002G2_A55UserActDate ;
      private bool[] P002G2_n55UserActDate ;
      private string[] P002G2_A358UserAutTypeName ;
      private string[] P002G2_A40UserName ;
      private bool[] P002G2_A39UserIsDlt ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtErrorSDT> AV26Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheRepository_Authentication AV18AuthenticationType ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV13Error ;
      private SdtSessionSDT AV34Session ;
      private SdtUserSDT AV36User ;
      private SdtAPISessionParSDT AV35SessionPar ;
   }

   /// <summary>
   /// Helper for the GAM data store, which this procedure gives no cursors: getCursors returns an
   /// empty array and the result and parameter hooks do nothing.
   /// </summary>
   public class repositoryactivateuser__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static, so the empty definition array is built once on the first getCursors call and then
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
   }

}
