/*
 * Activates a security-repository user from an activation key and, if asked, logs that user in.
 * execute or executeSubmit stores the key and flags in fields. ExecutePrivate then loads the
 * repository settings and connection through gamgetrepositoryconnection and reads the user row
 * with cursor 0 of pr_default. It uses the repository's activation method to decide whether to set
 * the active flag, writes the row back, and commits only when no error was recorded. Errors from
 * every step collect in one shared ErrorSDT collection, which is returned to the caller and, when
 * not empty, passed to gamsaverepositoryerror.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps inputs, cursor buffers and results in instance fields that execute, initialize and
   /// ExecutePrivate share, so one instance handles one activation at a time.
   /// </summary>
   public class repositoryactivateuser : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads its data stores and sets IsMain, so cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public repositoryactivateuser( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Use from other code: works on a clone of the caller's context and leaves IsMain false, so
      /// cleanup does not close connections.
      /// </summary>
      public repositoryactivateuser( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Records the inputs, resets isOK and the error list, runs initialize and then
      /// ExecutePrivate, and copies both results out; isOK ends true only when the error list is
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
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV30isOK;
         aP3_Errors=this.AV26Errors;
      }

      /// <summary>
      /// Returns the error list as the result; the errors out argument it passes lands in a field,
      /// not back with the caller.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ActivationKey ,
                                                       bool aP1_AuthenticateUser ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_ActivationKey, aP1_AuthenticateUser, out aP2_isOK, out aP3_Errors);
         return AV26Errors ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute but hands control to SubmitImpl; the outputs
      /// are read from the fields right after it returns.
      /// </summary>
      public void executeSubmit( string aP0_ActivationKey ,
                                 bool aP1_AuthenticateUser ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV21ActivationKey = aP0_ActivationKey;
         this.AV31AuthenticateUser = aP1_AuthenticateUser;
         this.AV30isOK = false ;
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV30isOK;
         aP3_Errors=this.AV26Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV30isOK = false ;
         // Fills the repository settings and client connection; its error list replaces
         // AV26Errors, and any error ends the call before a user row is read.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV8CacheConnectionCli, out  AV26Errors) ;
         if ( AV26Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Taken once, so the activation date written for the row is a single value for the whole
         // call.
         AV23Now = DateTimeUtil.Now( context);
         // A key that is empty or only trailing blanks skips the lookup and produces error 51.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21ActivationKey)) )
         {
            // Stays 0 unless cursor 0 yields a row; after the loop it triggers error 51 when no
            // user matched.
            AV38GXLvl9 = 0;
            /* Using cursor P002G2 */
            pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Anonymoususerguid, AV12CacheRepository.gxTpr_Namespace, AV21ActivationKey});
            // The body always ends in a break, so at most one row is handled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P002G2_A286UserGUID[0] ;
               A54UserActKey = P002G2_A54UserActKey[0] ;
               n54UserActKey = P002G2_n54UserActKey[0] ;
               A437UserNameSpace = P002G2_A437UserNameSpace[0] ;
               A53UserIsAct = P002G2_A53UserIsAct[0] ;
               A940UserCreDate = P002G2_A940UserCreDate[0] ;
               n940UserCreDate = P002G2_n940UserCreDate[0] ;
               A55UserActDate = P002G2_A55UserActDate[0] ;
               n55UserActDate = P002G2_n55UserActDate[0] ;
               A358UserAutTypeName = P002G2_A358UserAutTypeName[0] ;
               A40UserName = P002G2_A40UserName[0] ;
               A39UserIsDlt = P002G2_A39UserIsDlt[0] ;
               AV38GXLvl9 = 1;
               // An already active user gets error 50; cursor 1 writes the row back with its
               // current values and the break skips cursor 2.
               if ( A53UserIsAct )
               {
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 50;
                  AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
                  AV26Errors.Add(AV13Error, 0);
                  /* Using cursor P002G3 */
                  pr_default.execute(1, new Object[] {A53UserIsAct, n55UserActDate, A55UserActDate, A39UserIsDlt, A286UserGUID});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("User") ;
                  break;
               }
               // The repository's activation method decides what happens to the row; a value other
               // than U, A or D changes no flag and adds no error.
               if ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
               {
                  // With a timeout above zero, gamusercanbeactivated judges the creation date and
                  // the stored key must match. With zero or less, the user is activated without
                  // comparing keys.
                  if ( AV12CacheRepository.gxTpr_Userautomaticactivationtimeout > 0 )
                  {
                     if ( new gamusercanbeactivated(context).executeUdp(  AV12CacheRepository,  A940UserCreDate) )
                     {
                        // On activation AV36User is filled from the row; the commit check further
                        // down needs its GUID to be non-empty.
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
                           AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
                           AV26Errors.Add(AV13Error, 0);
                        }
                     }
                     else
                     {
                        // A user who can no longer be activated gets the delete flag set, which
                        // cursor 2 writes, and error 52.
                        AV37isDeleteUserNow = true;
                        A39UserIsDlt = true;
                        AV13Error = new SdtErrorSDT(context);
                        AV13Error.gxTpr_Code = 52;
                        AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
                        AV26Errors.Add(AV13Error, 0);
                     }
                  }
                  else
                  {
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
                  // Sets the active flag and date but also adds error 50, so the commit and login
                  // steps below are skipped.
                  A53UserIsAct = true;
                  A55UserActDate = AV23Now;
                  n55UserActDate = false;
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 50;
                  AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
                  AV26Errors.Add(AV13Error, 0);
               }
               else if ( StringUtil.StrCmp(AV12CacheRepository.gxTpr_Useractivationmethod, "D") == 0 )
               {
                  // Method D adds error 9 and leaves every flag as read.
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 9;
                  AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
                  AV26Errors.Add(AV13Error, 0);
               }
               /* Using cursor P002G4 */
               pr_default.execute(2, new Object[] {A53UserIsAct, n55UserActDate, A55UserActDate, A39UserIsDlt, A286UserGUID});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("User") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV38GXLvl9 == 0 )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 51;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV26Errors.Add(AV13Error, 0);
            }
         }
         else
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 51;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
            AV26Errors.Add(AV13Error, 0);
         }
         // Commits only when there are no errors and the activated user is real: not empty and not
         // the repository's anonymous user. Otherwise the update issued above is not committed
         // here.
         if ( AV26Errors.Count == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV36User.gxTpr_Guid)) && StringUtil.StrCmp(AV36User.gxTpr_Guid, AV12CacheRepository.gxTpr_Anonymoususerguid) != 0 )
         {
            context.CommitDataStores("repositoryactivateuser",pr_default);
            // In both branches AV32isAuthenticateUser ends equal to the AuthenticateUser input.
            if ( ! AV31AuthenticateUser )
            {
               AV32isAuthenticateUser = false;
            }
            else
            {
               AV32isAuthenticateUser = AV31AuthenticateUser;
            }
            if ( AV32isAuthenticateUser )
            {
               GXt_char1 = AV36User.gxTpr_Authenticationtypename;
               // Looks the user up by name with the stored authentication type. GXt_char1 carries
               // that type by reference, and the call's outputs replace AV36User and AV26Errors.
               new gamgetusergivenlogin(context ).execute(  AV12CacheRepository,  AV8CacheConnectionCli,  true,  ref  GXt_char1,  AV36User.gxTpr_Name, out  AV18AuthenticationType, out  AV36User, out  AV26Errors) ;
               AV36User.gxTpr_Authenticationtypename = GXt_char1;
               if ( AV26Errors.Count == 0 )
               {
                  // Builds LOGIN session parameters with remember-user 1 and type 1 for the user
                  // just loaded; gamsessionapi's error list again replaces AV26Errors.
                  AV35SessionPar.gxTpr_Rememberuser = 1;
                  AV35SessionPar.gxTpr_Mode = "LOGIN";
                  AV35SessionPar.gxTpr_Type = 1;
                  AV35SessionPar.gxTpr_User = AV36User;
                  AV35SessionPar.gxTpr_Loginoauthonestep = false;
                  new gamsessionapi(context ).execute( AV12CacheRepository,  AV35SessionPar, ref  AV34Session, out  AV26Errors) ;
               }
            }
         }
         // An error from any step, login included, leaves isOK false and sends the list to
         // gamsaverepositoryerror.
         if ( AV26Errors.Count == 0 )
         {
            AV30isOK = true;
         }
         else
         {
            new gamsaverepositoryerror(context ).execute(  AV26Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Always closes cursors, closes connections only for a standalone instance, then calls
      /// ExitApp.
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
      /// Creates the objects ExecutePrivate uses and binds the single-element P002G2 arrays as
      /// cursor 0's result buffers; each fetched row overwrites index 0.
      /// </summary>
      public override void initialize( )
      {
         AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV23Now = (DateTime)(DateTime.MinValue) ;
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
         A286UserGUID = "";
         A54UserActKey = "";
         A437UserNameSpace = "";
         A940UserCreDate = (DateTime)(DateTime.MinValue) ;
         A55UserActDate = (DateTime)(DateTime.MinValue) ;
         A358UserAutTypeName = "";
         A40UserName = "";
         AV13Error = new SdtErrorSDT(context);
         AV36User = new SdtUserSDT(context);
         GXt_char1 = "";
         AV18AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV35SessionPar = new SdtAPISessionParSDT(context);
         AV34Session = new SdtSessionSDT(context);
         // pr_gam receives no result buffers, which matches the cursor-less GAM helper below.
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
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 when cursor 0 returns a row.
      /// </summary>
      private short AV38GXLvl9 ;
      private string AV21ActivationKey ;
      private string A286UserGUID ;
      private string A54UserActKey ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string GXt_char1 ;
      private DateTime AV23Now ;
      private DateTime A940UserCreDate ;
      private DateTime A55UserActDate ;
      private bool AV31AuthenticateUser ;
      private bool AV30isOK ;
      /// <summary>
      /// An n-prefixed flag marks the matching column as null; n55UserActDate is cleared whenever
      /// an activation date is assigned.
      /// </summary>
      private bool n54UserActKey ;
      private bool A53UserIsAct ;
      private bool n940UserCreDate ;
      private bool n55UserActDate ;
      private bool A39UserIsDlt ;
      private bool AV37isDeleteUserNow ;
      private bool AV32isAuthenticateUser ;
      private string A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> AV26Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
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
      private SdtErrorSDT AV13Error ;
      private SdtUserSDT AV36User ;
      private SdtCacheRepository_Authentication AV18AuthenticationType ;
      private SdtAPISessionParSDT AV35SessionPar ;
      private SdtSessionSDT AV34Session ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store that defines no cursors: getCursors returns an empty array and
   /// getResults reads nothing.
   /// </summary>
   public class repositoryactivateuser__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // Built once and shared by every instance through the static field.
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

    override public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
