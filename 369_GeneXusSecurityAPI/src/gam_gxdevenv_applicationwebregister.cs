/*
 * Registers a web application for an IDE connection in the repository that the connection check
 * returns. If an application with the requested GUID already exists in that repository, it is
 * updated; otherwise a new one is inserted. execute stores its arguments in fields, initialize
 * builds the cursor buffers and the data-store providers, and ExecutePrivate validates the
 * connection and then takes either the update path (S111, then the application row update) or the
 * insert path (S131, gamapplicationinsert, S121). The subroutines share state only through the AV
 * fields, the A/n column buffers and the returnInSub flag, which they check after each call to
 * decide whether to stop early. When AV16isOK ends true, S141 touches the user's role and the data
 * stores are committed; otherwise they are rolled back. The two nested helper classes hold the SQL
 * text and copy result columns into the buffer arrays.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose public entry points copy arguments into fields, run the body and copy
	/// the results back, so one instance carries all state for one call.
	/// </summary>
	public class gam_gxdevenv_applicationwebregister : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it makes its own context and loads data stores. Setting IsMain
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public gam_gxdevenv_applicationwebregister( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both the "GAM" and the "Gam" stores are fetched by name. The providers that actually
			// run the SQL are created later in initialize.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			// Only this constructor sets IsMain to true, so only a standalone run closes the
			// connections in cleanup.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// Constructor for calls made from another procedure: it shares the caller's context.
		/// IsMain is false, so cleanup leaves the caller's connections and transaction open.
		/// </summary>
		public gam_gxdevenv_applicationwebregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Main entry point. aP1_ApplicationCreate is passed by ref and comes back with Id and
		/// client credentials filled in; aP2_isOK is true only when registration succeeded;
		/// aP3_Errors holds the messages when it did not.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
							 ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37ApplicationCreate = aP1_ApplicationCreate;
			this.AV16isOK = false ;
			// initialize, called next, assigns AV14Errors a new empty collection again. The caller
			// therefore always gets the collection left by the body, never this one.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Must run before the body, because it creates pr_default and every P00AJ buffer array
			// that the cursor loops read from.
			initialize();
			ExecuteImpl();
			// The request object is handed back through the ref parameter, so fields the body set
			// on it (Id, Clientid, Clientsecret, Clientencriptionkey, and the environment Guid
			// from S131) reach the caller.
			aP1_ApplicationCreate=this.AV37ApplicationCreate;
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Variant that returns the error collection as its value. The out errors argument lands in
		/// the aP3_Errors field, and the method then returns AV14Errors, which holds the same
		/// collection after execute.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
														 ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
														 out bool aP2_isOK )
		{
			execute(aP0_GAMGX_IDE_Connection, ref aP1_ApplicationCreate, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Same argument and result copying as execute, but run through SubmitImpl and without the
		/// explicit initialize call. The out values are read back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
								   ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37ApplicationCreate = aP1_ApplicationCreate;
			this.AV16isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_ApplicationCreate=this.AV37ApplicationCreate;
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Body of the procedure. It validates the caller, requires a non-empty application GUID,
		/// looks the application up, updates or inserts it, optionally updates the user's role, and
		/// then commits or rolls back. Every exit path goes through cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16isOK = false ;
			// Checks the IDE connection and its user. It fills AV12CacheRepository and AV29User
			// and replaces AV14Errors with its own error collection.
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV28GAMGX_IDE_Connection, out  AV12CacheRepository, out  AV29User, out  AV14Errors) ;
			// Any validation error ends the run before any database work. AV16isOK stays false and
			// no explicit commit or rollback is issued.
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The logged-in user's GUID is reused as the updater and creator value on every row
			// written below.
			AV39UserGUIDLoged = AV29User.gxTpr_Guid;
			// Environment id 1 plays two roles. It is the id excluded by the P00AJ4 and P00AJ12
			// searches, and it is the id and order given to the default environment that is
			// created or updated.
			AV46DefaultEnvironmentId = 1;
			// One timestamp stamps every update and create date in this run. It is passed by ref
			// to gamgeneratetoken, so that call can change it before later rows use it.
			AV27Now = DateTimeUtil.Now( context);
			AV41isJava = false;
			// A GUID that is empty after right-trimming (for example "   ") yields error code 39,
			// with its text taken from gxdomaingamerrormessages, and stops the run before any
			// query.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Guid)) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 39;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
				cleanup();
				return  ;
			}
			// Tracing writes the application name, GUID and languages as JSON to the status
			// output. It does not change the result.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "Registering WebApplication: %1   GUID: %2", AV37ApplicationCreate.gxTpr_Name, AV37ApplicationCreate.gxTpr_Guid, "", "", "", "", "", "", "")) ;
				context.StatusMessage( StringUtil.Format( "WebApplication Languages: %1 ", AV37ApplicationCreate.gxTpr_Languages.ToJSonString(false), "", "", "", "", "", "", "", "")) ;
			}
			// Row-found flag for P00AJ2. It stays 0 when no application with this GUID exists in
			// the repository, which sends the run down the insert branch below.
			AV47GXLvl26 = 0;
			/* Using cursor P00AJ2 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Guid});
			// Status 101 marks the end of the rows. The break at the end of the body means at most
			// one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A311AppGUID = P00AJ2_A311AppGUID[0];
				A1RepId = P00AJ2_A1RepId[0];
				A131AppId = P00AJ2_A131AppId[0];
				A641AppCurEnvId = P00AJ2_A641AppCurEnvId[0];
				n641AppCurEnvId = P00AJ2_n641AppCurEnvId[0];
				A403AppUpdUser = P00AJ2_A403AppUpdUser[0];
				n403AppUpdUser = P00AJ2_n403AppUpdUser[0];
				A402AppUpdDate = P00AJ2_A402AppUpdDate[0];
				n402AppUpdDate = P00AJ2_n402AppUpdDate[0];
				A867AppCliId = P00AJ2_A867AppCliId[0];
				n867AppCliId = P00AJ2_n867AppCliId[0];
				A868AppCliSecret = P00AJ2_A868AppCliSecret[0];
				n868AppCliSecret = P00AJ2_n868AppCliSecret[0];
				A913AppCliEncKey = P00AJ2_A913AppCliEncKey[0];
				AV47GXLvl26 = 1;
				// Copies the stored AppId into the request first, because S111 filters
				// environments by it, S141 tests it, and the caller receives it.
				AV37ApplicationCreate.gxTpr_Id = A131AppId;
				// Updates the application's non-default environment (or creates the default one)
				// before the application row itself. On early exit, cursor 0 is closed before
				// cleanup.
				S111( ) ;
				if (returnInSub)
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// New values for the row: the current environment becomes the default id, updater
				// and date are set, and the n flags set to false tell P00AJ3 to store these values
				// instead of null.
				A641AppCurEnvId = AV46DefaultEnvironmentId;
				n641AppCurEnvId = false;
				A403AppUpdUser = AV39UserGUIDLoged;
				n403AppUpdUser = false;
				A402AppUpdDate = AV27Now;
				n402AppUpdDate = false;
				// Only Id and Languages are filled before gam_gxdevenv_applanguages is called, so
				// that procedure sees a partially filled application object.
				AV9Application.gxTpr_Id = AV37ApplicationCreate.gxTpr_Id;
				AV9Application.gxTpr_Languages = AV37ApplicationCreate.gxTpr_Languages;
				new gam_gxdevenv_applanguages(context ).execute(  AV12CacheRepository,  AV9Application) ;
				// On update, the client id, secret and encryption key already stored are returned
				// to the caller unchanged. New tokens are generated only on the insert path.
				AV37ApplicationCreate.gxTpr_Clientid = A867AppCliId;
				AV37ApplicationCreate.gxTpr_Clientsecret = A868AppCliSecret;
				AV37ApplicationCreate.gxTpr_Clientencriptionkey = A913AppCliEncKey;
				// Success is recorded before the update statement runs. The commit or rollback
				// below then depends only on this flag.
				AV16isOK = true;
				/* Using cursor P00AJ3 */
				pr_default.execute(1, new Object[] {n641AppCurEnvId, A641AppCurEnvId, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
				pr_default.close(1);
				// Marks the Application table as changed in the provider's smart cache, so later
				// cached reads of that table are treated as stale.
				pr_default.SmartCacheProvider.SetUpdated("Application");
				if (true) break;
			}
			// Closing cursor 0 here covers both cases: a row was processed and the loop broke, or
			// no row was found.
			pr_default.close(0);
			if ( AV47GXLvl26 == 0 )
			{
				GXt_char1 = "";
				// Two tokens are generated with the same argument 40, one for the client id and
				// one for the client secret. The encryption key is left empty.
				new gamgeneratetoken(context ).execute(  AV12CacheRepository,  40, ref  AV27Now, out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Clientid = GXt_char1;
				GXt_char1 = "";
				new gamgeneratetoken(context ).execute(  AV12CacheRepository,  40, ref  AV27Now, out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Clientsecret = GXt_char1;
				AV37ApplicationCreate.gxTpr_Clientencriptionkey = "";
				// Builds the new application from the request. Fixed settings: Type 1, access
				// requires permission, menu options without permission are not returned, not a
				// base application, absolute URL per environment.
				AV9Application.gxTpr_Type = 1;
				AV9Application.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Guid;
				AV9Application.gxTpr_Version = AV37ApplicationCreate.gxTpr_Version;
				AV9Application.gxTpr_Name = AV37ApplicationCreate.gxTpr_Name;
				AV9Application.gxTpr_Description = AV37ApplicationCreate.gxTpr_Description;
				AV9Application.gxTpr_Companyname = AV37ApplicationCreate.gxTpr_Companyname;
				AV9Application.gxTpr_Copyright = AV37ApplicationCreate.gxTpr_Copyright;
				AV9Application.gxTpr_Languages = AV37ApplicationCreate.gxTpr_Languages;
				AV9Application.gxTpr_Accessrequirespermission = true;
				AV9Application.gxTpr_Returnmenuoptionswithoutpermission = false;
				AV9Application.gxTpr_Isbaseapplication = false;
				// The client id falls back to the application GUID when the generated token is
				// empty after trimming. Example: if the token call gives "", Clientid becomes the
				// request Guid.
				AV9Application.gxTpr_Clientid = (String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Clientid)) ? AV37ApplicationCreate.gxTpr_Guid : AV37ApplicationCreate.gxTpr_Clientid);
				AV9Application.gxTpr_Clientsecret = AV37ApplicationCreate.gxTpr_Clientsecret;
				AV9Application.gxTpr_Clientencryptionkey = AV37ApplicationCreate.gxTpr_Clientencriptionkey;
				AV9Application.gxTpr_Useabsoluteurlbyenvironment = true;
				// The account activation object is a fixed text with a %1 placeholder after
				// ActivationKey=.
				AV9Application.gxTpr_Accountactivationobject = "gamexampleactivateuseraccount?ActivationKey=%1";
				// Fills AV9Application.Environment from the request URL. It also sets
				// AV36AppEnvSrvPgmPac, AV35AppEnvSrvPgmExt and the parsed host fields that
				// S121/S167 read later.
				S131( ) ;
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// Insert parameters: the repository id and the logged-in user's GUID.
				AV40GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV12CacheRepository.gxTpr_Id;
				AV40GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV39UserGUIDLoged;
				// Inserts the application and replaces AV14Errors with the insert's error
				// collection. The assigned Id is copied back to the request even when errors come
				// back.
				new gamapplicationinsert(context ).execute(  AV12CacheRepository,  AV40GAMApplicationInsertParSDT, ref  AV9Application, out  AV14Errors) ;
				AV37ApplicationCreate.gxTpr_Id = AV9Application.gxTpr_Id;
				// Only an insert without errors goes on to create or adjust environments and sets
				// success. Otherwise AV16isOK stays false and the rollback below undoes the work.
				if ( AV14Errors.Count == 0 )
				{
					S121( ) ;
					if (returnInSub)
					{
						cleanup();
						return;
					}
					AV16isOK = true;
				}
			}
			// S141 runs inside the same transaction as the application changes, so its role update
			// is committed or discarded together with them.
			if ( AV16isOK )
			{
				S141( ) ;
				if (returnInSub)
				{
					cleanup();
					return;
				}
				context.CommitDataStores("gam_gxdevenv_applicationwebregister",pr_default);
			}
			else
			{
				// Reached on an insert with errors. Everything written through pr_default in this
				// run, including environment rows, is rolled back.
				context.RollbackDataStores("gam_gxdevenv_applicationwebregister",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// UPDATE_ENVIRONMENT routine. It locates the first environment of the application whose id
		/// is not the default id. If it finds one, it overwrites that environment's name, host,
		/// port, virtual directory, HTTPS flag and optionally the package from the request. If it
		/// finds none, it fills the environment data, creates the default environment and runs
		/// S121.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATE_ENVIRONMENT' Routine */
			returnInSub = false;
			// Reset on every call. It is cleared only when AV41isJava is set and the row's GUID
			// equals one of two fixed GUID values.
			AV45UpdatePackage = true;
			AV48GXLvl97 = 0;
			/* Using cursor P00AJ4 */
			pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Id, AV46DefaultEnvironmentId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A576AppEnvId = P00AJ4_A576AppEnvId[0];
				A131AppId = P00AJ4_A131AppId[0];
				A1RepId = P00AJ4_A1RepId[0];
				A311AppGUID = P00AJ4_A311AppGUID[0];
				A715AppEnvName = P00AJ4_A715AppEnvName[0];
				n715AppEnvName = P00AJ4_n715AppEnvName[0];
				A578AppEnvSrvHost = P00AJ4_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00AJ4_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00AJ4_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00AJ4_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00AJ4_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = P00AJ4_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = P00AJ4_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00AJ4_n582AppEnvSrvPgmPac[0];
				A311AppGUID = P00AJ4_A311AppGUID[0];
				AV48GXLvl97 = 1;
				if ( AV41isJava )
				{
					if ( ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 ) || ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 ) )
					{
						AV45UpdatePackage = false;
					}
				}
				// Both the environment name and the URL parts come from the request environment. A
				// null name from the database is irrelevant, because it is overwritten and marked
				// non-null.
				A715AppEnvName = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
				n715AppEnvName = false;
				// gamparseurl splits the URL into an HTTPS flag, host, port and virtual directory.
				// These shared fields are read again later by S131 and S167.
				new gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
				A578AppEnvSrvHost = AV15Host;
				A579AppEnvSrvPort = AV18Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV23VirtualDirectory;
				n580AppEnvSrvVirDir = false;
				A581AppEnvSrvHttps = AV21SecureProtocol;
				if ( AV45UpdatePackage )
				{
					// A package name that is empty after trimming, or the literal text "null", is
					// stored as an empty string. Example: "null" gives "", "com.app" gives
					// "com.app".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) && ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") != 0 ) )
					{
						A582AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
						n582AppEnvSrvPgmPac = false;
					}
					else
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
					}
				}
				// The extension and package fields set here are not written by P00AJ5; only the
				// statements in S167 write an extension column.
				if ( AV41isJava )
				{
					AV35AppEnvSrvPgmExt = "";
				}
				else
				{
					AV36AppEnvSrvPgmPac = "";
					AV35AppEnvSrvPgmExt = "aspx";
				}
				/* Using cursor P00AJ5 */
				pr_default.execute(3, new Object[] {n715AppEnvName, A715AppEnvName, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				if (true) break;
			}
			pr_default.close(2);
			// No environment with a non-default id exists, so the default environment is built
			// from the request instead.
			if ( AV48GXLvl97 == 0 )
			{
				S131( ) ;
				if (returnInSub) return;
				AV9Application.gxTpr_Id = AV37ApplicationCreate.gxTpr_Id;
				// The default environment gets id 1 and the same value as its order, because the
				// order is copied from the id. Example: id 1 gives order 1.
				AV9Application.gxTpr_Environment.gxTpr_Id = AV46DefaultEnvironmentId;
				AV9Application.gxTpr_Environment.gxTpr_Order = (int)(AV9Application.gxTpr_Environment.gxTpr_Id);
				// Creates the default environment for the application in the cached repository,
				// with the logged-in user as author.
				new gamapplicationcreatedefaultenvironment(context ).execute(  AV12CacheRepository,  AV12CacheRepository.gxTpr_Id,  AV9Application,  AV39UserGUIDLoged) ;
				// S121 then re-walks every application row through S167. That call uses the URL
				// parts and package/extension fields that S131 just set.
				S121( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// FILL_ENVIRONMENT routine. It copies the request environment into
		/// AV9Application.Environment and sets the package and extension fields. A missing
		/// environment GUID is generated and also written back to the request, so the caller sees
		/// it.
		/// </summary>
		protected void S131( )
		{
			/* 'FILL_ENVIRONMENT' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid = GXt_char1;
			}
			AV9Application.gxTpr_Environment.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid;
			AV9Application.gxTpr_Environment.gxTpr_Name = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
			// Parses the URL again and overwrites AV21SecureProtocol, AV15Host, AV18Port and
			// AV23VirtualDirectory, which S167 reads afterwards.
			new gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
			AV9Application.gxTpr_Environment.gxTpr_Host = AV15Host;
			AV9Application.gxTpr_Environment.gxTpr_Port = AV18Port;
			AV9Application.gxTpr_Environment.gxTpr_Secureprotocol = AV21SecureProtocol;
			AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory = AV23VirtualDirectory;
			// With AV41isJava set, the package comes from the request (empty or "null" becomes "")
			// and the extension is empty. Otherwise the package is empty and the extension is
			// "aspx".
			if ( AV41isJava )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) && ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") != 0 ) )
				{
					AV36AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
				}
				else
				{
					AV36AppEnvSrvPgmPac = "";
				}
				AV35AppEnvSrvPgmExt = "";
			}
			else
			{
				AV36AppEnvSrvPgmPac = "";
				AV35AppEnvSrvPgmExt = "aspx";
			}
			AV9Application.gxTpr_Environment.gxTpr_Programpackage = AV36AppEnvSrvPgmPac;
			AV9Application.gxTpr_Environment.gxTpr_Programextension = AV35AppEnvSrvPgmExt;
		}

		/// <summary>
		/// UPDATECURRENTUSERREPOSITORYROLE routine. It chooses a role for the current user: the
		/// user's main role in the repository if one is set, otherwise the role of the first
		/// membership row. It then rewrites that role's RoleExtId under an update lock.
		/// </summary>
		protected void S141( )
		{
			/* 'UPDATECURRENTUSERREPOSITORYROLE' Routine */
			returnInSub = false;
			// An application id of 0 means no id was obtained, and the whole role step is skipped.
			if ( AV37ApplicationCreate.gxTpr_Id != 0 )
			{
				AV31AdminRoleId = 0;
				/* Execute user subroutine: 'LOADUSERMAINROLE' */
				S151 ();
				if (returnInSub) return;
				// 0 means S151 found no main role (no UserRepository row), so the first
				// UserMembership row for this user and repository is used instead.
				if ( AV30UserRepMainRoleId != 0 )
				{
					AV31AdminRoleId = AV30UserRepMainRoleId;
				}
				else
				{
					/* Using cursor P00AJ7 */
					pr_default.execute(5, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
					// The break keeps only the first membership row. If none exists,
					// AV31AdminRoleId stays 0 and no role is touched.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1RepId = P00AJ7_A1RepId[0];
						A286UserGUID = P00AJ7_A286UserGUID[0];
						A78UserMemRoleRoleId = P00AJ7_A78UserMemRoleRoleId[0];
						AV31AdminRoleId = A78UserMemRoleRoleId;
						if (true) break;
					}
					pr_default.close(5);
				}
				if ( AV31AdminRoleId != 0 )
				{
					/* Using cursor P00AJ8 */
					pr_default.execute(6, new Object[] {AV12CacheRepository.gxTpr_Id, AV31AdminRoleId});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A2RoleId = P00AJ8_A2RoleId[0];
						A1RepId = P00AJ8_A1RepId[0];
						A3RoleExtId = P00AJ8_A3RoleExtId[0];
						n3RoleExtId = P00AJ8_n3RoleExtId[0];
						// An empty external id is replaced by AV38ExternalId. A non-empty one
						// keeps its value, but P00AJ9 still writes it back.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
						{
							A3RoleExtId = AV38ExternalId;
							n3RoleExtId = false;
						}
						/* Using cursor P00AJ9 */
						pr_default.execute(7, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("Role");
						if (true) break;
					}
					pr_default.close(6);
				}
			}
		}

		/// <summary>
		/// LOADUSERMAINROLE routine. It sets AV30UserRepMainRoleId from the UserRepository row for
		/// the current user and repository, or to 0 when no such row exists.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADUSERMAINROLE' Routine */
			returnInSub = false;
			// Row-found flag. It stays 0 when no UserRepository row matches, which forces
			// AV30UserRepMainRoleId to 0 below.
			AV51GXLvl208 = 0;
			/* Using cursor P00AJ10 */
			pr_default.execute(8, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1RepId = P00AJ10_A1RepId[0];
				A286UserGUID = P00AJ10_A286UserGUID[0];
				A503UserRepMainRoleId = P00AJ10_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00AJ10_n503UserRepMainRoleId[0];
				AV51GXLvl208 = 1;
				AV30UserRepMainRoleId = A503UserRepMainRoleId;
				if (true) break;
			}
			pr_default.close(8);
			if ( AV51GXLvl208 == 0 )
			{
				AV30UserRepMainRoleId = 0;
			}
		}

		/// <summary>
		/// UPDATEAPPLICATIONDEFAULTENVIRONMENT routine. P00AJ11 has no WHERE clause, so it walks
		/// every Application row in the table, ordered by AppType descending and under an update
		/// lock. For each row it runs S167 with that row's repository and application ids.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDATEAPPLICATIONDEFAULTENVIRONMENT' Routine */
			returnInSub = false;
			/* Using cursor P00AJ11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A897AppType = P00AJ11_A897AppType[0];
				A1RepId = P00AJ11_A1RepId[0];
				A131AppId = P00AJ11_A131AppId[0];
				A311AppGUID = P00AJ11_A311AppGUID[0];
				// S167 reads AV44RepId and AV43AppId as its query keys. It also uses A1RepId and
				// A131AppId, which are left holding this row's values, when it inserts.
				AV44RepId = A1RepId;
				AV43AppId = A131AppId;
				// Reset for each row, then cleared for the two fixed GUID values when AV41isJava
				// is set.
				AV45UpdatePackage = true;
				if ( AV41isJava )
				{
					if ( ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 ) || ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 ) )
					{
						AV45UpdatePackage = false;
					}
				}
				// If S167 asks for an early exit, cursor 9 is closed and returnInSub stays true,
				// so the callers also stop.
				S167( ) ;
				if (returnInSub)
				{
					pr_default.close(9);
					returnInSub = true;
					if (true) return;
				}
				// Unlike the other loops, this one moves on with readNext and does not break, so
				// every row of P00AJ11 is processed.
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// INSERT_ENVIRONMENT routine. It looks for an environment of the given application whose
		/// id is not the default id. If it finds one, it writes it back, first filling it from the
		/// request when both its name and virtual directory are blank. If it finds none, it inserts
		/// environment 1 named "Default" and sets the ApplicationNum "AppEnv" counter.
		/// </summary>
		protected void S167( )
		{
			/* 'INSERT_ENVIRONMENT' Routine */
			returnInSub = false;
			AV53GXLvl235 = 0;
			/* Using cursor P00AJ12 */
			pr_default.execute(10, new Object[] {AV44RepId, AV43AppId, AV46DefaultEnvironmentId});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A576AppEnvId = P00AJ12_A576AppEnvId[0];
				A131AppId = P00AJ12_A131AppId[0];
				A1RepId = P00AJ12_A1RepId[0];
				A580AppEnvSrvVirDir = P00AJ12_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00AJ12_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00AJ12_A715AppEnvName[0];
				n715AppEnvName = P00AJ12_n715AppEnvName[0];
				A581AppEnvSrvHttps = P00AJ12_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00AJ12_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00AJ12_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00AJ12_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00AJ12_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00AJ12_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00AJ12_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00AJ12_n583AppEnvSrvPgmExt[0];
				A584AppEnvOrder = P00AJ12_A584AppEnvOrder[0];
				A625AppEnvUpdUser = P00AJ12_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00AJ12_n625AppEnvUpdUser[0];
				A624AppEnvUpdDate = P00AJ12_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = P00AJ12_n624AppEnvUpdDate[0];
				AV53GXLvl235 = 1;
				// Both name and virtual directory must be blank for the row to be filled. Example:
				// name "" and directory "" become "Default" plus the parsed URL values; name
				// "Prod" with directory "" keeps the values it was read with.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A715AppEnvName)) && String.IsNullOrEmpty(StringUtil.RTrim( A580AppEnvSrvVirDir)) )
				{
					A715AppEnvName = "Default";
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV21SecureProtocol;
					A578AppEnvSrvHost = AV15Host;
					A579AppEnvSrvPort = AV18Port;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV23VirtualDirectory;
					n580AppEnvSrvVirDir = false;
					// The package is replaced only when AV45UpdatePackage allows it. Extension,
					// order (1), updater and date are always set inside this branch.
					if ( AV45UpdatePackage )
					{
						A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
						n582AppEnvSrvPgmPac = false;
					}
					A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = (int)AV46DefaultEnvironmentId;
					A625AppEnvUpdUser = AV39UserGUIDLoged;
					n625AppEnvUpdUser = false;
					A624AppEnvUpdDate = AV27Now;
					n624AppEnvUpdDate = false;
				}
				/* Using cursor P00AJ13 */
				pr_default.execute(11, new Object[] {n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n715AppEnvName, A715AppEnvName, A581AppEnvSrvHttps, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n625AppEnvUpdUser, A625AppEnvUpdUser, n624AppEnvUpdDate, A624AppEnvUpdDate, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(11);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				if (true) break;
			}
			pr_default.close(10);
			if ( AV53GXLvl235 == 0 )
			{
				// This environment row uses A1RepId and A131AppId as left by S121's P00AJ11 row,
				// because P00AJ12 found no row and so did not overwrite them.
				A576AppEnvId = AV46DefaultEnvironmentId;
				GXt_char1 = A577AppEnvGUID;
				// A fresh GUID is generated for the new environment row.
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
				A715AppEnvName = "Default";
				n715AppEnvName = false;
				A581AppEnvSrvHttps = AV21SecureProtocol;
				A578AppEnvSrvHost = AV15Host;
				A579AppEnvSrvPort = AV18Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV23VirtualDirectory;
				n580AppEnvSrvVirDir = false;
				// Unlike the update branch, the package here is always taken from
				// AV36AppEnvSrvPgmPac, whatever AV45UpdatePackage says.
				A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
				n583AppEnvSrvPgmExt = false;
				A584AppEnvOrder = (int)AV46DefaultEnvironmentId;
				A623AppEnvCreUser = AV39UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV27Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV39UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV27Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00AJ14 */
				pr_default.execute(12, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				// Status 1 after the insert sets context.Gx_err to 1 with the GXM_noupdate
				// message. Any other status clears both. The routine does not stop in either case.
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Sets the application's "AppEnv" numbering row so that its last number is the
				// default id 1.
				A677AppNumId = "AppEnv";
				A678AppNumLast = AV46DefaultEnvironmentId;
				// ResetTime drops the time of day from AV27Now, so AppNumDate holds the date at
				// midnight.
				A679AppNumDate = DateTimeUtil.ResetTime( AV27Now);
				/* Using cursor P00AJ15 */
				pr_default.execute(13, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
				// Same status-1 check as after the insert, applied to the ApplicationNum update.
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Shared exit for every path. It closes the cursors, closes connections only for a
		/// standalone run (IsMain), then calls ExitApp.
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
		/// Gives every field a starting value and creates the one-element buffer arrays that each
		/// cursor row is copied into. It then builds the two providers, passing those buffers
		/// grouped by cursor number.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV29User = new SdtUserSDT(context);
			AV39UserGUIDLoged = "";
			// DateTime.MinValue is only a placeholder; ExecutePrivate sets AV27Now before any use.
			AV27Now = (DateTime)(DateTime.MinValue);
			AV13Error = new SdtErrorSDT(context);
			P00AJ2_A311AppGUID = new string[] {""} ;
			P00AJ2_A1RepId = new int[1] ;
			P00AJ2_A131AppId = new long[1] ;
			P00AJ2_A641AppCurEnvId = new long[1] ;
			P00AJ2_n641AppCurEnvId = new bool[] {false} ;
			P00AJ2_A403AppUpdUser = new string[] {""} ;
			P00AJ2_n403AppUpdUser = new bool[] {false} ;
			P00AJ2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AJ2_n402AppUpdDate = new bool[] {false} ;
			P00AJ2_A867AppCliId = new string[] {""} ;
			P00AJ2_n867AppCliId = new bool[] {false} ;
			P00AJ2_A868AppCliSecret = new string[] {""} ;
			P00AJ2_n868AppCliSecret = new bool[] {false} ;
			P00AJ2_A913AppCliEncKey = new string[] {""} ;
			A311AppGUID = "";
			A403AppUpdUser = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A867AppCliId = "";
			A868AppCliSecret = "";
			A913AppCliEncKey = "";
			AV9Application = new SdtApplicationSDT(context);
			AV40GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
			P00AJ4_A576AppEnvId = new long[1] ;
			P00AJ4_A131AppId = new long[1] ;
			P00AJ4_A1RepId = new int[1] ;
			P00AJ4_A311AppGUID = new string[] {""} ;
			P00AJ4_A715AppEnvName = new string[] {""} ;
			P00AJ4_n715AppEnvName = new bool[] {false} ;
			P00AJ4_A578AppEnvSrvHost = new string[] {""} ;
			P00AJ4_A579AppEnvSrvPort = new int[1] ;
			P00AJ4_n579AppEnvSrvPort = new bool[] {false} ;
			P00AJ4_A580AppEnvSrvVirDir = new string[] {""} ;
			P00AJ4_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00AJ4_A581AppEnvSrvHttps = new bool[] {false} ;
			P00AJ4_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00AJ4_n582AppEnvSrvPgmPac = new bool[] {false} ;
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			AV15Host = "";
			AV23VirtualDirectory = "";
			AV35AppEnvSrvPgmExt = "";
			AV36AppEnvSrvPgmPac = "";
			P00AJ7_A1RepId = new int[1] ;
			P00AJ7_A286UserGUID = new string[] {""} ;
			P00AJ7_A78UserMemRoleRoleId = new long[1] ;
			A286UserGUID = "";
			P00AJ8_A2RoleId = new long[1] ;
			P00AJ8_A1RepId = new int[1] ;
			P00AJ8_A3RoleExtId = new string[] {""} ;
			P00AJ8_n3RoleExtId = new bool[] {false} ;
			A3RoleExtId = "";
			AV38ExternalId = "";
			P00AJ10_A1RepId = new int[1] ;
			P00AJ10_A286UserGUID = new string[] {""} ;
			P00AJ10_A503UserRepMainRoleId = new long[1] ;
			P00AJ10_n503UserRepMainRoleId = new bool[] {false} ;
			P00AJ11_A897AppType = new short[1] ;
			P00AJ11_A1RepId = new int[1] ;
			P00AJ11_A131AppId = new long[1] ;
			P00AJ11_A311AppGUID = new string[] {""} ;
			P00AJ12_A576AppEnvId = new long[1] ;
			P00AJ12_A131AppId = new long[1] ;
			P00AJ12_A1RepId = new int[1] ;
			P00AJ12_A580AppEnvSrvVirDir = new string[] {""} ;
			P00AJ12_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00AJ12_A715AppEnvName = new string[] {""} ;
			P00AJ12_n715AppEnvName = new bool[] {false} ;
			P00AJ12_A581AppEnvSrvHttps = new bool[] {false} ;
			P00AJ12_A578AppEnvSrvHost = new string[] {""} ;
			P00AJ12_A579AppEnvSrvPort = new int[1] ;
			P00AJ12_n579AppEnvSrvPort = new bool[] {false} ;
			P00AJ12_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00AJ12_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00AJ12_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00AJ12_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00AJ12_A584AppEnvOrder = new int[1] ;
			P00AJ12_A625AppEnvUpdUser = new string[] {""} ;
			P00AJ12_n625AppEnvUpdUser = new bool[] {false} ;
			P00AJ12_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AJ12_n624AppEnvUpdDate = new bool[] {false} ;
			A583AppEnvSrvPgmExt = "";
			A625AppEnvUpdUser = "";
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A577AppEnvGUID = "";
			GXt_char1 = "";
			A623AppEnvCreUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			// The "gam" helper defines no cursors, so pr_gam has no buffer sets.
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__gam(),
				new Object[][] {
				}
			);
			// Each inner array belongs to the cursor number used in pr_default.execute(n). Its
			// order must match the buf indexes in the helper's getResults. Example: in case 0,
			// buf[4] is P00AJ2_n641AppCurEnvId, the null flag read right after AppCurEnvId. Empty
			// arrays belong to statements that return no columns.
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__default(),
				new Object[][] {
					new Object[] {
					P00AJ2_A311AppGUID, P00AJ2_A1RepId, P00AJ2_A131AppId, P00AJ2_A641AppCurEnvId, P00AJ2_n641AppCurEnvId, P00AJ2_A403AppUpdUser, P00AJ2_n403AppUpdUser, P00AJ2_A402AppUpdDate, P00AJ2_n402AppUpdDate, P00AJ2_A867AppCliId,
					P00AJ2_n867AppCliId, P00AJ2_A868AppCliSecret, P00AJ2_n868AppCliSecret, P00AJ2_A913AppCliEncKey
					}
					, new Object[] {
					}
					, new Object[] {
					P00AJ4_A576AppEnvId, P00AJ4_A131AppId, P00AJ4_A1RepId, P00AJ4_A311AppGUID, P00AJ4_A715AppEnvName, P00AJ4_n715AppEnvName, P00AJ4_A578AppEnvSrvHost, P00AJ4_A579AppEnvSrvPort, P00AJ4_n579AppEnvSrvPort, P00AJ4_A580AppEnvSrvVirDir,
					P00AJ4_n580AppEnvSrvVirDir, P00AJ4_A581AppEnvSrvHttps, P00AJ4_A582AppEnvSrvPgmPac, P00AJ4_n582AppEnvSrvPgmPac
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AJ7_A1RepId, P00AJ7_A286UserGUID, P00AJ7_A78UserMemRoleRoleId
					}
					, new Object[] {
					P00AJ8_A2RoleId, P00AJ8_A1RepId, P00AJ8_A3RoleExtId, P00AJ8_n3RoleExtId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AJ10_A1RepId, P00AJ10_A286UserGUID, P00AJ10_A503UserRepMainRoleId, P00AJ10_n503UserRepMainRoleId
					}
					, new Object[] {
					P00AJ11_A897AppType, P00AJ11_A1RepId, P00AJ11_A131AppId, P00AJ11_A311AppGUID
					}
					, new Object[] {
					P00AJ12_A576AppEnvId, P00AJ12_A131AppId, P00AJ12_A1RepId, P00AJ12_A580AppEnvSrvVirDir, P00AJ12_n580AppEnvSrvVirDir, P00AJ12_A715AppEnvName, P00AJ12_n715AppEnvName, P00AJ12_A581AppEnvSrvHttps, P00AJ12_A578AppEnvSrvHost, P00AJ12_A579AppEnvSrvPort,
					P00AJ12_n579AppEnvSrvPort, P00AJ12_A582AppEnvSrvPgmPac, P00AJ12_n582AppEnvSrvPgmPac, P00AJ12_A583AppEnvSrvPgmExt, P00AJ12_n583AppEnvSrvPgmExt, P00AJ12_A584AppEnvOrder, P00AJ12_A625AppEnvUpdUser, P00AJ12_n625AppEnvUpdUser, P00AJ12_A624AppEnvUpdDate, P00AJ12_n624AppEnvUpdDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Row-found flags for the P00AJ2, P00AJ4, P00AJ10 and P00AJ12 loops. Each is set to 0
		/// before its query and to 1 inside the loop body.
		/// </summary>
		private short AV47GXLvl26 ;
		private short AV48GXLvl97 ;
		private short AV51GXLvl208 ;
		private short A897AppType ;
		private short AV53GXLvl235 ;
		private int A1RepId ;
		private int A579AppEnvSrvPort ;
		private int AV18Port ;
		private int AV44RepId ;
		private int A584AppEnvOrder ;
		private int GX_INS105 ;
		private int GX_INS123 ;
		/// <summary>
		/// Default environment id, set to 1 at the start of ExecutePrivate.
		/// </summary>
		private long AV46DefaultEnvironmentId ;
		private long A131AppId ;
		private long A641AppCurEnvId ;
		private long A576AppEnvId ;
		private long AV31AdminRoleId ;
		private long AV30UserRepMainRoleId ;
		private long A78UserMemRoleRoleId ;
		private long A2RoleId ;
		private long A503UserRepMainRoleId ;
		private long AV43AppId ;
		private long A678AppNumLast ;
		/// <summary>
		/// GUID of the validated user. It is written as the updater or creator on application and
		/// environment rows.
		/// </summary>
		private string AV39UserGUIDLoged ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string A868AppCliSecret ;
		private string A913AppCliEncKey ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A580AppEnvSrvVirDir ;
		private string A582AppEnvSrvPgmPac ;
		private string AV15Host ;
		private string AV23VirtualDirectory ;
		private string AV35AppEnvSrvPgmExt ;
		private string AV36AppEnvSrvPgmPac ;
		private string A286UserGUID ;
		private string A583AppEnvSrvPgmExt ;
		private string A577AppEnvGUID ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A677AppNumId ;
		private DateTime AV27Now ;
		private DateTime A402AppUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A679AppNumDate ;
		private bool AV16isOK ;
		/// <summary>
		/// Set to false at the start of ExecutePrivate. It selects between the two
		/// package/extension rules in S111, S131 and S121.
		/// </summary>
		private bool AV41isJava ;
		private bool n641AppCurEnvId ;
		private bool n403AppUpdUser ;
		private bool n402AppUpdDate ;
		private bool n867AppCliId ;
		private bool n868AppCliSecret ;
		/// <summary>
		/// Early-exit signal between routines. Each routine clears it on entry, and callers return
		/// or close their cursor when it is true.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Allows or blocks overwriting an environment's program package. It is set per row in S111
		/// and S121.
		/// </summary>
		private bool AV45UpdatePackage ;
		private bool n715AppEnvName ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool A581AppEnvSrvHttps ;
		private bool n582AppEnvSrvPgmPac ;
		/// <summary>
		/// URL parts parsed by gamparseurl. They are shared by S111, S131 and S167, so the last
		/// parse wins.
		/// </summary>
		private bool AV21SecureProtocol ;
		private bool n3RoleExtId ;
		private bool n503UserRepMainRoleId ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n625AppEnvUpdUser ;
		private bool n624AppEnvUpdDate ;
		private bool n623AppEnvCreUser ;
		private bool n622AppEnvCreDate ;
		private string A403AppUpdUser ;
		private string A3RoleExtId ;
		private string AV38ExternalId ;
		private string A625AppEnvUpdUser ;
		private string A623AppEnvCreUser ;
		private IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM ;
		/// <summary>
		/// Provider that runs every cursor of this procedure and fills the P00AJ buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// One-element buffers for P00AJ2, filled by getResults case 0. The n arrays hold the null
		/// flags of the nullable columns.
		/// </summary>
		private string[] P00AJ2_A311AppGUID ;
		private int[] P00AJ2_A1RepId ;
		private long[] P00AJ2_A131AppId ;
		private long[] P00AJ2_A641AppCurEnvId ;
		private bool[] P00AJ2_n641AppCurEnvId ;
		private string[] P00AJ2_A403AppUpdUser ;
		private bool[] P00AJ2_n403AppUpdUser ;
		private DateTime[] P00AJ2_A402AppUpdDate ;
		private bool[] P00AJ2_n402AppUpdDate ;
		private string[] P00AJ2_A867AppCliId ;
		private bool[] P00AJ2_n867AppCliId ;
		private string[] P00AJ2_A868AppCliSecret ;
		private bool[] P00AJ2_n868AppCliSecret ;
		private string[] P00AJ2_A913AppCliEncKey ;
		private SdtApplicationSDT AV9Application ;
		private SdtGAMApplicationInsertParSDT AV40GAMApplicationInsertParSDT ;
		private long[] P00AJ4_A576AppEnvId ;
		private long[] P00AJ4_A131AppId ;
		private int[] P00AJ4_A1RepId ;
		private string[] P00AJ4_A311AppGUID ;
		private string[] P00AJ4_A715AppEnvName ;
		private bool[] P00AJ4_n715AppEnvName ;
		private string[] P00AJ4_A578AppEnvSrvHost ;
		private int[] P00AJ4_A579AppEnvSrvPort ;
		private bool[] P00AJ4_n579AppEnvSrvPort ;
		private string[] P00AJ4_A580AppEnvSrvVirDir ;
		private bool[] P00AJ4_n580AppEnvSrvVirDir ;
		private bool[] P00AJ4_A581AppEnvSrvHttps ;
		private string[] P00AJ4_A582AppEnvSrvPgmPac ;
		private bool[] P00AJ4_n582AppEnvSrvPgmPac ;
		private int[] P00AJ7_A1RepId ;
		private string[] P00AJ7_A286UserGUID ;
		private long[] P00AJ7_A78UserMemRoleRoleId ;
		private long[] P00AJ8_A2RoleId ;
		private int[] P00AJ8_A1RepId ;
		private string[] P00AJ8_A3RoleExtId ;
		private bool[] P00AJ8_n3RoleExtId ;
		private int[] P00AJ10_A1RepId ;
		private string[] P00AJ10_A286UserGUID ;
		private long[] P00AJ10_A503UserRepMainRoleId ;
		private bool[] P00AJ10_n503UserRepMainRoleId ;
		private short[] P00AJ11_A897AppType ;
		private int[] P00AJ11_A1RepId ;
		private long[] P00AJ11_A131AppId ;
		private string[] P00AJ11_A311AppGUID ;
		private long[] P00AJ12_A576AppEnvId ;
		private long[] P00AJ12_A131AppId ;
		private int[] P00AJ12_A1RepId ;
		private string[] P00AJ12_A580AppEnvSrvVirDir ;
		private bool[] P00AJ12_n580AppEnvSrvVirDir ;
		private string[] P00AJ12_A715AppEnvName ;
		private bool[] P00AJ12_n715AppEnvName ;
		private bool[] P00AJ12_A581AppEnvSrvHttps ;
		private string[] P00AJ12_A578AppEnvSrvHost ;
		private int[] P00AJ12_A579AppEnvSrvPort ;
		private bool[] P00AJ12_n579AppEnvSrvPort ;
		private string[] P00AJ12_A582AppEnvSrvPgmPac ;
		private bool[] P00AJ12_n582AppEnvSrvPgmPac ;
		private string[] P00AJ12_A583AppEnvSrvPgmExt ;
		private bool[] P00AJ12_n583AppEnvSrvPgmExt ;
		private int[] P00AJ12_A584AppEnvOrder ;
		private string[] P00AJ12_A625AppEnvUpdUser ;
		private bool[] P00AJ12_n625AppEnvUpdUser ;
		private DateTime[] P00AJ12_A624AppEnvUpdDate ;
		private bool[] P00AJ12_n624AppEnvUpdDate ;
		private bool aP2_isOK ;
		/// <summary>
		/// Receives the out errors when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtUserSDT AV29User ;
		private SdtErrorSDT AV13Error ;
		private SdtGAMGX_IDE_Connection AV28GAMGX_IDE_Connection ;
		private SdtApplicationCreateSDT AV37ApplicationCreate ;
		private SdtApplicationCreateSDT aP1_ApplicationCreate ;
	}

	/// <summary>
	/// Data-store helper for the "gam" provider. It defines no cursors, so getResults has nothing
	/// to map.
	/// </summary>
	public class gam_gxdevenv_applicationwebregister__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Static cursor definitions, built on the first call to cursorDefinitions and then shared
		/// by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Gives empty output strings and hands the cursor to ProcessOutputParameters.
		/// </summary>
		public void getResultsForStoredProcedureWithOutputParameters( short cursor ,
															IFieldGetter rslt ,
															Object[] buf ,
															out String aP0_MainErrorOtput ,
															out String aP1_ErrorOtput )
		{
			aP0_MainErrorOtput = "" ;
			aP1_ErrorOtput = "" ;
			ProcessOutputParameters(cursor) ;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}
	}

	/// <summary>
	/// Data-store helper for pr_default. It holds the SQL statements with their parameter lists and
	/// copies query result columns into the buffers given in initialize.
	/// </summary>
	public class gam_gxdevenv_applicationwebregister__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps entries of the static definitions in cursor objects for the provider. Query rows
		/// are mapped by getResults according to their position in this array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[2])
			, new UpdateCursor(def[3])
			, new ForEachCursor(def[5])
			, new ForEachCursor(def[6])
			, new ForEachCursor(def[8])
			, new ForEachCursor(def[9])
			, new ForEachCursor(def[10])
			 };
		}

		/// <summary>
		/// Static definitions, created once when def is null and then reused by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AJ2;
				// Each ParDef gives a parameter name, a type and two size figures. At execute
				// time, nullable parameters are passed as a null flag followed by the value, which
				// is why the calls pass n fields before A fields.
				prmP00AJ2 = new Object[] {
				new ParDef("Id",GXType.Int32,9,0) ,
				new ParDef("AppGUID",GXType.UniqueIdentifier,36,36)
				};
				Object[] prmP00AJ3;
				prmP00AJ3 = new Object[] {
				new ParDef("AppCurEnvId",GXType.Int64,10,0) ,
				new ParDef("AppUpdUser",GXType.VarChar,40,0) ,
				new ParDef("AppUpdDate",GXType.DateTime2,0,5) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ4;
				prmP00AJ4 = new Object[] {
				new ParDef("Id",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppEnvId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ5;
				prmP00AJ5 = new Object[] {
				new ParDef("AppEnvName",GXType.VarChar,40,0) ,
				new ParDef("AppEnvSrvHost",GXType.VarChar,250,0) ,
				new ParDef("AppEnvSrvPort",GXType.Int32,9,0) ,
				new ParDef("AppEnvSrvVirDir",GXType.VarChar,80,0) ,
				new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.VarChar,40,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppEnvId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ7;
				prmP00AJ7 = new Object[] {
				new ParDef("UserGUID",GXType.VarChar,40,0) ,
				new ParDef("RepId",GXType.Int32,9,0)
				};
				Object[] prmP00AJ8;
				prmP00AJ8 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ9;
				prmP00AJ9 = new Object[] {
				new ParDef("RoleExtId",GXType.VarChar,254,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ10;
				prmP00AJ10 = new Object[] {
				new ParDef("UserGUID",GXType.VarChar,40,0) ,
				new ParDef("RepId",GXType.Int32,9,0)
				};
				Object[] prmP00AJ11;
				prmP00AJ11 = new Object[] {
				};
				Object[] prmP00AJ12;
				prmP00AJ12 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppEnvId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ13;
				prmP00AJ13 = new Object[] {
				new ParDef("AppEnvSrvVirDir",GXType.VarChar,80,0) ,
				new ParDef("AppEnvName",GXType.VarChar,40,0) ,
				new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
				new ParDef("AppEnvSrvHost",GXType.VarChar,250,0) ,
				new ParDef("AppEnvSrvPort",GXType.Int32,9,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0) ,
				new ParDef("AppEnvSrvPgmExt",GXType.VarChar,20,0) ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvUpdUser",GXType.VarChar,40,0) ,
				new ParDef("AppEnvUpdDate",GXType.DateTime2,0,5) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppEnvId",GXType.Int64,10,0)
				};
				Object[] prmP00AJ14;
				prmP00AJ14 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppEnvId",GXType.Int64,10,0) ,
				new ParDef("AppEnvGUID",GXType.UniqueIdentifier,36,36) ,
				new ParDef("AppEnvSrvHost",GXType.VarChar,250,0) ,
				new ParDef("AppEnvSrvPort",GXType.Int32,9,0) ,
				new ParDef("AppEnvSrvVirDir",GXType.VarChar,80,0) ,
				new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0) ,
				new ParDef("AppEnvSrvPgmExt",GXType.VarChar,20,0) ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvName",GXType.VarChar,40,0) ,
				new ParDef("AppEnvCreDate",GXType.DateTime2,0,5) ,
				new ParDef("AppEnvCreUser",GXType.VarChar,40,0) ,
				new ParDef("AppEnvUpdDate",GXType.DateTime2,0,5) ,
				new ParDef("AppEnvUpdUser",GXType.VarChar,40,0)
				};
				Object[] prmP00AJ15;
				prmP00AJ15 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppNumId",GXType.VarChar,10,0) ,
				new ParDef("AppNumLast",GXType.Int64,10,0) ,
				new ParDef("AppNumDate",GXType.DateTime2,0,5) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,10,0) ,
				new ParDef("AppNumId",GXType.VarChar,10,0)
				};
				// SQL Server statements. P00AJ2, P00AJ8, P00AJ11 and P00AJ12 use WITH (UPDLOCK),
				// so the rows they return stay locked until the commit or rollback. The OPTIMIZE
				// FOR hints only steer query planning.
				def= new CursorDef[] {
					new CursorDef("P00AJ2", "SELECT [AppGUID], [RepId], [AppId], [AppCurEnvId], [AppUpdUser], [AppUpdDate], [AppCliId], [AppCliSecret], [AppCliEncKey] FROM [Application] WITH (UPDLOCK) WHERE [RepId] = @Id and [AppGUID] = @AppGUID ORDER BY [RepId], [AppGUID]  OPTION (OPTIMIZE FOR (@Id UNKNOWN)) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ4", "SELECT [AppEnvId], [AppId], [RepId], [AppGUID], [AppEnvName], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac] FROM [AppEnvironment] WHERE [RepId] = @Id and [AppId] = @AppId and [AppEnvId] <> @AppEnvId ORDER BY [RepId], [AppId]  OPTION (OPTIMIZE FOR (@Id UNKNOWN))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ4,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ5", "UPDATE [AppEnvironment] SET [AppEnvName]=@AppEnvName, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac  WHERE [RepId] = @Id and [AppId] = @AppId and [AppEnvId] = @AppEnvId", GxErrorMask.GX_DATASTORE_ERRORHINT, prmP00AJ5)
					,new CursorDef("P00AJ7", "SELECT [RepId], [UserGUID], UserMemRole_RoleId AS UserMemRoleRoleId FROM [UserMembership] WHERE [RepId] = @Id and [UserGUID] = @UserGUID ORDER BY [RepId], [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ8", "SELECT [RoleId], [RepId], [RoleExtId] FROM [Role] WITH (UPDLOCK) WHERE [RepId] = @Id and [RoleId] = @RoleId ORDER BY [RepId], [RoleId]  OPTION (OPTIMIZE FOR (@Id UNKNOWN)) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ9", "UPDATE [Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @Id and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK, prmP00AJ9)
					,new CursorDef("P00AJ10", "SELECT [RepId], [UserGUID], UserRepMainRole_RoleId AS UserRepMainRoleId FROM [UserRepository] WHERE [RepId] = @Id and [UserGUID] = @UserGUID ORDER BY [RepId], [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ11", "SELECT [AppType], [RepId], [AppId], [AppGUID] FROM [Application] WITH (UPDLOCK) ORDER BY [AppType] DESC  OPTION (OPTIMIZE FOR (1 ROWS, @AppType DESC ))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ11,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ12", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvSrvVirDir], [AppEnvName], [AppEnvSrvHttps], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvUpdUser], [AppEnvUpdDate] FROM [AppEnvironment] WITH (UPDLOCK) WHERE [RepId] = @Id and [AppId] = @AppId and [AppEnvId] <> @AppEnvId ORDER BY [RepId], [AppId]  OPTION (OPTIMIZE FOR (@Id UNKNOWN))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ12,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AJ13", "UPDATE [AppEnvironment] SET [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvName]=@AppEnvName, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvPgmExt]=@AppEnvSrvPgmExt, [AppEnvOrder]=@AppEnvOrder, [AppEnvUpdUser]=@AppEnvUpdUser, [AppEnvUpdDate]=@AppEnvUpdDate  WHERE [RepId] = @Id and [AppId] = @AppId and [AppEnvId] = @AppEnvId", GxErrorMask.GX_DATASTORE_ERRORHINT, prmP00AJ13)
					,new CursorDef("P00AJ14", "INSERT INTO [AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_DATASTORE_ERRORHINT, prmP00AJ14)
					,new CursorDef("P00AJ15", "UPDATE [ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @Id and [AppId] = @AppId and [AppNumId] = @AppNumId", GxErrorMask.GX_DATASTORE_ERRORHINT, prmP00AJ15)
				};
			}
		}

		public void getResultsForStoredProcedureWithOutputParameters( short cursor ,
															IFieldGetter rslt ,
															Object[] buf ,
															out String aP0_MainErrorOtput ,
															out String aP1_ErrorOtput )
		{
			aP0_MainErrorOtput = "" ;
			aP1_ErrorOtput = "" ;
			ProcessOutputParameters(cursor) ;
		}

		/// <summary>
		/// Copies the current row into the buffers of the given cursor. Column numbers start at 1,
		/// strings are read with a fixed length, and wasNull is called right after each nullable
		/// column to set its flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// P00AJ2 row: GUID, repository, application id, current environment, updater,
					// update date and client id/secret, each followed by a null flag. The
					// encryption key is read without a flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 36) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						((long[]) buf[3])[0] = rslt.getLong(4) ;
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getString(5, 40) ;
						((bool[]) buf[6])[0] = rslt.wasNull();
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6) ;
						((bool[]) buf[8])[0] = rslt.wasNull();
						((string[]) buf[9])[0] = rslt.getString(7, 40) ;
						((bool[]) buf[10])[0] = rslt.wasNull();
						((string[]) buf[11])[0] = rslt.getString(8, 40) ;
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getString(9, 40) ;
						return;
					// P00AJ4 row: ten environment columns, with null flags after the name, port,
					// virtual directory and package. The HTTPS flag has no null flag.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 36) ;
						((string[]) buf[4])[0] = rslt.getString(5, 40) ;
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getString(6, 250) ;
						((int[]) buf[7])[0] = rslt.getInt(7) ;
						((bool[]) buf[8])[0] = rslt.wasNull();
						((string[]) buf[9])[0] = rslt.getString(8, 80) ;
						((bool[]) buf[10])[0] = rslt.wasNull();
						((bool[]) buf[11])[0] = rslt.getBool(9) ;
						((string[]) buf[12])[0] = rslt.getString(10, 40) ;
						((bool[]) buf[13])[0] = rslt.wasNull();
						return;
					// P00AJ7 row: repository id, user GUID and the membership role id.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getString(2, 40) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						return;
					// P00AJ8 row: role id, repository id and external id with its null flag.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((string[]) buf[1])[0] = rslt.getString(2, 254) ;
						((bool[]) buf[2])[0] = rslt.wasNull();
						return;
					// P00AJ10 row: repository id, user GUID and main role id with its null flag.
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getString(2, 40) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						((bool[]) buf[3])[0] = rslt.wasNull();
						return;
					// P00AJ11 row: AppType as a short, repository id, application id and GUID.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 36) ;
						return;
					// P00AJ12 row: thirteen environment columns into twenty buffers. The null
					// flags follow the virtual directory, name, port, package, extension, updater
					// and update date.
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 80) ;
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getString(5, 40) ;
						((bool[]) buf[6])[0] = rslt.wasNull();
						((bool[]) buf[7])[0] = rslt.getBool(6) ;
						((string[]) buf[8])[0] = rslt.getString(7, 250) ;
						((int[]) buf[9])[0] = rslt.getInt(8) ;
						((bool[]) buf[10])[0] = rslt.wasNull();
						((string[]) buf[11])[0] = rslt.getString(9, 254) ;
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getString(10, 20) ;
						((bool[]) buf[14])[0] = rslt.wasNull();
						((int[]) buf[15])[0] = rslt.getInt(11) ;
						((string[]) buf[16])[0] = rslt.getString(12, 40) ;
						((bool[]) buf[17])[0] = rslt.wasNull();
						((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13) ;
						((bool[]) buf[19])[0] = rslt.wasNull();
						return;
			}
		}
	}

}
