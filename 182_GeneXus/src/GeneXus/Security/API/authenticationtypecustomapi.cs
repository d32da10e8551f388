/*
 * Validates a custom authentication-type record and translates it between the flat
 * SdtAuthenticationTypeCustomSDT shape and the generic SdtAuthenticationTypeSDT used by
 * gamauthenticationtypeapi. ExecutePrivate first loads the repository. For Insert or Update it
 * copies the common fields, collects validation errors, and packs the custom settings into token
 * "*" properties; twofactorauthenticationpropertiesset adds the two-factor settings. If no error
 * was collected, the generic API runs with the same mode, and in Display mode S111 unpacks its
 * result back into the caller's SDT. Display with an empty name only fills two-factor defaults
 * through S121, and errors from every step gather in one collection returned through the out
 * parameter.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class authenticationtypecustomapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads its data stores, and IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public authenticationtypecustomapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public authenticationtypecustomapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path: stores the inputs, resets working state through initialize and runs
      /// ExecutePrivate. It then returns whatever collection AV15Errors refers to at the end, which
      /// the called procedures may have replaced.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV18AuthenticationTypeCustom = aP1_AuthenticationTypeCustom;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the error collection instead of using
      /// an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom )
      {
         execute(aP0_APIMode, aP1_AuthenticationTypeCustom, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly; aP2_Errors receives the collection created here.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtAuthenticationTypeCustomSDT aP1_AuthenticationTypeCustom ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV18AuthenticationTypeCustom = aP1_AuthenticationTypeCustom;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Loads the repository settings that control tracing and are passed to every later call;
         // any error here ends the run before the input is read.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on for any Enabletracing value above zero, and the input is logged through
         // TraceAuthenticationTypeCustom so the private key never appears in plain form.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+AuthenticationTypeCustomAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:"+TraceAuthenticationTypeCustom());
         }
         // The name is copied in every mode because it is the only field sent for modes other than
         // Insert and Update, and the Display check below tests it.
         AV9AuthenticationType.gxTpr_Name = AV18AuthenticationTypeCustom.gxTpr_Name;
         // Only Insert and Update build the full record; any other mode passes just the name on.
         if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
         {
            AV9AuthenticationType.gxTpr_Typeid = "Custom";
            AV9AuthenticationType.gxTpr_Functionid = AV18AuthenticationTypeCustom.gxTpr_Functionid;
            AV9AuthenticationType.gxTpr_Isenable = AV18AuthenticationTypeCustom.gxTpr_Isenable;
            AV9AuthenticationType.gxTpr_Smallimagename = AV18AuthenticationTypeCustom.gxTpr_Smallimagename;
            AV9AuthenticationType.gxTpr_Bigimagename = AV18AuthenticationTypeCustom.gxTpr_Bigimagename;
            AV9AuthenticationType.gxTpr_Description = AV18AuthenticationTypeCustom.gxTpr_Description;
            AV9AuthenticationType.gxTpr_Descriptions = AV18AuthenticationTypeCustom.gxTpr_Descriptions;
            // Validation errors are collected rather than returned at once, so the caller sees
            // every problem from one pass; RTrim makes an all-blank file name count as empty.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 252;
               AV14Error.gxTpr_Message = AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname)) )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 253;
               AV14Error.gxTpr_Message = AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            // The two-factor checks run only when two-factor is enabled: a blank authentication
            // type name adds 503, and an expiration below 30 adds 504 (29 fails, 30 passes).
            if ( AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication.gxTpr_Enable )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename)) )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 503;
                  AV14Error.gxTpr_Message = AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               if ( AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration < 30 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 504;
                  AV14Error.gxTpr_Message = AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
            // Custom settings are stored as generic properties with token "*", which is how S111
            // tells them apart from two-factor properties when reading them back.
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Impersonate";
            AV17Property.gxTpr_Token = "*";
            // Impersonate is stored lowercased and trimmed, so " Yes " is saved as "yes".
            AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV18AuthenticationTypeCustom.gxTpr_Impersonate));
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Version";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Version;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "PrivateEncryptKey";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "FileName";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Package";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Package;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "ClassName";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            // A blank method defaults to "execute"; this writes into the caller's input SDT, so
            // the caller sees the default afterwards.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method)) )
            {
               AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method = "execute";
            }
            AV17Property = new SdtPropertySDT(context);
            AV17Property.gxTpr_Id = "Method";
            AV17Property.gxTpr_Token = "*";
            AV17Property.gxTpr_Value = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method;
            AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
            // Adds the two-factor properties to the same record and merges their errors into
            // AV15Errors, so these errors also block the API call below.
            new twofactorauthenticationpropertiesset(context ).execute( AV12CacheRepository, AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication, ref  AV9AuthenticationType, out  AV19TFAErrors) ;
            new gamconcaterrors(context ).execute( ref  AV15Errors, AV19TFAErrors) ;
         }
         // Display with no name is treated as a request for a blank form: only the two-factor
         // defaults are filled and the generic API is not called.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthenticationType.gxTpr_Name)) ) && ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 ) )
         {
            /* Execute user subroutine: 'INITIALIZE' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            // Any error collected above, from validation or from two-factor setup, skips the API
            // call entirely.
            if ( AV15Errors.Count == 0 )
            {
               // The generic API replaces AV15Errors through its out parameter, so the errors from
               // this call are the ones returned.
               new gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
               // In Display mode the loaded record is copied back into the caller's SDT.
               if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
               {
                  /* Execute user subroutine: 'LOADINPUTS' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
               }
            }
         }
         // The end trace logs the final input and the errors, again with the key masked.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypeCustom:"+TraceAuthenticationTypeCustom());
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-AuthenticationTypeCustomAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Serializes the input for tracing with any non-empty private key replaced by asterisks,
      /// then puts the key back. The restore matters because the Parm2 trace runs before the key is
      /// copied into the PrivateEncryptKey property.
      /// </summary>
      private string TraceAuthenticationTypeCustom( )
      {
         string savedKey = AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey;
         if ( ! String.IsNullOrEmpty(savedKey) )
         {
            AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = "********";
         }
         string json = AV18AuthenticationTypeCustom.ToJSonString(false, true);
         if ( ! String.IsNullOrEmpty(savedKey) )
         {
            AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = savedKey;
         }
         return json ;
      }

      /// <summary>
      /// Reverses the Insert/Update mapping: it copies the common fields from the loaded record,
      /// then walks its properties with a 1-based index up to Count inclusive. Token "*" properties
      /// are matched by Id onto the custom fields, and unknown Ids are ignored. Every other
      /// property goes to twofactorauthenticationpropertiesload, which builds
      /// AV20TwoFactorAuthentication; that object is assigned once, after the loop.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADINPUTS' Routine */
         returnInSub = false;
         AV18AuthenticationTypeCustom.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
         AV18AuthenticationTypeCustom.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
         AV18AuthenticationTypeCustom.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
         AV18AuthenticationTypeCustom.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
         AV18AuthenticationTypeCustom.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
         AV18AuthenticationTypeCustom.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
         AV18AuthenticationTypeCustom.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
         {
            AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV21GXV1));
            if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
               {
                  // Trimmed on read, to match how the value was stored.
                  AV18AuthenticationTypeCustom.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Version") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Version = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "PrivateEncryptKey") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Privateencryptkey = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "FileName") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Filename = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Package") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Package = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ClassName") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Classname = AV17Property.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Method") == 0 )
               {
                  AV18AuthenticationTypeCustom.gxTpr_Custom.gxTpr_Method = AV17Property.gxTpr_Value;
               }
            }
            else
            {
               new twofactorauthenticationpropertiesload(context ).execute( AV12CacheRepository, AV17Property, ref  AV20TwoFactorAuthentication) ;
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication = AV20TwoFactorAuthentication;
      }

      /// <summary>
      /// Fills the two-factor part of the caller's SDT with the repository's defaults from
      /// twofactorauthenticationpropertiesinit and leaves the other fields as given.
      /// </summary>
      protected void S121( )
      {
         /* 'INITIALIZE' Routine */
         returnInSub = false;
         GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT() ;
         new twofactorauthenticationpropertiesinit(context ).execute( AV12CacheRepository, out  GXt_SdtTwoFactorAuthenticationSDT1) ;
         AV18AuthenticationTypeCustom.gxTpr_Twofactorauthentication = GXt_SdtTwoFactorAuthenticationSDT1;
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// ExitApp.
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
      /// Creates empty working objects before each inline run; the AV15Errors collection set by
      /// execute is replaced here by a new empty one.
      /// </summary>
      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
         AV14Error = new SdtErrorSDT(context);
         AV17Property = new SdtPropertySDT(context);
         AV19TFAErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
         GXt_SdtTwoFactorAuthenticationSDT1 = new SdtTwoFactorAuthenticationSDT(context);
      }

      /// <summary>
      /// 1-based index for the property loop in S111.
      /// </summary>
      private int AV21GXV1 ;
      private string AV8APIMode ;
      /// <summary>
      /// Each subroutine sets this to false, and ExecutePrivate checks it afterwards to decide
      /// whether to stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The caller's SDT: it is read in Insert and Update and filled in Display, so changes made
      /// here reach the caller.
      /// </summary>
      private SdtAuthenticationTypeCustomSDT AV18AuthenticationTypeCustom ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      /// <summary>
      /// Generic record sent to, and loaded from, gamauthenticationtypeapi.
      /// </summary>
      private SdtAuthenticationTypeSDT AV9AuthenticationType ;
      private SdtErrorSDT AV14Error ;
      private SdtPropertySDT AV17Property ;
      private GXBaseCollection<SdtErrorSDT> AV19TFAErrors ;
      private SdtTwoFactorAuthenticationSDT AV20TwoFactorAuthentication ;
      private SdtTwoFactorAuthenticationSDT GXt_SdtTwoFactorAuthenticationSDT1 ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
