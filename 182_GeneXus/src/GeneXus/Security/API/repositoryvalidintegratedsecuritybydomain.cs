/*
 * Decides whether the current request is already signed in through the
 * integrated-security-by-domain cookie and returns the user GUID it carries. ExecutePrivate loads
 * the cached repository via gamgetrepositoryconnection. Only when that feature is enabled with
 * mode "client" does it read the GAMIntSecByDomain cookie and check its HS256 signature with the
 * repository's JWT secret. It then parses the payload into SdtSDTIntegratedSecurityByDomainJWT and
 * decrypts its Gam field with AES in AEAD GCM mode, using the repository's encryption key and the
 * token's Vector. Every failure adds error 540 and logs a distinct message through
 * gamgenerategenerallog.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositoryvalidintegratedsecuritybydomain : GXProcedure
   {
      public repositoryvalidintegratedsecuritybydomain( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context. IsMain set to false leaves its connections open.
      /// </summary>
      public repositoryvalidintegratedsecuritybydomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs start as an empty GUID, not logged, and an empty error list. initialize then
      /// recreates the GUID and the error list.
      /// </summary>
      public void execute( out string aP0_UserGUID ,
                           out bool aP1_isLogged ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10UserGUID = "" ;
         this.AV9isLogged = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP0_UserGUID=this.AV10UserGUID;
         aP1_isLogged=this.AV9isLogged;
         aP2_Errors=this.AV8Errors;
      }

      /// <summary>
      /// The error out value lands in the field aP2_Errors, and the method returns the same
      /// AV8Errors collection.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out string aP0_UserGUID ,
                                                       out bool aP1_isLogged )
      {
         execute(out aP0_UserGUID, out aP1_isLogged, out aP2_Errors);
         return AV8Errors ;
      }

      /// <summary>
      /// Same as execute, but the work runs through SubmitImpl, and the outputs are read once it
      /// returns.
      /// </summary>
      public void executeSubmit( out string aP0_UserGUID ,
                                 out bool aP1_isLogged ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10UserGUID = "" ;
         this.AV9isLogged = false ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP0_UserGUID=this.AV10UserGUID;
         aP1_isLogged=this.AV9isLogged;
         aP2_Errors=this.AV8Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV9isLogged = false;
         // An error here ends the call with isLogged false and an empty GUID.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV8Errors) ;
         if ( AV8Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryValidIntegratedSecurityByDomain ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0));
         }
         // Both the enable flag and the mode string "client" are required. Otherwise validation is
         // skipped, and the result is not logged with no error added.
         if ( AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "client") == 0 )
         {
            AV24secret = AV13CacheRepository.gxTpr_Integratedsecuritybydomainjwtsecret;
            AV20key = AV13CacheRepository.gxTpr_Integratedsecuritybydomainencryptionkey;
            // The token is read only from the GAMIntSecByDomain cookie.
            AV26token = context.GetCookie( "GAMIntSecByDomain");
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               // These traces show only whether the secret, the key and the token are set: an
               // empty value prints nothing, and any other value prints asterisks.
               context.StatusMessage( "GAMTrace-IntegratedSecurityByDomainJWTSecret: " + (String.IsNullOrEmpty(AV24secret) ? "" : "********"));
               context.StatusMessage( "GAMTrace-IntegratedSecurityByDomainEncryptionKey: " + (String.IsNullOrEmpty(AV20key) ? "" : "********"));
               context.StatusMessage( "GAMTrace-Cookie token: " + (String.IsNullOrEmpty(AV26token) ? "" : "********"));
            }
            // A missing or blank cookie counts as an error with code 540, not just as a signed-out
            // request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26token)) )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 540;
               AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), "", "", "", "", "", "", "", "", "");
               AV8Errors.Add(AV15Error, 0);
               // Every failure uses code 540, so the log text is what tells this case apart from
               // the others.
               new gamgenerategenerallog(context ).execute(  AV28Pgmname,  StringUtil.Format( "ISbyDomain Cookie not found.", "", "", "", "", "", "", "", "", "")) ;
            }
            else
            {
               // Only the secret is set on the options before verifying with HS256. A library
               // error and a false verification result are handled as separate cases below.
               AV18JWTOptions.setsecret(AV24secret);
               AV27verification = AV17JWTCreator.doverifyjustsignature(AV26token, "HS256", AV18JWTOptions);
               // haserror reports a failure inside the JWT library, and its code and description
               // are put into the log message.
               if ( AV17JWTCreator.haserror() )
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Code = 540;
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                  AV8Errors.Add(AV15Error, 0);
                  new gamgenerategenerallog(context ).execute(  AV28Pgmname,  StringUtil.Format( "ISbyDomain validates the JWT - (Code %1: %2).", AV17JWTCreator.geterrorcode(), AV17JWTCreator.geterrordescription(), "", "", "", "", "", "", "")) ;
               }
               else
               {
                  // Reached when the library ran without error but the signature did not verify.
                  if ( ! AV27verification )
                  {
                     AV15Error = new SdtErrorSDT(context);
                     AV15Error.gxTpr_Code = 540;
                     AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                     AV8Errors.Add(AV15Error, 0);
                     new gamgenerategenerallog(context ).execute(  AV28Pgmname,  StringUtil.Format( "ISbyDomain detects wrong signature.", "", "", "", "", "", "", "", "", "")) ;
                  }
                  else
                  {
                     // The payload is read only after the signature check passes, then parsed as
                     // JSON into the token structure.
                     AV16jsonPayload = AV17JWTCreator.getpayload(AV26token);
                     AV23SDTToken.FromJSonString(AV16jsonPayload, null);
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-&SDTToken: " + AV23SDTToken.ToJSonString(false, true));
                     }
                     // tostringhexa converts the token's Vector into the hex string used as the
                     // nonce. The Gam field is the ciphertext, and 128 is the key size passed to
                     // the cipher.
                     AV21nonce = AV11Base64Encoder.tostringhexa(AV23SDTToken.gxTpr_Vector);
                     AV14decryptedID = AV25SymmetricBlockCipher.doaeaddecrypt("AES", "AEAD_GCM", AV20key, 128, AV21nonce, AV23SDTToken.gxTpr_Gam);
                     // Any cipher error is logged as a tampered token.
                     if ( AV25SymmetricBlockCipher.haserror() )
                     {
                        AV15Error = new SdtErrorSDT(context);
                        AV15Error.gxTpr_Code = 540;
                        AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                        AV8Errors.Add(AV15Error, 0);
                        new gamgenerategenerallog(context ).execute(  AV28Pgmname,  StringUtil.Format( "ISbyDomain detect tampered token - (Code %1: %2)", AV25SymmetricBlockCipher.geterrorcode(), AV25SymmetricBlockCipher.geterrordescription(), "", "", "", "", "", "", "")) ;
                     }
                     else
                     {
                        // The decrypted text is split on ';'. For example, "x;y" gives two items
                        // and passes the Count check, while text with no ';' gives one item and is
                        // reported as an invalid JWT.
                        AV22resultCollection = GeneXus.Utils.GxRegex.Split(AV14decryptedID,";");
                        if ( AV22resultCollection.Count > 1 )
                        {
                           // The element returned by Item(1) is trimmed and taken as the user
                           // GUID.
                           AV19JWTUserGUID = StringUtil.Trim( (String)(AV22resultCollection.Item(1)));
                           // An empty GUID, or one equal to the fixed GUID literal, leaves
                           // isLogged false and adds no error.
                           if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19JWTUserGUID)) || StringUtil.StrCmp(AV19JWTUserGUID, "81cccf51-2228-45d0-9ab9-1bc33eacfb84") == 0 ) )
                           {
                              // Only this path sets a GUID and isLogged to true.
                              AV10UserGUID = StringUtil.Trim( AV19JWTUserGUID);
                              AV9isLogged = true;
                           }
                        }
                        else
                        {
                           AV15Error = new SdtErrorSDT(context);
                           AV15Error.gxTpr_Code = 540;
                           AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
                           AV8Errors.Add(AV15Error, 0);
                           new gamgenerategenerallog(context ).execute(  AV28Pgmname,  StringUtil.Format( "ISbyDomain detects invalid JWT.", "", "", "", "", "", "", "", "", "")) ;
                        }
                     }
                  }
               }
            }
         }
         else
         {
            // Disabled feature or a non-client mode: only the flag and the mode are traced.
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-IntegratedSecurityByDomainMode: " + AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable+" - "+AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode);
            }
         }
         // The final trace prints the GUID, the errors and the login flag.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserGUID:"+AV10UserGUID);
            context.StatusMessage( "GAMTrace-&Errors:" + AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&isLogged:"+StringUtil.BoolToStr( AV9isLogged));
            context.StatusMessage( "GAMTrace-==++-RepositoryValidIntegratedSecurityByDomain ====== END !!!");
         }
         // cleanup runs at the end of every path that gets past the connection step.
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only when standalone, then calls ExitApp.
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
      /// Creates the JWT, encoder, cipher and token objects before ExecutePrivate uses them.
      /// AV28Pgmname is set to the source name passed to each gamgenerategenerallog call.
      /// </summary>
      public override void initialize( )
      {
         AV10UserGUID = "";
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV24secret = "";
         AV20key = "";
         AV26token = "";
         AV15Error = new SdtErrorSDT(context);
         AV28Pgmname = "";
         AV18JWTOptions = new GeneXus.Programs.genexusjwt.SdtJWTOptions(context);
         AV17JWTCreator = new GeneXus.Programs.genexusjwt.SdtJWTCreator(context);
         AV16jsonPayload = "";
         AV23SDTToken = new SdtSDTIntegratedSecurityByDomainJWT(context);
         AV21nonce = "";
         AV11Base64Encoder = new GeneXus.Programs.securityapicommons.SdtBase64Encoder(context);
         AV14decryptedID = "";
         AV25SymmetricBlockCipher = new GeneXus.Programs.genexuscryptography.SdtSymmetricBlockCipher(context);
         AV22resultCollection = new GxSimpleCollection<string>();
         AV19JWTUserGUID = "";
         /* GeneXus formulas. */
         AV28Pgmname = "RepositoryValidIntegratedSecurityByDomain";
         /* GeneXus formulas. */
         AV28Pgmname = "RepositoryValidIntegratedSecurityByDomain";
      }

      private string AV10UserGUID ;
      /// <summary>
      /// Source name for the general log entries.
      /// </summary>
      private string AV28Pgmname ;
      private string AV19JWTUserGUID ;
      private bool AV9isLogged ;
      private bool AV27verification ;
      private string AV24secret ;
      private string AV20key ;
      private string AV26token ;
      private string AV16jsonPayload ;
      private string AV21nonce ;
      private string AV14decryptedID ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtErrorSDT AV15Error ;
      private GeneXus.Programs.genexusjwt.SdtJWTOptions AV18JWTOptions ;
      private GeneXus.Programs.genexusjwt.SdtJWTCreator AV17JWTCreator ;
      private SdtSDTIntegratedSecurityByDomainJWT AV23SDTToken ;
      private GeneXus.Programs.securityapicommons.SdtBase64Encoder AV11Base64Encoder ;
      private GeneXus.Programs.genexuscryptography.SdtSymmetricBlockCipher AV25SymmetricBlockCipher ;
      private GxSimpleCollection<string> AV22resultCollection ;
      private string aP0_UserGUID ;
      private bool aP1_isLogged ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
