/*
 * Runs one application-management request against a repository, chosen by a mode string: Insert,
 * Update, Delete or Display. The public execute entry points store the mode and the application
 * data, reset the working fields through initialize, and run executePrivate. executePrivate first
 * loads the repository through gamgetrepositoryconnection and stops if that reports errors. It
 * then dispatches on the mode, mostly through the applicationbc procedure and a set of database
 * cursors. Errors gather in one collection that is returned to the caller, and Update and Delete
 * finish by purging the application's cache entries in S111.
 */
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API {
   /// <summary>
   /// A procedure object that holds all its state in fields, so one instance should run one request
   /// at a time; executeSubmit creates a separate instance for background work for that reason.
   /// </summary>
   public class applicationapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores itself, and it
      /// sets IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public applicationapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for calls from another procedure. It shares the caller's context, and IsMain
      /// stays false so that cleanup leaves the caller's connections open.
      /// </summary>
      public applicationapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; resources are released in cleanup, which executePrivate calls on every exit
      /// path.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The mode is compared case-sensitively with StrCmp, so "insert" in
      /// lower case gets the unknown-mode error 48.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtApplicationSDT aP1_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV9Application = aP1_Application;
         // A new error collection on each call keeps errors from an earlier request on this
         // instance out of the result.
         this.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run before executePrivate, because it creates the business-component,
         // cache and cursor objects that executePrivate uses without null checks.
         initialize();
         executePrivate();
         // executePrivate may have replaced AV23Errors through out parameters of called
         // procedures, so the final collection object is read only after the run.
         aP2_Errors=this.AV23Errors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is returned instead of passed out. The out
      /// target is the aP2_Errors field, because a field can serve as an out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtApplicationSDT aP1_Application )
      {
         execute(aP0_APIMode, aP1_Application, out aP2_Errors);
         return AV23Errors ;
      }

      /// <summary>
      /// Starts the request on a thread-pool thread and returns at once. The work runs on a fresh
      /// instance with its own context, so it does not share fields with this object.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtApplicationSDT aP1_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         applicationapi objapplicationapi;
         // The parameterless constructor gives the background instance IsMain = true, so its
         // cleanup closes the connections of its own context.
         objapplicationapi = new applicationapi();
         objapplicationapi.AV8APIMode = aP0_APIMode;
         objapplicationapi.AV9Application = aP1_Application;
         objapplicationapi.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies the submit configuration from the calling context onto the new instance's
         // context before initialize creates objects bound to it.
         objapplicationapi.context.SetSubmitInitialConfig(context);
         objapplicationapi.initialize();
         // PropagateCulture wraps the callback so that the worker thread runs with the caller's
         // culture; the new instance is passed as the callback state.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapplicationapi);
         aP2_Errors=this.AV23Errors;
      }

      /// <summary>
      /// Thread-pool callback. It casts the state back to applicationapi and runs it, logs any
      /// exception to the event log, and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Every branch ends in cleanup, whether through the early returns or the final call.
      /// AV19StatusBC records whether the last business-component step succeeded and decides at the
      /// end whether BC messages are merged into the errors.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas */
         new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV23Errors) ;
         // Without a repository nothing below can work, so any error here ends the request before
         // tracing or mode handling.
         if ( AV23Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Starts false so that an unknown mode, or a failed Display, reaches the message merge at
         // the end.
         AV19StatusBC = false;
         // Trace lines are written only when the repository's Enabletracing is above zero, and the
         // input is serialized to JSON as it was before any changes.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+ApplicationAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:"+AV9Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV14CacheRepository.ToJSonString(false));
         }
         // The environment id is forced to 1 for every mode, so the Update cursor below and the
         // default-environment creation always work on environment 1.
         AV9Application.gxTpr_Environment.gxTpr_Id = 1;
         // GXt_char1 is a reused scratch variable for string out and ref arguments; its value is
         // copied into the named field after each call.
         GXt_char1 = AV37UserGUIDLoged;
         new getuserguidloged(context ).execute( out  GXt_char1) ;
         AV37UserGUIDLoged = GXt_char1;
         // Insert passes the repository id and the logged-in user's GUID to gamapplicationinsert,
         // which may replace AV9Application and AV23Errors through its ref and out parameters.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            AV42GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context) ;
            AV42GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV14CacheRepository.gxTpr_Id;
            AV42GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV37UserGUIDLoged;
            // A GUID that is empty after trimming trailing blanks is generated here, so the
            // inserted environment always has one.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV9Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
            }
            new gamapplicationinsert(context ).execute(  AV14CacheRepository,  AV42GAMApplicationInsertParSDT, ref  AV9Application, out  AV23Errors) ;
            // Set true whatever errors gamapplicationinsert reports, so applicationbc messages
            // (none exist on this path) are never merged for Insert.
            AV19StatusBC = true;
         }
         else
         {
            // Update first loads the stored application with a Display call, then copies the
            // request fields onto it, checks them, saves the environment row and finally saves the
            // application.
            if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
            {
               // The repository id and application id together are the key that the Display call
               // loads by.
               AV10ApplicationBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
               AV10ApplicationBC.gxTpr_Appid = AV9Application.gxTpr_Id;
               GXt_char1 = "Display";
               new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
               // Every field change and save below depends on a successful load; a failed load
               // falls to the else branch further down.
               if ( AV19StatusBC )
               {
                  AV10ApplicationBC.gxTpr_Appver = AV9Application.gxTpr_Version;
                  AV10ApplicationBC.gxTpr_Appname = AV9Application.gxTpr_Name;
                  AV10ApplicationBC.gxTpr_Appdsc = AV9Application.gxTpr_Description;
                  AV10ApplicationBC.gxTpr_Appcurenvid = AV9Application.gxTpr_Environment.gxTpr_Id;
                  AV10ApplicationBC.gxTpr_Appcomname = AV9Application.gxTpr_Companyname;
                  AV10ApplicationBC.gxTpr_Appcopyright = AV9Application.gxTpr_Copyright;
                  AV10ApplicationBC.gxTpr_Appretmnuoptwithoutprm = AV9Application.gxTpr_Returnmenuoptionswithoutpermission;
                  AV10ApplicationBC.gxTpr_Appaccessreqprm = AV9Application.gxTpr_Accessrequirespermission;
                  AV10ApplicationBC.gxTpr_Appcliautoreganomymoususer = AV9Application.gxTpr_Clientautoregisteranomymoususer;
                  AV10ApplicationBC.gxTpr_Appcliid = AV9Application.gxTpr_Clientid;
                  AV10ApplicationBC.gxTpr_Appclisecret = AV9Application.gxTpr_Clientsecret;
                  AV10ApplicationBC.gxTpr_Appcliaccessuniquebyuser = AV9Application.gxTpr_Clientaccessuniquebyuser;
                  AV10ApplicationBC.gxTpr_Appcliallowremoteauth = AV9Application.gxTpr_Clientallowremoteauthentication;
                  AV10ApplicationBC.gxTpr_Appcliallowgetuseradditionaldata = AV9Application.gxTpr_Clientallowgetuseradditionaldata;
                  AV10ApplicationBC.gxTpr_Appcliallowgetuserroles = AV9Application.gxTpr_Clientallowgetuserroles;
                  // The remote-authentication URLs are checked only when that option is on. A
                  // missing URL adds error 220 or 221 and keeps the old stored value, and the save
                  // is then skipped by the error check below.
                  if ( AV9Application.gxTpr_Clientallowremoteauthentication )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientlocalloginurl)) )
                     {
                        AV15Error = new SdtErrorSDT(context) ;
                        AV15Error.gxTpr_Code = 220;
                        AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                        AV23Errors.Add(AV15Error, 0);
                     }
                     else
                     {
                        // Trimmed on both sides before storage, while the emptiness test above
                        // only trims the right side.
                        AV10ApplicationBC.gxTpr_Appclilocalloginurl = StringUtil.Trim( AV9Application.gxTpr_Clientlocalloginurl);
                     }
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientcallbackurl)) )
                     {
                        AV15Error = new SdtErrorSDT(context) ;
                        AV15Error.gxTpr_Code = 221;
                        AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                        AV23Errors.Add(AV15Error, 0);
                     }
                     else
                     {
                        GXt_char1 = "";
                        // The callback URL goes through gamgeturlwithoutlastbar before it is
                        // stored as the site URL.
                        new gamgeturlwithoutlastbar(context ).execute(  AV9Application.gxTpr_Clientcallbackurl, out  GXt_char1) ;
                        AV10ApplicationBC.gxTpr_Appclisiteurl = GXt_char1;
                     }
                  }
                  // The image URL is copied without validation, even when remote authentication is
                  // off.
                  AV10ApplicationBC.gxTpr_Appcliimageurl = StringUtil.Trim( AV9Application.gxTpr_Clientimageurl);
                  // A key that is blank after trimming trailing spaces is stored as an empty
                  // string; any other key is stored unchanged, with its spaces kept.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey)) )
                  {
                     AV10ApplicationBC.gxTpr_Appclienckey = "";
                  }
                  else
                  {
                     AV10ApplicationBC.gxTpr_Appclienckey = AV9Application.gxTpr_Clientencryptionkey;
                  }
                  // The language rows are cleared and rebuilt from the request, so a language
                  // missing from Descriptions is removed when the application is saved.
                  AV10ApplicationBC.gxTpr_Lng.Clear();
                  AV47GXV1 = 1;
                  // The collections use 1-based indexes, so the loop runs from 1 to Count; an
                  // empty Descriptions list adds nothing.
                  while ( AV47GXV1 <= AV9Application.gxTpr_Descriptions.Count )
                  {
                     AV20Description = ((SdtDescriptionSDT)AV9Application.gxTpr_Descriptions.Item(AV47GXV1));
                     AV21LanguageBC = new SdtApplication_Language(context) ;
                     AV21LanguageBC.gxTpr_Applngid = AV20Description.gxTpr_Language;
                     AV21LanguageBC.gxTpr_Appnamelng = AV20Description.gxTpr_Name;
                     AV21LanguageBC.gxTpr_Appdsclng = AV20Description.gxTpr_Text;
                     AV10ApplicationBC.gxTpr_Lng.Add(AV21LanguageBC, 0);
                     AV47GXV1 = (int)(AV47GXV1+1);
                  }
                  // Called after the languages are rebuilt and before the request properties are
                  // appended, with the partly updated application passed by ref.
                  new gamapplicationsaveattinproperties(context ).execute(  AV14CacheRepository,  AV9Application, ref  AV10ApplicationBC) ;
                  // Each request property is appended to Prop. This collection is not cleared
                  // first, unlike Lng above.
                  AV48GXV2 = 1;
                  while ( AV48GXV2 <= AV9Application.gxTpr_Properties.Count )
                  {
                     AV17Property = ((SdtPropertySDT)AV9Application.gxTpr_Properties.Item(AV48GXV2));
                     AV22PropertyBC = new SdtApplication_Property(context) ;
                     AV22PropertyBC.gxTpr_Apppropid = AV17Property.gxTpr_Id;
                     AV22PropertyBC.gxTpr_Appproptoken = AV17Property.gxTpr_Token;
                     AV22PropertyBC.gxTpr_Apppropvalue = AV17Property.gxTpr_Value;
                     AV10ApplicationBC.gxTpr_Prop.Add(AV22PropertyBC, 0);
                     AV48GXV2 = (int)(AV48GXV2+1);
                  }
                  // Errors from the URL checks stop all writes. The fields already copied onto
                  // AV10ApplicationBC stay in memory only.
                  if ( AV23Errors.Count == 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Guid)) )
                     {
                        GXt_char1 = "";
                        new gamgenerateguid(context ).execute( out  GXt_char1) ;
                        AV9Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
                     }
                     // The same timestamp and the logged-in user GUID are written as the
                     // environment's update date and user.
                     AV31Now = DateTimeUtil.Now( context);
                     // Cursor 0 updates the environment row. It takes, in order, null flags and
                     // values for the update columns, then the host, protocol, name and GUID, and
                     // then the repository, application and environment ids as the key.
                     AV49GXLvl107 = 0;
                     /* Using cursor P00213 */
                     pr_default.execute(0, new Object[] {n624AppEnvUpdDate, AV31Now, n625AppEnvUpdUser, AV37UserGUIDLoged, n583AppEnvSrvPgmExt, AV9Application.gxTpr_Environment.gxTpr_Programextension, n582AppEnvSrvPgmPac, AV9Application.gxTpr_Environment.gxTpr_Programpackage, n580AppEnvSrvVirDir, AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory, n579AppEnvSrvPort, AV9Application.gxTpr_Environment.gxTpr_Port, AV9Application.gxTpr_Environment.gxTpr_Host, AV9Application.gxTpr_Environment.gxTpr_Secureprotocol, n715AppEnvName, AV9Application.gxTpr_Environment.gxTpr_Name, AV9Application.gxTpr_Environment.gxTpr_Guid, AV14CacheRepository.gxTpr_Id, AV10ApplicationBC.gxTpr_Appid, AV9Application.gxTpr_Environment.gxTpr_Id});
                     // Any status other than 101 sets the flag to 1; with status 101 it stays 0
                     // and a default environment is created below.
                     if ( (pr_default.getStatus(0) != 101) )
                     {
                        AV49GXLvl107 = 1;
                     }
                     pr_default.close(0);
                     // Marks the table as changed in the data store's smart cache, so that cached
                     // reads of it are not reused after this write.
                     dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
                     if ( AV49GXLvl107 == 0 )
                     {
                        new gamapplicationcreatedefaultenvironment(context ).execute(  AV14CacheRepository,  AV14CacheRepository.gxTpr_Id,  AV9Application,  AV37UserGUIDLoged) ;
                     }
                     GXt_char1 = "Update";
                     // The actual save. Its status replaces AV19StatusBC, so a failed save makes
                     // the end of executePrivate merge the BC messages into the errors.
                     new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
                     if ( AV19StatusBC )
                     {
                        // The environment URL is built again from the saved application, by ref,
                        // so that the result carries it.
                        new gambuildapplicationenvironmenturl(context ).execute( ref  AV9Application) ;
                        if ( AV9Application.gxTpr_Clientallowremoteauthentication )
                        {
                           // Replaces AV23Errors with the errors this call returns; S111 still
                           // runs after it.
                           new gamapplicationsaveauthremotepermissions(context ).execute(  AV14CacheRepository, ref  AV9Application, out  AV23Errors) ;
                        }
                        /* Execute user subroutine: 'CLEANCACHE' */
                        S111 ();
                        // S111 never sets returnInSub itself, so this exit happens only if
                        // returnInSub was already true.
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                     }
                  }
               }
               else
               {
                  // After a failed load, error 39 is added only when Apptype is not 1;
                  // AV19StatusBC stays false, so the BC messages are merged too.
                  if ( AV10ApplicationBC.gxTpr_Apptype != 1 )
                  {
                     AV15Error = new SdtErrorSDT(context) ;
                     AV15Error.gxTpr_Code = 39;
                     AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                     AV23Errors.Add(AV15Error, 0);
                  }
               }
            }
            else
            {
               // Delete loads the application first, then runs cursors 1 to 21, each keyed by
               // repository id and application id, and only after that deletes the application
               // through applicationbc.
               if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
               {
                  AV10ApplicationBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
                  AV10ApplicationBC.gxTpr_Appid = AV9Application.gxTpr_Id;
                  GXt_char1 = "Display";
                  new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
                  if ( AV19StatusBC )
                  {
                     /* Using cursor P00214 */
                     pr_default.execute(1, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     // Each cursor is closed right after it runs, and its table is marked as
                     // changed before the next one.
                     pr_default.close(1);
                     dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
                     /* Using cursor P00215 */
                     pr_default.execute(2, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(2);
                     // Cursors 1 and 2 both mark "AppPrmMemPrm" as changed.
                     dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
                     /* Using cursor P00216 */
                     pr_default.execute(3, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
                     /* Using cursor P00217 */
                     pr_default.execute(4, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
                     /* Using cursor P00218 */
                     pr_default.execute(5, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
                     /* Using cursor P00219 */
                     pr_default.execute(6, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
                     /* Using cursor P002110 */
                     pr_default.execute(7, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
                     /* Using cursor P002111 */
                     pr_default.execute(8, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("AppAuthReq") ;
                     /* Using cursor P002112 */
                     pr_default.execute(9, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("AppPermission") ;
                     /* Using cursor P002113 */
                     pr_default.execute(10, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("AppPermissionProp") ;
                     /* Using cursor P002114 */
                     pr_default.execute(11, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
                     /* Using cursor P002115 */
                     pr_default.execute(12, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
                     /* Using cursor P002116 */
                     pr_default.execute(13, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenuOptionProp") ;
                     /* Using cursor P002117 */
                     pr_default.execute(14, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenuOptionLng") ;
                     /* Using cursor P002118 */
                     pr_default.execute(15, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenu") ;
                     /* Using cursor P002119 */
                     pr_default.execute(16, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenuProp") ;
                     /* Using cursor P002120 */
                     pr_default.execute(17, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("AppMenuLng") ;
                     /* Using cursor P002121 */
                     pr_default.execute(18, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("AppRole") ;
                     /* Using cursor P002122 */
                     pr_default.execute(19, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("AppRoleRest") ;
                     /* Using cursor P002123 */
                     pr_default.execute(20, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(20);
                     // The environment rows and, with the next cursor, their language rows are
                     // removed last among the cursor deletes, just before the application itself.
                     dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
                     /* Using cursor P002124 */
                     pr_default.execute(21, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("AppEnvironmentLng") ;
                     // The rows removed by the cursors stay removed even if this delete fails;
                     // that failure only sets AV19StatusBC false so its messages are merged.
                     GXt_char1 = "Delete";
                     new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
                     if ( AV19StatusBC )
                     {
                        /* Execute user subroutine: 'CLEANCACHE' */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return  ;
                        }
                     }
                  }
                  else
                  {
                     // A failed load gives error 39 on Delete whatever the application type is,
                     // unlike the Update branch.
                     AV15Error = new SdtErrorSDT(context) ;
                     AV15Error.gxTpr_Code = 39;
                     AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                     AV23Errors.Add(AV15Error, 0);
                  }
               }
               else
               {
                  // Display loads through applicationbc only to check that the application exists.
                  // The result is filled by gamgetcacheapplicationdata, which receives the request
                  // object by ref.
                  if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
                  {
                     AV10ApplicationBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
                     AV10ApplicationBC.gxTpr_Appid = AV9Application.gxTpr_Id;
                     GXt_char1 = "Display";
                     new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
                     if ( AV19StatusBC )
                     {
                        new gamgetcacheapplicationdata(context ).execute(  AV14CacheRepository,  AV9Application.gxTpr_Id,  AV43ApplicationGUID, ref  AV9Application) ;
                     }
                  }
                  else
                  {
                     // Any mode other than the four handled ones adds error 48 and changes
                     // nothing.
                     AV15Error = new SdtErrorSDT(context) ;
                     AV15Error.gxTpr_Code = 48;
                     AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
                     AV23Errors.Add(AV15Error, 0);
                  }
               }
            }
         }
         // Runs whenever the last BC step failed, and also for an unknown mode; it adds
         // AV16Messages to AV23Errors through the ref parameter.
         if ( ! AV19StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV23Errors,  AV16Messages) ;
         }
         // Writes the final application and errors to the trace, so a trace shows the request both
         // before and after.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Application:"+AV9Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV23Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-ApplicationAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Purges four caches for one application. The key joins the trimmed repository id and
      /// application id, so RepId 3 and AppId 45 give "RepId:3-AppId:45-". The closing dash means
      /// the text for AppId 45 is not a leading part of the text for AppId 450.
      /// </summary>
      protected void S111( )
      {
         /* 'CLEANCACHE' Routine */
         AV28CacheKey = "RepId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0))+"-AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Id), 12, 0))+"-";
         // The cache name is looked up again for each cache with gamgetcachename, and the same key
         // pattern is removed from each of the four caches.
         GXt_char1 = AV29CacheName;
         new gamgetcachename(context ).execute( "Applications", out  GXt_char1) ;
         AV29CacheName = GXt_char1;
         AV30GAMCache.removecachepattern(AV29CacheName, AV28CacheKey);
         GXt_char1 = AV29CacheName;
         new gamgetcachename(context ).execute( "AppPermissions", out  GXt_char1) ;
         AV29CacheName = GXt_char1;
         AV30GAMCache.removecachepattern(AV29CacheName, AV28CacheKey);
         GXt_char1 = AV29CacheName;
         new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
         AV29CacheName = GXt_char1;
         AV30GAMCache.removecachepattern(AV29CacheName, AV28CacheKey);
         GXt_char1 = AV29CacheName;
         new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
         AV29CacheName = GXt_char1;
         AV30GAMCache.removecachepattern(AV29CacheName, AV28CacheKey);
      }

      /// <summary>
      /// Called on every exit path of executePrivate. It closes cursors, closes the connections
      /// only when this instance owns its context, and then calls exitApplication.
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
      /// Does nothing; each cursor in executePrivate is closed right after it runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field to a new object, an empty string or DateTime.MinValue, and
      /// creates the cursor provider. It must run again before each executePrivate, as execute and
      /// executeSubmit do.
      /// </summary>
      public override void initialize( )
      {
         AV14CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV37UserGUIDLoged = "";
         AV42GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
         AV10ApplicationBC = new SdtApplication(context);
         AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV15Error = new SdtErrorSDT(context);
         AV20Description = new SdtDescriptionSDT(context);
         AV21LanguageBC = new SdtApplication_Language(context);
         AV17Property = new SdtPropertySDT(context);
         AV22PropertyBC = new SdtApplication_Property(context);
         // DateTime.MinValue stands for "no date" until executePrivate sets the timestamp for the
         // environment update.
         AV31Now = (DateTime)(DateTime.MinValue);
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         A625AppEnvUpdUser = "";
         A583AppEnvSrvPgmExt = "";
         A582AppEnvSrvPgmPac = "";
         A580AppEnvSrvVirDir = "";
         A578AppEnvSrvHost = "";
         A715AppEnvName = "";
         A577AppEnvGUID = "";
         AV43ApplicationGUID = "";
         AV28CacheKey = "";
         AV29CacheName = "";
         // One cache object serves all four pattern removals in S111.
         AV30GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         // Binds this procedure's cursor definitions from applicationapi__default to the context.
         // Each entry in the array of arrays is an empty buffer set for one cursor index, matching
         // the indexes passed to pr_default.execute.
         pr_default = new DataStoreProvider(context, new Jalnora.Security.API.applicationapi__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
      /// <summary>
      /// Becomes 1 only when cursor 0 reports a status other than 101; the value 0 leads to
      /// default-environment creation.
      /// </summary>
      private short AV49GXLvl107 ;
      private int AV47GXV1 ;
      private int AV48GXV2 ;
      private int A579AppEnvSrvPort ;
      private string AV8APIMode ;
      private string AV37UserGUIDLoged ;
      private string A583AppEnvSrvPgmExt ;
      private string A582AppEnvSrvPgmPac ;
      private string A580AppEnvSrvVirDir ;
      private string A578AppEnvSrvHost ;
      private string A715AppEnvName ;
      private string A577AppEnvGUID ;
      private string AV43ApplicationGUID ;
      private string AV28CacheKey ;
      private string AV29CacheName ;
      /// <summary>
      /// Scratch string for out and ref arguments; it is reset to "" or to an input value before
      /// each use.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV31Now ;
      private DateTime A624AppEnvUpdDate ;
      /// <summary>
      /// Result of the last applicationbc call, or forced true for Insert; when false at the end,
      /// the BC messages are merged into the errors.
      /// </summary>
      private bool AV19StatusBC ;
      private bool n624AppEnvUpdDate ;
      private bool n625AppEnvUpdUser ;
      private bool n583AppEnvSrvPgmExt ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n580AppEnvSrvVirDir ;
      private bool n579AppEnvSrvPort ;
      private bool A581AppEnvSrvHttps ;
      private bool n715AppEnvName ;
      /// <summary>
      /// Checked after S111 to leave executePrivate early; nothing in this class sets it.
      /// </summary>
      private bool returnInSub ;
      private string A625AppEnvUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize; cursor index 0 serves Update and indexes 1 to 21 serve Delete.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Only the out target for executeUdp's call to execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// The collection returned to callers. Called procedures can replace it through out
      /// parameters, so code compares Count on whatever object it holds at that point.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV23Errors ;
      private GXBaseCollection<SdtMessages_Message> AV16Messages ;
      private SdtApplicationSDT AV9Application ;
      private SdtApplication AV10ApplicationBC ;
      private SdtApplication_Language AV21LanguageBC ;
      private SdtApplication_Property AV22PropertyBC ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtDescriptionSDT AV20Description ;
      private SdtErrorSDT AV15Error ;
      private SdtGAMApplicationInsertParSDT AV42GAMApplicationInsertParSDT ;
      private SdtGAMCache AV30GAMCache ;
      private SdtPropertySDT AV17Property ;
   }

}
