/*
 * Maps an external web-service authentication type between its dedicated request shape and the
 * generic authentication-type record used by the security API. It then forwards the record to the
 * generic API in the requested mode. The repository connection is loaded first, and nothing else
 * runs if that step reports errors. For Insert and Update, fields are copied, required names are
 * checked, and connection settings are flattened into "*"-token properties. Display either seeds
 * default two-factor settings (blank name) or reads the record back and rebuilds the request
 * object from its properties. Every error found is collected into the single list handed back to
 * the caller.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
   /// <summary>
   /// A procedure object whose working state lives in the private fields below, so each call
   /// overwrites the previous call's values.
   /// </summary>
   public class authenticationtypewebserviceapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context, so cleanup closes that context's
      /// connections when the run ends.
      /// </summary>
      public authenticationtypewebserviceapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves the caller's connections
      /// open because IsMain stays false.
      /// </summary>
      public authenticationtypewebserviceapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The request object is used by reference, so in Display mode the caller's own instance is
      /// filled in, and in Insert or Update a blank Method is replaced by the default.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV11AuthenticationTypeWebSevice = aP1_AuthenticationTypeWebSevice;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the working objects, including the error list, with fresh instances
         // before the run.
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same work as execute, but returns the error list directly; the out value is parked in the
      /// aP2_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeWebSevice, out aP2_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Same inputs as execute, but the work is started through SubmitImpl rather than by running
      /// initialize and ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV11AuthenticationTypeWebSevice = aP1_AuthenticationTypeWebSevice;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Loading the repository connection also replaces the error list, so any errors here end
         // the run before tracing or mapping.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         // Tracing writes status messages at the start and end of the run only when the repository
         // enables it.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+AuthenticationTypeGoogleAPI ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV11AuthenticationTypeWebSevice.ToJSonString(false, true)) ;
         }
         // The name is the only field copied for every mode; for modes other than Insert and
         // Update it is the sole key passed on.
         AV9AuthenticationType.gxTpr_Name = AV11AuthenticationTypeWebSevice.gxTpr_Name;
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 || StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            AV9AuthenticationType.gxTpr_Typeid = "ExternalWebService";
            AV9AuthenticationType.gxTpr_Functionid = AV11AuthenticationTypeWebSevice.gxTpr_Functionid;
            AV9AuthenticationType.gxTpr_Isenable = AV11AuthenticationTypeWebSevice.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV11AuthenticationTypeWebSevice.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV11AuthenticationTypeWebSevice.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV11AuthenticationTypeWebSevice.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV11AuthenticationTypeWebSevice.gxTpr_Descriptions;
            // The checks below only add errors and do not stop the property building. The generic
            // API call is skipped later if any error was collected.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name)) )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 248;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
               AV16Errors.Add(AV15Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name)) )
            {
               AV15Error = new SdtErrorSDT(context);
               AV15Error.gxTpr_Code = 247;
               AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
               AV16Errors.Add(AV15Error, 0);
            }
            // Two-factor checks run only when it is enabled: a blank second-factor type name is
            // rejected, and so is a first-factor expiration below 30 (29 fails, 30 passes).
            if ( AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication.gxTpr_Enable )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename)) )
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
                  AV16Errors.Add(AV15Error, 0);
               }
               if ( AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration < 30 )
               {
                  AV15Error = new SdtErrorSDT(context);
                  AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV15Error.gxTpr_Code));
                  AV16Errors.Add(AV15Error, 0);
               }
            }
            // Each web-service setting becomes a property tagged with token "*", which is how S111
            // tells these apart from two-factor properties when reading back.
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Impersonate";
            AV19Property.gxTpr_Token = "*";
            // Stored trimmed and lower-cased, so " Yes" becomes "yes".
            AV19Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV11AuthenticationTypeWebSevice.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Version";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Version;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "PrivateEncryptKey";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Timeout";
            AV19Property.gxTpr_Token = "*";
            // Numeric settings are stored as text with no decimals, in a five-character field for
            // timeout and port. S111 parses them back with "." as the decimal separator.
            AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Timeout), 5, 0);
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Package";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Package;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Name";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Extension";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Extension;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            // A blank method is defaulted to the "execute" message before it is stored. The
            // default is also written into the caller's request object.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method)) )
            {
               AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method = context.GetMessage( "execute", "");
            }
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Method";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Server.Name";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Server.Port";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Port), 5, 0);
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Server.BaseURL";
            AV19Property.gxTpr_Token = "*";
            AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Baseurl;
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = "Server.SecureProtocol";
            AV19Property.gxTpr_Token = "*";
            // Secure protocol is stored in a one-character field, so a value of 1 becomes "1".
            AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Secureprotocol), 1, 0);
            AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
            // Two-factor settings are added to the same record as extra properties. Any errors
            // they produce are appended to the main list, so they can also block the save below.
            new twofactorauthenticationpropertiesset(context ).execute(  AV13CacheRepository,  AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication, ref  AV9AuthenticationType, out  AV20TFAErrors) ;
            new gamconcaterrors(context ).execute( ref  AV16Errors,  AV20TFAErrors) ;
         }
         // Display with a blank name means a new entry, so only default two-factor settings are
         // prepared and no record is looked up.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // The generic API runs only when no error has been collected. Its out parameter
            // replaces the error list with whatever it reports.
            if ( AV16Errors.Count == 0 )
            {
               new gamauthenticationtypeapi(context ).execute(  AV13CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV16Errors) ;
               // After a Display lookup, the returned record is copied back into the request
               // object so the caller receives it.
               if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeWebSevice:"+AV11AuthenticationTypeWebSevice.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==-AuthenticationTypeGoogleAPI ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Rebuilds the request object from the record. "*"-token properties are matched by Id, and
      /// "*" properties with an unrecognized Id are ignored. Every other property is handed to the
      /// two-factor loader, which accumulates into AV21TwoFactorAuthentication.
      /// </summary>
      protected void S111( )
      {
         /* 'ATTRIBUTES' Routine */
         returnInSub = false;
         AV11AuthenticationTypeWebSevice.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
         AV11AuthenticationTypeWebSevice.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
         AV11AuthenticationTypeWebSevice.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
         AV11AuthenticationTypeWebSevice.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
         AV11AuthenticationTypeWebSevice.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
         AV11AuthenticationTypeWebSevice.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
         AV11AuthenticationTypeWebSevice.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
         // Property items are indexed from 1 up to Count inclusive.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
         {
            AV19Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV22GXV1));
            if ( StringUtil.StrCmp(AV19Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Impersonate = StringUtil.Trim( StringUtil.Lower( AV19Property.gxTpr_Value));
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Version") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Version = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "PrivateEncryptKey") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Timeout") == 0 )
               {
                  // Rounding to 18 decimals keeps the parsed value intact, and the int cast then
                  // drops any fraction, so " 30" becomes 30.
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Timeout = (int)(Math.Round(NumberUtil.Val( AV19Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Package") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Package = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Name") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Extension") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Extension = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Method") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.Name") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.Port") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Port = (int)(Math.Round(NumberUtil.Val( AV19Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.BaseURL") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Baseurl = AV19Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.SecureProtocol") == 0 )
               {
                  AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Secureprotocol = (short)(Math.Round(NumberUtil.Val( AV19Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               }
            }
            else
            {
               new twofactorauthenticationpropertiesload(context ).execute(  AV13CacheRepository,  AV19Property, ref  AV21TwoFactorAuthentication) ;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // The accumulated two-factor settings replace the request's two-factor object only after
         // every property has been visited.
         AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication = AV21TwoFactorAuthentication;
      }

      /// <summary>
      /// Fills the request's two-factor object with the defaults returned by
      /// twofactorauthenticationpropertiesinit for the current repository.
      /// </summary>
      protected void S121( )
      {
         /* 'INITTRANSACTION' Routine */
         returnInSub = false;
         GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT();
         new twofactorauthenticationpropertiesinit(context ).execute(  AV13CacheRepository, out  GXt_SdtTwoFactorAuthenticationSDT1) ;
         AV11AuthenticationTypeWebSevice.gxTpr_Twofactorauthentication = GXt_SdtTwoFactorAuthenticationSDT1;
      }

      /// <summary>
      /// Called on every exit path. Connections are closed only when this object owns its context.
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
      /// Allocates a fresh instance of every working object so that no state carries over from a
      /// previous run.
      /// </summary>
      public override void initialize( )
      {
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV15Error = new SdtErrorSDT(context);
         AV19Property = new SdtPropertySDT(context);
         AV20TFAErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV21TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
         GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT(context);
      }

      /// <summary>
      /// One-based index for the property loop in S111.
      /// </summary>
      private int AV22GXV1 ;
      private String AV8APIMode ;
      /// <summary>
      /// Set by subroutines; ExecutePrivate checks it after each one and exits when it is true.
      /// </summary>
      private bool returnInSub ;
      private SdtAuthenticationTypeWebServiceSDT AV11AuthenticationTypeWebSevice ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtErrorSDT AV15Error ;
      private SdtPropertySDT AV19Property ;
      private GXBaseCollection<SdtErrorSDT> AV20TFAErrors ;
      private SdtTwoFactorAuthenticationSDT AV21TwoFactorAuthentication ;
      private SdtTwoFactorAuthenticationSDT GXt_SdtTwoFactorAuthenticationSDT1 ;
      /// <summary>
      /// Only the out target for executeUdp's call to execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }
}
