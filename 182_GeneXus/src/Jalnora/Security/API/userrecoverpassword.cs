/*
 * Runs password recovery for a user whose authentication type is local. execute copies the inputs
 * into fields and calls initialize, which resets state and wires result buffers to the data store
 * providers. It then calls executePrivate, which loads the cached repository settings and checks
 * the user GUID and authentication type. It hands off to S111, which reads the user row, and
 * either sets a generated password or issues a recovery key with an expiry, then writes the row
 * back. Problems are gathered in AV29Errors, and the stores are committed only when that
 * collection is empty. executeSubmit queues the same work for a second instance on a thread-pool
 * thread.
 */
using System ;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure ;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils ;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;

namespace Jalnora.Security.API {
   public class userrecoverpassword : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: this constructor builds its own context and loads the data stores.
      /// IsMain is true, so cleanup also closes the connections.
      /// </summary>
      public userrecoverpassword( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry: this constructor works on a clone of the caller's context. IsMain is false,
      /// so cleanup leaves the connections open.
      /// </summary>
      public userrecoverpassword( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Order matters: the fields are set before initialize, and the outputs are read only after
      /// executePrivate. aP2_String returns the generated password, the recovery key, or "".
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           String aP1_RecoveryType ,
                           out String aP2_String ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV30User = aP0_User;
         this.AV15RecoveryType = aP1_RecoveryType;
         this.AV10String = "" ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_String=this.AV10String;
         aP3_Errors=this.AV29Errors;
      }

      /// <summary>
      /// The error collection is written to the aP3_Errors field only as an out target; the value
      /// returned is AV29Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       String aP1_RecoveryType ,
                                                       out String aP2_String )
      {
         execute(aP0_User, aP1_RecoveryType, out aP2_String, out aP3_Errors);
         return AV29Errors ;
      }

      /// <summary>
      /// Sets up a separate instance and queues its executePrivate. The out values are read from
      /// this instance's fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 String aP1_RecoveryType ,
                                 out String aP2_String ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         userrecoverpassword objuserrecoverpassword;
         objuserrecoverpassword = new userrecoverpassword();
         objuserrecoverpassword.AV30User = aP0_User;
         objuserrecoverpassword.AV15RecoveryType = aP1_RecoveryType;
         objuserrecoverpassword.AV10String = "" ;
         objuserrecoverpassword.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserrecoverpassword.context.SetSubmitInitialConfig(context);
         objuserrecoverpassword.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserrecoverpassword);
         aP2_String=this.AV10String;
         aP3_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Logs the exception to the event log and rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((userrecoverpassword)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // AV29Errors is an out argument here, so the collection created in execute is replaced by
         // the one this call returns. Any entry in it stops the run before the user is examined.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV17CacheConnectionCli, out  AV29Errors) ;
         if ( AV29Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // A GUID that is blank after RTrim, or one equal to the repository's anonymous user GUID,
         // gets error 8.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV30User.gxTpr_Guid, AV11CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // The time is taken once, so the password change date and the key expiry share the
            // same timestamp.
            AV32Now = DateTimeUtil.Now( context);
            // S111 runs only when the type is valid and its Type is exactly "GAMLocal". Otherwise
            // error 35 is added for a valid type that is not local, or error 3 for an invalid
            // type.
            new gamvalidrepositoryauthenticationtype(context ).execute( AV11CacheRepository, AV30User.gxTpr_Authenticationtypename, out  AV8AuthenticationType, out  AV31isValidAuthType) ;
            if ( AV31isValidAuthType )
            {
               if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV20Error = new SdtErrorSDT(context);
                  AV20Error.gxTpr_Code = 35;
                  AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
                  AV29Errors.Add(AV20Error, 0);
               }
            }
            else
            {
               AV20Error = new SdtErrorSDT(context);
               AV20Error.gxTpr_Code = 3;
               AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
               AV29Errors.Add(AV20Error, 0);
            }
         }
         else
         {
            AV20Error = new SdtErrorSDT(context);
            AV20Error.gxTpr_Code = 8;
            AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
            AV29Errors.Add(AV20Error, 0);
         }
         cleanup();
      }

      protected void S111( )
      {
         // Stays 0 unless a fetched row passes the namespace, not-deleted and not-device checks.
         // If it is still 0 after the loop, error 8 is added.
         AV35GXLvl48 = 0;
         /* Using cursor P000S2 */
         pr_default.execute(0, new Object[] {AV30User.gxTpr_Guid, AV30User.gxTpr_Guid, AV11CacheRepository.gxTpr_Namespace});
         // Status 101 ends the fetch. The unconditional break at the end of the body means at most
         // the first row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1040UserIsDevice = P000S2_A1040UserIsDevice[0];
            A39UserIsDlt = P000S2_A39UserIsDlt[0];
            A437UserNameSpace = P000S2_A437UserNameSpace[0];
            A286UserGUID = P000S2_A286UserGUID[0];
            A59UserIsBlk = P000S2_A59UserIsBlk[0];
            A53UserIsAct = P000S2_A53UserIsAct[0];
            A57UserNotChgPwd = P000S2_A57UserNotChgPwd[0];
            A51UserPwd = P000S2_A51UserPwd[0];
            A1102UserPwdEncryption = P000S2_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P000S2_n1102UserPwdEncryption[0];
            A52UserDateLastChgPwd = P000S2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P000S2_n52UserDateLastChgPwd[0];
            A56UserChgPwdNexLog = P000S2_A56UserChgPwdNexLog[0];
            A256UserRecPwdKey = P000S2_A256UserRecPwdKey[0];
            n256UserRecPwdKey = P000S2_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = P000S2_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = P000S2_n500UserRecPwdKeyExp[0];
            if ( StringUtil.StrCmp(A437UserNameSpace, AV11CacheRepository.gxTpr_Namespace) == 0 )
            {
               if ( ! ( A39UserIsDlt ) )
               {
                  if ( ! ( A1040UserIsDevice ) )
                  {
                     AV35GXLvl48 = 1;
                     // The user must not be flagged as unable to change the password, must be
                     // active, and must not be blocked. Otherwise error 26 is added, and the
                     // update below still writes back the values just read.
                     if ( ( ! ( A57UserNotChgPwd ) ) && ( A53UserIsAct ) && ( ! ( A59UserIsBlk ) ) )
                     {
                        if ( StringUtil.StrCmp(AV15RecoveryType, "NewPassword") == 0 )
                        {
                           // The new plain password comes from Crypto.GetEncryptionKey and is
                           // returned to the caller. Only an "sh5" hash of the trimmed GUID
                           // followed by the trimmed password is stored: for a GUID "ab " and a
                           // password "k1", "abk1" is hashed.
                           AV10String = Crypto.GetEncryptionKey( );
                           GXt_char1 = A51UserPwd;
                           new gamhash(context ).execute( "sh5", StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV10String), out  GXt_char1) ;
                           A51UserPwd = GXt_char1;
                           A1102UserPwdEncryption = "sh5";
                           n1102UserPwdEncryption = false;
                           A52UserDateLastChgPwd = AV32Now;
                           n52UserDateLastChgPwd = false;
                           // Forces a password change at the next login. The recovery key and its
                           // expiry are cleared, to "" and DateTime.MinValue, with their null
                           // flags false.
                           A56UserChgPwdNexLog = true;
                           A256UserRecPwdKey = "";
                           n256UserRecPwdKey = false;
                           A500UserRecPwdKeyExp = DateTime.MinValue;
                           n500UserRecPwdKeyExp = false;
                        }
                        else if ( StringUtil.StrCmp(AV15RecoveryType, "KeyToChange") == 0 )
                        {
                           // The generated key is both returned to the caller and stored on the
                           // user.
                           GXt_char1 = AV10String;
                           new gamgenerateuserkey(context ).execute( out  GXt_char1) ;
                           AV10String = GXt_char1;
                           A256UserRecPwdKey = AV10String;
                           n256UserRecPwdKey = false;
                           // The repository timeout is multiplied by 60 before TAdd adds it to
                           // AV32Now; a timeout of 30 adds 1800.
                           A500UserRecPwdKeyExp = DateTimeUtil.TAdd( AV32Now, 60*AV11CacheRepository.gxTpr_Userrecoverypasswordkeytimeout);
                           n500UserRecPwdKeyExp = false;
                        }
                        else if ( StringUtil.StrCmp(AV15RecoveryType, "Question") == 0 )
                        {
                        }
                     }
                     else
                     {
                        AV20Error = new SdtErrorSDT(context);
                        AV20Error.gxTpr_Code = 26;
                        AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
                        AV29Errors.Add(AV20Error, 0);
                     }
                     /* Using cursor P000S3 */
                     pr_default.execute(1, new Object[] {A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A56UserChgPwdNexLog, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
                     pr_default.close(1);
                     // Tells the Default store's smart cache that the User table has changed.
                     dsDefault.SmartCacheProvider.SetUpdated("User") ;
                  }
               }
            }
            break;
         }
         pr_default.close(0);
         if ( AV35GXLvl48 == 0 )
         {
            AV20Error = new SdtErrorSDT(context);
            AV20Error.gxTpr_Code = 8;
            AV20Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
            AV29Errors.Add(AV20Error, 0);
         }
         // If any error was collected, this procedure commits nothing.
         if ( AV29Errors.Count == 0 )
         {
            context.CommitDataStores("userrecoverpassword",pr_default);
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone run (IsMain), before exitApplication is
      /// called.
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
      /// Must run before executePrivate. It resets every working field and creates the fetch
      /// buffers that the providers fill.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheRepository = new SdtCacheRepository(context);
         AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV32Now = (DateTime)(DateTime.MinValue);
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV20Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P000S2_A1040UserIsDevice = new bool[] {false} ;
         P000S2_A39UserIsDlt = new bool[] {false} ;
         P000S2_A437UserNameSpace = new string[] {""} ;
         P000S2_A286UserGUID = new string[] {""} ;
         P000S2_A59UserIsBlk = new bool[] {false} ;
         P000S2_A53UserIsAct = new bool[] {false} ;
         P000S2_A57UserNotChgPwd = new bool[] {false} ;
         P000S2_A51UserPwd = new string[] {""} ;
         P000S2_A1102UserPwdEncryption = new string[] {""} ;
         P000S2_n1102UserPwdEncryption = new bool[] {false} ;
         P000S2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P000S2_n52UserDateLastChgPwd = new bool[] {false} ;
         P000S2_A56UserChgPwdNexLog = new bool[] {false} ;
         P000S2_A256UserRecPwdKey = new string[] {""} ;
         P000S2_n256UserRecPwdKey = new bool[] {false} ;
         P000S2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         P000S2_n500UserRecPwdKeyExp = new bool[] {false} ;
         A437UserNameSpace = "";
         A286UserGUID = "";
         A51UserPwd = "";
         A1102UserPwdEncryption = "";
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A256UserRecPwdKey = "";
         A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         // The GAM helper defines no cursors, so this provider gets no result buffers.
         pr_gam = new DataStoreProvider(context, new userrecoverpassword__gam(),
             new Object[][] {
             }
         );
         // The P000S2 arrays are registered in the order that cursor 0 writes its columns, so a
         // fetch lands directly in them. The empty second entry belongs to cursor 1, which returns
         // no rows.
         pr_default = new DataStoreProvider(context, new userrecoverpassword__default(),
             new Object[][] {
                 new Object[] {
                P000S2_A1040UserIsDevice, P000S2_A39UserIsDlt, P000S2_A437UserNameSpace, P000S2_A286UserGUID, P000S2_A59UserIsBlk, P000S2_A53UserIsAct, P000S2_A57UserNotChgPwd, P000S2_A51UserPwd, P000S2_A1102UserPwdEncryption, P000S2_n1102UserPwdEncryption,
                P000S2_A52UserDateLastChgPwd, P000S2_n52UserDateLastChgPwd, P000S2_A56UserChgPwdNexLog, P000S2_A256UserRecPwdKey, P000S2_n256UserRecPwdKey, P000S2_A500UserRecPwdKeyExp, P000S2_n500UserRecPwdKeyExp
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found-row flag used by S111: 0 means no user qualified, 1 means one was processed.
      /// </summary>
      private short AV35GXLvl48 ;
      private string AV15RecoveryType ;
      private string scmdbuf ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A51UserPwd ;
      private string A1102UserPwdEncryption ;
      private string A256UserRecPwdKey ;
      /// <summary>
      /// The procedure's string result: the new plain password, the recovery key, or "".
      /// </summary>
      private string AV10String ;
      private string GXt_char1 ;
      private DateTime AV32Now ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A500UserRecPwdKeyExp ;
      private bool AV31isValidAuthType ;
      private bool returnInSub ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A57UserNotChgPwd ;
      /// <summary>
      /// Each n-prefixed flag travels with the same-named A field and tells the update whether to
      /// bind NULL instead of the value.
      /// </summary>
      private bool n1102UserPwdEncryption ;
      private bool n52UserDateLastChgPwd ;
      private bool A56UserChgPwdNexLog ;
      private bool n256UserRecPwdKey ;
      private bool n500UserRecPwdKeyExp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P000S2_A1040UserIsDevice ;
      private bool[] P000S2_A39UserIsDlt ;
      private string[] P000S2_A437UserNameSpace ;
      private string[] P000S2_A286UserGUID ;
      private bool[] P000S2_A59UserIsBlk ;
      private bool[] P000S2_A53UserIsAct ;
      private bool[] P000S2_A57UserNotChgPwd ;
      private string[] P000S2_A51UserPwd ;
      private string[] P000S2_A1102UserPwdEncryption ;
      private bool[] P000S2_n1102UserPwdEncryption ;
      private DateTime[] P000S2_A52UserDateLastChgPwd ;
      private bool[] P000S2_n52UserDateLastChgPwd ;
      private bool[] P000S2_A56UserChgPwdNexLog ;
      private string[] P000S2_A256UserRecPwdKey ;
      private bool[] P000S2_n256UserRecPwdKey ;
      private DateTime[] P000S2_A500UserRecPwdKeyExp ;
      private bool[] P000S2_n500UserRecPwdKeyExp ;
      private string aP2_String ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
      private SdtErrorSDT AV20Error ;
      private SdtUserSDT AV30User ;
   }

   /// <summary>
   /// Data store helper for "GAM" with no cursors: getCursors returns an empty array, and the
   /// switch statements have no cases, so setParameters and getResults do nothing.
   /// </summary>
   public class userrecoverpassword__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
