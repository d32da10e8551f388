/*
 * Creates, changes, deletes or reads one security policy of the current repository, chosen by a
 * mode string of "Insert", "Update", "Delete" or "Display", and returns a list of errors. The
 * execute entry points store the mode, the policy and a fresh error list in instance fields, and
 * ExecutePrivate does the work. ExecutePrivate first loads the repository cache and copies the
 * flat policy structure onto a business component. It then runs securitypolicybc in the mode's
 * order of calls, and turns that component's messages into errors whenever the status flag ends up
 * false. Before a delete, securitypolicyapi__default supplies one UPDATE cursor that clears the
 * policy reference from user rows of the repository.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class securitypolicyapi : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is set true so
      /// that cleanup also closes the connections this instance opened.
      /// </summary>
      public securitypolicyapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public securitypolicyapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The policy object is shared, not copied, so the caller sees a generated Guid, a new Id,
      /// filled default expirations and, in Display mode, the loaded data. initialize replaces
      /// every working field, including the error list created just above, before the body runs.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtSecurityPolicySDT aP1_SecurityPolicy ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14SecurityPolicy = aP1_SecurityPolicy;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP2_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Returns the same list that execute hands out. The aP2_Errors field exists only so that
      /// there is a target for the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtSecurityPolicySDT aP1_SecurityPolicy )
      {
         execute(aP0_APIMode, aP1_SecurityPolicy, out aP2_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Stores the parameters and hands off to SubmitImpl. aP2_Errors receives the collection
      /// created here, as it stands when this method returns.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14SecurityPolicy = aP1_SecurityPolicy;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV16Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository cache and client connection, and replaces AV16Errors with the
         // errors from this call. If that lookup reports anything, no mode runs and those errors
         // are what the caller gets.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            return ;
         }
         // Starts false so that paths which never reach the business component, Display and
         // unknown modes, still end in the message merge step further down.
         AV13StatusBC = false;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+SecurityPolicyAPI ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode );
            context.StatusMessage( "GAMTrace-Parm2:"+AV14SecurityPolicy.ToJSonString(false, true) );
         }
         // Mode names are matched only against these four literals, and anything else falls
         // through to error 48.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            // A blank Guid, including one of only trailing spaces, gets a generated value. It is
            // written back to the caller's policy as well as onto the component.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14SecurityPolicy.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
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
            /* Execute user subroutine: 'IFSECURITYPOLICYREMOVEDEFAULTVALUES' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return ;
            }
            // The else branch forces the status to false, so any existing messages are still
            // merged into the errors.
            if ( AV16Errors.Count == 0 )
            {
               AV21PropertyBC = new SdtSecurityPolicy_Property(context);
               AV21PropertyBC.gxTpr_Secpolpropid = "OauthRefreshTokenExpire";
               AV21PropertyBC.gxTpr_Secpolproptoken = "*";
               // Numbers are stored as trimmed text: Str pads to width 8 with no decimals, so
               // 43200 becomes "43200".
               AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire), 8, 0));
               AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtSecurityPolicy_Property(context);
               AV21PropertyBC.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
               AV21PropertyBC.gxTpr_Secpolproptoken = "*";
               AV21PropertyBC.gxTpr_Secpolpropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire), 8, 0));
               AV15SecurityPolicyBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               // The index starts at 1 because Item is called with positions 1 through Count. A
               // blank token defaults to "*" on the caller's item, and an item with a blank Id is
               // skipped. Ids are not checked against the two fixed entries, so a repeated Id adds
               // another row.
               AV22GXV1 = 1;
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
               // Each description becomes one language row with no filtering, so an empty
               // Descriptions list leaves Lng empty.
               AV23GXV2 = 1;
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
               // GXt_char1 carries the mode by reference, and the component's messages go into
               // AV12Messages. Only on success is the new Secpolid copied back to the caller as
               // Id.
               new securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
               if ( AV13StatusBC )
               {
                  AV14SecurityPolicy.gxTpr_Id = AV15SecurityPolicyBC.gxTpr_Secpolid;
               }
            }
            else
            {
               AV13StatusBC = false;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            // Update loads the existing record by repository and Id through a Display call, then
            // overwrites it. If the load fails, nothing is saved and the load messages become the
            // errors.
            AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
            GXt_char1 = "Display";
            new securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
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
               /* Execute user subroutine: 'IFSECURITYPOLICYREMOVEDEFAULTVALUES' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return ;
               }
               if ( AV16Errors.Count == 0 )
               {
                  // The child rows loaded by Display are emptied and rebuilt entirely from the
                  // input. Properties and descriptions missing from the request are therefore not
                  // kept in the component.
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
                  // The language rows are cleared as well, so each description in the request
                  // gives exactly one language row.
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
                  new securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
               }
               else
               {
                  AV13StatusBC = false;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            AV15SecurityPolicyBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15SecurityPolicyBC.gxTpr_Secpolid = AV14SecurityPolicy.gxTpr_Id;
            // The policy is loaded first, and the status from this load decides whether the user
            // reset and the delete run.
            GXt_char1 = "Display";
            new securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            // The repository's default policy is refused with error 42 whatever the load result
            // was. If the load succeeded, the status stays true, so 42 is the only error returned.
            if ( AV14SecurityPolicy.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultsecuritypolicyid )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 42;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
               AV16Errors.Add(AV11Error, 0);
            }
            else if ( AV13StatusBC )
            {
               n60UserRepSecPolId = false;
               /* Using cursor P00382 */
               pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14SecurityPolicy.gxTpr_Id});
               pr_default.close(0);
               // Marks the UserRepository table as changed for the smart cache after the direct
               // UPDATE.
               pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
               GXt_char1 = "Delete";
               new securitypolicybc(context ).execute( ref  AV15SecurityPolicyBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Display fills the caller's policy by reference and replaces AV16Errors with the
            // errors from that lookup. Since the status is still false, the merge below then adds
            // the contents of AV12Messages.
            new gamgetsecuritypolicydata(context ).execute(  AV10CacheRepository,  AV14SecurityPolicy.gxTpr_Id,  true, ref  AV14SecurityPolicy, out  AV16Errors) ;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
            AV16Errors.Add(AV11Error, 0);
         }
         // Any path that ends with the status false appends the business component's messages to
         // the error list.
         if ( ! AV13StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors,  AV12Messages) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&SecurityPolicy:"+AV14SecurityPolicy.ToJSonString(false, true) );
            context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-==-SecurityPolicyAPI ====== END !!!" );
         }
         cleanup();
      }

      /// <summary>
      /// Runs on the caller's policy object itself, so the default values of 43200 and 180 also
      /// show up in what the caller gets back. Only an exact zero is replaced, and other values
      /// pass through unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'IFSECURITYPOLICYREMOVEDEFAULTVALUES' Routine */
         returnInSub = false;
         if ( AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire == 0 )
         {
            AV14SecurityPolicy.gxTpr_Oauthrefreshtokenexpire = 43200;
         }
         if ( AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire == 0 )
         {
            AV14SecurityPolicy.gxTpr_Oauthaccesscodeexpire = 180;
         }
      }

      /// <summary>
      /// Releases cursors on every exit path. Connections are closed only when this instance built
      /// its own context.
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
      /// Gives every working variable a new instance on each run. pr_default is bound to
      /// securitypolicyapi__default, whose only cursor returns no rows, so its result buffer set is
      /// empty.
      /// </summary>
      public override void initialize( )
      {
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15SecurityPolicyBC = new SdtSecurityPolicy(context);
         AV21PropertyBC = new SdtSecurityPolicy_Property(context);
         AV20Property = new SdtPropertySDT(context);
         AV18Description = new SdtDescriptionSDT(context);
         AV19LanguageBC = new SdtSecurityPolicy_Language(context);
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV11Error = new SdtErrorSDT(context);
         GXt_char1 = "";
         /* GeneXus formulas. */
         pr_default = new DataStoreProvider(context, new securitypolicyapi__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// These are 1-based loop positions for the property and description lists of the Insert and
      /// Update branches.
      /// </summary>
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private int AV24GXV3 ;
      private int AV25GXV4 ;
      private string AV8APIMode ;
      /// <summary>
      /// Scratch text that receives the generated Guid and carries the mode name into each
      /// securitypolicybc call by reference.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Holds the result of the last securitypolicybc call, and decides whether the messages are
      /// merged into the errors.
      /// </summary>
      private bool AV13StatusBC ;
      private bool returnInSub ;
      private bool n60UserRepSecPolId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtSecurityPolicySDT AV14SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtSecurityPolicy AV15SecurityPolicyBC ;
      private SdtSecurityPolicy_Property AV21PropertyBC ;
      private SdtPropertySDT AV20Property ;
      private SdtDescriptionSDT AV18Description ;
      private SdtSecurityPolicy_Language AV19LanguageBC ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private SdtErrorSDT AV11Error ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Defines the UPDATE statement and its parameters for pr_default against the GAM data store.
   /// </summary>
   public class securitypolicyapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The only cursor is an update, so no result columns are ever read here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The position in this array is the cursor number used by pr_default.execute, so def[0] is
      /// cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static and filled lazily on first use, so every instance shares one definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both parameters are 32-bit integers of up to 9 digits, declared in the same order as
            // the values passed to execute: repository Id first, then policy Id.
            Object[] prmP00382;
            prmP00382 = new Object[] {
            new ParDef("?AV10CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("?AV14SecurityPolicy__Id",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00382", "UPDATE \"USERREPOSITORY\" SET \"USERREPSECPOLID\"=0  WHERE (\"REPID\" = ?) AND (\"USERREPSECPOLID\" = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00382)
             };
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Parameter binding is left to the base helper, using the ParDef list above.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
