/*
 * Validates an authentication-type SDT, turns its fields into a generic SdtAuthenticationTypeSDT
 * with a list of named properties, and passes that to gamauthenticationtypeapi in the requested
 * API mode. ExecutePrivate first fetches the cache repository through gamgetrepositoryconnection
 * and stops if that reports errors. When the repository's tracing level is above zero, it writes
 * start and end trace messages containing the inputs and errors. For Insert and Update it copies
 * the shared fields, checks three required values and adds eight properties, each with token "*".
 * In Display mode with a blank name it only sets defaults (S121). In all other cases it calls the
 * API, but only if no errors were gathered, and for Display it copies the returned properties back
 * into the input SDT (S111).
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class authenticationtypeappleapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and data stores, and IsMain makes
      /// cleanup close its connections.
      /// </summary>
      public authenticationtypeappleapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context, and cleanup will not close the
      /// caller's connections.
      /// </summary>
      public authenticationtypeappleapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeAppleSDT aP1_AuthenticationTypeApple ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeApple = aP1_AuthenticationTypeApple;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the error collection created just above and creates fresh working
         // objects, including an empty authentication type whose property list starts empty.
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Returns the error collection directly; all results other than errors travel back inside
      /// the SDT passed in.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeAppleSDT aP1_AuthenticationTypeApple )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeApple, out aP2_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through SubmitImpl, without calling initialize
      /// or ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeAppleSDT aP1_AuthenticationTypeApple ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeApple = aP1_AuthenticationTypeApple;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The cache repository is passed by ref and filled here; its tracing level and the
         // repository itself are needed by every later step. This call also replaces AV14Errors
         // with its own collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            // Any repository error ends the run right after cleanup, before tracing or validation,
            // so the caller gets only the connection errors.
            if (true) return;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+AuthenticationTypeAppleAPI ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:" + AV10AuthenticationTypeApple.ToJSonString(false, true));
         }
         // The name is copied in every mode, so Display and other non-edit modes can still
         // identify the record by name alone.
         AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeApple.gxTpr_Name;
         // Mode names are compared exactly with StrCmp. Any mode other than "Insert" or "Update"
         // skips validation and property building.
         if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
         {
            AV9AuthenticationType.gxTpr_Typeid = "AppleID";
            AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
            AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeApple.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeApple.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeApple.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeApple.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeApple.gxTpr_Descriptions;
            // Each required field is checked separately and building continues after a failure, so
            // one call can report all missing values together. For example, a blank client id and
            // a blank site URL produce errors 243 and 245, the count becomes 2, and the API call
            // is skipped.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientid)) )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 243;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV14Errors.Add(AV13Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientsecret)) )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 244;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV14Errors.Add(AV13Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl)) )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 245;
               AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV14Errors.Add(AV13Error, 0);
            }
            // Each property is a new object carrying its id as key and "*" as token. S111 reads
            // back only entries with that token, so the two routines must agree on ids and token.
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "Impersonate";
            AV15Property.gxTpr_Token = "*";
            // Impersonate is stored lower-cased and trimmed. For example, " Yes " is stored as
            // "yes".
            AV15Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeApple.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "PrivateKeyFilePath";
            AV15Property.gxTpr_Token = "*";
            AV15Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Privatekeyfilepath);
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "ClientId";
            AV15Property.gxTpr_Token = "*";
            AV15Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientid);
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "ClientSecret";
            AV15Property.gxTpr_Token = "*";
            AV15Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientsecret);
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "SiteURL";
            AV15Property.gxTpr_Token = "*";
            AV15Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl);
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "SiteURL_AutocompleteVirtualDirectory";
            AV15Property.gxTpr_Token = "*";
            // The boolean is stored as text "1" or "0"; S111 turns it back to true on "1" or
            // "true".
            if ( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl_autocompletevirtualdirectory )
            {
               AV15Property.gxTpr_Value = "1";
            }
            else
            {
               AV15Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "AdditionalScope";
            AV15Property.gxTpr_Token = "*";
            AV15Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Additionalscope);
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
            AV15Property = new SdtPropertySDT(context);
            AV15Property.gxTpr_Id = "VersionPath";
            AV15Property.gxTpr_Token = "*";
            // VersionPath is copied as given, without the Trim applied to the other text
            // properties.
            AV15Property.gxTpr_Value = AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Versionpath;
            AV9AuthenticationType.gxTpr_Properties.Add(AV15Property, 0);
         }
         // In Display mode with a blank name, there is no record to read, so only default values
         // are set and the API is not called.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Validation errors block the API call. The API receives the authentication type by
            // ref and may replace AV14Errors with its own result.
            if ( AV14Errors.Count == 0 )
            {
               new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV14Errors) ;
               // After a Display call, the record returned by the API is mapped back into the
               // input SDT, which the caller sees as its result.
               if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         // The end trace runs whether or not validation or the API produced errors, so it also
         // shows failed runs.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeApple:" + AV10AuthenticationTypeApple.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:" + AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-AuthenticationTypeAppleAPI ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Copies the shared fields from the generic authentication type into the input SDT, then
      /// walks the property list and maps each known id whose token is "*" onto the matching field.
      /// Entries with other tokens or unknown ids are ignored.
      /// </summary>
      protected void S111( )
      {
         /* 'COPIARREGISTROS' Routine */
         returnInSub = false;
         AV10AuthenticationTypeApple.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
         AV10AuthenticationTypeApple.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
         AV10AuthenticationTypeApple.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
         AV10AuthenticationTypeApple.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
         AV10AuthenticationTypeApple.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
         AV10AuthenticationTypeApple.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
         // The collection is indexed from 1, so the loop runs from 1 up to and including Count.
         // With the eight properties built above, it visits items 1 to 8.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
         {
            AV15Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV16GXV1));
            if ( StringUtil.StrCmp(AV15Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Impersonate = StringUtil.Trim( AV15Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "PrivateKeyFilePath") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Privatekeyfilepath = StringUtil.Trim( AV15Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ClientId") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientid = AV15Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ClientSecret") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientsecret = AV15Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "ClientSecretDate") == 0 )
               {
                  // The date is parsed from the trimmed text with the context's local date
                  // utility. This id is only read here; the Insert/Update branch does not write
                  // it.
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Clientsecretdate = context.localUtil.CToD( StringUtil.Trim( AV15Property.gxTpr_Value), 6);
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "SiteURL") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl = AV15Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "SiteURL_AutocompleteVirtualDirectory") == 0 )
               {
                  // Only "1" or any casing of "true" (after trimming) sets the flag. Other values
                  // such as "0" leave the field as it already was, which after S121 or a fresh SDT
                  // may already be true.
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV15Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV15Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl_autocompletevirtualdirectory = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "AdditionalScope") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Additionalscope = AV15Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV15Property.gxTpr_Id, "VersionPath") == 0 )
               {
                  AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Versionpath = AV15Property.gxTpr_Value;
               }
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
      }

      /// <summary>
      /// Sets the defaults shown when Display has no name: virtual-directory autocompletion starts
      /// out enabled.
      /// </summary>
      protected void S121( )
      {
         /* 'DEFINEDEFAULTVALUES' Routine */
         returnInSub = false;
         AV10AuthenticationTypeApple.gxTpr_Apple.gxTpr_Siteurl_autocompletevirtualdirectory = true;
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when this procedure created its
         // own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every working object is recreated here, so values left over from an earlier run, such
         // as previously added properties, do not carry into the next one.
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV13Error = new SdtErrorSDT(context);
         AV15Property = new SdtPropertySDT(context);
      }

      private int AV16GXV1 ;
      private string AV8APIMode ;
      private bool returnInSub ;
      private SdtAuthenticationTypeAppleSDT AV10AuthenticationTypeApple ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtErrorSDT AV13Error ;
      private SdtPropertySDT AV15Property ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
