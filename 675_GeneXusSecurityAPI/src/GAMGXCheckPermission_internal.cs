/*
 * Decides whether a session may use a named permission of an application and returns the answer
 * through execute's out flag. One fixed repository GUID grants access to any user who is not the
 * repository's anonymous user. Otherwise, an application with Id 0 is never granted and an
 * application that does not require permission is always granted. For an application that does
 * require permission, either dynamically loaded external code decides, or the application's
 * default value is combined with role and user checks. Each denial on that path is written to the
 * session log when the repository keeps full statistics, and is also published as an event.
 */
namespace GeneXus.Security.API
{
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Mail;
   using System.Web;
   using System.EnterpriseServices;
   using GeneXus.Services;
   using GeneXus.Programs.genexussecuritycommon;
   using GeneXus.Core.genexus.common;
   /// <summary>
   /// Runs as a GeneXus procedure: the public entry points fill the AV fields, and ExecutePrivate
   /// reads them and leaves the verdict in AV28isOK.
   /// </summary>
   public class gamgxcheckpermission_internal : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone construction: builds its own context, loads the data stores and marks itself as
      /// main, so cleanup later closes the connections this instance opened.
      /// </summary>
      public gamgxcheckpermission_internal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Nested construction inside another program's context. IsMain stays false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public gamgxcheckpermission_internal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields and resets the verdict to false before initialize and
      /// ExecutePrivate run, then reports AV28isOK through aP6_isOK. Because of the reset, any path
      /// in ExecutePrivate that never assigns the verdict ends as a denial.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtSessionSDT aP1_Session ,
                           GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
                           SdtApplicationSDT aP3_Application ,
                           string aP4_ApplicationPermissionName ,
                           string aP5_GAMPermissionCheckType ,
                           out bool aP6_isOK )
      {
         this.AV16CacheRepository = aP0_CacheRepository;
         this.AV34Session = aP1_Session;
         this.AV32Roles = aP2_Roles;
         this.AV10Application = aP3_Application;
         this.AV12ApplicationPermissionName = aP4_ApplicationPermissionName;
         this.AV47GAMPermissionCheckType = aP5_GAMPermissionCheckType;
         this.AV28isOK = false ;
         initialize();
         ExecutePrivate();
         aP6_isOK=this.AV28isOK;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the verdict directly rather than
      /// through an out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtSessionSDT aP1_Session ,
                              GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
                              SdtApplicationSDT aP3_Application ,
                              string aP4_ApplicationPermissionName ,
                              string aP5_GAMPermissionCheckType )
      {
         execute(aP0_CacheRepository, aP1_Session, aP2_Roles, aP3_Application, aP4_ApplicationPermissionName, aP5_GAMPermissionCheckType, out aP6_isOK);
         return AV28isOK ;
      }

      /// <summary>
      /// Sets up the fields the same way as execute, but hands the run to SubmitImpl instead of
      /// calling initialize and ExecutePrivate itself. aP6_isOK receives whatever AV28isOK holds
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtSessionSDT aP1_Session ,
                                 GXBaseCollection<SdtSessionRoleSDT> aP2_Roles ,
                                 SdtApplicationSDT aP3_Application ,
                                 string aP4_ApplicationPermissionName ,
                                 string aP5_GAMPermissionCheckType ,
                                 out bool aP6_isOK )
      {
         this.AV16CacheRepository = aP0_CacheRepository;
         this.AV34Session = aP1_Session;
         this.AV32Roles = aP2_Roles;
         this.AV10Application = aP3_Application;
         this.AV12ApplicationPermissionName = aP4_ApplicationPermissionName;
         this.AV47GAMPermissionCheckType = aP5_GAMPermissionCheckType;
         this.AV28isOK = false ;
         SubmitImpl();
         aP6_isOK=this.AV28isOK;
      }

      protected override void ExecutePrivate( )
      {
         // && binds tighter than ||, so the start entry is written when tracing is on and debug
         // logging is enabled, or whenever the repository GUID is blank. Example: Enabletracing 0
         // with a blank GUID still logs, while Enabletracing 1 with debug off and a GUID set does
         // not.
         if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() || String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheRepository.gxTpr_Guid)) )
         {
            // The start entry records the repository Id, session, roles, application Id and
            // permission name as numbered parameters, serialized to JSON.
            AV48GAMDictionary = new SdtGAMDictionary(context);
            AV48GAMDictionary.set("Parm1", AV16CacheRepository.gxTpr_Id);
            AV48GAMDictionary.set("Parm2", AV34Session);
            AV48GAMDictionary.set("Parm3", AV32Roles);
            AV48GAMDictionary.set("Parm4", AV10Application.gxTpr_Id);
            AV48GAMDictionary.set("Parm5", AV12ApplicationPermissionName);
            new GeneXus.Core.genexus.common.SdtLog(context).write( "Start_Method", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring(), true);
         }
         // A fixed repository GUID short-circuits the whole check: any session whose user GUID
         // differs from the repository's anonymous user GUID is granted. An anonymous user in that
         // repository falls through to the normal application checks below.
         if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 ) && ( StringUtil.StrCmp(AV34Session.gxTpr_User.gxTpr_Guid, AV16CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            AV28isOK = true;
            if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).write( "Is-GAMAdmin-Repository", "$genexus.security.api." + AV49Pgmname, 5);
            }
         }
         else
         {
            // An application Id of 0 skips every permission check. The verdict keeps the false set
            // by the caller, and the failure handling below still runs.
            if ( ! ( 0 == AV10Application.gxTpr_Id ) )
            {
               // A blank application GUID means only the Id was supplied. The cached application
               // data is loaded by Id, so later checks see flags such as Accessrequirespermission
               // and the delegation settings. The temporary carries the value passed by ref and is
               // copied back afterwards.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Guid)) )
               {
                  GXt_SdtApplicationSDT1 = AV10Application;
                  new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute( AV16CacheRepository, AV10Application.gxTpr_Id, "", "", ref  GXt_SdtApplicationSDT1) ;
                  AV10Application = GXt_SdtApplicationSDT1;
               }
               if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
               {
                  AV48GAMDictionary = new SdtGAMDictionary(context);
                  AV48GAMDictionary.set("Application", AV10Application);
                  new GeneXus.Core.genexus.common.SdtLog(context).write( "After-GAMGetCacheApplicationData", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
               }
               // Only applications marked as requiring permission go on to a real check. All
               // others are granted outright in the else branch.
               if ( AV10Application.gxTpr_Accessrequirespermission )
               {
                  if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                  {
                     AV48GAMDictionary = new SdtGAMDictionary(context);
                     AV48GAMDictionary.set("Session", AV34Session.gxTpr_User);
                     AV48GAMDictionary.set("Roles", AV32Roles);
                     new GeneXus.Core.genexus.common.SdtLog(context).write( "ValidatePpermissions", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                  }
                  // Delegated authorization: the decision comes from external code named in the
                  // application's Delegateauthorization settings, not from GAM's stored
                  // permissions.
                  if ( AV10Application.gxTpr_Isauthorizationdelegated )
                  {
                     // Version 10 is the only contract handled here. The session user, its roles,
                     // the application identity and the permission name are copied into the v10
                     // input structure and serialized to JSON for the external call.
                     if ( StringUtil.StrCmp(AV10Application.gxTpr_Delegateauthorization.gxTpr_Version, "10") == 0 )
                     {
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Guid = AV34Session.gxTpr_User.gxTpr_Guid;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Namespace = AV34Session.gxTpr_User.gxTpr_Namespace;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Authenticationtypename = AV34Session.gxTpr_User.gxTpr_Authenticationtypename;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Name = AV34Session.gxTpr_User.gxTpr_Name;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Login = AV34Session.gxTpr_User.gxTpr_Login;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Email = AV34Session.gxTpr_User.gxTpr_Email;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Externalid = AV34Session.gxTpr_User.gxTpr_Externalid;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Firstname = AV34Session.gxTpr_User.gxTpr_Firstname;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Lastname = AV34Session.gxTpr_User.gxTpr_Lastname;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Birthday = AV34Session.gxTpr_User.gxTpr_Birthday;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_User.gxTpr_Gender = AV34Session.gxTpr_User.gxTpr_Gender;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_Roles = AV34Session.gxTpr_Roles;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Id = AV10Application.gxTpr_Id;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Guid = AV10Application.gxTpr_Guid;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_Application.gxTpr_Name = AV10Application.gxTpr_Name;
                        AV23ExternalAuthorization_v10InSDT.gxTpr_Permission.gxTpr_Name = AV12ApplicationPermissionName;
                        AV36StrInput = AV23ExternalAuthorization_v10InSDT.ToJSonString(false, true);
                     }
                     else
                     {
                        // Any other version records error 211, with its message taken from the
                        // error-message domain, and saves it to the repository. The non-empty
                        // error list then stops the external call below, so the verdict stays
                        // false.
                        AV20Error = new SdtErrorSDT(context);
                        AV20Error.gxTpr_Code = 211;
                        AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code);
                        AV21Errors.Add(AV20Error, 0);
                        new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV21Errors) ;
                     }
                     if ( AV21Errors.Count == 0 )
                     {
                        // Builds the qualified class name from the package and class name, joined
                        // with a dot only when a package is given. Example: package pkg and class
                        // Check give pkg.Check, while an empty package gives just Check.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Package)) )
                        {
                           AV19ClassName = "";
                        }
                        else
                        {
                           AV19ClassName = StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Package) + ".";
                        }
                        AV19ClassName += StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Classname);
                        if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                        {
                           AV48GAMDictionary = new SdtGAMDictionary(context);
                           AV48GAMDictionary.set("StrInput", AV36StrInput);
                           new GeneXus.Core.genexus.common.SdtLog(context).write( "Call-External-Object-Input", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                        }
                        // Invokes the configured file, class and method dynamically with the JSON
                        // input. The code treats the boolean result as call success, and
                        // AV37StrOutput then carries either the authorization reply or an error
                        // payload.
                        AV22ExecuteOK = AV41DynamicCall.execute(StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Filename), StringUtil.Trim( AV19ClassName), false, StringUtil.Trim( AV10Application.gxTpr_Delegateauthorization.gxTpr_Method), AV36StrInput, out  AV37StrOutput) ;
                        if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                        {
                           AV48GAMDictionary = new SdtGAMDictionary(context);
                           AV48GAMDictionary.set("StrOutput", AV37StrOutput);
                           new GeneXus.Core.genexus.common.SdtLog(context).write( "Call-External-Object-Output", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                        }
                        // On success the verdict is reset to false and is set only from a
                        // version-10 reply's Authorized flag, so the external code must authorize
                        // explicitly.
                        if ( AV22ExecuteOK )
                        {
                           AV28isOK = false;
                           if ( StringUtil.StrCmp(AV10Application.gxTpr_Delegateauthorization.gxTpr_Version, "10") == 0 )
                           {
                              AV24ExternalAuthorization_v10OutSDT.FromJSonString(AV37StrOutput, null);
                              AV28isOK = AV24ExternalAuthorization_v10OutSDT.gxTpr_Authorized;
                           }
                        }
                        else
                        {
                           // On failure the output is read as an external error, and its error
                           // text is formatted into the message of error 212. That error is saved
                           // to the repository and the verdict stays false.
                           AV26GAMExternalError.FromJSonString(AV37StrOutput, null);
                           AV20Error = new SdtErrorSDT(context);
                           AV20Error.gxTpr_Code = 212;
                           AV20Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV20Error.gxTpr_Code), StringUtil.Trim( AV26GAMExternalError.gxTpr_Error), "", "", "", "", "", "", "", "");
                           AV21Errors.Add(AV20Error, 0);
                           new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV21Errors) ;
                        }
                     }
                  }
                  else
                  {
                     // Non-delegated path: the verdict starts from the application's default value
                     // for this permission, obtained by ref through the temporary.
                     GXt_boolean2 = AV28isOK;
                     new GeneXus.Security.API.gamgetdefaultapppermissionvalue(context ).execute( AV16CacheRepository, AV10Application, AV12ApplicationPermissionName, ref  GXt_boolean2) ;
                     AV28isOK = GXt_boolean2;
                     if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                     {
                        AV48GAMDictionary = new SdtGAMDictionary(context);
                        AV48GAMDictionary.set("isOK", AV28isOK);
                        new GeneXus.Core.genexus.common.SdtLog(context).write( "Default-Permission-Access:", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                     }
                     // With no roles, only the user's own permission is checked. The user check
                     // receives the default verdict by ref and leaves its own result in AV28isOK.
                     if ( AV32Roles.Count == 0 )
                     {
                        new GeneXus.Security.API.gamcheckuserpermission(context ).execute( AV16CacheRepository, AV34Session.gxTpr_User.gxTpr_Guid, AV10Application, AV12ApplicationPermissionName, ref  AV28isOK) ;
                        if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                        {
                           AV48GAMDictionary = new SdtGAMDictionary(context);
                           AV48GAMDictionary.set("isOK", AV28isOK);
                           new GeneXus.Core.genexus.common.SdtLog(context).write( "User-Permission-Access", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                        }
                     }
                     else
                     {
                        // With roles, the role check runs first using the session's permission
                        // token. Its result then passes by ref into the user check, so the final
                        // verdict is whatever the user check leaves after seeing the role outcome.
                        new GeneXus.Security.API.gamcheckrolespermission(context ).execute( AV16CacheRepository, AV32Roles, AV10Application, AV12ApplicationPermissionName, AV34Session.gxTpr_Permissiontoken, ref  AV28isOK) ;
                        if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                        {
                           AV48GAMDictionary = new SdtGAMDictionary(context);
                           AV48GAMDictionary.set("isOK", AV28isOK);
                           new GeneXus.Core.genexus.common.SdtLog(context).write( "Roles-Permission-Access", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                        }
                        new GeneXus.Security.API.gamcheckuserpermission(context ).execute( AV16CacheRepository, AV34Session.gxTpr_User.gxTpr_Guid, AV10Application, AV12ApplicationPermissionName, ref  AV28isOK) ;
                        if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                        {
                           AV48GAMDictionary = new SdtGAMDictionary(context);
                           AV48GAMDictionary.set("isOK", AV28isOK);
                           new GeneXus.Core.genexus.common.SdtLog(context).write( "User-Permission-Access", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
                        }
                     }
                  }
               }
               else
               {
                  // Applications that do not require permission grant access to every caller that
                  // reaches this branch.
                  AV28isOK = true;
                  if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).write( "The-application-does-not-check-permissions.", "$genexus.security.api." + AV49Pgmname, 5);
                  }
               }
            }
            // Each denial that reaches this point, including Id 0 and failed delegations, builds
            // one fail record. The record holds the check type and the repository, application,
            // permission and user identifiers, and is serialized to JSON for both the session log
            // and the event.
            if ( ! AV28isOK )
            {
               AV43SessionLogCheckPermissionFailSDT = new SdtSessionLogCheckPermissionFailSDT(context);
               AV43SessionLogCheckPermissionFailSDT.gxTpr_Checktype = AV47GAMPermissionCheckType;
               AV43SessionLogCheckPermissionFailSDT.gxTpr_Repositoryguid = AV16CacheRepository.gxTpr_Guid;
               AV43SessionLogCheckPermissionFailSDT.gxTpr_Applicationguid = AV10Application.gxTpr_Guid;
               AV43SessionLogCheckPermissionFailSDT.gxTpr_Permissionname = AV12ApplicationPermissionName;
               AV43SessionLogCheckPermissionFailSDT.gxTpr_Userguid = AV34Session.gxTpr_User.gxTpr_Guid;
               // The session-log entry is written only when the repository's session statistics
               // setting is exactly Full. The event below is raised either way.
               if ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 )
               {
                  AV42AddSessoinLog.gxTpr_Type = "CheckPermissionFail";
                  AV42AddSessoinLog.gxTpr_Detail = AV43SessionLogCheckPermissionFailSDT.ToJSonString(false, true);
                  new GeneXus.Security.API.gamaddsessoinlog(context ).execute( AV16CacheRepository, AV34Session, AV42AddSessoinLog) ;
               }
               // Publishes the denial as the application-checkprmfail event. The verdict is not
               // affected by the event's output or success flag.
               AV45ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
               AV45ExecuteEventSubscriptions_IN.gxTpr_Event = "application-checkprmfail";
               AV45ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV43SessionLogCheckPermissionFailSDT.ToJSonString(false, true);
               new GeneXus.Security.API.executeeventsubscriptions(context ).execute( AV16CacheRepository, AV45ExecuteEventSubscriptions_IN, out  AV44EventOutput, out  AV46isEventOK) ;
            }
         }
         // Uses the same trace condition as the start entry. The end entry records the final
         // verdict and any errors collected during the run.
         if ( ( AV16CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() || String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheRepository.gxTpr_Guid)) )
         {
            AV48GAMDictionary = new SdtGAMDictionary(context);
            AV48GAMDictionary.set("isOK", AV28isOK);
            AV48GAMDictionary.set("Errors", AV21Errors);
            new GeneXus.Core.genexus.common.SdtLog(context).write( "End_Method", "$genexus.security.api." + AV49Pgmname, 5, AV48GAMDictionary.tojsonstring());
         }
         // Cleanup runs after the verdict is set, and execute reads AV28isOK once ExecutePrivate
         // returns.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Gives each working field a fresh value before every execute run, so the error list and
      /// structures from an earlier call on the same instance do not carry over. The program name
      /// set here labels every log entry.
      /// </summary>
      public override void initialize( )
      {
         AV48GAMDictionary = new SdtGAMDictionary(context);
         AV49Pgmname = "";
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV23ExternalAuthorization_v10InSDT = new SdtGAMExternalAuthorization_v10InSDT(context);
         AV36StrInput = "";
         AV20Error = new SdtErrorSDT(context);
         AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV19ClassName = "";
         AV37StrOutput = "";
         AV41DynamicCall = new SdtDynamicCall(context);
         AV24ExternalAuthorization_v10OutSDT = new SdtGAMExternalAuthorization_v10OutSDT(context);
         AV26GAMExternalError = new SdtGAMExternalErrorSDT(context);
         AV43SessionLogCheckPermissionFailSDT = new SdtSessionLogCheckPermissionFailSDT(context);
         AV42AddSessoinLog = new SdtAddSessoinLogSDT(context);
         AV45ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV44EventOutput = "";
         AV49Pgmname = "GAMGXCheckPermission_internal";
         /* GeneXus formulas. */
         AV49Pgmname = "GAMGXCheckPermission_internal";
      }

      private string AV12ApplicationPermissionName ;
      /// <summary>
      /// Program name appended to the genexus.security.api prefix to form the source of each log
      /// entry.
      /// </summary>
      private string AV49Pgmname ;
      private string AV36StrInput ;
      private string AV19ClassName ;
      private string AV37StrOutput ;
      private string AV44EventOutput ;
      /// <summary>
      /// The verdict, which stays false until a branch grants access.
      /// </summary>
      private bool AV28isOK ;
      private bool AV22ExecuteOK ;
      private bool GXt_boolean2 ;
      private bool AV46isEventOK ;
      private string AV47GAMPermissionCheckType ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtSessionSDT AV34Session ;
      private GXBaseCollection<SdtSessionRoleSDT> AV32Roles ;
      private SdtApplicationSDT AV10Application ;
      private SdtGAMDictionary AV48GAMDictionary ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtGAMExternalAuthorization_v10InSDT AV23ExternalAuthorization_v10InSDT ;
      private SdtErrorSDT AV20Error ;
      /// <summary>
      /// Errors gathered during this run. A non-empty list blocks the external authorization call,
      /// and the list is written into the end trace.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV21Errors ;
      private SdtDynamicCall AV41DynamicCall ;
      private SdtGAMExternalAuthorization_v10OutSDT AV24ExternalAuthorization_v10OutSDT ;
      private SdtGAMExternalErrorSDT AV26GAMExternalError ;
      private SdtSessionLogCheckPermissionFailSDT AV43SessionLogCheckPermissionFailSDT ;
      private SdtAddSessoinLogSDT AV42AddSessoinLog ;
      private SdtExecuteEventSubscriptions_IN AV45ExecuteEventSubscriptions_IN ;
      /// <summary>
      /// Target of executeUdp's out argument; executeUdp returns AV28isOK itself.
      /// </summary>
      private bool aP6_isOK ;
   }

}
