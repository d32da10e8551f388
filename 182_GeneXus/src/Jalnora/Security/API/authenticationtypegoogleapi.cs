/*
 * Validates and saves a Google authentication-type configuration through the GAM
 * authentication-type API, then copies the stored values back onto the input object.
 * executePrivate first gets the repository connection and stops at once if that yields errors. For
 * "Insert" and "Update" it fills a generic authentication-type record with fixed type and function
 * ids, the input's display fields, and one property per Google setting. It also checks that client
 * id, client secret and site URL are not blank. Other modes carry only the name. The API call runs
 * only when no errors were collected, and repository tracing logs the input with its client secret
 * blanked.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class authenticationtypegoogleapi : GXProcedure
   {
      public authenticationtypegoogleapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public authenticationtypegoogleapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeGoogle = aP1_AuthenticationTypeGoogle;
         // Created here but replaced by the out parameter of gamgetrepositoryconnection at the
         // start of executePrivate.
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV15Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV10AuthenticationTypeGoogle = aP1_AuthenticationTypeGoogle;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         // Sets the private aP2_Errors field; callers of this overload get the errors from the
         // return value.
         aP2_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeGoogleSDT aP1_AuthenticationTypeGoogle ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         authenticationtypegoogleapi objauthenticationtypegoogleapi;
         objauthenticationtypegoogleapi = new authenticationtypegoogleapi();
         objauthenticationtypegoogleapi.AV8APIMode = aP0_APIMode;
         objauthenticationtypegoogleapi.AV10AuthenticationTypeGoogle = aP1_AuthenticationTypeGoogle;
         objauthenticationtypegoogleapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objauthenticationtypegoogleapi.context.SetSubmitInitialConfig(context);
         objauthenticationtypegoogleapi.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objauthenticationtypegoogleapi);
         // Read from this instance's field, not from the queued instance that runs executePrivate.
         aP2_Errors=this.AV15Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((authenticationtypegoogleapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Fills AV12CacheRepository and replaces AV15Errors. AV12CacheRepository then supplies
         // both the tracing flag and the repository argument for the authentication-type API.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
         // On a connection error the method returns after cleanup with only those errors, and
         // without writing any trace lines.
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // Any Enabletracing value above zero turns on the GAMTrace status messages at start and
         // end.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+AuthenticationTypeGoogleAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            // maskedGoogleJson blanks the client secret, so the secret never appears in this trace
            // line.
            context.StatusMessage( "GAMTrace-Parm2:"+maskedGoogleJson());
         }
         // The name is set for every mode; the remaining fields, checks and properties apply only
         // to Insert and Update.
         AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeGoogle.gxTpr_Name;
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 || StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            AV9AuthenticationType.gxTpr_Typeid = "Google";
            AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
            AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeGoogle.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeGoogle.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeGoogle.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeGoogle.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeGoogle.gxTpr_Descriptions;
            // Each required setting is checked separately, so input missing all three gets three
            // errors. Each error's message is looked up from its code through
            // gxdomaingamerrormessages. RTrim makes a value of only trailing spaces count as
            // blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 243;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 244;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 245;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            // Properties are built even after a validation error, but they are then not sent,
            // because the API call below is skipped. Each property uses token "*", the same marker
            // the read-back loop filters on.
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Impersonate";
            AV17Property.gxTpr_Token = "*";
            // Impersonate is stored trimmed and lower-cased, so " True " becomes "true".
            AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeGoogle.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "ClientId";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "ClientSecret";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "SiteURL";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "AdditionalScope";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = StringUtil.Trim( AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Additionalscope);
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "VersionPath";
            AV17Property.gxTpr_Token = "*";
            // VersionPath is the one value stored without trimming.
            AV17Property.gxTpr_Value = AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Versionpath;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
         }
         // Any error from validation blocks the save, and the input object is then left unchanged.
         if ( AV15Errors.Count == 0 )
         {
            // The record goes by ref, so the API can hand back the stored version; AV15Errors is
            // replaced by the API's own result.
            new gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref AV9AuthenticationType, out  AV15Errors) ;
            // The copy-back runs whether or not the API reported errors, so the input then
            // reflects AV9AuthenticationType as the API left it.
            AV10AuthenticationTypeGoogle.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
            AV10AuthenticationTypeGoogle.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
            AV10AuthenticationTypeGoogle.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
            AV10AuthenticationTypeGoogle.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
            AV10AuthenticationTypeGoogle.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
            AV10AuthenticationTypeGoogle.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
            // Collection Item is 1-based, so the index runs from 1 through Count.
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
            {
               AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV20GXV1));
               // Properties with another token are skipped. So are "*" properties whose id is not
               // one of the six handled names.
               if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
               {
                  if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
                  {
                     // Only Impersonate is trimmed on the way back; the Google settings are copied
                     // exactly as returned.
                     AV10AuthenticationTypeGoogle.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
                  }
                  else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientId") == 0 )
                  {
                     AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientid = AV17Property.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClientSecret") == 0 )
                  {
                     AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret = AV17Property.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "SiteURL") == 0 )
                  {
                     AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Siteurl = AV17Property.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "AdditionalScope") == 0 )
                  {
                     AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Additionalscope = AV17Property.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "VersionPath") == 0 )
                  {
                     AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Versionpath = AV17Property.gxTpr_Value;
                  }
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
         }
         // The closing trace shows the input after the copy-back, together with the final error
         // list.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeGoogle:"+maskedGoogleJson());
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-AuthenticationTypeGoogleAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Returns the input's JSON with the client secret emptied. The secret is saved, blanked, the
      /// object is serialized, and the saved value is written back, so the input keeps its secret
      /// after the call.
      /// </summary>
      private string maskedGoogleJson( )
      {
         string clientSecret = AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret;
         AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret = "";
         string json = AV10AuthenticationTypeGoogle.ToJSonString(false);
         AV10AuthenticationTypeGoogle.gxTpr_Google.gxTpr_Clientsecret = clientSecret;
         return json;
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
      /// Fresh objects on every run mean the property list of AV9AuthenticationType starts empty
      /// each time.
      /// </summary>
      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV17Property = new SdtPropertySDT(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based index for the property read-back loop.
      /// </summary>
      private int AV20GXV1 ;
      private string AV8APIMode ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtPropertySDT AV17Property ;
      private SdtAuthenticationTypeGoogleSDT AV10AuthenticationTypeGoogle ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtErrorSDT AV14Error ;
   }

}
