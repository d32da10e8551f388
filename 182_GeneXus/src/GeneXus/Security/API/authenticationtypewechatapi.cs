/*
 * Converts between a WeChat-specific authentication type record and the generic authentication
 * type, whose WeChat settings live in a property list, and passes the generic record to
 * gamauthenticationtypeapi in the requested mode. For Insert and Update it copies the shared
 * fields, checks that client id, secret and site URL are present, and packs the WeChat settings
 * into properties tagged with token "*". For Display it either fills defaults, when no name is
 * given, or unpacks the returned properties back into the external record. Errors gather in
 * AV15Errors, which is returned to the caller. When repository tracing is on, start and end trace
 * messages are written with the client secret masked.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class authenticationtypewechatapi : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores, and IsMain makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public authenticationtypewechatapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public authenticationtypewechatapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, then runs initialize and ExecutePrivate; the errors returned are
      /// whatever collection AV15Errors holds at the end, which the repository and GAM calls may
      /// replace through their out parameters.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeWeChatSDT aP1_AuthenticationTypeExternal ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeExternal = aP1_AuthenticationTypeExternal;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same as execute but returns the error collection; aP2_Errors is only the out target for
      /// the inner call.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeWeChatSDT aP1_AuthenticationTypeExternal )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeExternal, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Runs the procedure through the base SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly, then hands back AV15Errors.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeWeChatSDT aP1_AuthenticationTypeExternal ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeExternal = aP1_AuthenticationTypeExternal;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP2_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Loads the repository settings; its out parameter replaces AV15Errors, and any error
         // ends the run before tracing or conversion.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+AuthenticationTypeWeChatAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            // ExternalToTraceJSon masks the client secret so it never appears in the trace.
            context.StatusMessage( "GAMTrace-Parm2:"+ExternalToTraceJSon( ));
         }
         // The name is copied in every mode; the Display check below relies on it being empty or
         // not.
         AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeExternal.gxTpr_Name;
         // Only Insert and Update build the full record; any other mode sends just the name.
         if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
         {
            // Type and function are fixed values, whatever the caller sends.
            AV9AuthenticationType.gxTpr_Typeid = "WeChat";
            AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
            AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeExternal.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeExternal.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeExternal.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeExternal.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeExternal.gxTpr_Descriptions;
            // RTrim makes a whitespace-only value count as empty; all three checks run, so one
            // call reports every missing field (243 client id, 244 secret, 245 site URL) with its
            // domain message.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientid)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 243;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 244;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 245;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV14Error.gxTpr_Code));
               AV15Errors.Add(AV14Error, 0);
            }
            // Properties are built even when validation failed; the GAM call below is skipped in
            // that case. Impersonate is trimmed and lowercased.
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Impersonate";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeExternal.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "ClientId";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientid);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "ClientSecret";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "SiteURL";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            // The flag is stored as "1" or "0"; S111 reads back "1" or "true" as set.
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "SiteURL_AutocompleteVirtualDirectory";
            AV17Property.gxTpr_Token = "*";
            if ( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl_autocompletevirtualdirectory )
            {
               AV17Property.gxTpr_Value = "1";
            }
            else
            {
               AV17Property.gxTpr_Value = "0";
            }
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "AdditionalScope";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Additionalscope);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            // VersionPath is copied as is, without the Trim applied to the other values.
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "VersionPath";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Versionpath;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
         }
         // Display with an empty name does no lookup and only fills defaults; every other case
         // calls the GAM API only if no errors exist, so for example an Update with a blank secret
         // returns error 244 without saving anything.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
         {
            /* Execute user subroutine: 'ADD DEFAULT VALUES' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            if ( AV15Errors.Count == 0 )
            {
               // The record goes by ref so Display can read the stored values back, and the call's
               // errors replace AV15Errors.
               new gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
               if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
               {
                  /* Execute user subroutine: 'TO EXTERNAL' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
         }
         // End trace shows the record after any conversion and the final errors.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeExternal:"+ExternalToTraceJSon( ));
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-AuthenticationTypeWeChatAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Temporarily swaps a non-empty secret for "****", serializes, then restores the real value
      /// so the record handed back to the caller keeps its secret; an empty or null secret is
      /// serialized unchanged.
      /// </summary>
      private string ExternalToTraceJSon( )
      {
         string clientSecret = AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret;
         AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret = (String.IsNullOrEmpty(clientSecret) ? clientSecret : "****");
         string json = ((GxUserType)(AV10AuthenticationTypeExternal)).ToJSonString(false, true);
         AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret = clientSecret;
         return json;
      }

      /// <summary>
      /// Copies the shared fields back, then walks the 1-based property list and maps only
      /// properties with token "*" by id; unknown ids are skipped.
      /// </summary>
      protected void S111( )
      {
         /* 'TO EXTERNAL' Routine */
         returnInSub = false;
         AV10AuthenticationTypeExternal.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
         AV10AuthenticationTypeExternal.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
         AV10AuthenticationTypeExternal.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
         AV10AuthenticationTypeExternal.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
         AV10AuthenticationTypeExternal.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
         AV10AuthenticationTypeExternal.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
         {
            AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV18GXV1));
            if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientId") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientid = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientSecret") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Clientsecret = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "SiteURL") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "SiteURL_AutocompleteVirtualDirectory") == 0 )
               {
                  // Only "1" or "true" (any case, trimmed) sets the flag; other values leave
                  // whatever value the record already held.
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV17Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17Property.gxTpr_Value)), "true") == 0 ) )
                  {
                     AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl_autocompletevirtualdirectory = true;
                  }
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "AdditionalScope") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Additionalscope = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "VersionPath") == 0 )
               {
                  AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Versionpath = AV17Property.gxTpr_Value;
               }
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
      }

      /// <summary>
      /// The only default filled is the autocomplete-virtual-directory flag, set to true.
      /// </summary>
      protected void S121( )
      {
         /* 'ADD DEFAULT VALUES' Routine */
         returnInSub = false;
         AV10AuthenticationTypeExternal.gxTpr_Wechat.gxTpr_Siteurl_autocompletevirtualdirectory = true;
      }

      /// <summary>
      /// Connections are closed only when this procedure owns its context.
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
      /// Creates fresh working objects so each run starts from empty records and an empty error
      /// list.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV17Property = new SdtPropertySDT(context);
      }

      /// <summary>
      /// 1-based loop index for the property walk in S111.
      /// </summary>
      private int AV18GXV1 ;
      private string AV8APIMode ;
      private bool returnInSub ;
      private SdtAuthenticationTypeWeChatSDT AV10AuthenticationTypeExternal ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtErrorSDT AV14Error ;
      private SdtPropertySDT AV17Property ;
   }

}
