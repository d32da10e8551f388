/*
 * Reads or updates the settings of a security repository on behalf of a caller and reports
 * problems as a collection of error records. execute copies the mode and the repository record
 * into fields, resets the working state through initialize and runs ExecutePrivate, which first
 * loads the cached repository of the current connection and checks that the caller may touch the
 * requested one. In "Update" mode it loads the stored record, validates the incoming values,
 * copies them into the repository business component as columns plus id/token/value properties,
 * and saves it. In "Display" mode it fills the passed record either from the cache or from the
 * stored record and its properties. Every working value lives in instance fields shared by these
 * steps, so initialize must run before ExecutePrivate.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
/// <summary>
/// Procedure object whose variables are all instance fields; initialize resets most of them and the
/// loop counters and flags are assigned before use, so each execute call starts from the same
/// state.
/// </summary>
public class repositoryapi : GXProcedure
{
   /// <summary>
   /// Stand-alone entry point: builds its own context, loads the data stores into it and sets the
   /// "Modern" theme. IsMain = true makes cleanup close the connections of that private context
   /// when the run ends.
   /// </summary>
   public repositoryapi( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Modern", false);
      IsMain = true;
   }

   /// <summary>
   /// Constructor used when another procedure calls this one; it reuses the caller's context and,
   /// with IsMain = false, cleanup leaves the caller's connections open.
   /// </summary>
   public repositoryapi( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Synchronous entry point. The errors are handed back only through the out parameter; the
   /// repository record is read for the requested id and, in "Display" mode, filled with the loaded
   /// values.
   /// </summary>
   public void execute( string aP0_APIMode ,
                        SdtRepositorySDT aP1_Repository ,
                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV9APIMode = aP0_APIMode;
      // AV16Repository holds the reference passed in, so the changes ExecutePrivate makes to it
      // (defaults, loaded fields, tokens) are made on that object.
      this.AV16Repository = aP1_Repository;
      // initialize on the next line assigns a new collection to AV18Errors again, and
      // ExecutePrivate may replace it with collections returned by the called procedures, so the
      // out value is whatever AV18Errors refers to when ExecutePrivate finishes.
      this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      ExecutePrivate();
      // Assigned after ExecutePrivate returns, including its early-exit paths, so the caller
      // always gets the latest collection referenced by AV18Errors.
      aP2_Errors=this.AV18Errors;
   }

   /// <summary>
   /// Function-style wrapper over execute: the out argument lands in the aP2_Errors field and the
   /// method returns AV18Errors, which refers to the same collection after execute.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                    SdtRepositorySDT aP1_Repository )
   {
      // aP2_Errors is only used as the out target of this call; nothing else in the class reads
      // it.
      execute(aP0_APIMode, aP1_Repository, out aP2_Errors);
      return AV18Errors ;
   }

   /// <summary>
   /// Same parameter setup as execute, but the work is started through SubmitImpl instead of
   /// calling initialize and ExecutePrivate directly.
   /// </summary>
   public void executeSubmit( string aP0_APIMode ,
                              SdtRepositorySDT aP1_Repository ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV9APIMode = aP0_APIMode;
      this.AV16Repository = aP1_Repository;
      this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      // aP2_Errors receives the collection that AV18Errors refers to at the moment SubmitImpl
      // returns.
      aP2_Errors=this.AV18Errors;
   }

   /// <summary>
   /// Main body. Order: load the connection's cached repository, trace, check administrator rights
   /// when another repository is targeted, branch on the mode, merge business-component messages
   /// when the component did not succeed, trace the end and clean up. Every return path calls
   /// cleanup first.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // Fills AV11CacheRepository for the current connection and replaces AV18Errors with its own
      // error output; the collection built in execute is no longer referenced after this call.
      new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV17CacheConnectionCli, out  AV18Errors) ;
      // Without a usable connection repository nothing else can be checked, so the run ends here
      // and the caller receives exactly the errors reported by the connection lookup.
      if ( AV18Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      // Starts false so the message merge near the end runs whenever the business component was
      // not called at all or reported a failure.
      AV13StatusBC = false;
      // Tracing is driven by the cached repository of the connection, not by the record being
      // edited; any value above zero turns it on.
      if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-==+++RepositoryAPI ====== START ---") ;
         context.StatusMessage( "GAMTrace-Parm1:"+AV9APIMode) ;
         // Str(value, 9, 0) right-aligns the id in nine characters with no decimals and Trim
         // strips the padding, so an id of 12 is traced as "12".
         context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Id), 9, 0))) ;
         context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0))) ;
         new gamgetstacktrace(context ).execute( ) ;
      }
      // Stays false unless the administrator check below runs and succeeds, which only happens
      // when another repository than the connected one is targeted.
      AV27isGAMAdministrator = false;
      // Working on the repository the caller is connected to needs no extra check; any other
      // repository id requires the current user to be a GAM administrator.
      if ( AV16Repository.gxTpr_Id != AV11CacheRepository.gxTpr_Id )
      {
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-RepositoryAPI valid access:"+AV9APIMode+context.GetMessage( " - &Repository.Id:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Id), 9, 0))+context.GetMessage( " - &CacheRepository:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0))) ;
         }
         // The check reports its result through AV27isGAMAdministrator and replaces AV18Errors
         // with its own error output, which is what the caller receives if access is refused.
         new gamisgamadminuser(context ).execute(  AV11CacheRepository, out  AV27isGAMAdministrator, out  AV18Errors) ;
         if ( ! AV27isGAMAdministrator )
         {
            // Writes a general log entry tagged with the program name set in initialize and the
            // serialized errors, then ends the run with those errors.
            new gamgenerategenerallog(context ).execute(  AV39Pgmname,  "valid GAMadmin user - Errors:"+AV18Errors.ToJSonString(false)) ;
            cleanup();
            return  ;
         }
      }
      // Update path: validation runs against the record as stored, so the stored record is loaded
      // first through the business component in "Display" mode.
      if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
      {
         // The business component locates the record by Repid; the incoming id selects which
         // repository is edited.
         AV14RepositoryBC.gxTpr_Repid = AV16Repository.gxTpr_Id;
         // GXt_char1 is passed by reference, so it is set to the wanted mode right before each
         // call instead of relying on a previous value.
         GXt_char1 = "Display";
         new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
         // When the stored record cannot be loaded, AV13StatusBC stays false and the component's
         // messages are merged into the errors at the end of the method.
         if ( AV13StatusBC )
         {
            // Derives the key from the stored Repver and Repupg values; the result in AV32RepKey
            // is used later to encrypt the SMTP password property before saving.
            new gamreturnrepositorykey(context ).execute( "", AV14RepositoryBC.gxTpr_Repver, "", AV14RepositoryBC.gxTpr_Repupg, out  AV32RepKey) ;
            // Property collections are indexed from 1 to Count, so the counter starts at 1 and the
            // loop runs while it is at most Count.
            AV40GXV1 = 1;
            while ( AV40GXV1 <= AV14RepositoryBC.gxTpr_Prop.Count )
            {
               AV21PropertyBC = ((SdtRepository_Property)AV14RepositoryBC.gxTpr_Prop.Item(AV40GXV1));
               // Only entries with the "*" token are taken. The stored values of these two ids
               // overwrite what the caller sent, so when they exist the properties written back
               // further down carry the stored numbers rather than the caller's.
               if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "AuthenticationMasterRepositoryId") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
               {
                  // NumberUtil.Val parses with "." as decimal separator and the cast truncates; a
                  // stored "7" gives 7.
                  AV16Repository.gxTpr_Authenticationmasterrepositoryid = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
               }
               else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TemplateRepositoryId") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
               {
                  AV16Repository.gxTpr_Templaterepositoryid = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
            // Turning unique e-mail on, or moving user identification from "name" to "email" or
            // "namema", is only allowed if the existing users already have distinct e-mails.
            // Example: stored "name", incoming "email" triggers the check; stored "email",
            // incoming "name" does not.
            if ( ( ! AV14RepositoryBC.gxTpr_Repuseremailunique && AV16Repository.gxTpr_Useremailisunique ) || ( ( StringUtil.StrCmp(AV14RepositoryBC.gxTpr_Repuseridentification, "name") == 0 ) && ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) ) || ( ( StringUtil.StrCmp(AV14RepositoryBC.gxTpr_Repuseridentification, "name") == 0 ) && ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) ) )
            {
               // The uniqueness check runs against the connection's cached repository object; a
               // false result adds error 120 and blocks the save.
               if ( ! new gamcheckuniqueemail(context).executeUdp(  AV11CacheRepository) )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 120;
                  // Each error message text is looked up in the GAM error-message domain by its
                  // numeric code, so the code alone selects the wording.
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
            }
            // Entered only when required e-mail is on in storage and off in the request. Turning
            // it off is refused with 147 when users are identified by e-mail and with 148 when
            // e-mails must be unique; both errors can be added together.
            if ( AV14RepositoryBC.gxTpr_Repuserreqemail && ( AV14RepositoryBC.gxTpr_Repuserreqemail != AV16Repository.gxTpr_Requiredemail ) )
            {
               if ( ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 147;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
               if ( AV16Repository.gxTpr_Useremailisunique )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 148;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
            }
            // Turning unique e-mail off (stored true, incoming false) is refused with 149 when
            // users are identified by "email" or "namema", because those modes rely on unique
            // e-mails.
            if ( AV14RepositoryBC.gxTpr_Repuseremailunique && ( AV14RepositoryBC.gxTpr_Repuseremailunique != AV16Repository.gxTpr_Useremailisunique ) )
            {
               if ( ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 149;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV18Errors.Add(AV12Error, 0);
               }
            }
            // The recovery-key timeout must be positive; zero or a negative value adds error 164.
            if ( AV16Repository.gxTpr_Userrecoverypasswordkeytimeout <= 0 )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 164;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
               AV18Errors.Add(AV12Error, 0);
            }
            // A default security policy is mandatory; an id of 0 adds error 208.
            if ( 0 == AV16Repository.gxTpr_Defaultsecuritypolicyid )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 208;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
               AV18Errors.Add(AV12Error, 0);
            }
            // Inclusive range 10 to 60: 10 and 60 pass, 9 or 61 add error 482.
            if ( ( AV16Repository.gxTpr_Totpsecretkeylength < 10 ) || ( AV16Repository.gxTpr_Totpsecretkeylength > 60 ) )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 482;
               // The message template gets the two limits filled in; LTrimStr(10, 2, 0) formats 10
               // in two digits with no decimals and strips leading blanks, giving "10", and
               // likewise "60".
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code)), StringUtil.LTrimStr( (decimal)(10), 2, 0), StringUtil.LTrimStr( (decimal)(60), 2, 0), "", "", "", "", "", "", "");
               AV18Errors.Add(AV12Error, 0);
            }
            // The mail server is validated only when at least one of the four automatic e-mails is
            // enabled; with all four off, incomplete server settings are accepted.
            if ( ( AV16Repository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword || AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount || AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail || AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword ) )
            {
               // Host, port, sender address, sender name and timeout from the request are copied
               // onto the cached repository object so the validator sees the new values; the
               // secure and authentication settings are not copied here.
               AV11CacheRepository.gxTpr_Email.gxTpr_Serverhost = AV16Repository.gxTpr_Email.gxTpr_Serverhost;
               AV11CacheRepository.gxTpr_Email.gxTpr_Serverport = AV16Repository.gxTpr_Email.gxTpr_Serverport;
               AV11CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress = AV16Repository.gxTpr_Email.gxTpr_Serversenderaddress;
               AV11CacheRepository.gxTpr_Email.gxTpr_Serversendername = AV16Repository.gxTpr_Email.gxTpr_Serversendername;
               AV11CacheRepository.gxTpr_Email.gxTpr_Servertimeout = AV16Repository.gxTpr_Email.gxTpr_Servertimeout;
               new gamrepositoryvalidateemailserverconfiguration(context ).execute( AV11CacheRepository, out  AV33EmailErrors) ;
               // Appends the mail validation errors to AV18Errors instead of replacing it, so
               // earlier validation errors are kept.
               new gamconcaterrors(context ).execute( ref  AV18Errors, AV33EmailErrors) ;
            }
            // Every validation above only adds to AV18Errors; the record is written only when none
            // of them fired.
            if ( AV18Errors.Count == 0 )
            {
               // A zero limit means "not set" and is replaced by a default before saving: 4
               // recovery keys per day and 10 per month. Example: a request with daily 0 and
               // monthly 3 saves 4 and 3.
               if ( 0 == AV16Repository.gxTpr_Userrecoverypasswordkeydailymaximum )
               {
                  AV16Repository.gxTpr_Userrecoverypasswordkeydailymaximum = 4;
               }
               if ( 0 == AV16Repository.gxTpr_Userrecoverypasswordkeymonthlymaximum )
               {
                  AV16Repository.gxTpr_Userrecoverypasswordkeymonthlymaximum = 10;
               }
               // The three login-related timeouts default to 15 when the request leaves them at 0;
               // the values are then written as properties further down.
               if ( 0 == AV16Repository.gxTpr_Timeouttocompleterequireduserdataafterlogin )
               {
                  AV16Repository.gxTpr_Timeouttocompleterequireduserdataafterlogin = 15;
               }
               if ( 0 == AV16Repository.gxTpr_Timeoutforuserchangepasswordafterlogin )
               {
                  AV16Repository.gxTpr_Timeoutforuserchangepasswordafterlogin = 15;
               }
               if ( 0 == AV16Repository.gxTpr_Timeouttofinishoauthauthenticationusingidp )
               {
                  AV16Repository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
               }
               // GUID and namespace always come from storage, so the caller cannot change them;
               // the incoming record is updated to reflect the stored values.
               AV16Repository.gxTpr_Guid = AV14RepositoryBC.gxTpr_Repguid;
               AV16Repository.gxTpr_Namespace = AV14RepositoryBC.gxTpr_Repnamespace;
               AV14RepositoryBC.gxTpr_Repname = AV16Repository.gxTpr_Name;
               AV14RepositoryBC.gxTpr_Repdsc = AV16Repository.gxTpr_Description;
               // The default authentication type, role and security policy are copied only when
               // the administrator flag is false and the repository id is not 1. The flag is true
               // only after a successful administrator check for a repository other than the
               // connected one, so in that case these three stored columns are kept.
               if ( ( ! AV27isGAMAdministrator ) && ( AV16Repository.gxTpr_Id != 1 ) )
               {
                  AV14RepositoryBC.gxTpr_Repdefauttypename = AV16Repository.gxTpr_Defaultauthenticationtypename;
                  AV14RepositoryBC.gxTpr_Repdefroleid = AV16Repository.gxTpr_Defaultroleid;
                  AV14RepositoryBC.gxTpr_Repdefsecpolid = AV16Repository.gxTpr_Defaultsecuritypolicyid;
               }
               // Copies the user-management settings column by column from the request into the
               // business component; each assignment maps one request field to its stored column.
               AV14RepositoryBC.gxTpr_Repuseridentification = AV16Repository.gxTpr_Useridentification;
               AV14RepositoryBC.gxTpr_Repuseremailunique = AV16Repository.gxTpr_Useremailisunique;
               AV14RepositoryBC.gxTpr_Repallowoauthaccess = AV16Repository.gxTpr_Allowoauthaccess;
               AV14RepositoryBC.gxTpr_Repgenaud = AV16Repository.gxTpr_Generateauditory;
               // A remember-me type other than "None" requires session statistics; "None" is
               // raised to "Minimum" while any other level is kept. Example: remember-me "Session"
               // with statistics "None" saves "Minimum".
               if ( StringUtil.StrCmp(AV16Repository.gxTpr_Userremembermetype, "None") != 0 )
               {
                  if ( StringUtil.StrCmp(AV16Repository.gxTpr_Generatesessionstatistics, "None") == 0 )
                  {
                     AV16Repository.gxTpr_Generatesessionstatistics = "Minimum";
                  }
               }
               // Uses the statistics value after the adjustment above, so the saved level is never
               // "None" while remember-me is on.
               AV14RepositoryBC.gxTpr_Repgensessta = AV16Repository.gxTpr_Generatesessionstatistics;
               AV14RepositoryBC.gxTpr_Repuseracttype = AV16Repository.gxTpr_Useractivationmethod;
               AV14RepositoryBC.gxTpr_Repuseracttimeout = AV16Repository.gxTpr_Userautomaticactivationtimeout;
               AV14RepositoryBC.gxTpr_Repuserremmetype = AV16Repository.gxTpr_Userremembermetype;
               AV14RepositoryBC.gxTpr_Repuserremmetimeout = AV16Repository.gxTpr_Userremembermetimeout;
               AV14RepositoryBC.gxTpr_Repuserrecpwdkeytimeout = AV16Repository.gxTpr_Userrecoverypasswordkeytimeout;
               AV14RepositoryBC.gxTpr_Repuserchrminlog = AV16Repository.gxTpr_Minimumamountcharactersinlogin;
               AV14RepositoryBC.gxTpr_Repuserattloglockuser = AV16Repository.gxTpr_Loginattemptstolockuser;
               AV14RepositoryBC.gxTpr_Repuserattloglocksession = AV16Repository.gxTpr_Loginattemptstolocksession;
               AV14RepositoryBC.gxTpr_Repusersessioncachetimeout = AV16Repository.gxTpr_Usersessioncachetimeout;
               AV14RepositoryBC.gxTpr_Repuseremailsecadm = AV16Repository.gxTpr_Securityadministratoremail;
               AV14RepositoryBC.gxTpr_Repusertimetounblock = AV16Repository.gxTpr_Gamunblockusertimeout;
               AV14RepositoryBC.gxTpr_Repcanreguser = AV16Repository.gxTpr_Canregisterusers;
               AV14RepositoryBC.gxTpr_Repuseremailunique = AV16Repository.gxTpr_Useremailisunique;
               AV14RepositoryBC.gxTpr_Repgiveanoses = AV16Repository.gxTpr_Giveanonymoussession;
               AV14RepositoryBC.gxTpr_Repkeepsesonlyoriip = AV16Repository.gxTpr_Sessionexpiresonipchange;
               AV14RepositoryBC.gxTpr_Repuserreqpwd = AV16Repository.gxTpr_Requiredpassword;
               // Required e-mail is copied here and may still be forced on by the rules just
               // below.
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
               // Order matters: identification by "email" or "namema" first forces unique e-mail,
               // and the next check turns a unique e-mail into a required one, so "email"
               // identification always ends with both flags on.
               if ( ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV16Repository.gxTpr_Useridentification, "namema") == 0 ) )
               {
                  AV14RepositoryBC.gxTpr_Repuseremailunique = true;
               }
               if ( AV14RepositoryBC.gxTpr_Repuseremailunique )
               {
                  AV14RepositoryBC.gxTpr_Repuserreqemail = true;
               }
               // The language list is rebuilt from the request, so languages missing from
               // Descriptions are removed from the stored record.
               AV14RepositoryBC.gxTpr_Lng.Clear();
               AV41GXV2 = 1;
               while ( AV41GXV2 <= AV16Repository.gxTpr_Descriptions.Count )
               {
                  // Each description becomes one language row holding the language id, the
                  // localized name and the localized text.
                  AV23Description = ((SdtDescriptionSDT)AV16Repository.gxTpr_Descriptions.Item(AV41GXV2));
                  AV22LanguageBC = new SdtRepository_Language(context);
                  AV22LanguageBC.gxTpr_Replngid = AV23Description.gxTpr_Language;
                  AV22LanguageBC.gxTpr_Repnamelng = AV23Description.gxTpr_Name;
                  AV22LanguageBC.gxTpr_Repdsclng = AV23Description.gxTpr_Text;
                  AV14RepositoryBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
                  AV41GXV2 = (int)(AV41GXV2+1);
               }
               // The temporary GXt_ collection receives the out value and is then assigned back to
               // AV37PropertiesEmailTranslation.
               GXt_objcol_SdtPropertySDT2 = AV37PropertiesEmailTranslation;
               // Collects the e-mail translation properties of the cached repository; they are
               // re-added first so that clearing the property list does not lose them.
               new getrepositoryemailtranslations(context ).execute( ref  AV11CacheRepository, out  GXt_objcol_SdtPropertySDT2) ;
               AV37PropertiesEmailTranslation = GXt_objcol_SdtPropertySDT2;
               // The whole property list is rebuilt: translations first, then the fixed properties
               // below, then the request's own properties. Any stored property not re-added in one
               // of these three groups is dropped on save.
               AV14RepositoryBC.gxTpr_Prop.Clear();
               AV42GXV3 = 1;
               while ( AV42GXV3 <= AV37PropertiesEmailTranslation.Count )
               {
                  AV20Property = ((SdtPropertySDT)AV37PropertiesEmailTranslation.Item(AV42GXV3));
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = AV20Property.gxTpr_Id;
                  AV21PropertyBC.gxTpr_Repproptoken = AV20Property.gxTpr_Token;
                  AV21PropertyBC.gxTpr_Reppropval = AV20Property.gxTpr_Value;
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV42GXV3 = (int)(AV42GXV3+1);
               }
               // Fixed properties all use the "*" token, which is the token the Display branch and
               // the pre-validation loop look for when reading them back.
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "IntegratedSecurityByDomainEnable";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Stored as "1" or "0". When the feature is off, the GAMIntSecByDomain cookie is
               // also overwritten with an empty value, path "/" and expiry DateTime.MinValue,
               // using the Secure flag of the current request.
               if ( AV16Repository.gxTpr_Integratedsecuritybydomainenable )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
                  AV34isSecure = AV35HTTPRequest.Secure;
                  AV36res = context.SetCookie("GAMIntSecByDomain", "", "/", DateTime.MinValue, "", AV34isSecure );
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "IntegratedSecurityByDomainMode";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // RTrim followed by IsNullOrEmpty treats a value of only blanks as empty, so "   "
               // is stored as "" and any other value is stored as sent.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( AV16Repository.gxTpr_Integratedsecuritybydomainmode)) )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = AV16Repository.gxTpr_Integratedsecuritybydomainmode;
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "IntegratedSecurityByDomainName";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Name, JWT secret and encryption key are stored trimmed, in the form they arrive.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Integratedsecuritybydomainname);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "IntegratedSecurityByDomainJWTSecret";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Integratedsecuritybydomainjwtsecret);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "IntegratedSecurityByDomainEncryptionKey";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Integratedsecuritybydomainencryptionkey);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               // NumberUtil.Int drops any fraction and the result is kept as a short; Str(…, 4, 0)
               // then formats it, so 2 is stored as "2".
               AV38ValueNum = (short)(NumberUtil.Int( AV16Repository.gxTpr_Applicationslistgroupby));
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "ApplicationsListGroupBy";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV38ValueNum), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "GAMRemoteLogoutBehavior";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Gamremotelogoutbehavior);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "CacheTimeout";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Numeric timeouts are formatted with Str(value, 8, 0) and trimmed; a CacheTimeout
               // of 300 is stored as "300".
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Cachetimeout), 8, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TimeoutToResetCountFailedOAuthLogins";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Timeouttoresetcountfailedoauthlogins), 8, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TimeoutToCompleteRequiredUserDataAfterLogin";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Timeouttocompleterequireduserdataafterlogin), 8, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TimeoutForUserChangePasswordAfterLogin";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Timeoutforuserchangepasswordafterlogin), 8, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TimeoutToFinishOAuthAuthenticationUsingIDP";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Timeouttofinishoauthauthenticationusingidp), 8, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "EnableSSORESTAccessForUndefinedClientIDs";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Boolean settings are stored as "1"/"0"; on Display they are read back as true for
               // "1" or "true".
               if ( AV16Repository.gxTpr_Enablessorestaccessforundefinedclientids )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "EnableTracing";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // EnableTracing is a number, not a flag: any value above zero turns tracing on, as
               // the checks on the cached repository in this method show.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Enabletracing), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "CanBeDeletedByAnyUser";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Unlike the other flags this one is written with StringUtil.BoolToStr, and Display
               // reads it back with BooleanUtil.Val.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.BoolToStr( AV16Repository.gxTpr_Canbedeletedbyanyuser));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "EnableWorkingAsGAMManagerRepository";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               if ( AV16Repository.gxTpr_Enableworkingasgammanagerrepository )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "AuthenticationMasterRepositoryId";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // These two ids were possibly replaced by their stored values before validation, so
               // they normally round-trip unchanged.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Authenticationmasterrepositoryid), 9, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TemplateRepositoryId";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Templaterepositoryid), 9, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "TOTPSecretKeyLength";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Width 12 matches the long type of the TOTP length; the value has already passed
               // the 10 to 60 range check.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Totpsecretkeylength), 12, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "UserRecoveryPasswordKeyDailyMaximum";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Written after the zero-to-default replacement, so a request with 0 stores "4" and
               // "10" for the daily and monthly limits.
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Userrecoverypasswordkeydailymaximum), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "UserRecoveryPasswordKeyMonthlyMaximum";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Userrecoverypasswordkeymonthlymaximum), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerHost";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Serverhost);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerPort";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // The port is formatted in four digits without decimals; 587 is stored as "587".
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Email.gxTpr_Serverport), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerSecure";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               if ( AV16Repository.gxTpr_Email.gxTpr_Serversecure )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerTimeout";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Repository.gxTpr_Email.gxTpr_Servertimeout), 4, 0));
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerSenderAddress";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Serversenderaddress);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerSenderName";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Serversendername);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerUsesAuthentication";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // When the mail server does not use authentication, the user name and password on
               // the request are blanked, so the two following properties are stored empty.
               if ( AV16Repository.gxTpr_Email.gxTpr_Serverusesauthentication )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
                  AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationusername = "";
                  AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword = "";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerAuthenticationUserName";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationusername);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.ServerAuthenticationUserPassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // A non-blank password is trimmed and encrypted with Encrypt64 using the key
               // derived from the stored version values; blank passwords skip encryption.
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword)) )
               {
                  AV31RepPropVal = Encrypt64( StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword), AV32RepKey);
               }
               // For a blank password this stores AV31RepPropVal as initialize left it, which is
               // the empty string.
               AV21PropertyBC.gxTpr_Reppropval = AV31RepPropVal;
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SendEmailWhenUserActivateAccount";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               // Each automatic e-mail is saved as a flag plus a subject and a body, all under the
               // "*" token; the three blocks below repeat that pattern.
               if ( AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SubjectWhenUserActivateAccount";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.BodyWhenUserActivateAccount";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SendEmailWhenUserChangePassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               if ( AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SubjectWhenUserChangePassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.BodyWhenUserChangePassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SendEmailToRecoverUserPassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               if ( AV16Repository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SubjectToRecoverUserPassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.BodyToRecoverUserPassword";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SendEmailWhenUserChangeEmail";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               if ( AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail )
               {
                  AV21PropertyBC.gxTpr_Reppropval = "1";
               }
               else
               {
                  AV21PropertyBC.gxTpr_Reppropval = "0";
               }
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.SubjectWhenUserChangeEmail";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               AV21PropertyBC = new SdtRepository_Property(context);
               AV21PropertyBC.gxTpr_Reppropid = "Email.BodyWhenUserChangeEmail";
               AV21PropertyBC.gxTpr_Repproptoken = "*";
               AV21PropertyBC.gxTpr_Reppropval = StringUtil.Trim( AV16Repository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail);
               AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
               // The request's free-form properties are appended last, after the fixed ones;
               // duplicates of fixed ids are not filtered here.
               AV43GXV4 = 1;
               while ( AV43GXV4 <= AV16Repository.gxTpr_Properties.Count )
               {
                  AV20Property = ((SdtPropertySDT)AV16Repository.gxTpr_Properties.Item(AV43GXV4));
                  // A blank token is replaced by "*" on the request's own property object before
                  // copying, so such entries are stored as general properties.
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
                  {
                     AV20Property.gxTpr_Token = "*";
                  }
                  AV21PropertyBC = new SdtRepository_Property(context);
                  AV21PropertyBC.gxTpr_Reppropid = AV20Property.gxTpr_Id;
                  AV21PropertyBC.gxTpr_Repproptoken = AV20Property.gxTpr_Token;
                  AV21PropertyBC.gxTpr_Reppropval = AV20Property.gxTpr_Value;
                  AV14RepositoryBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
                  AV43GXV4 = (int)(AV43GXV4+1);
               }
               // Saves the business component with everything copied above; AV13StatusBC reports
               // whether the save succeeded and AV15Messages holds the component's messages.
               GXt_char1 = "Update";
               new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
               if ( AV13StatusBC )
               {
                  // After a successful save the connection's cached repository is refreshed with
                  // operation "RLO"; this call replaces AV18Errors with its own error output,
                  // which becomes the result of the run.
                  new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV18Errors) ;
                  // Then the "com.genexus.gam.applicationfile" cache entry of the cached
                  // repository is removed, using the additional name and key fields as set by
                  // initialize.
                  new gamremovecache(context ).execute(  AV11CacheRepository,  "com.genexus.gam.applicationfile",  AV30GAMCacheAdditionalName,  AV29GAMCacheKey) ;
               }
            }
         }
      }
      else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
      {
         // The output lists are emptied first, so the caller's Properties and Descriptions are not
         // merged with the loaded ones.
         AV16Repository.gxTpr_Properties.Clear();
         AV16Repository.gxTpr_Descriptions.Clear();
         // For the connected repository the values come from the cache without touching the
         // business component, so AV13StatusBC stays false and the message merge at the end still
         // runs.
         if ( AV11CacheRepository.gxTpr_Id == AV16Repository.gxTpr_Id )
         {
            new gamloadrepositoryfromcacherepository(context ).execute(  AV11CacheRepository, ref  AV16Repository) ;
         }
         else
         {
            // Any other repository, which passed the administrator check above, is loaded from
            // storage by id.
            AV14RepositoryBC.gxTpr_Repid = AV16Repository.gxTpr_Id;
            GXt_char1 = "Display";
            new repositorybc(context ).execute( ref  AV14RepositoryBC, ref  GXt_char1, ref  AV15Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // The same key derivation as in Update, needed to decrypt the SMTP password
               // property read below.
               new gamreturnrepositorykey(context ).execute( "", AV14RepositoryBC.gxTpr_Repver, "", AV14RepositoryBC.gxTpr_Repupg, out  AV32RepKey) ;
               // GUID, namespace and name are trimmed on the way out; the description and the
               // other columns are copied as stored.
               AV16Repository.gxTpr_Guid = StringUtil.Trim( AV14RepositoryBC.gxTpr_Repguid);
               AV16Repository.gxTpr_Namespace = StringUtil.Trim( AV14RepositoryBC.gxTpr_Repnamespace);
               AV16Repository.gxTpr_Name = StringUtil.Trim( AV14RepositoryBC.gxTpr_Repname);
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
               AV16Repository.gxTpr_Usersessioncachetimeout = AV14RepositoryBC.gxTpr_Repusersessioncachetimeout;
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
               AV16Repository.gxTpr_Datecreated = AV14RepositoryBC.gxTpr_Repcredate;
               AV16Repository.gxTpr_Usercreated = AV14RepositoryBC.gxTpr_Repcreuser;
               AV16Repository.gxTpr_Dateupdated = AV14RepositoryBC.gxTpr_Repupddate;
               AV16Repository.gxTpr_Userupdated = AV14RepositoryBC.gxTpr_Repupduser;
               // Each stored language row becomes one description with language id, name and text;
               // the list was emptied above, so only stored languages appear.
               AV44GXV5 = 1;
               while ( AV44GXV5 <= AV14RepositoryBC.gxTpr_Lng.Count )
               {
                  AV22LanguageBC = ((SdtRepository_Language)AV14RepositoryBC.gxTpr_Lng.Item(AV44GXV5));
                  AV23Description = new SdtDescriptionSDT(context);
                  AV23Description.gxTpr_Language = AV22LanguageBC.gxTpr_Replngid;
                  AV23Description.gxTpr_Name = AV22LanguageBC.gxTpr_Repnamelng;
                  AV23Description.gxTpr_Text = AV22LanguageBC.gxTpr_Repdsclng;
                  AV16Repository.gxTpr_Descriptions.Add(AV23Description, 0);
                  AV44GXV5 = (int)(AV44GXV5+1);
               }
               AV45GXV6 = 1;
               // Known property ids with the "*" token fill typed fields of the record; every
               // other entry falls through to the last branch and is returned in Properties.
               while ( AV45GXV6 <= AV14RepositoryBC.gxTpr_Prop.Count )
               {
                  AV21PropertyBC = ((SdtRepository_Property)AV14RepositoryBC.gxTpr_Prop.Item(AV45GXV6));
                  if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainEnable") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // Flags accept a trimmed "1" or a "true" in any letter case; any other value
                     // leaves the field as it was on the record.
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Integratedsecuritybydomainenable = true;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainMode") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Integratedsecuritybydomainmode = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainName") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Integratedsecuritybydomainname = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainJWTSecret") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Integratedsecuritybydomainjwtsecret = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainEncryptionKey") == 0 ) || ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "IntegratedSecurityByDomainEncriptionKey") == 0 ) ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Integratedsecuritybydomainencryptionkey = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "ApplicationsListGroupBy") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // NumberUtil.Val parses with "." as decimal separator and the cast to short
                     // truncates; "3" gives 3.
                     AV16Repository.gxTpr_Applicationslistgroupby = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "GAMRemoteLogoutBehavior") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Gamremotelogoutbehavior = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "CacheTimeout") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Cachetimeout = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TimeoutToResetCountFailedOAuthLogins") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Timeouttoresetcountfailedoauthlogins = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TimeoutToCompleteRequiredUserDataAfterLogin") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Timeouttocompleterequireduserdataafterlogin = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TimeoutForUserChangePasswordAfterLogin") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Timeoutforuserchangepasswordafterlogin = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TimeoutToFinishOAuthAuthenticationUsingIDP") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Timeouttofinishoauthauthenticationusingidp = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "EnableSSORESTAccessForUndefinedClientIDs") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Enablessorestaccessforundefinedclientids = true;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "EnableTracing") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Enabletracing = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "CanBeDeletedByAnyUser") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // Read with BooleanUtil.Val, matching the BoolToStr format this property is
                     // written with.
                     AV16Repository.gxTpr_Canbedeletedbyanyuser = BooleanUtil.Val( StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "EnableWorkingAsGAMManagerRepository") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Enableworkingasgammanagerrepository = true;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "AuthenticationMasterRepositoryId") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Authenticationmasterrepositoryid = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TemplateRepositoryId") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Templaterepositoryid = (int)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "TOTPSecretKeyLength") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // The TOTP length is parsed into a long, matching the width-12 format used
                     // when saving.
                     AV16Repository.gxTpr_Totpsecretkeylength = (long)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "UserRecoveryPasswordKeyDailyMaximum") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Userrecoverypasswordkeydailymaximum = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "UserRecoveryPasswordKeyMonthlyMaximum") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Userrecoverypasswordkeymonthlymaximum = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerHost") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Email.gxTpr_Serverhost = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerPort") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // Port and mail timeout are parsed into shorts; "587" gives 587.
                     AV16Repository.gxTpr_Email.gxTpr_Serverport = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerSecure") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Serversecure = true;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerTimeout") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Email.gxTpr_Servertimeout = (short)(NumberUtil.Val( AV21PropertyBC.gxTpr_Reppropval, "."));
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerSenderAddress") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Email.gxTpr_Serversenderaddress = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerSenderName") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Email.gxTpr_Serversendername = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerUsesAuthentication") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Serverusesauthentication = true;
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerAuthenticationUserName") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationusername = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.ServerAuthenticationUserPassword") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // Only a non-blank stored value is decrypted with Decrypt64 and the
                     // repository key; a blank one leaves the password field unchanged.
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV21PropertyBC.gxTpr_Reppropval)) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword = Decrypt64( StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), AV32RepKey);
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SendEmailWhenUserActivateAccount") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount = true;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SubjectWhenUserActivateAccount") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.BodyWhenUserActivateAccount") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Bodywhenuseractivateaccount = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SendEmailWhenUserChangePassword") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword = true;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SubjectWhenUserChangePassword") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.BodyWhenUserChangePassword") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Bodywhenuserchangepassword = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SendEmailToRecoverUserPassword") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     // Same "1" or "true" rule as the other flags; lowering the value before
                     // comparing with "1" has no effect on the result.
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword = true;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SubjectToRecoverUserPassword") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.BodyToRecoverUserPassword") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Bodytorecoveruserpassword = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SendEmailWhenUserChangeEmail") == 0 ) && ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV21PropertyBC.gxTpr_Reppropval)), "true") == 0 ) )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail = true;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.SubjectWhenUserChangeEmail") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Reppropid, "Email.BodyWhenUserChangeEmail") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV21PropertyBC.gxTpr_Repproptoken, "*") == 0 )
                     {
                        AV16Repository.gxTpr_Email.gxTpr_Bodywhenuserchangeemail = StringUtil.Trim( AV21PropertyBC.gxTpr_Reppropval);
                     }
                  }
                  else
                  {
                     // Unrecognized ids, and recognized ones whose token is not "*" outside the
                     // subject and body cases, are returned unchanged with their token.
                     AV20Property = new SdtPropertySDT(context);
                     AV20Property.gxTpr_Id = AV21PropertyBC.gxTpr_Reppropid;
                     AV20Property.gxTpr_Token = AV21PropertyBC.gxTpr_Repproptoken;
                     AV20Property.gxTpr_Value = AV21PropertyBC.gxTpr_Reppropval;
                     AV16Repository.gxTpr_Properties.Add(AV20Property, 0);
                  }
                  AV45GXV6 = (int)(AV45GXV6+1);
               }
            }
         }
      }
      else
      {
         // Any mode other than "Update" or "Display" adds error 48 and leaves the record
         // untouched.
         AV12Error = new SdtErrorSDT(context);
         AV12Error.gxTpr_Code = 48;
         AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
         AV18Errors.Add(AV12Error, 0);
      }
      // Merges the business component's messages whenever it did not report success: unknown mode,
      // Display from cache, a failed load, or a failed save. After a successful load followed by
      // failed validation the flag is true, so only the validation errors are returned.
      if ( ! AV13StatusBC )
      {
         new gamconcaterrorsmessagesbc(context ).execute( ref  AV18Errors, AV15Messages) ;
      }
      // Closing trace lines report the Repid the component ended with and the final error list in
      // JSON form.
      if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&RepositoryBC:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14RepositoryBC.gxTpr_Repid), 9, 0))) ;
         context.StatusMessage( "GAMTrace-&Errors......:"+AV18Errors.ToJSonString(false)) ;
         context.StatusMessage( "GAMTrace-==++-RepositoryAPI ====== END !!!") ;
      }
      cleanup();
   }

   /// <summary>
   /// Shared exit step called on every path out of ExecutePrivate: cursors are always closed,
   /// connections only when this instance owns its context, then the run ends through ExitApp.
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
   /// Gives every object field a fresh instance and every string field a starting value before
   /// ExecutePrivate runs; the program name used in log entries is set to "RepositoryAPI".
   /// </summary>
   public override void initialize( )
   {
      // Replaces the collection that execute assigned just before, so error collection starts
      // empty for every run.
      AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV11CacheRepository = new SdtCacheRepository(context);
      AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV39Pgmname = "";
      AV14RepositoryBC = new SdtRepository(context);
      AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV32RepKey = "";
      AV21PropertyBC = new SdtRepository_Property(context);
      AV12Error = new SdtErrorSDT(context);
      AV33EmailErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV23Description = new SdtDescriptionSDT(context);
      AV22LanguageBC = new SdtRepository_Language(context);
      AV37PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
      GXt_objcol_SdtPropertySDT2 = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
      AV20Property = new SdtPropertySDT(context);
      // Request object of the current context, read only for its Secure flag when the
      // integrated-security cookie is cleared.
      AV35HTTPRequest = new GxHttpRequest( context);
      // Starts empty so a blank SMTP password is saved as an empty property value.
      AV31RepPropVal = "";
      AV30GAMCacheAdditionalName = "";
      AV29GAMCacheKey = "";
      GXt_char1 = "";
      AV39Pgmname = "RepositoryAPI";
      AV39Pgmname = "RepositoryAPI";
   }

   /// <summary>
   /// Secure flag of the current request, passed to SetCookie when the integrated-security cookie
   /// is cleared.
   /// </summary>
   private short AV34isSecure ;
   /// <summary>
   /// Holds the result of SetCookie.
   /// </summary>
   private short AV36res ;
   /// <summary>
   /// Integer form of ApplicationsListGroupBy before it is formatted into its property value.
   /// </summary>
   private short AV38ValueNum ;
   /// <summary>
   /// Loop counters, one per collection walk; each is set to 1 right before its loop and
   /// collections are indexed from 1 to Count.
   /// </summary>
   private int AV40GXV1 ;
   private int AV41GXV2 ;
   private int AV42GXV3 ;
   private int AV43GXV4 ;
   private int AV44GXV5 ;
   private int AV45GXV6 ;
   /// <summary>
   /// Requested operation, "Update" or "Display"; any other value yields error 48.
   /// </summary>
   private string AV9APIMode ;
   private string AV39Pgmname ;
   /// <summary>
   /// Key derived from the stored version values, used to encrypt and decrypt the SMTP password
   /// property.
   /// </summary>
   private string AV32RepKey ;
   private string AV29GAMCacheKey ;
   /// <summary>
   /// Mode argument for the business component, passed by reference and set before each call.
   /// </summary>
   private string GXt_char1 ;
   /// <summary>
   /// True only after the business component succeeded; false sends its messages into the error
   /// list at the end.
   /// </summary>
   private bool AV13StatusBC ;
   /// <summary>
   /// True only when another repository than the connected one was targeted and the administrator
   /// check passed; it then keeps the stored default type, role and policy.
   /// </summary>
   private bool AV27isGAMAdministrator ;
   private string AV31RepPropVal ;
   private string AV30GAMCacheAdditionalName ;
   private GxHttpRequest AV35HTTPRequest ;
   /// <summary>
   /// Request record: input for Update and output for Display.
   /// </summary>
   private SdtRepositorySDT AV16Repository ;
   /// <summary>
   /// Error list returned to the caller; several called procedures replace it through out
   /// parameters.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> AV18Errors ;
   /// <summary>
   /// Repository of the current connection, used for tracing, access checks, mail validation and
   /// cache refresh.
   /// </summary>
   private SdtCacheRepository AV11CacheRepository ;
   private SdtCacheConnectionCli AV17CacheConnectionCli ;
   /// <summary>
   /// Business component for the stored repository record, its languages and its properties.
   /// </summary>
   private SdtRepository AV14RepositoryBC ;
   private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
   private SdtRepository_Property AV21PropertyBC ;
   private SdtErrorSDT AV12Error ;
   private GXBaseCollection<SdtErrorSDT> AV33EmailErrors ;
   private SdtDescriptionSDT AV23Description ;
   private SdtRepository_Language AV22LanguageBC ;
   /// <summary>
   /// E-mail translation properties re-added ahead of the rebuilt property list during Update.
   /// </summary>
   private GXBaseCollection<SdtPropertySDT> AV37PropertiesEmailTranslation ;
   private GXBaseCollection<SdtPropertySDT> GXt_objcol_SdtPropertySDT2 ;
   private SdtPropertySDT AV20Property ;
   /// <summary>
   /// Out target for executeUdp; holds the same collection as AV18Errors after execute.
   /// </summary>
   private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
}

}
