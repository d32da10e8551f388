/*
 * Translates a remote-authentication-type payload to and from a generic authentication type that
 * keeps its settings as a flat list of named properties, then passes the generic type to
 * gamauthenticationtypeapi in the requested API mode. ExecutePrivate first gets the repository
 * connection and stops if that reports errors. For Insert or Update it copies the shared fields,
 * generates a client id and secret when they are blank, checks and rewrites the two URLs, and
 * packs each remote setting into a property tagged with token "*". The generic call runs only when
 * no check failed. After Display, S111 unpacks the returned properties back into the caller's
 * payload object, which is changed in place. When the repository enables tracing, inputs and
 * results are logged with the client secret and server key masked.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class authenticationtypegamremoteapi : GXProcedure
   {
      /// <summary>
      /// One-based loop index that S111 uses to walk the properties collection.
      /// </summary>
      private int AV23GXV1 ;
      /// <summary>
      /// Mode string tested against "Insert", "Update" and "Display". Any other value skips the
      /// mapping and goes straight to the generic call with only the name set.
      /// </summary>
      private string AV8APIMode ;
      /// <summary>
      /// Scratch output slot reused by each token and URL call before its value is copied into the
      /// payload.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Passed by ref to gamgeneratetoken, and reset to DateTime.MinValue by initialize on every
      /// run.
      /// </summary>
      private DateTime AV21Now ;
      /// <summary>
      /// Early-exit flag that ExecutePrivate checks after S111 and S121. As written, both routines
      /// only clear it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The caller's payload object. Generated ids, rewritten URLs and Display results are
      /// assigned to its members, so the caller sees those changes.
      /// </summary>
      private SdtAuthenticationTypeGAMRemoteSDT AV10AuthenticationTypeGAMRemote ;
      /// <summary>
      /// Collects the validation errors. It is also replaced whenever a called procedure returns
      /// its own error collection through an out parameter.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      /// <summary>
      /// Generic authentication type built from the payload. It is passed by ref to
      /// gamauthenticationtypeapi, which may fill it in or replace it.
      /// </summary>
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtErrorSDT AV14Error ;
      private SdtPropertySDT AV22Property ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Standalone entry point that creates its own context and loads the data stores. IsMain is
      /// set, so cleanup closes the connections.
      /// </summary>
      public authenticationtypegamremoteapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Nested entry point that shares the caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public authenticationtypegamremoteapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous run. initialize allocates a fresh, empty error collection before
      /// ExecutePrivate, and the final collection is returned through aP2_Errors.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection as the result value instead of through
      /// an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeGAMRemote, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Sets up the same inputs as execute, but runs through SubmitImpl instead of initialize
      /// followed by ExecutePrivate.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository and client connection. Because the errors are an out parameter,
         // the collection is replaced by whatever the connection lookup reports.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
         // Any connection error ends the run at once, with no tracing and no mapping. The caller
         // gets exactly those errors back.
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on when the repository's Enabletracing value is greater than zero. It is
         // checked again at the end of the run.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "==+AuthenticationTypeGAMRemoteAPI ====== START ---");
            context.StatusMessage( "GAMTrace-" + "Parm1" + ":" + AV8APIMode);
            context.StatusMessage( "GAMTrace-" + "Parm2" + ":" + TraceJson());
         }
         // The name is copied in every mode. The generic call and the blank-name Display check
         // below both depend on it.
         AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeGAMRemote.gxTpr_Name;
         // The full mapping and its checks run only for these two modes.
         if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
         {
            // The type id is fixed, whatever the payload holds.
            AV9AuthenticationType.gxTpr_Typeid = "GAMRemote";
            AV9AuthenticationType.gxTpr_Functionid = AV10AuthenticationTypeGAMRemote.gxTpr_Functionid;
            AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeGAMRemote.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeGAMRemote.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions;
            // RTrim before the empty test means a value made only of spaces counts as blank. The
            // generated token is written into the payload, so the ClientId property below picks it
            // up and the caller sees it after return.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid)) )
            {
               GXt_char1 = "";
               new gamgeneratetoken(context ).execute(  AV12CacheRepository, 40, ref  AV21Now, out  GXt_char1) ;
               AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid = GXt_char1;
            }
            // Same rule for the client secret, using a different numeric argument to the token
            // generator.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret)) )
            {
               GXt_char1 = "";
               new gamgeneratetoken(context ).execute(  AV12CacheRepository, 80, ref  AV21Now, out  GXt_char1) ;
               AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = GXt_char1;
            }
            // A blank site URL adds error 245, but processing continues so that every failed check
            // is reported together. Any error then blocks the generic call further down.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 245;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            else
            {
               GXt_char1 = "";
               // A non-blank site URL is replaced in the payload by the result of
               // gamgeturlwithoutlastbar, and that rewritten value is what goes into the SiteURL
               // property.
               new gamgeturlwithoutlastbar(context ).execute(  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl, out  GXt_char1) ;
               AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl = GXt_char1;
            }
            // Same rule for the remote server URL, reporting error 246 when it is blank.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 246;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            else
            {
               GXt_char1 = "";
               new gamgeturlwithoutlastbar(context ).execute(  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl, out  GXt_char1) ;
               AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl = GXt_char1;
            }
            // A new property object is created for every entry. Token "*" on each one is the tag
            // S111 checks when it reads the properties back.
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "Impersonate";
            AV22Property.gxTpr_Token = "*";
            // Stored trimmed and lowercased, so " Yes " becomes "yes". S111 applies the same
            // normalisation when it reads the value back.
            AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "ClientId";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "ClientSecret";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "SiteURL";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "SiteURLCallbackisCustom";
            AV22Property.gxTpr_Token = "*";
            // Boolean flags are written as "1" or "0", and S111 treats only a trimmed "1" as true.
            if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurlcallbackiscustom )
            {
               AV22Property.gxTpr_Value = "1";
            }
            else
            {
               AV22Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AddUserDataScope";
            AV22Property.gxTpr_Token = "*";
            if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Adduserdatascope )
            {
               AV22Property.gxTpr_Value = "1";
            }
            else
            {
               AV22Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AddUserAdditionalDataScope";
            AV22Property.gxTpr_Token = "*";
            if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope )
            {
               AV22Property.gxTpr_Value = "1";
            }
            else
            {
               AV22Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AddSessionInitialPropertiesScope";
            AV22Property.gxTpr_Token = "*";
            if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Addsessioninitialpropertiesscope )
            {
               AV22Property.gxTpr_Value = "1";
            }
            else
            {
               AV22Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AddSessionApplicationDataScope";
            AV22Property.gxTpr_Token = "*";
            if ( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Addsessionapplicationdatascope )
            {
               AV22Property.gxTpr_Value = "1";
            }
            else
            {
               AV22Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AdditionalScope";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Additionalscope;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "RemoteServerURL";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "RemoteServerKey";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "RemoteRepositoryGUID";
            AV22Property.gxTpr_Token = "*";
            AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoterepositoryguid;
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
            AV22Property = new SdtPropertySDT(context);
            AV22Property.gxTpr_Id = "AutovalidateExternalTokenAndRefresh";
            AV22Property.gxTpr_Token = "*";
            // This flag uses StringUtil.BoolToStr instead of "1"/"0", and S111 reads it with
            // BooleanUtil.Val. The two encodings must stay paired.
            AV22Property.gxTpr_Value = StringUtil.BoolToStr( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh);
            AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
         }
         // A Display with a blank name skips the generic call and runs S121 instead.
         if ( ( string.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // Any error raised by the URL checks (245 or 246) skips the generic call, so those
            // errors go back without the repository being touched.
            if ( AV15Errors.Count == 0 )
            {
               // The generic API receives the mode and the built type. Its out errors replace the
               // collection, which is empty at this point, so nothing collected earlier is lost.
               new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
               // After a Display, the loaded type is unpacked into the payload. This runs whether
               // or not the API reported errors.
               if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         // The end trace shows the payload after mapping, including any generated client id, with
         // the secret fields masked by TraceJson.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "&AuthenticationTypeGAMRemote" + ":" + TraceJson());
            context.StatusMessage( "GAMTrace-" + "&Errors" + ":" + AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-" + "==-AuthenticationTypeGAMRemoteAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Temporarily overwrites a non-empty client secret and remote server key with asterisks,
      /// serializes the payload, then puts the original values back so the caller's object keeps
      /// them. Empty values are left as they are and appear empty in the trace.
      /// </summary>
      private string TraceJson( )
      {
         string clientSecret = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret;
         string remoteServerKey = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey;
         bool maskSecret = ! string.IsNullOrEmpty(clientSecret);
         bool maskKey = ! string.IsNullOrEmpty(remoteServerKey);
         if ( maskSecret )
         {
            AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = "********";
         }
         if ( maskKey )
         {
            AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = "********";
         }
         string json = AV10AuthenticationTypeGAMRemote.ToJSonString(false, true);
         if ( maskSecret )
         {
            AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = clientSecret;
         }
         if ( maskKey )
         {
            AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = remoteServerKey;
         }
         return json;
      }

      /// <summary>
      /// Copies the shared fields from the generic type into the payload, then walks the
      /// properties. Only properties with token "*" are used, and ids it does not recognise are
      /// ignored. Boolean flags are only ever set to true here, so a stored "0" leaves the
      /// payload's existing value unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'ATGAMREMOTE2SDT' Routine */
         returnInSub = false;
         AV10AuthenticationTypeGAMRemote.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
         AV10AuthenticationTypeGAMRemote.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
         AV10AuthenticationTypeGAMRemote.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
         AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
         AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
         AV10AuthenticationTypeGAMRemote.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
         AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
         AV23GXV1 = 1;
         // Item is indexed from 1, so the loop runs from 1 up to and including Count. For example,
         // 12 properties means indexes 1 through 12.
         while ( AV23GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
         {
            AV22Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV23GXV1));
            if ( StringUtil.StrCmp(AV22Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate = StringUtil.Trim( StringUtil.Lower( AV22Property.gxTpr_Value));
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "ClientId") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "ClientSecret") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "SiteURL") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "SiteURLCallbackisCustom") == 0 )
               {
                  // Only a trimmed value equal to "1" sets the flag. "0", "true" or an empty value
                  // leave it untouched.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 )
                  {
                     AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurlcallbackiscustom = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AddUserDataScope") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 )
                  {
                     AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Adduserdatascope = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AddUserAdditionalDataScope") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 )
                  {
                     AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AddSessionInitialPropertiesScope") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 )
                  {
                     AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Addsessioninitialpropertiesscope = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AddSessionApplicationDataScope") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV22Property.gxTpr_Value), "1") == 0 )
                  {
                     AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Addsessionapplicationdatascope = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AdditionalScope") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Additionalscope = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteServerURL") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteServerKey") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteRepositoryGUID") == 0 )
               {
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoterepositoryguid = StringUtil.Trim( AV22Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AutovalidateExternalTokenAndRefresh") == 0 )
               {
                  // Parsed with BooleanUtil.Val, matching the BoolToStr encoding used when the
                  // property was written.
                  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( AV22Property.gxTpr_Value));
               }
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
      }

      /// <summary>
      /// As shown, only clears returnInSub. A Display with a blank name therefore ends with no
      /// errors added and the payload left as passed in.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSDT' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Closes open cursors, closes connections only for a standalone run, then calls ExitApp.
      /// Every exit path in ExecutePrivate ends here.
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
      /// Allocates fresh working objects on each run, so nothing from a previous execute carries
      /// over, including the error collection.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV21Now = (DateTime)(DateTime.MinValue);
         AV14Error = new SdtErrorSDT(context);
         GXt_char1 = "";
         AV22Property = new SdtPropertySDT(context);
      }

   }

}
