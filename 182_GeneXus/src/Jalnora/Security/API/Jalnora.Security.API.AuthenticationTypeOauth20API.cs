/*
 * Converts between an OAuth 2.0 authentication-type object and a generic authentication-type
 * record, and runs the repository's authentication-type API on that record. The OAuth object keeps
 * its client settings and its Authorize, Token and UserInfo sections in separate fields; the
 * generic record keeps every setting as an entry in one flat list of properties. execute runs the
 * work on the caller's thread, while executeSubmit queues it on a thread-pool instance that has
 * its own context. executePrivate first looks up the repository. For Insert and Update it then
 * checks required values, writes default parameter names and builds the property list; for Display
 * of an unnamed type it only fills defaults through S121. In the remaining cases, when no errors
 * are pending, S111 calls the API and maps the returned properties back into the OAuth object,
 * rebuilding include flags from comma-separated parameter lists.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The fields hold one run's input, its working objects and its errors. initialize resets the
   /// working fields before each run. The mode, the OAuth object and the errors collection are not
   /// reset there: the entry points assign them.
   /// </summary>
   public class authenticationtypeoauth20api : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates a new context, loads the data stores and sets IsMain, so
      /// that cleanup closes the connections this instance opened. executeSubmit builds its
      /// background instance with this constructor.
      /// </summary>
      public authenticationtypeoauth20api( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested construction: shares the caller's context and clears IsMain, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public authenticationtypeoauth20api( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Empty. Closing happens in cleanup, which each normal return path of executePrivate calls.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The OAuth object is held by reference, so the defaults written
      /// during the run and the values copied back from the API land in the object the caller
      /// passed. The errors collection created here is replaced by the repository lookup and again
      /// by the API call. The collection handed back is whichever one was assigned last.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10APIMode = aP0_APIMode;
         this.AV12AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
         // initialize does not create this collection, so it is created here before the run;
         // executePrivate may still replace it.
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Resets the working objects and the three include-parameter strings. Without this,
         // leftovers from an earlier run on the same instance would carry into the new property
         // list.
         initialize();
         executePrivate();
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Function-style wrapper over execute. The out argument lands in the aP2_Errors field, and
      /// the value returned is AV15Errors, which is the same collection execute just assigned to
      /// that out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeOauth20, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a second instance with its own context, copies the
      /// mode and the OAuth object into it, gives it a fresh errors collection and queues its
      /// executePrivate on the thread pool. The method returns once the work is queued. aP2_Errors
      /// is set from this instance's AV15Errors field; the queued instance fills its own errors
      /// collection.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeOauth20SDT aP1_AuthenticationTypeOauth20 ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         authenticationtypeoauth20api objauthenticationtypeoauth20api;
         objauthenticationtypeoauth20api = new authenticationtypeoauth20api();
         objauthenticationtypeoauth20api.AV10APIMode = aP0_APIMode;
         objauthenticationtypeoauth20api.AV12AuthenticationTypeOauth20 = aP1_AuthenticationTypeOauth20;
         objauthenticationtypeoauth20api.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The new instance's context takes its submit settings from the caller's context before
         // initialize builds SDT objects with it.
         objauthenticationtypeoauth20api.context.SetSubmitInitialConfig(context);
         objauthenticationtypeoauth20api.initialize();
         // The callback is wrapped by PropagateCulture before it is queued. The state object is
         // the new instance, which executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objauthenticationtypeoauth20api);
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Thread-pool callback. It runs executePrivate on the queued instance. Any exception is
      /// written to the event log under a fixed source label and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ( (authenticationtypeoauth20api)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow, in order: repository lookup, optional start trace, property building for Insert
      /// and Update, then either the defaults step (S121) or the save step (S111), and finally the
      /// end trace. Each normal exit goes through cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The lookup returns the repository, a connection object and an errors collection through
         // out parameters. The new collection replaces the one the entry point created. The
         // repository's tracing flag is used by both trace steps, and the repository itself is
         // passed to the API in S111.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV15Errors) ;
         // A failed lookup ends the run before anything is built. The caller receives the lookup's
         // errors, and cleanup still runs first.
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         // Tracing is on when the repository's flag is positive. The input is logged as JSON, with
         // each occurrence of the trimmed client secret masked by MaskSecret.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++AuthenticationTypeOauth20API ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( AV10APIMode));
            context.StatusMessage( "GAMTrace-Parm2:"+MaskSecret( AV12AuthenticationTypeOauth20.ToJSonString(false))+":");
         }
         // The trimmed name is copied in every mode. The Display check below reads it from the
         // generic record, and S111 sends it to the API. For modes other than Insert and Update it
         // is the only field filled in here.
         AV11AuthenticationType.gxTpr_Name = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Name);
         // Only Insert and Update build the property list. Any other mode leaves the generic
         // record holding just its name.
         if ( ( StringUtil.StrCmp(AV10APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV10APIMode, "Update") == 0 ) )
         {
            // The type id and function id are fixed here, whatever the input object holds.
            AV11AuthenticationType.gxTpr_Typeid = "Oauth20";
            AV11AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
            AV11AuthenticationType.gxTpr_Isenable = AV12AuthenticationTypeOauth20.gxTpr_Isenable;
            AV11AuthenticationType.gxTpr_Smallimagename = AV12AuthenticationTypeOauth20.gxTpr_Smallimagename;
            AV11AuthenticationType.gxTpr_Bigimagename = AV12AuthenticationTypeOauth20.gxTpr_Bigimagename;
            AV11AuthenticationType.gxTpr_Description = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Description);
            AV11AuthenticationType.gxTpr_Descriptions = AV12AuthenticationTypeOauth20.gxTpr_Descriptions;
            // A blank client id value adds error 243, and a blank redirect URL value adds error
            // 245; each message is looked up by its code. Building continues after an error. The
            // errors only cause the save step further down to be skipped.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 243;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 245;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            // Each setting becomes one property. A Token of "*" marks a property whose Value holds
            // the setting, and S111 uses that marker to tell settings apart from named parameters
            // when reading back. Impersonate is stored trimmed and lower-cased, so " Yes " becomes
            // yes.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Impersonate";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV12AuthenticationTypeOauth20.gxTpr_Impersonate));
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "ClientId";
            // A blank parameter name is replaced by a standard default and also written back into
            // the input object. The include lists built further down, and the object the caller
            // gets back, then use the same name as the property.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = "client_id";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The client secret goes into the property in plain text. Only the trace output passes
            // through MaskSecret.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "ClientSecret";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = "client_secret";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The redirect name defaults to redirect_uri. The authorize, token and UserInfo
            // include lists all reuse this name.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "RedirectURL";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = "redirect_uri";
            }
            AV16Property.gxTpr_Token = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name);
            AV16Property.gxTpr_Value = StringUtil.Trim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            // The authorize URL is copied untrimmed and is added even when blank.
            AV16Property.gxTpr_Id = "Authorize-URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Response type, scope and state are optional. A property is added only when the
            // parameter name is non-blank. Without the property, S111 does not overwrite the
            // matching names when reading back.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-ResponseType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-Scope";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Authorize-State";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name;
               // For state only the parameter name is stored; the value stays empty.
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // Both additional-parameter strings are always added, even when blank, as "*"
            // settings.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-AdditionalParametersNativeSD";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Builds the comma-separated list of parameter names sent on the authorize request. A
            // comma is added only when the list is already non-empty, so the first name has no
            // leading comma. Example: with response type, scope and redirect URL flagged and names
            // response_type, scope and redirect_uri, the list is response_type,scope,redirect_uri.
            // The client names used here may be the defaults written above, so those defaults must
            // be set before this point.
            AV13AuthorizeIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13AuthorizeIncludeParameters)) )
               {
                  AV13AuthorizeIncludeParameters += ",";
               }
               AV13AuthorizeIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name;
            }
            // The list is sent as a single "*" setting, so S111 gets it back as one string rather
            // than as separate flags.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Authorize-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV13AuthorizeIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            // The access-code name defaults to code. The token include list below reads this name,
            // so the default must be written first.
            AV16Property.gxTpr_Id = "AuthorizeResp-AccessCode";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            // Each error-description name defaults to error_description in its own section:
            // authorize here, token and UserInfo further down.
            AV16Property.gxTpr_Id = "AuthorizeResp-ErrorDescription";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            // The token URL is copied untrimmed here; S111 trims it when reading it back.
            AV16Property.gxTpr_Id = "Token-URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Any token method other than GET, blank included, is stored as POST. The change is
            // made both in the input object and in the property built next.
            if ( StringUtil.StrCmp(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method, "GET") == 0 )
            {
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = "POST";
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-Method";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // A header property is added only when the header key is non-blank; the key goes in
            // Token and the header value in Value.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-Header";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // The grant type is optional in the same way; without a name, the token include list
            // can still be flagged for it but will get an empty entry.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "Token-GrantType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Token request parameter list, built the same way as the authorize list. The
            // access-code entry uses the authorize section's access-code name, not a token-section
            // field. With S121's defaults every flag is on, which gives
            // grant_type,code,client_id,client_secret,redirect_uri.
            AV17TokenIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters += ",";
               }
               AV17TokenIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters += ",";
               }
               AV17TokenIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters += ",";
               }
               AV17TokenIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters += ",";
               }
               AV17TokenIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17TokenIncludeParameters)) )
               {
                  AV17TokenIncludeParameters += ",";
               }
               AV17TokenIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV17TokenIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The access-token response name defaults to access_token. Both the UserInfo include
            // list and the UserInfo access-token name below reuse it, so this default must come
            // first.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "TokenRes-AccessToken";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Optional token-response fields: token type, expiry, scope, user id and refresh
            // token. A property is added only for a non-blank name, and only the name is kept.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-TokenType";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-ExpiresIn";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-Scope";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-UserId";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "TokenRes-RefreshToken";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "TokenRes-ErrorDescription";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            // This Id must match, character for character, the string S111 compares against, or
            // the flag is lost on the way back. The boolean travels as text: BoolToStr here,
            // BooleanUtil.Val in S111.
            AV16Property.gxTpr_Id = "Token-AutovalidateExternalTokenAndRefres";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = StringUtil.BoolToStr( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh);
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The refresh-token URL is always added as a "*" setting, even when blank.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "Token-RefreshToken_URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-URL";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // UserInfo falls back the other way: any method other than POST, blank included, is
            // stored as GET.
            if ( StringUtil.StrCmp(AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method, "POST") == 0 )
            {
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = "GET";
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-Method";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The UserInfo header is optional, like the token header: it is added only with a
            // non-blank key.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfo-Header";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-AdditionalParameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // UserInfo parameter list. The access-token entry uses the token section's
            // access-token response name, and the user-id entry uses the token section's user-id
            // response name. User id is added only when that name is non-blank, so a flagged but
            // unnamed user id adds nothing. With S121's flags and user id not flagged, the list is
            // just access_token.
            AV18UserInfoIncludeParameters = "";
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters += ",";
               }
               AV18UserInfoIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters += ",";
               }
               AV18UserInfoIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
               {
                  AV18UserInfoIncludeParameters += ",";
               }
               AV18UserInfoIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
               {
                  if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV18UserInfoIncludeParameters)) )
                  {
                     AV18UserInfoIncludeParameters += ",";
                  }
                  AV18UserInfoIncludeParameters += AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name;
               }
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-Parameters";
            AV16Property.gxTpr_Token = "*";
            AV16Property.gxTpr_Value = AV18UserInfoIncludeParameters;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // A blank UserInfo access-token name falls back to the token access-token name set
            // above. The fallback is also written into the input object.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-AccessToken";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The UserInfo client id and secret names fall back to the top-level names. Those
            // names have already defaulted to client_id and client_secret when they were blank.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-ClientId";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name;
            }
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfo-ClientSecret";
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // The external-id name defaults to id, and this property is always added. Its Value is
            // not set here, so it keeps whatever a new property object holds.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-UserExternalId";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Optional user fields (email, verified email, name, first name and the others below).
            // Each adds a property only when its response name is non-blank, and only the name is
            // kept.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserEmail";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserVerifiedEmail";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserName";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserFirstName";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // Last name is always added. Value holds the generate-automatically flag as text.
            // Token holds the first-name field name when the flag is on, and the last-name field
            // name when it is off. S111 reverses this: on true it clears the last-name name, and
            // on false it takes Token as the last-name name.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-UserLastName";
            AV16Property.gxTpr_Value = StringUtil.BoolToStr( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic);
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
            {
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
            }
            else
            {
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
            }
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            // Gender also carries a value: the input's gender mapping string, passed through
            // unchanged.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserGender";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
               AV16Property.gxTpr_Value = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values;
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserBirthday";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserURLImage";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserURLProfile";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserLanguage";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
            {
               AV16Property = new SdtPropertySDT(context);
               AV16Property.gxTpr_Id = "UserInfoRes-UserTimeZone";
               AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
               AV16Property.gxTpr_Value = "";
               AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
            }
            // Custom response properties are walked by 1-based index. Entries whose id is blank or
            // "*" are skipped. The id becomes the Token, and a "*" Token would make S111 read the
            // entry as a setting instead of a user property. Ids are trimmed and lower-cased, so "
            // Nick " becomes Token nick.
            if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count > 0 )
            {
               AV22GXV1 = 1;
               while ( AV22GXV1 <= AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
               {
                  AV19PropertySimpleSDT = ((SdtPropertySimpleSDT)AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV22GXV1));
                  if ( ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV19PropertySimpleSDT.gxTpr_Id)) ) && ( StringUtil.StrCmp(AV19PropertySimpleSDT.gxTpr_Id, "*") != 0 ) )
                  {
                     AV16Property = new SdtPropertySDT(context);
                     AV16Property.gxTpr_Id = "UserInfoRes-UserProperty";
                     AV16Property.gxTpr_Token = StringUtil.Trim( StringUtil.Lower( AV19PropertySimpleSDT.gxTpr_Id));
                     AV16Property.gxTpr_Value = StringUtil.Trim( AV19PropertySimpleSDT.gxTpr_Value);
                     AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
                  }
                  AV22GXV1 = (int)(AV22GXV1+1);
               }
            }
            // The UserInfo error-description name gets the same default as in the other two
            // sections.
            AV16Property = new SdtPropertySDT(context);
            AV16Property.gxTpr_Id = "UserInfoRes-ErrorDescription";
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name)) )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
            }
            AV16Property.gxTpr_Token = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
            AV16Property.gxTpr_Value = "";
            AV11AuthenticationType.gxTpr_Properties.Add(AV16Property, 0);
         }
         // Display with a blank name fills the input with default settings and does not call the
         // API. Every other case goes to the save step when no errors are pending, including
         // Display of a named type and modes other than Insert and Update.
         if ( ( string.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV10APIMode, "Display") == 0 ) )
         {
            /* Execute user subroutine: 'DEFAULTPROPERTIES' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // When errors are present the API is not called, and the input object keeps any
            // defaults written during building.
            if ( AV15Errors.Count == 0 )
            {
               /* Execute user subroutine: 'SAVEPROPERTIES' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // The end trace runs after S111. MaskSecret reads the secret at call time, so it masks
         // the value copied back from the API.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeOauth20:"+MaskSecret( AV12AuthenticationTypeOauth20.ToJSonString(false)));
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-AuthenticationTypeOauth20API ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Replaces each occurrence of the trimmed client secret in the JSON text with eight
      /// asterisks. Empty JSON or a blank secret returns the text unchanged. Without that check,
      /// Replace would get an empty search string, which .NET rejects with an exception.
      /// </summary>
      private string MaskSecret( string json )
      {
         string secret = AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_value;
         if ( string.IsNullOrEmpty( json) || string.IsNullOrEmpty(StringUtil.RTrim( secret)) )
         {
            return json;
         }
         return json.Replace( StringUtil.Trim( secret), "********");
      }

      /// <summary>
      /// Save step. It calls the authentication-type API with the repository, the mode and the
      /// generic record; the record comes back by ref and the errors by out, replacing the local
      /// ones. It then copies the shared fields back, maps each returned property into the OAuth
      /// object, and rebuilds every include flag from the three parameter lists.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVEPROPERTIES' Routine */
         new gamauthenticationtypeapi(context ).execute( AV9CacheRepository, AV10APIMode, ref  AV11AuthenticationType, out  AV15Errors) ;
         // These copies run even when the API returned errors, so the caller's object always
         // reflects whatever record came back.
         AV12AuthenticationTypeOauth20.gxTpr_Name = AV11AuthenticationType.gxTpr_Name;
         AV12AuthenticationTypeOauth20.gxTpr_Isenable = AV11AuthenticationType.gxTpr_Isenable;
         AV12AuthenticationTypeOauth20.gxTpr_Smallimagename = AV11AuthenticationType.gxTpr_Smallimagename;
         AV12AuthenticationTypeOauth20.gxTpr_Bigimagename = AV11AuthenticationType.gxTpr_Bigimagename;
         AV12AuthenticationTypeOauth20.gxTpr_Description = AV11AuthenticationType.gxTpr_Description;
         AV12AuthenticationTypeOauth20.gxTpr_Descriptions = AV11AuthenticationType.gxTpr_Descriptions;
         // 1-based walk over the returned properties. An Id that matches no branch is ignored.
         AV23GXV2 = 1;
         while ( AV23GXV2 <= AV11AuthenticationType.gxTpr_Properties.Count )
         {
            AV16Property = ((SdtPropertySDT)AV11AuthenticationType.gxTpr_Properties.Item(AV23GXV2));
            // A "*" Token marks a setting whose Value is the data. Any other Token is the
            // parameter name to restore, in some cases together with a value.
            if ( StringUtil.StrCmp(AV16Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Impersonate = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-AdditionalParametersNativeSD") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-Parameters") == 0 )
               {
                  // The three include lists are only stored during the loop. Flags are rebuilt
                  // from them after the loop, once every name has been restored; rebuilding inside
                  // the loop could compare against a name not yet read back.
                  AV13AuthorizeIncludeParameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Method") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Additionalparameters = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Parameters") == 0 )
               {
                  AV17TokenIncludeParameters = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-AutovalidateExternalTokenAndRefres") == 0 )
               {
                  // BooleanUtil.Val converts the text that BoolToStr produced during building back
                  // into the flag.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( StringUtil.Trim( AV16Property.gxTpr_Value));
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-RefreshToken_URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Refreshtoken_url = StringUtil.Trim( AV16Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-URL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Method") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-AdditionalParameters") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Additionalparameters = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Parameters") == 0 )
               {
                  AV18UserInfoIncludeParameters = AV16Property.gxTpr_Value;
               }
            }
            else
            {
               // Properties with a named Token restore the parameter name, plus the value where
               // one was stored. Response-field entries carry only the name.
               if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "ClientSecret") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "RedirectURL") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-ResponseType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-Scope") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Authorize-State") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AuthorizeResp-AccessCode") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "AuthorizeResp-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-Header") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "Token-GrantType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-AccessToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-TokenType") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-ExpiresIn") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-Scope") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-UserId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-RefreshToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "TokenRes-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-Header") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-AccessToken") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-ClientId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfo-ClientSecret") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserExternalId") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserEmail") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserVerifiedEmail") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserName") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserFirstName") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserLastName") == 0 )
               {
                  // The flag is read from Value. When it is true the last-name name is cleared,
                  // because Token then held the first-name field name.
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( AV16Property.gxTpr_Value);
                  if ( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "";
                  }
                  else
                  {
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = AV16Property.gxTpr_Token;
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserGender") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = AV16Property.gxTpr_Token;
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = AV16Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserBirthday") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserURLImage") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserURLProfile") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserLanguage") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserTimeZone") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = AV16Property.gxTpr_Token;
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-UserProperty") == 0 )
               {
                  if ( ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16Property.gxTpr_Id)) ) && ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "*") != 0 ) )
                  {
                     // Each returned user property is appended to the input's custom-property
                     // collection, with its Token trimmed and lower-cased as the id.
                     AV19PropertySimpleSDT = new SdtPropertySimpleSDT(context);
                     AV19PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV16Property.gxTpr_Token));
                     AV19PropertySimpleSDT.gxTpr_Value = AV16Property.gxTpr_Value;
                     AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV19PropertySimpleSDT, 0);
                  }
               }
               else if ( StringUtil.StrCmp(AV16Property.gxTpr_Id, "UserInfoRes-ErrorDescription") == 0 )
               {
                  AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = AV16Property.gxTpr_Token;
               }
            }
            AV23GXV2 = (int)(AV23GXV2+1);
         }
         // Include flags are recovered by substring search. StringSearch gives a 1-based position,
         // so any positive result counts as present. Example: list response_type,scope and scope
         // name scope give position 15, so Scope_include becomes true. A name that appears inside
         // another listed name also counts. A flag is recomputed only when its name is non-blank;
         // otherwise it keeps its incoming value.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = false;
            }
         }
         // The client id, secret and redirect names are shared by all three sections. Each is
         // searched separately in the authorize, token and UserInfo lists to set that section's
         // flag.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
         {
            if ( StringUtil.StringSearch( AV13AuthorizeIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name)) )
         {
            if ( StringUtil.StringSearch( AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = false;
            }
         }
         // The token access-code flag is tested with the authorize section's access-code name,
         // matching how it was added to the token list.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
         {
            if ( StringUtil.StringSearch( AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch( AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch( AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name)) )
         {
            if ( StringUtil.StringSearch( AV17TokenIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = false;
            }
         }
         // UserInfo flags for access token and user id are tested with the token section's
         // response names, matching how they were added.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
         {
            if ( StringUtil.StringSearch( AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name)) )
         {
            if ( StringUtil.StringSearch( AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name)) )
         {
            if ( StringUtil.StringSearch( AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
            }
         }
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
         {
            if ( StringUtil.StringSearch( AV18UserInfoIncludeParameters, AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseuserid_name, 1) > 0 )
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = true;
            }
            else
            {
               AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Userid_include = false;
            }
         }
      }

      /// <summary>
      /// Default template for an unnamed type shown in Display mode. It sets the standard OAuth 2.0
      /// parameter names, fixed endpoint URLs, a form-encoded token POST, a JSON UserInfo GET, and
      /// include flags. Authorize sends every parameter except the client secret, the token request
      /// sends all five, and UserInfo sends only the access token. Everything is written straight
      /// into the caller's object; nothing is sent to the API, and client id and secret values are
      /// left as they were.
      /// </summary>
      protected void S121( )
      {
         /* 'DEFAULTPROPERTIES' Routine */
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientid_name = "client_id";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Clientsecret_name = "client_secret";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Redirecturl_name = "redirect_uri";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Url = "https://api.server.com/auth2/api/v1/authorize";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_name = "response_type";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_value = "code";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_name = "scope";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_name = "state";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Scope_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_State_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
         // Token defaults: POST with a form-encoded Content-type header and the authorization_code
         // grant type, plus the standard response field names.
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Url = "https://api.server.com/oauth2/api/v1/token";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Method = "POST";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_key = "Content-type";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Header_value = "application/x-www-form-urlencoded";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_name = "grant_type";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_value = "authorization_code";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Granttype_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Accesscode_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientid_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsetokentype_name = "token_type";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseexpiresin_name = "expires_in";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responsescope_name = "scope";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
         // UserInfo defaults: GET with a JSON Content-type header and common profile field names.
         // Last name is read from its own field rather than generated automatically.
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Url = "https://api.server.com/oauth2/v1/userinfo";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Method = "GET";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_key = "Content-type";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Header_value = "application/json;charset=utf-8";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientid_include = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "email";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = "verified_email";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusername_name = "name";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "given_name";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = false;
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "family_name";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = "gender";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = "M=male&M=hombre&F=female&F=mujer";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = "birthday";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = "picture";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = "link";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = "locale";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = "timezone";
         AV12AuthenticationTypeOauth20.gxTpr_Oauth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
      }

      /// <summary>
      /// Called on each normal return path of executePrivate. Connections are closed only for a
      /// main instance, one that created its own context; an instance sharing the caller's context
      /// leaves them open. exitApplication runs in both cases.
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

      /// <summary>
      /// Empty: this procedure opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh working objects, empties the three include lists and resets the context
      /// error code to zero. It does not touch the mode, the OAuth object or the errors collection,
      /// so the entry points assign those themselves.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV16Property = new SdtPropertySDT(context);
         AV13AuthorizeIncludeParameters = "";
         AV17TokenIncludeParameters = "";
         AV18UserInfoIncludeParameters = "";
         AV19PropertySimpleSDT = new SdtPropertySimpleSDT(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based index over the input's custom user properties during building.
      /// </summary>
      private int AV22GXV1 ;
      /// <summary>
      /// 1-based index over the properties returned by the API in S111.
      /// </summary>
      private int AV23GXV2 ;
      /// <summary>
      /// Mode string. It is compared with Insert, Update and Display, and passed to the API
      /// unchanged.
      /// </summary>
      private string AV10APIMode ;
      /// <summary>
      /// Comma-separated authorize parameter names. The list is built from flags before the API
      /// call, replaced in S111 by the returned list, and then searched to rebuild the flags.
      /// </summary>
      private string AV13AuthorizeIncludeParameters ;
      /// <summary>
      /// Same role as the authorize list, for the token request.
      /// </summary>
      private string AV17TokenIncludeParameters ;
      /// <summary>
      /// Same role, for the UserInfo request.
      /// </summary>
      private string AV18UserInfoIncludeParameters ;
      /// <summary>
      /// Set on the early exit after a failed repository lookup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Errors from the lookup, from validation or from the API call, whichever assigned or filled
      /// it last.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      /// <summary>
      /// Repository from the lookup; it supplies the tracing flag and is passed to the API.
      /// </summary>
      private SdtCacheRepository AV9CacheRepository ;
      /// <summary>
      /// The caller's OAuth object. It is read for input and written with defaults and with the
      /// values returned by the API.
      /// </summary>
      private SdtAuthenticationTypeOauth20SDT AV12AuthenticationTypeOauth20 ;
      /// <summary>
      /// Generic record with a flat property list, sent to and returned from the API.
      /// </summary>
      private SdtAuthenticationTypeSDT AV11AuthenticationType ;
      private SdtErrorSDT AV14Error ;
      /// <summary>
      /// Scratch property; a new object is created before each entry is filled and added.
      /// </summary>
      private SdtPropertySDT AV16Property ;
      /// <summary>
      /// Scratch custom user property, used when reading entries in the build loop and creating
      /// entries in S111.
      /// </summary>
      private SdtPropertySimpleSDT AV19PropertySimpleSDT ;
   }

}
