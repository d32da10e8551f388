/*
 * Applies one create, update, delete or read request for a security policy in the current
 * repository, chosen by a mode string, and returns any problems as an error collection.
 * ExecutePrivate first resolves the repository through gamgetrepositoryconnection and stops if
 * that reports errors. Insert and Update copy the caller's SecurityPolicySDT onto a SecurityPolicy
 * business component, fill two OAuth defaults through S111, rebuild the property and language
 * child lists and save through securitypolicybc. Delete loads the policy, refuses the repository
 * default, clears user references with an SQL update and then deletes; Display delegates to
 * gamgetsecuritypolicydata. Whenever the final status flag is false, the business-component
 * messages are merged into the errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Web.Services;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class securitypolicyapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public securitypolicyapi( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps the connections open
      /// after cleanup.
      /// </summary>
      public securitypolicyapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP0_APIMode is compared with StringUtil.StrCmp against Insert, Update, Delete and Display.
      /// Any other value ends with error 48, and aP2_Errors returns whatever collection AV16Errors
      /// holds when the run finishes.
      /// </summary>
      public void execute( String aP0_APIMode ,
                           SdtSecurityPolicySDT aP1_SecurityPolicy ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14SecurityPolicy = aP1_SecurityPolicy;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_APIMode ,
                                                      SdtSecurityPolicySDT aP1_SecurityPolicy )
      {
         // Same path as execute, with the error list returned as the value.
         execute(aP0_APIMode, aP1_SecurityPolicy, out aP2_Errors);
         return AV16Errors ;
      }

      public void executeSubmit( String aP0_APIMode ,
                                 SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14SecurityPolicy = aP1_SecurityPolicy;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Starts the work through SubmitImpl; the out parameter receives the collection allocated
         // on the line above.
         SubmitImpl();
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the cached repository and replaces AV16Errors with the collection it returns. Any
         // error here ends the run before tracing starts or any mode is handled.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Defaults to false. Branches that never call the business component leave it false, so
         // the message merge at the end runs for them too, Display and an unknown mode included.
         AV13StatusBC = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+SecurityPolicyAPI ====== START ---")  ;
            context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode)  ;
            context.StatusMessage( "GAMTrace-Parm2:" + AV14SecurityPolicy.ToJSonString(false, true))  ;
         }
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // The new policy is tied to the current repository's id, and every other column comes
            // from the caller's SDT.
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            // A blank or whitespace-only Guid is replaced by a newly generated one. The generated
            // value is stored on the input SDT as well as on the component.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14SecurityPolicy.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new GeneXus.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV14SecurityPolicy.gxTpr_Guid = GXt_char1;
            }
            AV15SecurityPolicyBC.gxTpr_Secpolguid = AV14SecurityPolicy.gxTpr_Guid;
            AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
            AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
            AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
            AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
            AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
            AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
            AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
            AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
            AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
            AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
            AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
            AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
            /* Execute user subroutine: 'UPDATEDEFAULTVALUES' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // S111 has already replaced zero expiry values, so the two OAuth properties built
            // below never carry 0.
            if ( AV16Errors.Count == 0 )
            {
               // The two OAuth expiry values are stored as child properties with token '*',
               // formatted as integers of up to 8 digits and trimmed. For example, a refresh
               // expiry of 43200 becomes the string "43200".
               AV21PropertyBC = new SdtSecurityPolicy_Property(context);
               AV21PropertyBC.gxTpr_Secpolpropid = "OauthRefreshTokenExpire";
               AV21PropertyBC.gxTpr_Secpolproptoken = "*";
               AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire), 8, 0));
               AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtSecurityPolicy_Property(context);
               AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
               AV21PropertyBC.gxTpr_Secpolproptoken = "*";
               AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire), 8, 0));
               AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV22GXV1 = 1;
               // Collection items are read 1-based. A blank token is set to '*' on the input item
               // itself, and an item with a blank Id is skipped. An Id equal to one of the two
               // OAuth names is added as a further entry next to the one built above, not merged
               // with it.
               while ( AV22GXV1 <= AV14SecurityPolicy.gxTpr_Properties.Count )
               {
                  AV20Property = ((SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV22GXV1));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
                  {
                     AV20Property.gxTpr_Token = "*";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Id)) )
                  {
                     AV21PropertyBC = new SdtSecurityPolicy_Property(context);
                     AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
                     AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
                     AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
                     AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  }
                  AV22GXV1 = (int)(AV22GXV1+1);
               }
               AV23GXV2 = 1;
               // Each description becomes one language child row holding its language, name and
               // text.
               while ( AV23GXV2 <= AV14SecurityPolicy.gxTpr_Descriptions.Count )
               {
                  AV18Description = ((SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV23GXV2));
                  AV19LanguageBC = new SdtSecurityPolicy_Language(context);
                  AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
                  AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
                  AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
                  AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
                  AV23GXV2 = (int)(AV23GXV2+1);
               }
               GXt_char1 = "Insert";
               // GXt_char1 carries the mode into the component by ref, and AV12Messages collects
               // its messages for the merge at the end.
               new GeneXus.Security.API.securitypolicybc(context ).execute(ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
               if ( AV13StatusBC )
               {
                  // On success, the key the component assigned is copied back as the policy Id, so
                  // the caller learns the new Id.
                  AV14SecurityPolicy.gxTpr_Id = AV15SecurityPolicyBC.gxTpr_Secpolid;
               }
            }
            else
            {
               // Reached only when errors already exist, and forces the message merge.
               AV13StatusBC = false;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // Update first loads the stored policy by repository and Id. If that Display call
            // fails, nothing below changes and the status stays false.
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
            GXt_char1 = "Display";
            new GeneXus.Security.API.securitypolicybc(context ).execute(ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // Only these fields are overwritten: the Guid and RepId keep their stored values,
               // while the name and numeric settings are taken from the input even when they are
               // zero.
               AV15SecurityPolicyBC.gxTpr_Secpolactsesperuser = AV14SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions;
               AV15SecurityPolicyBC.gxTpr_Secpolsestimeout = AV14SecurityPolicy.gxTpr_Websessiontimeout;
               AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = AV14SecurityPolicy.gxTpr_Oauthtokenexpire;
               AV15SecurityPolicyBC.gxTpr_Secpoloauthtokenmaxrenew = AV14SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations;
               AV15SecurityPolicyBC.gxTpr_Secpolperchgpwd = AV14SecurityPolicy.gxTpr_Periodchangepassword;
               AV15SecurityPolicyBC.gxTpr_Secpolminlenpwd = AV14SecurityPolicy.gxTpr_Minimumlengthpassword;
               AV15SecurityPolicyBC.gxTpr_Secpolamocharnumericpwd = AV14SecurityPolicy.gxTpr_Minimumnumericcharacterspassword;
               AV15SecurityPolicyBC.gxTpr_Secpolamocharuppercasepwd = AV14SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword;
               AV15SecurityPolicyBC.gxTpr_Secpolamocharspecialpwd = AV14SecurityPolicy.gxTpr_Minimumspecialcharacterspassword;
               AV15SecurityPolicyBC.gxTpr_Secpolfrecminchangepwd = AV14SecurityPolicy.gxTpr_Minimumtimetochangepasswords;
               AV15SecurityPolicyBC.gxTpr_Secpolamohispwd = AV14SecurityPolicy.gxTpr_Maximumpasswordhistoryentries;
               AV15SecurityPolicyBC.gxTpr_Secpolname = AV14SecurityPolicy.gxTpr_Name;
               /* Execute user subroutine: 'UPDATEDEFAULTVALUES' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               if ( AV16Errors.Count == 0 )
               {
                  // Both child lists are cleared and rebuilt from the input, so stored properties
                  // or languages missing from the request are dropped on save.
                  AV15SecurityPolicyBC.gxTpr_Prop.Clear();
                  AV21PropertyBC = new SdtSecurityPolicy_Property(context);
                  AV21PropertyBC.gxTpr_Secpolpropid = "OauthRefreshTokenExpire";
                  AV21PropertyBC.gxTpr_Secpolproptoken = "*";
                  AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire), 8, 0));
                  AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV21PropertyBC = new SdtSecurityPolicy_Property(context);
                  AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
                  AV21PropertyBC.gxTpr_Secpolproptoken = "*";
                  AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire), 8, 0));
                  AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV24GXV3 = 1;
                  // Same rules as in Insert: blank tokens become '*' on the input item, and items
                  // with a blank Id are skipped.
                  while ( AV24GXV3 <= AV14SecurityPolicy.gxTpr_Properties.Count )
                  {
                     AV20Property = ((SdtPropertySDT)AV14SecurityPolicy.gxTpr_Properties.Item(AV24GXV3));
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
                     {
                        AV20Property.gxTpr_Token = "*";
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Id)) )
                     {
                        AV21PropertyBC = new SdtSecurityPolicy_Property(context);
                        AV21PropertyBC.gxTpr_Secpolpropid = AV20Property.gxTpr_Id;
                        AV21PropertyBC.gxTpr_Secpolproptoken = AV20Property.gxTpr_Token;
                        AV21PropertyBC.gxTpr_Secpolpropvalue = AV20Property.gxTpr_Value;
                        AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                     }
                     AV24GXV3 = (int)(AV24GXV3+1);
                  }
                  AV15SecurityPolicyBC.gxTpr_Lng.Clear();
                  AV25GXV4 = 1;
                  while ( AV25GXV4 <= AV14SecurityPolicy.gxTpr_Descriptions.Count )
                  {
                     AV18Description = ((SdtDescriptionSDT)AV14SecurityPolicy.gxTpr_Descriptions.Item(AV25GXV4));
                     AV19LanguageBC = new SdtSecurityPolicy_Language(context);
                     AV19LanguageBC.gxTpr_Secpollngid = AV18Description.gxTpr_Language;
                     AV19LanguageBC.gxTpr_Secpolnamelng = AV18Description.gxTpr_Name;
                     AV19LanguageBC.gxTpr_Secpoldsclng = AV18Description.gxTpr_Text;
                     AV15SecurityPolicyBC.gxTpr_Lng.Add(AV19LanguageBC, 0);
                     AV25GXV4 = (int)(AV25GXV4+1);
                  }
                  GXt_char1 = "Update";
                  // The status of this save decides whether the component messages are merged into
                  // the errors.
                  new GeneXus.Security.API.securitypolicybc(context ).execute(ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
               }
               else
               {
                  AV13StatusBC = false;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // The policy is loaded before the default check, so the status reflects whether the
            // load succeeded.
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
            GXt_char1 = "Display";
            new GeneXus.Security.API.securitypolicybc(context ).execute(ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            // The repository's default policy cannot be deleted. Error 42 is added, the status
            // from the load is kept, and neither the reference reset nor the delete runs.
            if ( AV14SecurityPolicy.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultsecuritypolicyid )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 42;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
               AV16Errors.Add(AV11Error, 0);
            }
            else if ( AV13StatusBC )
            {
               n60UserRepSecPolId = false;
               /* Using cursor P00382 */
               pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14SecurityPolicy.gxTpr_Id});
               pr_default.close(0);
               // Tells the smart cache provider that the UserRepository table was written by the
               // update above.
               pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
               GXt_char1 = "Delete";
               new GeneXus.Security.API.securitypolicybc(context ).execute(ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Reads through gamgetsecuritypolicydata, which fills the policy and replaces the
            // error collection. The status flag stays false, so the merge after this branch still
            // runs.
            new GeneXus.Security.API.gamgetsecuritypolicydata(context ).execute(  AV10CacheRepository,  AV14SecurityPolicy.gxTpr_Id,  true, ref  AV14SecurityPolicy, out  AV16Errors) ;
         }
         else
         {
            // Any mode other than the four names lands here and adds error 48.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV16Errors.Add(AV11Error, 0);
         }
         // Runs whenever the status is false: after a failed or skipped component call, after
         // Display, or after an unknown mode. It folds AV12Messages into AV16Errors.
         if ( ! AV13StatusBC )
         {
            new GeneXus.Security.API.gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors,  AV12Messages) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&SecurityPolicy:" + AV14SecurityPolicy.ToJSonString(false, true))  ;
            context.StatusMessage( "GAMTrace-&Errors:" + AV16Errors.ToJSonString(false))  ;
            context.StatusMessage( "GAMTrace-==-SecurityPolicyAPI ====== END !!!")  ;
         }
         cleanup();
      }

      /// <summary>
      /// Replaces a zero refresh-token expiry with 43200 and a zero access-code expiry with 180 on
      /// the input SDT, and keeps non-zero values. Example: 0 and 600 become 43200 and 600.
      /// returnInSub is reset to false on every call.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEDEFAULTVALUES' Routine */
         returnInSub = false;
         if ( (0==AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire) )
         {
            AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire = 43200;
         }
         if ( (0==AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire) )
         {
            AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire = 180;
         }
      }

      /// <summary>
      /// Override method Cleanup that disposes the resources
      /// </summary>
      public override void cleanup( )
      {
         // Closes this procedure's cursors, closes connections only when it owns the context, and
         // then calls ExitApp.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Method Initialize is only called once per instance, before ExecutePrivate() is called.
      /// Override this method to perform any instantiations, variable or other operations that 
      /// you want to run once per instance, BEFORE anything else happens, including any setting
      /// of variable values
      /// </summary>
      public override void initialize( )
      {
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Placeholder that gamgetrepositoryconnection overwrites by ref at the start of
         // ExecutePrivate.
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15SecurityPolicyBC = new SdtSecurityPolicy(context);
         AV21PropertyBC = new SdtSecurityPolicy_Property(context);
         AV20Property = new SdtPropertySDT(context);
         AV18Description = new SdtDescriptionSDT(context);
         AV19LanguageBC = new SdtSecurityPolicy_Language(context);
         // Receives business-component messages by ref across the calls to securitypolicybc.
         AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11Error = new SdtErrorSDT(context);
         GXt_char1 = "";
         // The helper's only cursor is an update, so no result buffers are registered.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.securitypolicyapi__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Loop indexes for the properties and descriptions collections in Insert and in Update, each
      /// starting at 1.
      /// </summary>
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private int AV24GXV3 ;
      private int AV25GXV4 ;
      private String AV8APIMode ;
      /// <summary>
      /// Scratch string that carries the mode into securitypolicybc by ref and receives generated
      /// GUIDs.
      /// </summary>
      private String GXt_char1 ;
      /// <summary>
      /// True only when the last business-component call succeeded; it gates the Id copy-back and
      /// the message merge.
      /// </summary>
      private bool AV13StatusBC ;
      private bool returnInSub ;
      private bool n60UserRepSecPolId ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSecurityPolicySDT AV14SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      /// <summary>
      /// The persisted policy that Insert, Update and Delete fill and pass to securitypolicybc.
      /// </summary>
      private SdtSecurityPolicy AV15SecurityPolicyBC ;
      private SdtSecurityPolicy_Property AV21PropertyBC ;
      private SdtPropertySDT AV20Property ;
      private SdtDescriptionSDT AV18Description ;
      private SdtSecurityPolicy_Language AV19LanguageBC ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
      private SdtErrorSDT AV11Error ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class securitypolicyapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the update definition is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00382;
            // Parameter order matches the two placeholders: the repository id first, then the
            // policy id, both bound as Int32.
            prmP00382 = new Object[] {
            new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV14SecurityPolicy__Id",GXType.Int32,9,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00382", "UPDATE UserRepository SET UserRepSecPolId=0  WHERE (RepId = :AV10CacheRepository__Id) AND (UserRepSecPolId = :AV14SecurityPolicy__Id)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00382)
             };
         }
      }

      /// <summary>
      /// The only cursor is an update with no result columns, so there is nothing to copy here.
      /// </summary>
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

}
