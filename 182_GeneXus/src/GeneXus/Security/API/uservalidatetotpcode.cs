/*
 * Checks a time-based one-time code for a user against the TOTP secret stored on that user's row
 * in the GAM data store. ExecutePrivate first obtains the cached repository through
 * gamgetrepositoryconnection and stops early if that reports errors. It then looks up the secret
 * by user GUID, decrypts it with the repository key, and asks SdtTOTPAuthenticator to verify the
 * trimmed code. The outcome comes back as isOK plus an ErrorSDT collection; isOK stays false
 * whenever any step before verification fails. When repository tracing is on, the inputs and
 * outcome are written as status messages with the code itself masked.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// AV-prefixed fields hold inputs, outputs and working values. The A- and P00Q42-prefixed fields
   /// carry the single cursor's row.
   /// </summary>
   public class uservalidatetotpcode : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context. IsMain is true, so cleanup also closes
      /// connections.
      /// </summary>
      public uservalidatetotpcode( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so the caller's connections stay open.
      /// </summary>
      public uservalidatetotpcode(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// isOK starts false and the error list empty. Both are copied to the out parameters after
      /// ExecutePrivate, which calls cleanup on both of its return paths.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           string aP1_TOTPCode ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12User = aP0_User;
         this.AV13TOTPCode = aP1_TOTPCode;
         this.AV11isOK = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV11isOK;
         aP3_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Wraps execute: returns the error collection and passes isOK out.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_TOTPCode ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_TOTPCode, out aP2_isOK, out aP3_Errors);
         return AV8Errors ;
      }

      /// <summary>
      /// Same input setup as execute, but runs through SubmitImpl from the base class rather than
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_TOTPCode ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12User = aP0_User;
         this.AV13TOTPCode = aP1_TOTPCode;
         this.AV11isOK = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV11isOK;
         aP3_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository settings used below (key, tracing level, anonymous user GUID).
         // Because AV8Errors is an out argument here, this call replaces the error collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV8Errors) ;
         // Any repository error ends the call with isOK false and those errors returned.
         if ( AV8Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The user is logged as JSON, but the code only shows whether it was given: six asterisks
         // if non-empty, empty text otherwise.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++UserValidateTOTPCode ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:"+(String.IsNullOrEmpty(AV13TOTPCode) ? "" : "******"));
         }
         // A user whose GUID is empty or blank, or equal to the repository's anonymous user GUID,
         // takes the else branch and gets error code 8 without any database read.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // Row-found flag: stays 0 if the cursor returns no row for the GUID.
            AV17GXLvl13 = 0;
            /* Optimized group. */
            /* Using cursor P00Q42 */
            pr_default.execute(0, new Object[] {AV12User.gxTpr_Guid});
            // The UserGUID filter together with the break below takes only the first matching row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A286UserGUID = P00Q42_A286UserGUID[0];
               A1159UserTOTPSecretKey = P00Q42_A1159UserTOTPSecretKey[0];
               n1159UserTOTPSecretKey = P00Q42_n1159UserTOTPSecretKey[0];
               AV17GXLvl13 = 1;
               AV15UserTOTPSecretKey = A1159UserTOTPSecretKey;
               if (true) break;
            }
            pr_default.close(0);
            /* End optimized group. */
            if ( AV17GXLvl13 == 0 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 8;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV8Errors.Add(AV14Error, 0);
            }
            // Verification runs only when no error has been added, which here means the row was
            // found.
            if ( AV8Errors.Count == 0 )
            {
               // The stored secret is decrypted with the repository's Key before it is passed to
               // the authenticator.
               AV16SecretKey = Decrypt64( AV15UserTOTPSecretKey, AV10CacheRepository.gxTpr_Key) ;
               // Spaces around the entered code are trimmed. SHA1, 6 and 30 are passed, the usual
               // TOTP hash, code length and time step in seconds.
               AV11isOK = new SdtTOTPAuthenticator(context).verifytotpcode( AV16SecretKey,  StringUtil.Trim( AV13TOTPCode),  "SHA1",  6,  30);
               // A rejected code adds error 455; isOK is already false at this point.
               if ( ! AV11isOK )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 455;
                  AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV8Errors.Add(AV14Error, 0);
               }
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 8;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV8Errors.Add(AV14Error, 0);
         }
         // The end trace reports the final isOK and the full error list.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV11isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-UserValidateTOTPCode ====== END !!!");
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

      /// <summary>
      /// Creates placeholder objects and the single-cursor provider. AV8Errors is reset here and
      /// replaced again by the repository call in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00Q42_A286UserGUID = new string[] {""} ;
         P00Q42_A1159UserTOTPSecretKey = new string[] {""} ;
         P00Q42_n1159UserTOTPSecretKey = new bool[] {false} ;
         A286UserGUID = "";
         A1159UserTOTPSecretKey = "";
         AV15UserTOTPSecretKey = "";
         AV14Error = new SdtErrorSDT(context);
         AV16SecretKey = "";
         pr_default = new DataStoreProvider(context, new uservalidatetotpcode__default(),
            new Object[][] {
                new Object[] {
               P00Q42_A286UserGUID, P00Q42_A1159UserTOTPSecretKey, P00Q42_n1159UserTOTPSecretKey
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 when cursor 0 returns a row; read only to decide on error code 8.
      /// </summary>
      private short AV17GXLvl13 ;
      private string A286UserGUID ;
      private bool AV11isOK ;
      private bool n1159UserTOTPSecretKey ;
      private string AV13TOTPCode ;
      private string A1159UserTOTPSecretKey ;
      private string AV15UserTOTPSecretKey ;
      private string AV16SecretKey ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string[] P00Q42_A286UserGUID ;
      private string[] P00Q42_A1159UserTOTPSecretKey ;
      private bool[] P00Q42_n1159UserTOTPSecretKey ;
      private SdtUserSDT AV12User ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtErrorSDT AV14Error ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private bool aP2_isOK ;
   }

   /// <summary>
   /// Cursor helper with one query that reads UserGUID and UserTOTPSecretKey from the "User" table
   /// by GUID.
   /// </summary>
   public class uservalidatetotpcode__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         if ( def == null )
         {
            Object[] prmP00Q42;
            prmP00Q42 = new Object[] {
            new ParDef("AV12User__Guid",GXType.Char,40,0){ChkEmpty=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00Q42", "SELECT UserGUID, UserTOTPSecretKey FROM \"User\" WHERE UserGUID = :AV12User__Guid ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q42,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The GUID is read with width 40, and the secret as varchar with its null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// The lookup runs against the data store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
