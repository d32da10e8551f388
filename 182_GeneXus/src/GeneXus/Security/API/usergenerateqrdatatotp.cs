/*
 * Creates a TOTP secret key for a user, stores it encrypted on the user's record, and returns the
 * key with the QR data for an authenticator app. It first opens the repository connection, then
 * checks that the user GUID is non-blank and not the anonymous user. It then reads the user's
 * e-mail by GUID. If the user exists, it updates the record and commits. Any failure shows up only
 * in the error list, and isOK stays false.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   [GxProcedure()]
   public class usergenerateqrdatatotp : GXProcedure
   {
      public usergenerateqrdatatotp( )
      {
         // Set in both constructors. The second constructor also works on UtlClone of the caller's
         // context instead of using it directly.
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public usergenerateqrdatatotp( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// All outputs are reset before running: empty key and QR data, isOK false, and an empty
      /// error list. initialize resets them again.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           String aP1_AppName ,
                           out String aP2_SecretKey ,
                           out String aP3_QRData ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV19User = aP0_User;
         this.AV10AppName = aP1_AppName;
         this.AV16SecretKey = "" ;
         this.AV15QRData = "" ;
         this.AV8isOK = false ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_SecretKey=this.AV16SecretKey;
         aP3_QRData=this.AV15QRData;
         aP4_isOK=this.AV8isOK;
         aP5_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Same as execute, but the error list is returned instead of passed out.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       String aP1_AppName ,
                                                       out String aP2_SecretKey ,
                                                       out String aP3_QRData ,
                                                       out bool aP4_isOK )
      {
         execute(aP0_User, aP1_AppName, out aP2_SecretKey, out aP3_QRData, out aP4_isOK, out aP5_Errors);
         return AV14Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 String aP1_AppName ,
                                 out String aP2_SecretKey ,
                                 out String aP3_QRData ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV19User = aP0_User;
         this.AV10AppName = aP1_AppName;
         this.AV16SecretKey = "" ;
         this.AV15QRData = "" ;
         this.AV8isOK = false ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_SecretKey=this.AV16SecretKey;
         aP3_QRData=this.AV15QRData;
         aP4_isOK=this.AV8isOK;
         aP5_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Without a repository connection there is nothing to read or update, so any error
         // returns at once with isOK false.
         new gamgetrepositoryconnection(context ).execute(  ref AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++UserGenerateQRDataTOTP ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV19User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:"+AV10AppName);
         }
         // A blank GUID or the repository's anonymous user GUID goes to the else branch, which
         // adds error code 8.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV19User.gxTpr_Guid), "") != 0 ) && ( StringUtil.StrCmp(AV19User.gxTpr_Guid, AV12CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // A blank AppName falls back to the name of the current application. This name becomes
            // the issuer label in the QR data.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AppName)) )
            {
               GXt_SdtApplicationSDT1 = AV9Application;
               new getcurrentapplication(context ).execute(  AV12CacheRepository, out  GXt_SdtApplicationSDT1) ;
               AV9Application = GXt_SdtApplicationSDT1;
               AV17TOTPAppName = StringUtil.Trim( AV9Application.gxTpr_Name);
            }
            else
            {
               AV17TOTPAppName = StringUtil.Trim( AV10AppName);
            }
            // The key is always empty at this point, because execute and initialize both reset it.
            // So a new key is generated each time, with the length taken from the repository's
            // TOTP setting.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SecretKey)) )
            {
               AV16SecretKey = new SdtTOTPAuthenticator(context).generatekey((int)(AV12CacheRepository.gxTpr_Totpsecretkeylength));
            }
            AV16SecretKey = StringUtil.Trim( AV16SecretKey);
            // Flag set to 1 when the user row is found. Its 0 value is the not-found signal
            // checked below.
            AV22GXLvl26 = 0;
            /* Using cursor P00Q32 */
            pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid});
            // Only the first matching row is read, and its e-mail is trimmed for the QR label.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00Q32_A286UserGUID[0];
               A41UserEMail = P00Q32_A41UserEMail[0];
               AV22GXLvl26 = 1;
               AV20UserEmail = StringUtil.Trim( A41UserEMail);
               if (true) break;
            }
            pr_default.close(0);
            // An unknown GUID adds error code 8, the same code used for a blank or anonymous user.
            // Its message is looked up from gxdomaingamerrormessages.
            if ( AV22GXLvl26 == 0 )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 8;
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
               AV14Errors.Add(AV13Error, 0);
            }
            if ( AV14Errors.Count == 0 )
            {
               // The database holds the key encrypted with the repository key. The plain key is
               // returned only to the caller and placed in the QR data.
               AV21UserTOTPSecretKey = Encrypt64( AV16SecretKey, AV12CacheRepository.gxTpr_Key);
               n1159UserTOTPSecretKey = false;
               /* Using cursor P00Q33 */
               pr_default.execute(1, new Object[] {n1159UserTOTPSecretKey, AV21UserTOTPSecretKey, AV19User.gxTpr_Guid});
               pr_default.close(1);
               // Marks the User table as changed in the smart cache so later cached reads see the
               // update.
               pr_default.SmartCacheProvider.SetUpdated("User") ;
               AV8isOK = true;
               // Commits the update before the QR data is built. isOK is already true, so a
               // failure in generateqrdata would still leave a committed key.
               context.CommitDataStores("usergenerateqrdatatotp",pr_default);
               // Builds the QR data from the user's e-mail, the plain key and the app name, using
               // SHA1, 6-digit codes and a 30-second period.
               AV15QRData = new SdtTOTPAuthenticator(context).generateqrdata(AV20UserEmail, AV16SecretKey, AV17TOTPAppName, "SHA1", 6, 30);
            }
         }
         else
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 8;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace shows only whether the key and QR data are present, masking them as
            // asterisks.
            context.StatusMessage( "GAMTrace-&UserTOTPSecretKey:"+(String.IsNullOrEmpty(AV21UserTOTPSecretKey) ? "" : "********"));
            context.StatusMessage( "GAMTrace-&QRData:"+(String.IsNullOrEmpty(AV15QRData) ? "" : "********"));
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV8isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-UserGenerateQRDataTOTP ====== END !!!");
         }
         cleanup();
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

      public override void initialize( )
      {
         AV16SecretKey = "";
         AV15QRData = "";
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV17TOTPAppName = "";
         P00Q32_A286UserGUID = new string[] {""} ;
         P00Q32_A41UserEMail = new string[] {""} ;
         A286UserGUID = "";
         A41UserEMail = "";
         AV20UserEmail = "";
         AV13Error = new SdtErrorSDT(context);
         AV21UserTOTPSecretKey = "";
         A1159UserTOTPSecretKey = "";
         // pr_gam has no cursors. pr_default holds cursor 0, the user read whose buffers are
         // listed here, and cursor 1, the update, which returns no rows.
         pr_gam = new DataStoreProvider(context, new usergenerateqrdatatotp__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new usergenerateqrdatatotp__default(),
            new Object[][] {
                new Object[] {
               P00Q32_A286UserGUID, P00Q32_A41UserEMail
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Found flag for the user query: 0 means not found, 1 means found.
      /// </summary>
      private short AV22GXLvl26 ;
      private string A286UserGUID ;
      private bool AV8isOK ;
      /// <summary>
      /// Null indicator for the key column. Setting it to false means the value written is not
      /// null.
      /// </summary>
      private bool n1159UserTOTPSecretKey ;
      private string AV15QRData ;
      private string AV10AppName ;
      private string AV16SecretKey ;
      private string AV17TOTPAppName ;
      private string A41UserEMail ;
      private string AV20UserEmail ;
      private string AV21UserTOTPSecretKey ;
      private string A1159UserTOTPSecretKey ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV19User ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private string aP2_SecretKey ;
      private string aP3_QRData ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00Q32_A286UserGUID ;
      private string[] P00Q32_A41UserEMail ;
      private SdtErrorSDT AV13Error ;
      private IDataStoreProvider pr_gam ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtApplicationSDT AV9Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
   }

   public class usergenerateqrdatatotp__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private static CursorDef[] def;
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

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Defines the user read and update cursors against the GAM store, and maps the read's columns
   /// into the procedure's buffers.
   /// </summary>
   public class usergenerateqrdatatotp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00Q32;
            prmP00Q32 = new Object[] {
            new ParDef("AV19User__GuidAux",GXType.NChar,40,0){Nullable=true}
            } ;
            Object[] prmP00Q33;
            prmP00Q33 = new Object[] {
            new ParDef("n1159UserTOTPSecretKey",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("AV21UserTOTPSecretKey",GXType.LongVarChar,4000,32){Nullable=true} ,
            new ParDef("AV19User__GuidAux",GXType.NChar,40,0){Nullable=true}
            } ;
            // P00Q32 selects the GUID and e-mail for one user GUID. P00Q33 writes the encrypted
            // key, clears the TOTP enabled flag and checks whether the record was modified.
            def= new CursorDef[] {
                new CursorDef("P00Q32", "SELECT UserGUID, UserEMail FROM [User] WHERE UserGUID = :AV19User__GuidAux ORDER BY UserGUID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q32,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00Q33", "UPDATE [User] SET UserTOTPIsEnabled=0, UserTOTPSecretKey=:AV21UserTOTPSecretKey  WHERE UserGUID = :AV19User__GuidAux", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, GxDataRecordUpdateMode.CheckRecordModified, this,prmP00Q33)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 fills the GUID buffer (40 chars) and the e-mail buffer. The update
               // cursor has no results to map.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
