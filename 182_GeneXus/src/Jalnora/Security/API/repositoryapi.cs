/*
 * Reads and updates a security repository's settings through the repositorybc business component.
 * "Display" loads the stored record and copies it into the caller's SdtRepositorySDT. "Update"
 * loads the stored record, checks the requested changes against it, copies the new values and
 * properties into the record and saves it. Each run first gets the cached current repository from
 * gamgetrepositoryconnection, and a request for a different repository id goes on only if
 * gamisgamadminuser returns true. Errors gather in one collection that is returned to the caller.
 * initialize must run before executePrivate, and each return path of executePrivate ends in
 * cleanup.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Web;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Configuration;
   using GeneXus.Reorg;
   using GeneXus.Procedure;
   using System.Threading;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Programs.genexussecuritycommon;
   using gamcheckuniqueemail = GeneXus.Security.API.gamcheckuniqueemail;
   /// <summary>
   /// Procedure object holding the state of one call, so a single instance should not serve two
   /// concurrent calls.
   /// </summary>
   public class repositoryapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that owns a new context and loads its data stores. IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public repositoryapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry point that shares the caller's context. IsMain false leaves the caller's
      /// connections open when cleanup runs.
      /// </summary>
      public repositoryapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. Mode and repository are stored in fields, initialize allocates the
      /// working objects, and executePrivate does the work. The Errors collection executePrivate
      /// ends with is handed back through aP2_Errors. In "Display" mode the passed aP1_Repository
      /// object is filled in place.
      /// </summary>
      public void execute( string aP0_APIMode ,
                           SdtRepositorySDT aP1_Repository ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9APIMode = aP0_APIMode;
         this.AV16Repository = aP1_Repository;
         // Placeholder collection. executePrivate replaces it with the one returned by
         // gamgetrepositoryconnection.
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the error collection instead of using an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtRepositorySDT aP1_Repository )
      {
         execute(aP0_APIMode, aP1_Repository, out aP2_Errors);
         return AV18Errors ;
      }

      /// <summary>
      /// Runs the same work on a thread pool thread and returns at once, without waiting for it to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtRepositorySDT aP1_Repository ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         repositoryapi objrepositoryapi;
         // A separate instance is used so the queued work keeps its own fields and context, apart
         // from this caller's.
         objrepositoryapi = new repositoryapi();
         objrepositoryapi.AV9APIMode = aP0_APIMode;
         objrepositoryapi.AV16Repository = aP1_Repository;
         objrepositoryapi.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Gives the worker's new context the submit settings taken from the caller's context,
         // before initialize runs.
         objrepositoryapi.context.SetSubmitInitialConfig(context);
         objrepositoryapi.initialize();
         // PropagateCulture wraps the callback so the worker runs under the submitting thread's
         // culture.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositoryapi);
         aP2_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Thread pool callback. stateInfo is the repositoryapi instance built in executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositoryapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception from the worker is written to the event log before it is rethrown on
            // the worker thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Fills the cached current repository and its connection. This also replaces AV18Errors
         // with the collection it returns, so every later error is added to that collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV17CacheConnectionCli, out  AV18Errors) ;
         // With no repository connection there is nothing to read or check, so the call stops here
         // and returns those errors.
         if ( AV18Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Reset so that a failure before any repositorybc call, such as an unknown mode, still
         // counts as unsuccessful at the end.
         AV13StatusBC = false;
         // When the cached repository's Enabletracing is above zero, the inputs and cache are
         // written as JSON status messages and a stack trace is recorded. The same check brackets
         // the end of the run.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryAPI ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV9APIMode) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV16Repository.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV11CacheRepository.ToJSonString(false)) ;
            new gamgetstacktrace(context ).execute( ) ;
         }
         // Stays false when the requested id matches the cached repository. That affects which
         // default fields Update copies further down.
         AV27isGAMAdministrator = false;
         // Working on a repository other than the current cached one requires an administrator.
         // The admin check replaces AV18Errors, and on refusal a general log entry is written with
         // those errors and the call returns.
         if ( ! ( AV16Repository.gxTpr_Id == AV11CacheRepository.gxTpr_Id ) )
         {
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-RepositoryAPI valid access:"+AV9APIMode+context.GetMessage( " - &Repository.Id:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Id), 9, 0))+context.GetMessage( " - &CacheRepository:", "")+AV11CacheRepository.ToJSonString(false)) ;
            }
            new gamisgamadminuser(context ).execute( AV11CacheRepository, out  AV27isGAMAdministrator, out  AV18Errors) ;
            if ( ! AV27isGAMAdministrator )
            {
               new gamgenerategenerallog(context ).execute( AV31Pgmname, context.GetMessage( "valid GAMadmin user - Errors:", "")+AV18Errors.ToJSonString(false)) ;
               cleanup();
               if (true) return;
            }
         }
         // The mode string is compared exactly. Only "Update" and "Display" are handled, and
         // anything else yields error 48.
         if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            // Loads the stored record first, so the checks below compare its current values with
            // the requested ones.
            AV14RepositoryBC.gxTpr_Repid = AV16Repository.gxTpr_Id;
            GXt_char1 = "Display";
            // repositorybc gets the mode in GXt_char1 by reference, adds its messages to
            // AV15Messages and reports success in AV13StatusBC. If the load fails, nothing is
            // validated or saved.
            new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // The email uniqueness check runs only when a change tightens email rules: unique
               // email going from off to on, or identification going from "name" to "email" or
               // "namema". If gamcheckuniqueemail returns false, error 120 is added.
               if ( ( ! AV14RepositoryBC.gxTpr_Repuseremailunique && AV16Repository.gxTpr_Useremailisunique ) || ( ( StringUtil.StrCmp(AV14RepositoryBC.gxTpr_Repuseridentification, "name") == 0 ) && ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) ) || ( ( StringUtil.StrCmp(AV14RepositoryBC.gxTpr_Repuseridentification, "name") == 0 ) && ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) ) )
               {
                  if ( ! new gamcheckuniqueemail(context).executeUdp( AV11CacheRepository) )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 120;
                     // Each error's message is its code's description from the
                     // gxdomaingamerrormessages domain, looked up in the current context.
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV18Errors.Add(AV12Error, 0);
                  }
               }
               // Applies when the stored record requires an email and the request turns that off.
               // This is refused with error 147 while identification is "email" or "namema", and
               // with error 148 while unique email is requested. Both errors can be added in the
               // same call.
               if ( AV14RepositoryBC.gxTpr_Repuserreqemail && ( AV14RepositoryBC.gxTpr_Repuserreqemail != AV16Repository.gxTpr_Requiredemail ) )
               {
                  if ( ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 147;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV18Errors.Add(AV12Error, 0);
                  }
                  if ( AV16Repository.gxTpr_Useremailisunique )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 148;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV18Errors.Add(AV12Error, 0);
                  }
               }
               // Turning off unique email, when it is currently on, is refused with error 149
               // while identification is by "email" or "namema".
               if ( AV14RepositoryBC.gxTpr_Repuseremailunique && ( AV14RepositoryBC.gxTpr_Repuseremailunique != AV16Repository.gxTpr_Useremailisunique ) )
               {
                  if ( ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 149;
                     AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                     AV18Errors.Add(AV12Error, 0);
                  }
               }
               // A recovery password key timeout of zero or less is rejected with error 164. For
               // example, 0 and -5 are rejected and 1 is accepted.
               if ( ( AV16Repository.gxTpr_Userrecoverypasswordkeytimeout == 0 ) || ( AV16Repository.gxTpr_Userrecoverypasswordkeytimeout <= 0 ) )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 164;
                  AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
               // A default security policy id of 0 is rejected with error 208.
               if ( 0 == AV16Repository.gxTpr_Defaultsecuritypolicyid )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 208;
                  AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
               // Saving happens only when no check above added an error. Otherwise the record is
               // left as loaded and the errors are returned.
               if ( AV18Errors.Count == 0 )
               {
                  // Guid and namespace flow from the stored record back into the caller's object,
                  // so an update can't change them. Name and description flow the other way.
                  AV16Repository.gxTpr_Guid = AV14RepositoryBC.gxTpr_Repguid;
                  AV16Repository.gxTpr_Namespace = AV14RepositoryBC.gxTpr_Repnamespace;
                  AV14RepositoryBC.gxTpr_Repname = AV16Repository.gxTpr_Name;
                  AV14RepositoryBC.gxTpr_Repdsc = AV16Repository.gxTpr_Description;
                  // Default authentication type, role and security policy are copied only when the
                  // admin flag is false and the id is not 1. The flag is true only after a
                  // cross-repository admin check. For example, updating the current repository
                  // with id 5 copies them, while updating repository 1 keeps the stored defaults.
                  if ( ! AV27isGAMAdministrator && ( AV16Repository.gxTpr_Id != 1 ) )
                  {
                     AV14RepositoryBC.gxTpr_Repdefauttypename = AV16Repository.gxTpr_Defaultauthenticationtypename;
                     AV14RepositoryBC.gxTpr_Repdefroleid = AV16Repository.gxTpr_Defaultroleid;
                     AV14RepositoryBC.gxTpr_Repdefsecpolid = AV16Repository.gxTpr_Defaultsecuritypolicyid;
                  }
                  AV14RepositoryBC.gxTpr_Repuseridentification = AV16Repository.gxTpr_Useridentification;
                  AV14RepositoryBC.gxTpr_Repuseremailunique = AV16Repository.gxTpr_Useremailisunique;
                  AV14RepositoryBC.gxTpr_Repallowoauthaccess = AV16Repository.gxTpr_Allowoauthaccess;
                  AV14RepositoryBC.gxTpr_Repgenaud = AV16Repository.gxTpr_Generateauditory;
                  // A remember-me type other than "None" needs session statistics. A requested
                  // "None" is raised to "Minimum", and the caller's object is changed as well.
                  if ( StringUtil.StrCmp(AV16Repository.gxTpr_Userremembermetype, "None") != 0 )
                  {
                     if ( StringUtil.StrCmp(AV16Repository.gxTpr_Generatesessionstatistics, "None") == 0 )
                     {
                        AV16Repository.gxTpr_Generatesessionstatistics = "Minimum";
                     }
                  }
                  AV14RepositoryBC.gxTpr_Repgensessta = AV16Repository.gxTpr_Generatesessionstatistics;
                  AV14RepositoryBC.gxTpr_Repuseracttype = AV16Repository.gxTpr_Useractivationmethod;
                  AV14RepositoryBC.gxTpr_Repuseracttimeout = AV16Repository.gxTpr_Userautomaticactivationtimeout;
                  AV14RepositoryBC.gxTpr_Repuserremmetype = AV16Repository.gxTpr_Userremembermetype;
                  AV14RepositoryBC.gxTpr_Repuserremmetimeout = AV16Repository.gxTpr_Userremembermetimeout;
                  AV14RepositoryBC.gxTpr_Repuserrecpwdkeytimeout = AV16Repository.gxTpr_Userrecoverypasswordkeytimeout;
                  AV14RepositoryBC.gxTpr_Repuserchrminlog = AV16Repository.gxTpr_Minimumamountcharactersinlogin;
                  AV14RepositoryBC.gxTpr_Repuserattloglockuser = AV16Repository.gxTpr_Loginattemptstolockuser;
                  AV14RepositoryBC.gxTpr_Repuserattloglocksession = AV16Repository.gxTpr_Loginattemptstolocksession;
                  // The business component field is a short, so the int timeout is narrowed here.
                  // Display widens it back to int.
                  AV14RepositoryBC.gxTpr_Repusersessioncachetimeout = (short)(AV16Repository.gxTpr_Usersessioncachetimeout);
                  AV14RepositoryBC.gxTpr_Repuseremailsecadm = AV16Repository.gxTpr_Securityadministratoremail;
                  AV14RepositoryBC.gxTpr_Repusertimetounblock = AV16Repository.gxTpr_Gamunblockusertimeout;
                  AV14RepositoryBC.gxTpr_Repcanreguser = AV16Repository.gxTpr_Canregisterusers;
                  AV14RepositoryBC.gxTpr_Repuseremailunique = AV16Repository.gxTpr_Useremailisunique;
                  AV14RepositoryBC.gxTpr_Repgiveanoses = AV16Repository.gxTpr_Giveanonymoussession;
                  AV14RepositoryBC.gxTpr_Repkeepsesonlyoriip = AV16Repository.gxTpr_Sessionexpiresonipchange;
                  AV14RepositoryBC.gxTpr_Repuserreqpwd = AV16Repository.gxTpr_Requiredpassword;
                  AV14RepositoryBC.gxTpr_Repuserreqemail = AV16Repository.gxTpr_Requiredemail;
                  AV14RepositoryBC.gxTpr_Repuserreqfirstname = AV16Repository.gxTpr_Requiredfirstname;
                  AV14RepositoryBC.gxTpr_Repuserreqlastname = AV16Repository.gxTpr_Requiredlastname;
                  AV14RepositoryBC.gxTpr_Repuserreqbir = AV16Repository.gxTpr_Requiredbirthday;
                  AV14RepositoryBC.gxTpr_Repuserreqgen = AV16Repository.gxTpr_Requiredgender;
                  AV14RepositoryBC.gxTpr_Repuserreqphone = AV16Repository.gxTpr_Requiredphone;
                  AV14RepositoryBC.gxTpr_Repuserreqaddress = AV16Repository.gxTpr_Requiredaddress;
                  AV14RepositoryBC.gxTpr_Repuserreqcity = AV16Repository.gxTpr_Requiredcity;
                  AV14RepositoryBC.gxTpr_Repuserreqstate = AV16Repository.gxTpr_Requiredstate;
                  AV14RepositoryBC.gxTpr_Repuserreqcountry = AV16Repository.gxTpr_Requiredcountry;
                  AV14RepositoryBC.gxTpr_Repuserreqpostcode = AV16Repository.gxTpr_Requiredpostcode;
                  AV14RepositoryBC.gxTpr_Repuserreqlng = AV16Repository.gxTpr_Requiredlanguage;
                  AV14RepositoryBC.gxTpr_Repuserreqtimezone = AV16Repository.gxTpr_Requiredtimezone;
                  AV14RepositoryBC.gxTpr_Repuserreqphoto = AV16Repository.gxTpr_Requiredphoto;
                  // Identification by "email" or "namema" forces unique email. The next step then
                  // forces required email, overriding the flags set above. For example, "email"
                  // with Requiredemail false is saved with both unique and required set to true.
                  if ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 || StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema")==0 )
                  {
                     AV14RepositoryBC.gxTpr_Repuseremailunique = true;
                  }
                  if ( AV14RepositoryBC.gxTpr_Repuseremailunique )
                  {
                     AV14RepositoryBC.gxTpr_Repuserreqemail = true;
                  }
                  // The stored property list is rebuilt from scratch. It holds four fixed entries
                  // with token "*", followed by the caller's Properties in order. Display splits
                  // them the same way, so the fixed ids round-trip through the typed fields.
                  AV14RepositoryBC.gxTpr_Prop.Clear();
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = ((string)"GAMRemoteLogoutBehavior");
                  AV21PropertyBC.gxTpr_Repproptoken = "*";
                  AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Gamremotelogoutbehavior);
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = ((string)"CacheTimeout");
                  AV21PropertyBC.gxTpr_Repproptoken = "*";
                  // Str formats the number with width 6 and no decimals, and Trim removes the
                  // padding, so 60 is stored as "60". Display parses it back with NumberUtil.Val.
                  AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Cachetimeout), 6, 0));
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = ((string)"EnableTracing");
                  AV21PropertyBC.gxTpr_Repproptoken = "*";
                  // Same formatting as CacheTimeout, with width 4. For example, tracing level 1 is
                  // stored as "1".
                  AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Enabletracing), 4, 0));
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = ((string)"CanBeDeletedByAnyUser");
                  AV21PropertyBC.gxTpr_Repproptoken = "*";
                  // Stored as BoolToStr text. Display reads it back with BooleanUtil.Val.
                  AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.BoolToStr( AV16Repository.gxTpr_Canbedeletedbyanyuser));
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  // The collection is indexed from 1, so the counter runs from 1 to Count
                  // inclusive.
                  AV32GXV1 = 1;
                  // FOR &Property IN &Repository.Properties
                  while ( AV32GXV1 <= AV16Repository.gxTpr_Properties.Count )
                  {
                     AV20Property = ((SdtPropertySDT)(AV16Repository.gxTpr_Properties.Item(AV32GXV1)));
                     AV21PropertyBC = new SdtRepository_Property(context);
                     AV21PropertyBC.gxTpr_Reppropid = AV20Property.gxTpr_Id;
                     AV21PropertyBC.gxTpr_Repproptoken = AV20Property.gxTpr_Token;
                     AV21PropertyBC.gxTpr_Reppropval = AV20Property.gxTpr_Value;
                     AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                     AV32GXV1 = (int)(AV32GXV1+1);
                  }
                  // GXt_char1 is passed by reference, so it is reset to the mode before each
                  // repositorybc call.
                  GXt_char1 = "Update";
                  new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
                  // After a successful save, gamapirepositorycache runs in mode "RLO" with the
                  // cached repository by reference. Its error output replaces AV18Errors.
                  if ( AV13StatusBC )
                  {
                     new gamapirepositorycache(context).execute( "RLO", ref  AV11CacheRepository, out  AV18Errors) ;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            // Display loads the stored record by id and, on success, copies every business
            // component field into the caller's object. The Display step itself adds no errors to
            // AV18Errors; its messages are merged below only when the load fails.
            AV14RepositoryBC.gxTpr_Repid = AV16Repository.gxTpr_Id;
            GXt_char1 = "Display";
            new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               AV16Repository.gxTpr_Guid = AV14RepositoryBC.gxTpr_Repguid;
               AV16Repository.gxTpr_Namespace = AV14RepositoryBC.gxTpr_Repnamespace;
               AV16Repository.gxTpr_Name = AV14RepositoryBC.gxTpr_Repname;
               AV16Repository.gxTpr_Description = AV14RepositoryBC.gxTpr_Repdsc;
               AV16Repository.gxTpr_Defaultauthenticationtypename = AV14RepositoryBC.gxTpr_Repdefauttypename;
               AV16Repository.gxTpr_Useridentification = AV14RepositoryBC.gxTpr_Repuseridentification;
               AV16Repository.gxTpr_Useremailisunique = AV14RepositoryBC.gxTpr_Repuseremailunique;
               AV16Repository.gxTpr_Allowoauthaccess = AV14RepositoryBC.gxTpr_Repallowoauthaccess;
               AV16Repository.gxTpr_Generateauditory = AV14RepositoryBC.gxTpr_Repgenaud;
               AV16Repository.gxTpr_Generatesessionstatistics = AV14RepositoryBC.gxTpr_Repgensessta;
               AV16Repository.gxTpr_Useractivationmethod = AV14RepositoryBC.gxTpr_Repuseracttype;
               AV16Repository.gxTpr_Userautomaticactivationtimeout = AV14RepositoryBC.gxTpr_Repuseracttimeout;
               AV16Repository.gxTpr_Userremembermetype = AV14RepositoryBC.gxTpr_Repuserremmetype;
               AV16Repository.gxTpr_Userremembermetimeout = AV14RepositoryBC.gxTpr_Repuserremmetimeout;
               AV16Repository.gxTpr_Userrecoverypasswordkeytimeout = AV14RepositoryBC.gxTpr_Repuserrecpwdkeytimeout;
               AV16Repository.gxTpr_Minimumamountcharactersinlogin = AV14RepositoryBC.gxTpr_Repuserchrminlog;
               AV16Repository.gxTpr_Loginattemptstolockuser = AV14RepositoryBC.gxTpr_Repuserattloglockuser;
               AV16Repository.gxTpr_Loginattemptstolocksession = AV14RepositoryBC.gxTpr_Repuserattloglocksession;
               AV16Repository.gxTpr_Usersessioncachetimeout = (int)(AV14RepositoryBC.gxTpr_Repusersessioncachetimeout);
               AV16Repository.gxTpr_Securityadministratoremail = AV14RepositoryBC.gxTpr_Repuseremailsecadm;
               AV16Repository.gxTpr_Gamunblockusertimeout = AV14RepositoryBC.gxTpr_Repusertimetounblock;
               AV16Repository.gxTpr_Canregisterusers = AV14RepositoryBC.gxTpr_Repcanreguser;
               AV16Repository.gxTpr_Giveanonymoussession = AV14RepositoryBC.gxTpr_Repgiveanoses;
               AV16Repository.gxTpr_Sessionexpiresonipchange = AV14RepositoryBC.gxTpr_Repkeepsesonlyoriip;
               AV16Repository.gxTpr_Anonymoususerguid = AV14RepositoryBC.gxTpr_Repanouserguid;
               AV16Repository.gxTpr_Defaultroleid = AV14RepositoryBC.gxTpr_Repdefroleid;
               AV16Repository.gxTpr_Defaultsecuritypolicyid = AV14RepositoryBC.gxTpr_Repdefsecpolid;
               AV16Repository.gxTpr_Requiredpassword = AV14RepositoryBC.gxTpr_Repuserreqpwd;
               AV16Repository.gxTpr_Requiredemail = AV14RepositoryBC.gxTpr_Repuserreqemail;
               AV16Repository.gxTpr_Requiredfirstname = AV14RepositoryBC.gxTpr_Repuserreqfirstname;
               AV16Repository.gxTpr_Requiredlastname = AV14RepositoryBC.gxTpr_Repuserreqlastname;
               AV16Repository.gxTpr_Requiredbirthday = AV14RepositoryBC.gxTpr_Repuserreqbir;
               AV16Repository.gxTpr_Requiredgender = AV14RepositoryBC.gxTpr_Repuserreqgen;
               AV16Repository.gxTpr_Requiredphone = AV14RepositoryBC.gxTpr_Repuserreqphone;
               AV16Repository.gxTpr_Requiredaddress = AV14RepositoryBC.gxTpr_Repuserreqaddress;
               AV16Repository.gxTpr_Requiredcity = AV14RepositoryBC.gxTpr_Repuserreqcity;
               AV16Repository.gxTpr_Requiredstate = AV14RepositoryBC.gxTpr_Repuserreqstate;
               AV16Repository.gxTpr_Requiredcountry = AV14RepositoryBC.gxTpr_Repuserreqcountry;
               AV16Repository.gxTpr_Requiredpostcode = AV14RepositoryBC.gxTpr_Repuserreqpostcode;
               AV16Repository.gxTpr_Requiredlanguage = AV14RepositoryBC.gxTpr_Repuserreqlng;
               AV16Repository.gxTpr_Requiredtimezone = AV14RepositoryBC.gxTpr_Repuserreqtimezone;
               AV16Repository.gxTpr_Requiredphoto = AV14RepositoryBC.gxTpr_Repuserreqphoto;
               // Creation and update audit values appear only in Display. Update does not copy
               // them into the record.
               AV16Repository.gxTpr_Datecreated = AV14RepositoryBC.gxTpr_Repcredate;
               AV16Repository.gxTpr_Usercreated = AV14RepositoryBC.gxTpr_Repcreuser;
               AV16Repository.gxTpr_Dateupdated = AV14RepositoryBC.gxTpr_Repupddate;
               AV16Repository.gxTpr_Userupdated = AV14RepositoryBC.gxTpr_Repupduser;
               // Each stored language entry becomes a Descriptions item with language, name and
               // text. Items are added to whatever the caller's collection already holds.
               AV33GXV2 = 1;
               while ( AV33GXV2 <= AV14RepositoryBC.gxTpr_Lng.Count )
               {
                  AV22LanguageBC = ((SdtRepository_Language)AV14RepositoryBC.gxTpr_Lng.Item(AV33GXV2));
                  AV23Description = new SdtDescriptionSDT(context);
                  AV23Description.gxTpr_Language = AV22LanguageBC.gxTpr_Replngid;
                  AV23Description.gxTpr_Name = AV22LanguageBC.gxTpr_Repnamelng;
                  AV23Description.gxTpr_Text = AV22LanguageBC.gxTpr_Repdsclng;
                  AV16Repository.gxTpr_Descriptions.Add(AV23Description, 0);
                  AV33GXV2 = (int)(AV33GXV2+1);
               }
               AV34GXV3 = 1;
               // The fixed property ids with token "*" fill their typed fields. Every other
               // property, including a fixed id with another token, is added to Properties.
               while ( AV34GXV3 <= AV14RepositoryBC.gxTpr_Prop.Count )
               {
                  AV21PropertyBC = ((SdtRepository_Property)AV14RepositoryBC.gxTpr_Prop.Item(AV34GXV3));
                  if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "GAMRemoteLogoutBehavior") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Gamremotelogoutbehavior = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "CacheTimeout") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // NumberUtil.Val parses with "." as the decimal separator, and the result is
                     // cast. For example, "60" becomes 60.
                     AV16Repository.gxTpr_Cachetimeout = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "EnableTracing") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Enabletracing = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "CanBeDeletedByAnyUser") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Canbedeletedbyanyuser = BooleanUtil.Val( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else
                  {
                     AV20Property = new SdtPropertySDT(context);
                     AV20Property.gxTpr_Id = AV21PropertyBC.gxTpr_Reppropid;
                     AV20Property.gxTpr_Token = AV21PropertyBC.gxTpr_Repproptoken;
                     AV20Property.gxTpr_Value = AV21PropertyBC.gxTpr_Reppropval;
                     AV16Repository.gxTpr_Properties.Add(AV20Property, 0);
                  }
                  AV34GXV3 = (int)(AV34GXV3+1);
               }
            }
         }
         else
         {
            // Any mode other than "Update" or "Display" adds error 48. AV13StatusBC stays false,
            // so the message merge below also runs.
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 48;
            AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
            AV18Errors.Add(AV12Error, 0);
         }
         // When the last repositorybc call failed, or none was made, its messages are merged into
         // the error list. After a failed Update, an Update blocked by check errors still has
         // AV13StatusBC true from the Display load, so only the check errors are returned.
         if ( ! AV13StatusBC )
         {
            new gamconcaterrorsmessagesbc(context).execute( ref  AV18Errors,  AV15Messages) ;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The business component's JSON and the final errors are written to the trace before
            // cleanup.
            context.StatusMessage( "GAMTrace-&RepositoryBC:"+AV14RepositoryBC.ToJSonString(true)) ;
            context.StatusMessage( "GAMTrace-&Errors......:"+AV18Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-RepositoryAPI ====== END !!!") ;
         }
         // Normal completion. The early returns above call cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance that owns its context,
      /// and then ends the procedure through exitApplication.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working object so executePrivate never meets a null field, and sets the
      /// program name used in the log entry written on admin refusal. It must run before
      /// executePrivate, as execute and executeSubmit both ensure.
      /// </summary>
      public override void initialize( )
      {
         AV11CacheRepository = new SdtCacheRepository(context);
         AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV31Pgmname = "";
         AV14RepositoryBC = new SdtRepository(context);
         AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV12Error = new SdtErrorSDT(context);
         AV21PropertyBC = new SdtRepository_Property(context);
         AV20Property = new SdtPropertySDT(context);
         GXt_char1 = "";
         AV22LanguageBC = new SdtRepository_Language(context);
         AV23Description = new SdtDescriptionSDT(context);
         A227RepPropVal = "";
         AV31Pgmname = "RepositoryAPI";
         AV31Pgmname = "RepositoryAPI";
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// These three are 1-based loop counters: request properties in Update, stored languages in
      /// Display and stored properties in Display.
      /// </summary>
      private int AV32GXV1 ;
      private int AV33GXV2 ;
      private int AV34GXV3 ;
      private string AV9APIMode ;
      private string AV31Pgmname ;
      private string GXt_char1 ;
      /// <summary>
      /// Outcome of the most recent repositorybc call. It decides whether business component
      /// messages are merged into the errors.
      /// </summary>
      private bool AV13StatusBC ;
      private bool AV27isGAMAdministrator ;
      private string A227RepPropVal ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// The single error list every step adds to. Several called procedures replace it outright
      /// through their out parameters.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV18Errors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtPropertySDT AV20Property ;
      private SdtDescriptionSDT AV23Description ;
      private SdtErrorSDT AV12Error ;
      /// <summary>
      /// Business component record for the repository, loaded by id and saved in Update mode.
      /// </summary>
      private SdtRepository AV14RepositoryBC ;
      private SdtRepository_Language AV22LanguageBC ;
      private SdtRepository_Property AV21PropertyBC ;
      /// <summary>
      /// Caller's repository object. Display fills it in place, and Update reads it and writes back
      /// the guid, namespace and session statistics level.
      /// </summary>
      private SdtRepositorySDT AV16Repository ;
   }

}
