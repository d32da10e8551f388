/*
 * Creates or refreshes a repository's back-office application record, then rebuilds its menus,
 * permissions and administrator grants. The public entry points copy their arguments into fields.
 * ExecutePrivate then runs a fixed sequence: load or create the application and rewrite its
 * properties, set up its default environment, delete existing menus, permissions and roles, and
 * find the administrator role. Last it saves three menus and a series of permission and menu
 * option pairs, then a main-menu property. Menu and option translations come from JSON files under
 * a resources path, and four languages are dropped from them when the configured DBMS is informix.
 * The private routines share state only through instance fields, signal early exit through
 * returnInSub, and every exit path of ExecutePrivate ends in cleanup, which commits.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Services;
using System.Security.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure whose working state lives in instance fields. The caller's four inputs survive
   /// initialize, while everything else is reset there before ExecuteImpl runs.
   /// </summary>
   public class createappgam : GXProcedure
   {
      /// <summary>
      /// Standalone construction: builds a private context, loads its data stores and marks the
      /// instance as main. Because IsMain is true, cleanup also closes this context's connections.
      /// </summary>
      public createappgam( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested construction: reuses the caller's context and sets IsMain to false, so cleanup
      /// commits and closes cursors but leaves the caller's connections open.
      /// </summary>
      public createappgam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. The application SDT is passed by ref because S121 may set its Id,
      /// and that change must reach the caller. Errors come back through the out parameter.
      /// </summary>
      public void execute( ref SdtApplicationSDT aP0_Application ,
                           int aP1_RepId ,
                           string aP2_UserGUIDLoged ,
                           string aP3_DBVersion ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         // Inputs are stored before initialize runs. initialize never touches AV33Application,
         // AV8RepId, AV34UserGUIDLoged or AV67DBVersion, so these values stay intact through the
         // reset.
         this.AV33Application = aP0_Application;
         this.AV8RepId = aP1_RepId;
         this.AV34UserGUIDLoged = aP2_UserGUIDLoged;
         this.AV67DBVersion = aP3_DBVersion;
         // initialize assigns a fresh collection to AV19Errors again, so the collection handed
         // back is the one created there.
         this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         // Copies the possibly updated application SDT and the errors collection back to the
         // caller after the whole run, including its cleanup, has finished.
         aP0_Application=this.AV33Application;
         aP4_Errors=this.AV19Errors;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out argument lands in the aP4_Errors field, and
      /// the method returns AV19Errors, which refers to the same collection after execute
      /// completes.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtApplicationSDT aP0_Application ,
                                                       int aP1_RepId ,
                                                       string aP2_UserGUIDLoged ,
                                                       string aP3_DBVersion )
      {
         execute(ref aP0_Application, aP1_RepId, aP2_UserGUIDLoged, aP3_DBVersion, out aP4_Errors);
         return AV19Errors ;
      }

      /// <summary>
      /// Submit variant: sets the same fields as execute but hands control to SubmitImpl instead of
      /// calling initialize and ExecuteImpl directly.
      /// </summary>
      public void executeSubmit( ref SdtApplicationSDT aP0_Application ,
                                 int aP1_RepId ,
                                 string aP2_UserGUIDLoged ,
                                 string aP3_DBVersion ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV33Application = aP0_Application;
         this.AV8RepId = aP1_RepId;
         this.AV34UserGUIDLoged = aP2_UserGUIDLoged;
         this.AV67DBVersion = aP3_DBVersion;
         this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_Application=this.AV33Application;
         aP4_Errors=this.AV19Errors;
      }

      /// <summary>
      /// Main sequence. Each step depends on ids produced by earlier ones: the application id after
      /// its Save, the administrator role id from S161, the menu ids after each menu Save, and the
      /// current permission in AV15AppPermissionBC for S111. Reordering steps breaks those links.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Timestamp taken once. S121 uses it for both the creation and update dates it writes on
         // the application row.
         AV35Now = DateTimeUtil.Now( context);
         // Fixed environment id 1. It is used for the environment row inserted in S121, as the
         // application's current environment, and as the key updated in S131.
         AV29DefaultEnvironmentId = 1;
         // Culture codes serve two purposes: as tokens of the ApplicationLanguage properties and
         // as keys removed by S141 and S151. initialize blanks them, so they must be assigned here
         // before any of those routines run.
         AV57Spanish = "es-ES";
         AV58English = "en-US";
         AV60Arabic = "ar-SA";
         AV65Italian = "it-IT";
         AV61German = "de-DE";
         AV62Japanese = "ja-JP";
         AV63SimplifiedChinese = "zh-CN";
         AV64TraditionalChinese = "zh-TW";
         AV66Portuguese = "pt-BR";
         // GXt_char1 is a scratch out-argument. File names are later appended to
         // AV70PathGAMInitRecourses with no separator, so the returned path has to end with one
         // for the JSON loads to find their files.
         GXt_char1 = AV70PathGAMInitRecourses;
         new getpathgaminitresources(context ).execute( ref  AV71GAMGeneralSettingSDT, out  GXt_char1) ;
         AV70PathGAMInitRecourses = GXt_char1;
         // Language support defaults to on. Only the informix check below turns it off, and that
         // flag then drives S141 and S151.
         AV73isNLS = true;
         AV76isJava = false;
         // With AV76isJava set to false just above, only the "Connection-GAM-DBMS" key is read.
         // The namespaced key lookup in the first branch is not reached.
         if ( AV76isJava )
         {
            AV74namespace = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("NAME_SPACE");
            AV75dbms = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(AV74namespace+"|GAM:DBMS");
         }
         else
         {
            AV75dbms = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("Connection-GAM-DBMS");
         }
         // A DBMS value equal to "informix" by StrCmp disables the four extra languages. Any other
         // value, including an empty one, keeps them.
         if ( StringUtil.StrCmp(AV75dbms, "informix") == 0 )
         {
            AV73isNLS = false;
         }
         AV9ApplicationBC = new SdtApplication(context);
         // Repository 1 uses application id 1 directly. Other repositories look the id up through
         // cursor 0 below.
         if ( AV8RepId == 1 )
         {
            AV36AppId = 1;
            AV9ApplicationBC.Load(AV8RepId, AV36AppId);
            // Update path. Clearing both lists first means the language entries and properties
            // added below replace the old ones instead of being appended to them.
            if ( AV9ApplicationBC.Success() )
            {
               context.StatusMessage( "Updating GAM Application Backoffice ...");
               AV9ApplicationBC.gxTpr_Lng.Clear();
               AV9ApplicationBC.gxTpr_Prop.Clear();
            }
            else
            {
               // Load failed, so a blank business component is used with only the repository id
               // set. The application id is not set here and is read back after Save.
               AV9ApplicationBC = new SdtApplication(context);
               AV9ApplicationBC.gxTpr_Repid = AV8RepId;
               context.StatusMessage( "Creating GAM Application Backoffice ...");
            }
         }
         else
         {
            /* Using cursor P00GI2 */
            pr_default.execute(0, new Object[] {AV8RepId});
            // Cursor 0 takes the repository id, and the loop breaks after the first row, so at
            // most one row is read. With no row, AV36AppId keeps its current value (0 on a fresh
            // instance), Load below fails and the create path is taken.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A311AppGUID = P00GI2_A311AppGUID[0];
               A1RepId = P00GI2_A1RepId[0];
               A131AppId = P00GI2_A131AppId[0];
               AV36AppId = A131AppId;
               /* Exiting from a For First loop. */
               if (true) break;;
            }
            pr_default.close(0);
            // Load uses whichever id was found. Both outcomes then flow into the same attribute
            // assignments, so an existing application is overwritten with the fixed values below.
            AV9ApplicationBC.Load(AV8RepId, AV36AppId);
            if ( AV9ApplicationBC.Success() )
            {
               context.StatusMessage( "Updating GAM Application Backoffice ...");
               AV9ApplicationBC.gxTpr_Lng.Clear();
               AV9ApplicationBC.gxTpr_Prop.Clear();
            }
            else
            {
               AV9ApplicationBC = new SdtApplication(context);
               AV9ApplicationBC.gxTpr_Repid = AV8RepId;
               context.StatusMessage( "Creating GAM Application Backoffice ...");
            }
         }
         // Fixed attributes are written on both paths. Rerunning on an existing application resets
         // any name, type or description changed since.
         AV9ApplicationBC.gxTpr_Appname = "GAM Backoffice";
         // The caller's database version string becomes the application version. S111 later reuses
         // the same string for its permission-granting threshold.
         AV9ApplicationBC.gxTpr_Appver = AV67DBVersion;
         AV9ApplicationBC.gxTpr_Appcomname = "GeneXus";
         AV9ApplicationBC.gxTpr_Apptype = 1;
         AV9ApplicationBC.gxTpr_Appdsc = "GeneXus Access Manager";
         // The GUID chosen here decides S121's path, because S121 compares AV28AppGUID with the
         // same repository-1 literal. Both literals must stay identical. Outside repository 1,
         // access also requires permission.
         if ( AV8RepId == 1 )
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = false;
         }
         else
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = true;
         }
         AV9ApplicationBC.gxTpr_Appguid = AV28AppGUID;
         // Each property gets its own instance before being added to the application's property
         // list. Token "*" is used for properties that do not depend on language.
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         AV26AppPropterty.gxTpr_Apppropvalue = "0";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "HomeObject";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         AV26AppPropterty.gxTpr_Apppropvalue = "gam_dashboard";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "AccountActivationObject";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         // The stored value keeps the literal "%1" text. Nothing in this procedure substitutes it.
         AV26AppPropterty.gxTpr_Apppropvalue = "gam_activateuseraccount?ActivationKey=%1";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV58English;
         // Format fills %1..%3 from the first three arguments, and the remaining empty arguments
         // occupy unused slots. The result here is "True:English:English". The Spanish entry below
         // yields "True:Spanish:Español".
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "English", "English", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV57Spanish;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "Spanish", "Español", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV66Portuguese;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "Portuguese", "Português", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV65Italian;
         // The first field is "True" for English, Spanish and Portuguese and "False" for Italian,
         // German, Arabic and both Chinese variants and Japanese. The culture code sits in the
         // token, not the value.
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Italian", "Italiano", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV61German;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "German", "Deutsch", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV60Arabic;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Arabic", "Arabic", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV63SimplifiedChinese;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "SimplifiedChinese", "SimplifiedChinese", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV64TraditionalChinese;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "TraditionalChinese", "TraditionalChinese", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
         AV26AppPropterty.gxTpr_Appproptoken = AV62Japanese;
         AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Japanese", "Japanese", "", "", "", "", "", "");
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         // Save writes the application with its new properties. The id is read afterwards because
         // every later menu, permission and option is keyed on it, including for a newly created
         // application.
         AV9ApplicationBC.Save();
         AV13AppIdAppGAM = AV9ApplicationBC.gxTpr_Appid;
         // Success commits the application before anything else runs. On failure, the messages are
         // serialized to JSON, shown only as a status message, and the run ends through cleanup.
         if ( AV9ApplicationBC.Success() )
         {
            context.CommitDataStores("createappgam",pr_default);
         }
         else
         {
            Gx_msg = AV9ApplicationBC.GetMessages().ToJSonString(false);
            // Str formats the repository id into 9 characters and Trim removes the padding, so
            // repository 3 appears as "3" in the message.
            context.StatusMessage( StringUtil.Format( context.GetMessage( "Error when CreateAppGAM creating GAM Backend application - Repository:%1 Error:%2", ""), StringUtil.Trim( StringUtil.Str( (decimal)(AV8RepId), 9, 0)), Gx_msg, "", "", "", "", "", "", ""));
            cleanup();
            return  ;
         }
         // The environment setup must follow the Save, since it needs AV13AppIdAppGAM and the GUID
         // chosen above.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Existing menus, permissions and roles of this application are removed, each with its
         // own commit, so the rebuild below starts empty. Menu options refer to permission GUIDs
         // (see Appmnuoptrelprmguid), and menus are removed before permissions.
         new gamdeleteallappmenus(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         new gamdeleteallapppermissions(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         new gamdeleteallapproles(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
         context.CommitDataStores("createappgam",pr_default);
         // Must run before the first S111, which grants each permission to the role id that S161
         // stores in AV38AdminRoleId.
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.StatusMessage( "Creating GAM Backoffice Menu ...");
         // Each menu and option gets its translations from a JSON file named after it under the
         // resources path.
         AV68File.Source = AV70PathGAMInitRecourses+"GAMBackofficeMainMenu.json";
         AV12AppMenuBC = new SdtAppMenu(context);
         // Loads the language entries into the menu's Lng collection. Load messages go into
         // AV23Messages, the same collection S111 passes to roleappprmbc and later serializes.
         AV12AppMenuBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         // Language filtering has to happen after the JSON load and before Save, so that a non-NLS
         // database never receives the removed languages.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Identity fields are set after the language load and override nothing from the file,
         // since the file only fills Lng.
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Menu GUIDs are fixed literals, so every run recreates the same menus with the same
         // GUIDs after the deletions above.
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam001";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeMainMenu";
         AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Main Menu";
         AV12AppMenuBC.Save();
         // The main menu id is kept for two uses: as the parent of the main-menu options and as
         // the MainMenuId property written at the end.
         AV14MainMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         AV68File.Source = AV70PathGAMInitRecourses+"GAMBackofficeRepositoryMenu.json";
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam002";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeRepositoryMenu";
         AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Repository Menu";
         AV12AppMenuBC.Save();
         // The repository menu id becomes the parent of the Configuration, Connections and Change
         // Repository options and the target of the Repository submenu option.
         AV37RepositoryMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         // Pattern repeated for each option: save the permission first, then build the option that
         // refers to it by GUID, then grant the permission through S111, then commit. The option
         // GUID reuses the permission's literal.
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam010";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_repositoryconfiguration_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Repository configuration";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_repositoryconfiguration";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"ConfigurationMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Attaches this option to the repository menu captured above. The Save of that menu must
         // have happened earlier for the id to be valid.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Configuration";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Repository General Configuration";
         // Type "S" options carry a related permission GUID. The later type "M" options carry a
         // related menu id instead.
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam010";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_repositoryconfiguration";
         AV17AppMenuOptionBC.Save();
         // S111 reads AV15AppPermissionBC, so it has to run while that variable still holds the
         // permission just saved, before the next pair replaces it.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Commits after every permission and option pair, so a failure later in the run leaves
         // the earlier pairs stored.
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam011";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwconnections_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Connections";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwconnections";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"ConnectionsMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Connections";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Connections";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam011";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwconnections";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam012";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_changerepository_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Change current Repository";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_changerepository";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"ChangeRepositoryMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Change Repository";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Change current Repository";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam012";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_changerepository";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         // Third menu. Its id becomes the parent of the Authentication Types, Event Subscriptions,
         // Repositories, GAM Configuration and General options.
         AV68File.Source = AV70PathGAMInitRecourses+"GAMBackofficeSettingsMenu.json";
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam003";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeSettingsMenu";
         AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Settings Menu";
         AV12AppMenuBC.Save();
         // Kept for the settings options below and for the Settings submenu option near the end.
         AV16SettingsMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam015";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwauthtypes_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Authentication Types";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwauthtypes";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"AuthenticationTypesMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Settings options attach to AV16SettingsMenuId, not to the repository menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Authentication Types";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Authentication Types";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam015";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwauthtypes";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam016";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wweventsubscriptions_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Event Subscriptions";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wweventsubscriptions";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"EventSubscriptionsMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Event Subscriptions";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Event Subscriptions";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam016";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wweventsubscriptions";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam013";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwrepositories_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Repositories";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwrepositories";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"RepositoriesMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Repositories";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Repositories";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam013";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwrepositories";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam017";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_gamconfiguration_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "GAM configuration settings";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_gamconfiguration";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"GAMConfigurationMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "GAM Configuration";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "GAM Configuration Settings";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_gamconfiguration";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam019";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_gamgeneral_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "General settings";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_gamgeneral";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"GAMGeneralMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "General";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "General Settings";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam019";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_gamgeneral";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam004";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_dashboard_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Dashboard";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_dashboard";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"DashboardMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // From Dashboard onward the options belong to the main menu, and each one also gets an
         // icon property.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Dashboard";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Dashboard";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam004";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_dashboard";
         // The icon is a separate property with token "*", added to the option's property list
         // before its Save so both are stored together.
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.statistics.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam005";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwusers_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Users";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwusers";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"UsersMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Users";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Users";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam005";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwusers";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.users.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam006";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwroles_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Roles";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwroles";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"RolesMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Roles";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Roles";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam006";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwroles";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.roles.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam018";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwsessions_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Sessions";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwsessions";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"SessionsMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Sessions";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Sessions";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam018";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwsessions";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.applications.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam007";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwapplications_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Applications";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwapplications";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"ApplicationsMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Applications";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Applications";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam007";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwapplications";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.applications.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         // Uses AV13AppIdAppGAM instead of the business component's id. Both hold the same value
         // after the application Save.
         AV15AppPermissionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam008";
         AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwsecuritypolicies_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Security Policy";
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwsecuritypolicies";
         AV15AppPermissionBC.Save();
         AV68File.Source = AV70PathGAMInitRecourses+"SecurityPoliciesMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Security Policies";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Security Policies";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam008";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwsecuritypolicies";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.securitypolicies.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         context.CommitDataStores("createappgam",pr_default);
         // Repository submenu option: it has no permission of its own, so it skips the permission
         // save and S111 grant.
         AV68File.Source = AV70PathGAMInitRecourses+"RepositoryMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Repository";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Repository";
         // Type "M" links to another menu through Appmnuoptrelmnuid. The repository menu appears
         // as a submenu of the main menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV37RepositoryMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam009";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.repository.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         context.CommitDataStores("createappgam",pr_default);
         // Same submenu pattern for the settings menu, again with no permission and no grant.
         AV68File.Source = AV70PathGAMInitRecourses+"SettingsMenuOpt.json";
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Lng.FromJSonFile(AV68File, AV23Messages);
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Settings";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Settings";
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam014";
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
         AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.settings.svg";
         AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
         AV17AppMenuOptionBC.Save();
         context.CommitDataStores("createappgam",pr_default);
         // The MainMenuId property is written through cursor 1 rather than the application
         // business component, because the menu id only exists after the menu saves above.
         A1RepId = AV8RepId;
         A131AppId = AV13AppIdAppGAM;
         A345AppPropId = "MainMenuId";
         A699AppPropToken = "*";
         // Str formats the id into 12 characters and Trim removes the padding, so a main menu id
         // of 42 is stored as "42".
         A347AppPropValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14MainMenuId), 12, 0));
         // A false null indicator makes the cursor write the value rather than a null.
         n347AppPropValue = false;
         /* Using cursor P00GI3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
         pr_default.close(1);
         // Marks ApplicationProp as updated for the smart cache, so later cached reads of that
         // table are refreshed.
         pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
         // Cursor status 1 is turned into Gx_err 1 with the GXM_noupdate message. Any other status
         // clears both. Neither result stops the run.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Final commit. cleanup then commits again, closes the cursors and ends the procedure.
         context.CommitDataStores("createappgam",pr_default);
         cleanup();
      }

      /// <summary>
      /// Grants the permission currently in AV15AppPermissionBC to the administrator role found by
      /// S161. When no role row was found, AV38AdminRoleId still holds its earlier value.
      /// </summary>
      protected void S111( )
      {
         /* 'GRANTADMINISTRATORPERMISSION' Routine */
         returnInSub = false;
         // Dots are removed before the numeric compare. For example "1.2.3" becomes "123" and Val
         // gives 123. The grant happens only when the result is strictly greater than 405.
         AV41GAMVersion = StringUtil.StringReplace( AV67DBVersion, ".", "");
         if ( NumberUtil.Val( AV41GAMVersion, ".") > Convert.ToDecimal( 405 ) )
         {
            AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
            AV22RoleAppPrmBC.gxTpr_Repid = AV8RepId;
            AV22RoleAppPrmBC.gxTpr_Roleid = AV38AdminRoleId;
            AV22RoleAppPrmBC.gxTpr_Appid = AV15AppPermissionBC.gxTpr_Appid;
            AV22RoleAppPrmBC.gxTpr_Appprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
            // Permission type "A" is written with the grant. The role, application and permission
            // GUID come from the variables set earlier.
            AV22RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
            // The mode has to go through a ref argument, so the scratch GXt_char1 carries
            // "Insert".
            GXt_char1 = "Insert";
            new roleappprmbc(context ).execute( ref  AV22RoleAppPrmBC, ref  GXt_char1, ref  AV23Messages, out  AV25StatusBC) ;
            // A failed grant is reported only as a status message. The caller's returnInSub check
            // still finds false, and the run continues.
            if ( ! AV25StatusBC )
            {
               Gx_msg = AV23Messages.ToJSonString(false);
               context.StatusMessage( context.GetMessage( "Error when CreateAppGAM adding Permission into administrator role - Error:", "")+Gx_msg);
            }
         }
      }

      /// <summary>
      /// Sets up the application's default environment. For the repository-1 GUID, it delegates
      /// creation and then clears the package name. For other GUIDs, it copies the first
      /// environment row of cursor 2 into a new row for this application and updates the
      /// application's dates and current environment.
      /// </summary>
      protected void S121( )
      {
         /* 'CREATECOMPONENTENVIRONMENT' Routine */
         returnInSub = false;
         AV30isEnvironmentOK = false;
         // Same literal as the one chosen in ExecutePrivate, so this path runs only when AV8RepId
         // was 1.
         if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 )
         {
            // Setting Id on the caller's SDT makes the new application id flow back through
            // execute's ref argument.
            AV33Application.gxTpr_Id = AV13AppIdAppGAM;
            new gamapplicationcreatedefaultenvironment(context ).execute(  AV32CacheRepository,  AV8RepId,  AV33Application,  AV34UserGUIDLoged) ;
            // S131 is called here only, and this path only runs for repository 1. That is why
            // AV36AppId, set to 1 earlier, is the id S131 updates.
            S131 ();
            if (returnInSub) return;
            AV30isEnvironmentOK = true;
         }
         else
         {
            /* Using cursor P00GI4 */
            pr_default.execute(2);
            // Cursor 2 takes no parameters. The loop copies only the first row it returns and then
            // breaks.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A311AppGUID = P00GI4_A311AppGUID[0];
               A1RepId = P00GI4_A1RepId[0];
               A577AppEnvGUID = P00GI4_A577AppEnvGUID[0];
               A578AppEnvSrvHost = P00GI4_A578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00GI4_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00GI4_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00GI4_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00GI4_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00GI4_A581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00GI4_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00GI4_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00GI4_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00GI4_n583AppEnvSrvPgmExt[0];
               A715AppEnvName = P00GI4_A715AppEnvName[0];
               n715AppEnvName = P00GI4_n715AppEnvName[0];
               A584AppEnvOrder = P00GI4_A584AppEnvOrder[0];
               A622AppEnvCreDate = P00GI4_A622AppEnvCreDate[0];
               n622AppEnvCreDate = P00GI4_n622AppEnvCreDate[0];
               A623AppEnvCreUser = P00GI4_A623AppEnvCreUser[0];
               n623AppEnvCreUser = P00GI4_n623AppEnvCreUser[0];
               A624AppEnvUpdDate = P00GI4_A624AppEnvUpdDate[0];
               n624AppEnvUpdDate = P00GI4_n624AppEnvUpdDate[0];
               A625AppEnvUpdUser = P00GI4_A625AppEnvUpdUser[0];
               n625AppEnvUpdUser = P00GI4_n625AppEnvUpdUser[0];
               A576AppEnvId = P00GI4_A576AppEnvId[0];
               A131AppId = P00GI4_A131AppId[0];
               A311AppGUID = P00GI4_A311AppGUID[0];
               OV46AppEnvSrvHttps = AV46AppEnvSrvHttps;
               OV51AppEnvUpdDate = AV51AppEnvUpdDate;
               // Set only when a row exists. With no row, no environment is written and the
               // application update below is skipped as well.
               AV30isEnvironmentOK = true;
               AV43AppEnvGUID = A577AppEnvGUID;
               AV53AppEnvSrvHost = A578AppEnvSrvHost;
               AV44AppEnvSrvPort = A579AppEnvSrvPort;
               AV45AppEnvSrvVirDir = A580AppEnvSrvVirDir;
               AV46AppEnvSrvHttps = A581AppEnvSrvHttps;
               AV47AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
               AV54AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
               AV48AppEnvName = A715AppEnvName;
               AV55AppEnvOrder = A584AppEnvOrder;
               AV49AppEnvCreDate = A622AppEnvCreDate;
               AV50AppEnvCreUser = A623AppEnvCreUser;
               AV51AppEnvUpdDate = A624AppEnvUpdDate;
               AV52AppEnvUpdUser = A625AppEnvUpdUser;
               /* Exiting from a For First loop. */
               if (true) break;;
            }
            pr_default.close(2);
         }
         if ( AV30isEnvironmentOK )
         {
            // Repository-1 GUID skips this block because its environment was already created by
            // the delegated call above.
            if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") != 0 )
            {
               /* Using cursor P00GI5 */
               pr_default.execute(3, new Object[] {AV8RepId, AV13AppIdAppGAM});
               // Cursor 3 runs with this repository and application id and its change to
               // AppEnvironment is committed before the copied row is written by cursor 4.
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
               context.CommitDataStores("createappgam",pr_default);
               A1RepId = AV8RepId;
               A131AppId = AV13AppIdAppGAM;
               // The new row always gets environment id 1, whatever id the copied row had, which
               // keeps it aligned with the current-environment id written by cursor 5.
               A576AppEnvId = AV29DefaultEnvironmentId;
               A577AppEnvGUID = AV43AppEnvGUID;
               A578AppEnvSrvHost = AV53AppEnvSrvHost;
               A579AppEnvSrvPort = AV44AppEnvSrvPort;
               // Every null indicator is set to false. Values that were null in the source row are
               // written as their defaults (empty strings, minimum dates) rather than null.
               n579AppEnvSrvPort = false;
               A580AppEnvSrvVirDir = AV45AppEnvSrvVirDir;
               n580AppEnvSrvVirDir = false;
               A581AppEnvSrvHttps = AV46AppEnvSrvHttps;
               A582AppEnvSrvPgmPac = AV47AppEnvSrvPgmPac;
               n582AppEnvSrvPgmPac = false;
               A583AppEnvSrvPgmExt = AV54AppEnvSrvPgmExt;
               n583AppEnvSrvPgmExt = false;
               A715AppEnvName = AV48AppEnvName;
               n715AppEnvName = false;
               A584AppEnvOrder = AV55AppEnvOrder;
               A622AppEnvCreDate = AV49AppEnvCreDate;
               n622AppEnvCreDate = false;
               A623AppEnvCreUser = AV50AppEnvCreUser;
               n623AppEnvCreUser = false;
               A624AppEnvUpdDate = AV51AppEnvUpdDate;
               n624AppEnvUpdDate = false;
               A625AppEnvUpdUser = AV52AppEnvUpdUser;
               n625AppEnvUpdUser = false;
               /* Using cursor P00GI6 */
               pr_default.execute(4, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
               // Status 1 from the write is mapped to Gx_err 1 with GXM_noupdate, as at the end of
               // ExecutePrivate. The procedure carries on either way.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               context.CommitDataStores("createappgam",pr_default);
            }
            // Cursor 5 writes the update and creation dates as AV35Now and both user fields as the
            // logged user GUID. It also sets the current environment id to 1 for this repository
            // and application id.
            n402AppUpdDate = false;
            n403AppUpdUser = false;
            n400AppCreDate = false;
            n401AppCreUser = false;
            n641AppCurEnvId = false;
            /* Using cursor P00GI7 */
            pr_default.execute(5, new Object[] {n402AppUpdDate, AV35Now, n403AppUpdUser, AV34UserGUIDLoged, n400AppCreDate, AV35Now, n401AppCreUser, AV34UserGUIDLoged, (int)(AV13AppIdAppGAM), n641AppCurEnvId, AV29DefaultEnvironmentId, AV8RepId, AV13AppIdAppGAM});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("Application");
            context.CommitDataStores("createappgam",pr_default);
         }
      }

      /// <summary>
      /// Only acts on a database without NLS. RemoveByKey uses the culture codes assigned in
      /// ExecutePrivate, so it removes Arabic, Japanese and both Chinese entries from the menu
      /// being built.
      /// </summary>
      protected void S141( )
      {
         /* 'REMOVEDEFAULTLANGUAGEISNOTSET' Routine */
         returnInSub = false;
         if ( ! AV73isNLS )
         {
            AV12AppMenuBC.gxTpr_Lng.RemoveByKey(new Object[]{AV60Arabic});
            AV12AppMenuBC.gxTpr_Lng.RemoveByKey(new Object[]{AV62Japanese});
            AV12AppMenuBC.gxTpr_Lng.RemoveByKey(new Object[]{AV63SimplifiedChinese});
            AV12AppMenuBC.gxTpr_Lng.RemoveByKey(new Object[]{AV64TraditionalChinese});
         }
      }

      /// <summary>
      /// Same filter as S141, applied to the menu option in AV17AppMenuOptionBC. It must run after
      /// that option's JSON load.
      /// </summary>
      protected void S151( )
      {
         /* 'REMOVEDEFAULTLANGUAGEISNOTSETAPPMENUOPTION' Routine */
         returnInSub = false;
         if ( ! AV73isNLS )
         {
            AV17AppMenuOptionBC.gxTpr_Lng.RemoveByKey(new Object[]{AV60Arabic});
            AV17AppMenuOptionBC.gxTpr_Lng.RemoveByKey(new Object[]{AV62Japanese});
            AV17AppMenuOptionBC.gxTpr_Lng.RemoveByKey(new Object[]{AV63SimplifiedChinese});
            AV17AppMenuOptionBC.gxTpr_Lng.RemoveByKey(new Object[]{AV64TraditionalChinese});
         }
      }

      /// <summary>
      /// Cursor 6 takes the repository id and only its first row is used. The role id found there
      /// feeds S111, and the external id read alongside it is not used here.
      /// </summary>
      protected void S161( )
      {
         /* 'GETADMINISTRATORROLE' Routine */
         returnInSub = false;
         /* Using cursor P00GI8 */
         pr_default.execute(6, new Object[] {AV8RepId});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A3RoleExtId = P00GI8_A3RoleExtId[0];
            n3RoleExtId = P00GI8_n3RoleExtId[0];
            A1RepId = P00GI8_A1RepId[0];
            A2RoleId = P00GI8_A2RoleId[0];
            AV38AdminRoleId = A2RoleId;
            /* Exiting from a For First loop. */
            if (true) break;;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Cursor 7 sets the package name of environment 1 of application AV36AppId in this
      /// repository. The false null indicator stores an empty string rather than null.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATEDEFAULTENVIRONMENT' Routine */
         returnInSub = false;
         AV42PackageName = "";
         n582AppEnvSrvPgmPac = false;
         n580AppEnvSrvVirDir = false;
         /* Using cursor P00GI10 */
         pr_default.execute(7, new Object[] {n582AppEnvSrvPgmPac, AV42PackageName, AV8RepId, AV36AppId, AV29DefaultEnvironmentId});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
      }

      /// <summary>
      /// Runs on every exit from ExecutePrivate. The commit here makes the last changes persistent
      /// even on early returns. Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "createappgam",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field before a run. The ordinal position of each buffer set in the
      /// pr_default list is the cursor index used with pr_default.execute, and rows are read
      /// through element 0 of those arrays.
      /// </summary>
      public override void initialize( )
      {
         AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // The current time is not kept from a previous run. ExecutePrivate sets AV35Now to the
         // current time afresh.
         AV35Now = (DateTime)(DateTime.MinValue);
         AV57Spanish = "";
         AV58English = "";
         AV60Arabic = "";
         AV65Italian = "";
         AV61German = "";
         AV62Japanese = "";
         AV63SimplifiedChinese = "";
         AV64TraditionalChinese = "";
         AV66Portuguese = "";
         AV70PathGAMInitRecourses = "";
         AV71GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV74namespace = "";
         AV75dbms = "";
         AV9ApplicationBC = new SdtApplication(context);
         P00GI2_A311AppGUID = new string[] {""} ;
         P00GI2_A1RepId = new int[1] ;
         P00GI2_A131AppId = new long[1] ;
         A311AppGUID = "";
         AV28AppGUID = "";
         AV26AppPropterty = new SdtApplication_Property(context);
         Gx_msg = "";
         // The file object is rooted at the application's physical path. ExecutePrivate then sets
         // Source to each JSON file under the resources path.
         AV68File = new GxFile(context.GetPhysicalPath());
         AV12AppMenuBC = new SdtAppMenu(context);
         AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         Gx_emsg = "";
         AV41GAMVersion = "";
         AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
         GXt_char1 = "";
         AV32CacheRepository = new SdtCacheRepository(context);
         P00GI4_A311AppGUID = new string[] {""} ;
         P00GI4_A1RepId = new int[1] ;
         P00GI4_A577AppEnvGUID = new string[] {""} ;
         P00GI4_A578AppEnvSrvHost = new string[] {""} ;
         P00GI4_A579AppEnvSrvPort = new int[1] ;
         P00GI4_n579AppEnvSrvPort = new bool[] {false} ;
         P00GI4_A580AppEnvSrvVirDir = new string[] {""} ;
         P00GI4_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00GI4_A581AppEnvSrvHttps = new bool[] {false} ;
         P00GI4_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00GI4_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00GI4_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00GI4_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00GI4_A715AppEnvName = new string[] {""} ;
         P00GI4_n715AppEnvName = new bool[] {false} ;
         P00GI4_A584AppEnvOrder = new int[1] ;
         P00GI4_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
         P00GI4_n622AppEnvCreDate = new bool[] {false} ;
         P00GI4_A623AppEnvCreUser = new string[] {""} ;
         P00GI4_n623AppEnvCreUser = new bool[] {false} ;
         P00GI4_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00GI4_n624AppEnvUpdDate = new bool[] {false} ;
         P00GI4_A625AppEnvUpdUser = new string[] {""} ;
         P00GI4_n625AppEnvUpdUser = new bool[] {false} ;
         P00GI4_A576AppEnvId = new long[1] ;
         P00GI4_A131AppId = new long[1] ;
         A577AppEnvGUID = "";
         A578AppEnvSrvHost = "";
         A580AppEnvSrvVirDir = "";
         A582AppEnvSrvPgmPac = "";
         A583AppEnvSrvPgmExt = "";
         A715AppEnvName = "";
         A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
         A623AppEnvCreUser = "";
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         A625AppEnvUpdUser = "";
         AV46AppEnvSrvHttps = false;
         OV51AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         // The copied update date is preset to now, and S121 overwrites it when cursor 2 returns a
         // row.
         AV51AppEnvUpdDate = DateTimeUtil.Now( context);
         AV43AppEnvGUID = "";
         AV53AppEnvSrvHost = "";
         AV45AppEnvSrvVirDir = "";
         AV47AppEnvSrvPgmPac = "";
         AV54AppEnvSrvPgmExt = "";
         AV48AppEnvName = "";
         AV49AppEnvCreDate = (DateTime)(DateTime.MinValue);
         AV50AppEnvCreUser = "";
         AV52AppEnvUpdUser = "";
         A402AppUpdDate = (DateTime)(DateTime.MinValue);
         A403AppUpdUser = "";
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         A401AppCreUser = "";
         P00GI8_A3RoleExtId = new string[] {""} ;
         P00GI8_n3RoleExtId = new bool[] {false} ;
         P00GI8_A1RepId = new int[1] ;
         P00GI8_A2RoleId = new long[1] ;
         A3RoleExtId = "";
         AV42PackageName = "";
         // The GAM data store provider has no cursors, so all reads and writes in this procedure
         // go through pr_default.
         pr_gam = new DataStoreProvider(context, new GeneXus.Security.API.createappgam__gam(),
            new Object[][] {
            }
         );
         // Entries with empty arrays belong to cursors that only write (indexes 1, 3, 4, 5 and 7).
         // Indexes 0, 2 and 6 fill the P00GI2, P00GI4 and P00GI8 arrays respectively.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.createappgam__default(),
            new Object[][] {
                new Object[] {
               P00GI2_A311AppGUID, P00GI2_A1RepId, P00GI2_A131AppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00GI4_A311AppGUID, P00GI4_A1RepId, P00GI4_A577AppEnvGUID, P00GI4_A578AppEnvSrvHost, P00GI4_A579AppEnvSrvPort, P00GI4_n579AppEnvSrvPort, P00GI4_A580AppEnvSrvVirDir, P00GI4_n580AppEnvSrvVirDir, P00GI4_A581AppEnvSrvHttps, P00GI4_A582AppEnvSrvPgmPac,
               P00GI4_n582AppEnvSrvPgmPac, P00GI4_A583AppEnvSrvPgmExt, P00GI4_n583AppEnvSrvPgmExt, P00GI4_A715AppEnvName, P00GI4_n715AppEnvName, P00GI4_A584AppEnvOrder, P00GI4_A622AppEnvCreDate, P00GI4_n622AppEnvCreDate, P00GI4_A623AppEnvCreUser, P00GI4_n623AppEnvCreUser,
               P00GI4_A624AppEnvUpdDate, P00GI4_n624AppEnvUpdDate, P00GI4_A625AppEnvUpdUser, P00GI4_n625AppEnvUpdUser, P00GI4_A576AppEnvId, P00GI4_A131AppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00GI8_A3RoleExtId, P00GI8_n3RoleExtId, P00GI8_A1RepId, P00GI8_A2RoleId
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Repository id from the caller. It keys every lookup, delete and save, and the value 1
      /// selects the fixed-id and repository-1 GUID paths.
      /// </summary>
      private int AV8RepId ;
      private int A1RepId ;
      private int GX_INS138 ;
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int AV44AppEnvSrvPort ;
      private int AV55AppEnvOrder ;
      private int GX_INS105 ;
      private int A573AppOrder ;
      private long AV29DefaultEnvironmentId ;
      private long AV36AppId ;
      private long A131AppId ;
      /// <summary>
      /// Application id read after the application Save. Menus, options, permissions and
      /// environment rows are all attached to it.
      /// </summary>
      private long AV13AppIdAppGAM ;
      private long AV14MainMenuId ;
      private long AV37RepositoryMenuId ;
      private long AV16SettingsMenuId ;
      /// <summary>
      /// Administrator role id set by S161 and read by every S111 grant.
      /// </summary>
      private long AV38AdminRoleId ;
      private long A576AppEnvId ;
      private long A641AppCurEnvId ;
      private long A2RoleId ;
      private string AV34UserGUIDLoged ;
      private string AV57Spanish ;
      private string AV58English ;
      private string AV60Arabic ;
      private string AV65Italian ;
      private string AV61German ;
      private string AV62Japanese ;
      private string AV63SimplifiedChinese ;
      private string AV64TraditionalChinese ;
      private string AV66Portuguese ;
      private string A311AppGUID ;
      private string AV28AppGUID ;
      private string Gx_msg ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string Gx_emsg ;
      private string AV41GAMVersion ;
      private string GXt_char1 ;
      private string A577AppEnvGUID ;
      private string A578AppEnvSrvHost ;
      private string A580AppEnvSrvVirDir ;
      private string A582AppEnvSrvPgmPac ;
      private string A583AppEnvSrvPgmExt ;
      private string A715AppEnvName ;
      private string AV43AppEnvGUID ;
      private string AV53AppEnvSrvHost ;
      private string AV45AppEnvSrvVirDir ;
      private string AV47AppEnvSrvPgmPac ;
      private string AV54AppEnvSrvPgmExt ;
      private string AV48AppEnvName ;
      private string AV42PackageName ;
      private DateTime AV35Now ;
      private DateTime A622AppEnvCreDate ;
      private DateTime A624AppEnvUpdDate ;
      private DateTime OV51AppEnvUpdDate ;
      private DateTime AV51AppEnvUpdDate ;
      private DateTime AV49AppEnvCreDate ;
      private DateTime A402AppUpdDate ;
      private DateTime A400AppCreDate ;
      /// <summary>
      /// True unless the DBMS setting equals "informix". When false, S141 and S151 strip four
      /// languages.
      /// </summary>
      private bool AV73isNLS ;
      private bool AV76isJava ;
      /// <summary>
      /// Early-exit flag of the private routines. Each routine resets it to false on entry, and
      /// after each call ExecutePrivate runs cleanup and returns if it is set.
      /// </summary>
      private bool returnInSub ;
      private bool n347AppPropValue ;
      private bool AV25StatusBC ;
      private bool AV30isEnvironmentOK ;
      /// <summary>
      /// Null indicators for the environment columns. Cursor reads fill them, and S121 sets them to
      /// false before writing so that values are stored as non-null.
      /// </summary>
      private bool n579AppEnvSrvPort ;
      private bool n580AppEnvSrvVirDir ;
      private bool A581AppEnvSrvHttps ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n583AppEnvSrvPgmExt ;
      private bool n715AppEnvName ;
      private bool n622AppEnvCreDate ;
      private bool n623AppEnvCreUser ;
      private bool n624AppEnvUpdDate ;
      private bool n625AppEnvUpdUser ;
      private bool OV46AppEnvSrvHttps ;
      private bool AV46AppEnvSrvHttps ;
      private bool n402AppUpdDate ;
      private bool n403AppUpdUser ;
      private bool n400AppCreDate ;
      private bool n401AppCreUser ;
      private bool n641AppCurEnvId ;
      private bool n3RoleExtId ;
      private string AV67DBVersion ;
      private string AV70PathGAMInitRecourses ;
      private string AV74namespace ;
      private string AV75dbms ;
      private string A347AppPropValue ;
      private string A623AppEnvCreUser ;
      private string A625AppEnvUpdUser ;
      private string AV50AppEnvCreUser ;
      private string AV52AppEnvUpdUser ;
      private string A403AppUpdUser ;
      private string A401AppCreUser ;
      private string A3RoleExtId ;
      private GxFile AV68File ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV19Errors ;
      private SdtApplicationSDT AV33Application ;
      private SdtApplicationSDT aP0_Application ;
      private SdtGAMGeneralSettingSDT AV71GAMGeneralSettingSDT ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row output buffers bound to cursor 0 in initialize. Each row read overwrites
      /// element 0.
      /// </summary>
      private string[] P00GI2_A311AppGUID ;
      private int[] P00GI2_A1RepId ;
      private long[] P00GI2_A131AppId ;
      private SdtApplication AV9ApplicationBC ;
      private SdtApplication_Property AV26AppPropterty ;
      private SdtAppMenu AV12AppMenuBC ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV23Messages ;
      private SdtAppPermission AV15AppPermissionBC ;
      private SdtAppMenuOption AV17AppMenuOptionBC ;
      private SdtAppMenuOption_Property AV39AppMenuOptionPropBC ;
      private SdtRoleAppPrm AV22RoleAppPrmBC ;
      private SdtCacheRepository AV32CacheRepository ;
      private string[] P00GI4_A311AppGUID ;
      private int[] P00GI4_A1RepId ;
      private string[] P00GI4_A577AppEnvGUID ;
      private string[] P00GI4_A578AppEnvSrvHost ;
      private int[] P00GI4_A579AppEnvSrvPort ;
      private bool[] P00GI4_n579AppEnvSrvPort ;
      private string[] P00GI4_A580AppEnvSrvVirDir ;
      private bool[] P00GI4_n580AppEnvSrvVirDir ;
      private bool[] P00GI4_A581AppEnvSrvHttps ;
      private string[] P00GI4_A582AppEnvSrvPgmPac ;
      private bool[] P00GI4_n582AppEnvSrvPgmPac ;
      private string[] P00GI4_A583AppEnvSrvPgmExt ;
      private bool[] P00GI4_n583AppEnvSrvPgmExt ;
      private string[] P00GI4_A715AppEnvName ;
      private bool[] P00GI4_n715AppEnvName ;
      private int[] P00GI4_A584AppEnvOrder ;
      private DateTime[] P00GI4_A622AppEnvCreDate ;
      private bool[] P00GI4_n622AppEnvCreDate ;
      private string[] P00GI4_A623AppEnvCreUser ;
      private bool[] P00GI4_n623AppEnvCreUser ;
      private DateTime[] P00GI4_A624AppEnvUpdDate ;
      private bool[] P00GI4_n624AppEnvUpdDate ;
      private string[] P00GI4_A625AppEnvUpdUser ;
      private bool[] P00GI4_n625AppEnvUpdUser ;
      private long[] P00GI4_A576AppEnvId ;
      private long[] P00GI4_A131AppId ;
      private string[] P00GI8_A3RoleExtId ;
      private bool[] P00GI8_n3RoleExtId ;
      private int[] P00GI8_A1RepId ;
      private long[] P00GI8_A2RoleId ;
   }

}
