/*
 * Runs one GAM application operation, chosen by a mode string of Insert, Update, Delete or
 * Display, on the application passed in, and returns the errors it collected. The public entry
 * points store the mode and application in fields and reset the error list; execute then calls
 * initialize and ExecutePrivate, which loads the cached repository, branches on the mode and ends
 * in cleanup. Update and Delete first load the stored application through applicationbc in Display
 * mode and write nothing unless that load succeeds. Their SQL goes through pr_default using
 * cursors numbered by position in applicationapi__default, and changed application data is dropped
 * from the cache through S111 and S121. When the status flag ends false, business-component
 * messages are merged into the errors, and trace lines bracket the run when the repository enables
 * tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// <version>3.0.1.0</version>
	/// </summary>
	public class applicationapi : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup also
		/// closes that context's connections at the end.
		/// </summary>
		public applicationapi( )
		{
			/* Constructor for standalone running */
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false, so cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public applicationapi( IGxContext context )
		{
			/* Constructor for remote running */
			this.context = context ;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Inputs reach ExecutePrivate only through fields. aP2_Errors is read from the field after
		/// the run, so it receives the list returned by gamgetrepositoryconnection plus whatever
		/// later steps appended.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtApplicationSDT aP1_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV9Application = aP1_Application;
			this.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV23Errors;
		}

		/// <summary>
		/// The out argument lands in the aP2_Errors field, and the same list is returned from
		/// AV23Errors, giving callers a return value instead of an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtApplicationSDT aP1_Application )
		{
			execute(aP0_APIMode, aP1_Application, out aP2_Errors);
			return AV23Errors ;
		}

		/// <summary>
		/// Sets the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself; aP2_Errors is copied from the field as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtApplicationSDT aP1_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV9Application = aP1_Application;
			this.AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV23Errors;
		}

		/// <summary>
		/// An error from loading the repository ends the run before the mode is examined, so no
		/// trace lines are written and no business-component messages are merged in that case.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV14CacheRepository, out  AV13CacheConnectionCli, out  AV23Errors) ;
			if ( AV23Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// The flag starts false and turns true only after a successful insert or applicationbc
			// call. In Display mode it stays false, so AV16Messages is always merged into the
			// errors at the end.
			AV19StatusBC = false;
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+ApplicationAPI ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode );
				context.StatusMessage( "GAMTrace-Parm2:" + AV9Application.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-&CacheRepository:" + StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0) );
			}
			// The environment id is set to 1 in every mode, so the Update branch's environment
			// UPDATE always matches AppEnvId 1.
			AV9Application.gxTpr_Environment.gxTpr_Id = 1;
			GXt_char1 = AV37UserGUIDLoged;
			// The logged user's GUID is passed to the insert and written as AppEnvUpdUser on an
			// environment update.
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV37UserGUIDLoged = GXt_char1;
			// Modes are compared with StringUtil.StrCmp. Any other string, including an empty one,
			// reaches the final else and yields error 48.
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV42GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
				AV42GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV14CacheRepository.gxTpr_Id;
				AV42GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV37UserGUIDLoged;
				// The GUID is right-trimmed before the test, so a GUID of only spaces counts as
				// blank and a new one is generated.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Guid)) )
				{
					GXt_char1 = "";
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV9Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
				}
				// gamapplicationinsert receives the application by reference, and success is
				// judged only by an empty error list afterwards.
				new gamapplicationinsert(context ).execute(  AV14CacheRepository,  AV42GAMApplicationInsertParSDT, ref  AV9Application, out  AV23Errors) ;
				if ( AV23Errors.Count == 0 )
				{
					AV19StatusBC = true;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// The stored record is loaded by repository id and application id in Display mode,
				// and every write below depends on that load succeeding.
				AV10ApplicationBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
				AV10ApplicationBC.gxTpr_Appid = AV9Application.gxTpr_Id;
				GXt_char1 = "Display";
				new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
				if ( AV19StatusBC )
				{
					// A base application gets base id 0 before both values are copied into the
					// record.
					if ( AV9Application.gxTpr_Isbaseapplication )
					{
						AV9Application.gxTpr_Applicationbase = 0;
					}
					AV10ApplicationBC.gxTpr_Appisbaseapplication = AV9Application.gxTpr_Isbaseapplication;
					AV10ApplicationBC.gxTpr_Appbaseappid = AV9Application.gxTpr_Applicationbase;
					// Errors from saving attribute properties are appended to AV23Errors, and any
					// error there skips the rest of the update.
					new gamapplicationsaveattinproperties(context ).execute(  AV14CacheRepository,  AV9Application, ref  AV10ApplicationBC, out  AV52ErrorsProperties) ;
					if ( AV52ErrorsProperties.Count > 0 )
					{
						new gamconcaterrors(context ).execute( ref  AV23Errors,  AV52ErrorsProperties) ;
					}
					if ( AV23Errors.Count == 0 )
					{
						AV53GXV1 = 1;
						// Walks the collection with 1-based indexes up to Count. A blank token
						// becomes "*", and a property with a blank id is not added; for example,
						// ids "a" and "" add one row, for "a". Rows are added to the record's
						// existing Prop rows.
						while ( AV53GXV1 <= AV9Application.gxTpr_Properties.Count )
						{
							AV17Property = ((SdtPropertySDT)AV9Application.gxTpr_Properties.Item(AV53GXV1));
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Token)) )
							{
								AV17Property.gxTpr_Token = "*";
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Id)) )
							{
								AV22PropertyBC = new SdtApplication_Property(context);
								AV22PropertyBC.gxTpr_Apppropid = AV17Property.gxTpr_Id;
								AV22PropertyBC.gxTpr_Appproptoken = AV17Property.gxTpr_Token;
								AV22PropertyBC.gxTpr_Apppropvalue = AV17Property.gxTpr_Value;
								AV10ApplicationBC.gxTpr_Prop.Add(AV22PropertyBC, 0);
							}
							AV53GXV1 = (int)(AV53GXV1+1);
						}
						// Lng is cleared first, so the record's language rows end up exactly
						// matching the supplied descriptions.
						AV10ApplicationBC.gxTpr_Lng.Clear();
						AV54GXV2 = 1;
						while ( AV54GXV2 <= AV9Application.gxTpr_Descriptions.Count )
						{
							AV20Description = ((SdtDescriptionSDT)AV9Application.gxTpr_Descriptions.Item(AV54GXV2));
							AV21LanguageBC = new SdtApplication_Language(context);
							AV21LanguageBC.gxTpr_Applngid = AV20Description.gxTpr_Language;
							AV21LanguageBC.gxTpr_Appnamelng = AV20Description.gxTpr_Name;
							AV21LanguageBC.gxTpr_Appdsclng = AV20Description.gxTpr_Text;
							AV10ApplicationBC.gxTpr_Lng.Add(AV21LanguageBC, 0);
							AV54GXV2 = (int)(AV54GXV2+1);
						}
						// A blank environment GUID is filled with a new one before the environment
						// row is written, as on insert.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Guid)) )
						{
							GXt_char1 = "";
							new gamgenerateguid(context ).execute( out  GXt_char1) ;
							AV9Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
						}
						// This timestamp and the logged user's GUID are written as the
						// environment's update date and user.
						AV31Now = DateTimeUtil.Now( context);
						GXt_char1 = "";
						// The value returned by gamcleanvirtualdirectory replaces the virtual
						// directory before it is written.
						new gamcleanvirtualdirectory(context ).execute(  AV14CacheRepository,  AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory, out  GXt_char1) ;
						AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory = GXt_char1;
						// AV55GXLvl79 records whether the UPDATE matched a row. The n-flags
						// precede their nullable values in the cursor arguments, and setting them
						// false writes the values as given; host and HTTPS have no flag.
						AV55GXLvl79 = 0;
						n624AppEnvUpdDate = false;
						n625AppEnvUpdUser = false;
						n583AppEnvSrvPgmExt = false;
						n582AppEnvSrvPgmPac = false;
						n580AppEnvSrvVirDir = false;
						n579AppEnvSrvPort = false;
						n715AppEnvName = false;
						/* Using cursor P004R2 */
						pr_default.execute(0, new Object[] {n624AppEnvUpdDate, AV31Now, n625AppEnvUpdUser, AV37UserGUIDLoged, n583AppEnvSrvPgmExt, AV9Application.gxTpr_Environment.gxTpr_Programextension, n582AppEnvSrvPgmPac, AV9Application.gxTpr_Environment.gxTpr_Programpackage, n580AppEnvSrvVirDir, AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory, n579AppEnvSrvPort, AV9Application.gxTpr_Environment.gxTpr_Port, AV9Application.gxTpr_Environment.gxTpr_Host, AV9Application.gxTpr_Environment.gxTpr_Secureprotocol, n715AppEnvName, AV9Application.gxTpr_Environment.gxTpr_Name, AV9Application.gxTpr_Environment.gxTpr_Guid, AV14CacheRepository.gxTpr_Id, AV10ApplicationBC.gxTpr_Appid, AV9Application.gxTpr_Environment.gxTpr_Id});
						// A status of 101 after the UPDATE is taken as no row for this repository,
						// application and environment, and only then is a default environment
						// created.
						if ( (pr_default.getStatus(0) != 101) )
						{
							AV55GXLvl79 = 1;
						}
						pr_default.close(0);
						// Marks the table as changed in the smart cache; the same call follows
						// every write cursor below.
						pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
						if ( AV55GXLvl79 == 0 )
						{
							new gamapplicationcreatedefaultenvironment(context ).execute(  AV14CacheRepository,  AV14CacheRepository.gxTpr_Id,  AV9Application,  AV37UserGUIDLoged) ;
						}
						// Saves the record with its new base values, properties and languages in
						// Update mode; only if that succeeds is the environment URL rebuilt and
						// the cache cleared.
						GXt_char1 = "Update";
						new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
						if ( AV19StatusBC )
						{
							new gambuildapplicationenvironmenturl(context ).execute( ref  AV9Application) ;
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
					}
				}
				else
				{
					// A failed Display load adds error 39 only when the loaded record's type is
					// not 1; the business-component messages are merged at the end either way,
					// because the flag is false.
					if ( AV10ApplicationBC.gxTpr_Apptype != 1 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 39;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
						AV23Errors.Add(AV15Error, 0);
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				// Delete removes dependent rows before the application itself: user role
				// memberships with their properties and restrictions, OAuth grants, authorization
				// requests, environments with their language rows, then menus, permissions and
				// roles.
				AV10ApplicationBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
				AV10ApplicationBC.gxTpr_Appid = AV9Application.gxTpr_Id;
				GXt_char1 = "Display";
				new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
				if ( AV19StatusBC )
				{
					/* Using cursor P004R3 */
					pr_default.execute(1, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
					// P004R3 yields one row per user role membership, with UPDLOCK. Each row's
					// keys feed three DELETEs, with properties and restrictions before the
					// membership row itself, and readNext then moves on until the status is 101.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A494UserMemAppRoleRoleId = P004R3_A494UserMemAppRoleRoleId[0];
						A493UserMemAppRoleAppId = P004R3_A493UserMemAppRoleAppId[0];
						A1RepId = P004R3_A1RepId[0];
						A286UserGUID = P004R3_A286UserGUID[0];
						/* Using cursor P004R4 */
						pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp");
						/* Using cursor P004R5 */
						pr_default.execute(3, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest");
						/* Using cursor P004R6 */
						pr_default.execute(4, new Object[] {A286UserGUID, A1RepId, A493UserMemAppRoleAppId, A494UserMemAppRoleRoleId});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole");
						pr_default.readNext(1);
					}
					pr_default.close(1);
					/* Using cursor P004R7 */
					pr_default.execute(5, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
					/* Using cursor P004R8 */
					pr_default.execute(6, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("AppAuthReq");
					/* Using cursor P004R9 */
					pr_default.execute(7, new Object[] {AV14CacheRepository.gxTpr_Id, AV9Application.gxTpr_Id});
					// For each environment row, its language rows are deleted before the
					// environment row.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A576AppEnvId = P004R9_A576AppEnvId[0];
						A131AppId = P004R9_A131AppId[0];
						A1RepId = P004R9_A1RepId[0];
						/* Using cursor P004R10 */
						pr_default.execute(8, new Object[] {A1RepId, A131AppId, A576AppEnvId});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("AppEnvironmentLng");
						/* Using cursor P004R11 */
						pr_default.execute(9, new Object[] {A1RepId, A131AppId, A576AppEnvId});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
						pr_default.readNext(7);
					}
					pr_default.close(7);
					// Menus, permissions and roles are removed before the application row is
					// deleted through applicationbc.
					new gamdeleteallappmenus(context ).execute(  AV14CacheRepository.gxTpr_Id,  AV9Application.gxTpr_Id) ;
					new gamdeleteallapppermissions(context ).execute(  AV14CacheRepository.gxTpr_Id,  AV9Application.gxTpr_Id) ;
					new gamdeleteallapproles(context ).execute(  AV14CacheRepository.gxTpr_Id,  AV9Application.gxTpr_Id) ;
					GXt_char1 = "Delete";
					new applicationbc(context ).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
					// The cache is cleared only after a successful delete: application keys
					// through S111, then user permission caches through S121.
					if ( AV19StatusBC )
					{
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 39;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
					AV23Errors.Add(AV15Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				// Properties and descriptions are cleared first, so with id 0 the caller gets them
				// empty together with error 39.
				AV9Application.gxTpr_Properties.Clear();
				AV9Application.gxTpr_Descriptions.Clear();
				if ( ! (0==AV9Application.gxTpr_Id) )
				{
					// The application is filled from cache data by id, and its client secret is
					// then replaced with the value gammaskclientsecret returns.
					new gamgetcacheapplicationdata(context ).execute(  AV14CacheRepository,  AV9Application.gxTpr_Id,  "",  "", ref  AV9Application) ;
					GXt_char1 = "";
					new gammaskclientsecret(context ).execute(  AV9Application.gxTpr_Clientsecret, out  GXt_char1) ;
					AV9Application.gxTpr_Clientsecret = GXt_char1;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 39;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
					AV23Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 48;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
				AV23Errors.Add(AV15Error, 0);
			}
			// Runs for every failed status, including all Display calls, which appends any
			// applicationbc messages to the errors.
			if ( ! AV19StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV23Errors,  AV16Messages) ;
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:" + AV9Application.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-&Errors:" + AV23Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==-ApplicationAPI ====== END !!!" );
			}
			// Every path through the mode branches ends here, closing cursors and exiting.
			cleanup();
		}

		/// <summary>
		/// Removes three application cache entries, keyed by AV10ApplicationBC's id, GUID and
		/// client id in the form prefix:value-. For example, id 25 is formatted to 12 places,
		/// trimmed and gives "AppId:25-". It then clears the permission cache under an empty key,
		/// so it must run after AV10ApplicationBC holds the record.
		/// </summary>
		protected void S111( )
		{
			/* 'GAMREMOVECACHE' Routine */
			returnInSub = false;
			AV49GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ApplicationBC.gxTpr_Appid), 12, 0))+"-";
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.applications",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
			AV49GAMCacheKey = "AppGUID:"+StringUtil.Trim( AV10ApplicationBC.gxTpr_Appguid)+"-";
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.applications",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
			AV49GAMCacheKey = "AppCliId:"+StringUtil.Trim( AV10ApplicationBC.gxTpr_Appcliid)+"-";
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.applications",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
			AV49GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.apppermission",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
		}

		/// <summary>
		/// Clears the three permission caches used for roles and users, each under an empty key,
		/// after an application is deleted.
		/// </summary>
		protected void S121( )
		{
			/* 'GAMREMOVECACHEUSER' Routine */
			returnInSub = false;
			AV49GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.prmbyrole",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.hasprmbyuser",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.prmbyuser",  AV50GAMChacheAdditionalName,  AV49GAMCacheKey) ;
		}

		/// <summary>
		/// Closes cursors first, closes connections only when this instance built the context, then
		/// exits through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates every working object and the DataStoreProvider. The provider's per-cursor buffer
		/// lists must match cursor indexes 0 to 9, with buffers only at 1 (P004R3) and 7 (P004R9),
		/// because getResults fills them by position.
		/// </summary>
		public override void initialize( )
		{
			AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV37UserGUIDLoged = "";
			AV42GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
			AV10ApplicationBC = new SdtApplication(context);
			AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV52ErrorsProperties = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV17Property = new SdtPropertySDT(context);
			AV22PropertyBC = new SdtApplication_Property(context);
			AV20Description = new SdtDescriptionSDT(context);
			AV21LanguageBC = new SdtApplication_Language(context);
			AV31Now = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A625AppEnvUpdUser = "";
			A583AppEnvSrvPgmExt = "";
			A582AppEnvSrvPgmPac = "";
			A580AppEnvSrvVirDir = "";
			A578AppEnvSrvHost = "";
			A715AppEnvName = "";
			A577AppEnvGUID = "";
			AV15Error = new SdtErrorSDT(context);
			// Single-element arrays are the row buffers that getResults writes into; the delete
			// loops read element 0 of each.
			P004R3_A494UserMemAppRoleRoleId = new long[1] ;
			P004R3_A493UserMemAppRoleAppId = new long[1] ;
			P004R3_A1RepId = new int[1] ;
			P004R3_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			P004R9_A576AppEnvId = new long[1] ;
			P004R9_A131AppId = new long[1] ;
			P004R9_A1RepId = new int[1] ;
			GXt_char1 = "";
			AV49GAMCacheKey = "";
			AV50GAMChacheAdditionalName = "";
			pr_default = new DataStoreProvider(context, new applicationapi__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P004R3_A494UserMemAppRoleRoleId, P004R3_A493UserMemAppRoleAppId, P004R3_A1RepId, P004R3_A286UserGUID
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
					P004R9_A576AppEnvId, P004R9_A131AppId, P004R9_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 when the environment UPDATE matches a row, and checked to decide on creating a
		/// default environment.
		/// </summary>
		private short AV55GXLvl79 ;
		/// <summary>
		/// 1-based loop counters over the application's properties and descriptions.
		/// </summary>
		private int AV53GXV1 ;
		private int AV54GXV2 ;
		private int A579AppEnvSrvPort ;
		private int A1RepId ;
		/// <summary>
		/// Key values copied from the current P004R3 or P004R9 row and passed to the DELETE
		/// cursors.
		/// </summary>
		private long A494UserMemAppRoleRoleId ;
		private long A493UserMemAppRoleAppId ;
		private long A576AppEnvId ;
		private long A131AppId ;
		private string AV8APIMode ;
		private string AV37UserGUIDLoged ;
		private string A583AppEnvSrvPgmExt ;
		private string A582AppEnvSrvPgmPac ;
		private string A580AppEnvSrvVirDir ;
		private string A578AppEnvSrvHost ;
		private string A715AppEnvName ;
		private string A577AppEnvGUID ;
		private string A286UserGUID ;
		private string GXt_char1 ;
		private string AV49GAMCacheKey ;
		private DateTime AV31Now ;
		private DateTime A624AppEnvUpdDate ;
		private bool AV19StatusBC ;
		private bool n624AppEnvUpdDate ;
		private bool n625AppEnvUpdUser ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n580AppEnvSrvVirDir ;
		private bool n579AppEnvSrvPort ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		/// <summary>
		/// Cleared at the start of S111 and S121, and checked after each call to leave
		/// ExecutePrivate early.
		/// </summary>
		private bool returnInSub ;
		private string A625AppEnvUpdUser ;
		private string AV50GAMChacheAdditionalName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationSDT AV9Application ;
		private GXBaseCollection<SdtErrorSDT> AV23Errors ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtGAMApplicationInsertParSDT AV42GAMApplicationInsertParSDT ;
		private SdtApplication AV10ApplicationBC ;
		private GXBaseCollection<SdtMessages_Message> AV16Messages ;
		private GXBaseCollection<SdtErrorSDT> AV52ErrorsProperties ;
		private SdtPropertySDT AV17Property ;
		private SdtApplication_Property AV22PropertyBC ;
		private SdtDescriptionSDT AV20Description ;
		private SdtApplication_Language AV21LanguageBC ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV15Error ;
		private long[] P004R3_A494UserMemAppRoleRoleId ;
		private long[] P004R3_A493UserMemAppRoleAppId ;
		private int[] P004R3_A1RepId ;
		private string[] P004R3_A286UserGUID ;
		private long[] P004R9_A576AppEnvId ;
		private long[] P004R9_A131AppId ;
		private int[] P004R9_A1RepId ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

	/// <summary>
	/// Supplies the ten SQL statements and the row reader that pr_default uses. Array positions are
	/// the cursor numbers passed to execute, readNext, getStatus and close.
	/// </summary>
	public class applicationapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// UpdateCursor wraps the statements that change rows. ForEachCursor wraps the two
			// SELECTs at positions 1 and 7, which the delete loops iterate.
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P004R2's placeholders follow the order of the argument array in ExecutePrivate,
				 // where null flags precede the nullable columns. The two SELECTs take UPDLOCK on
				 // the rows they read before the related DELETEs.
				 def = new CursorDef[] {
					 new CursorDef("P004R2", "UPDATE [AppEnvironment] SET [AppEnvUpdDate]=@AppEnvUpdDate, [AppEnvUpdUser]=@AppEnvUpdUser, [AppEnvSrvPgmExt]=@AppEnvSrvPgmExt, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvName]=@AppEnvName, [AppEnvGUID]=@AppEnvGUID  WHERE [RepId] = @AV14CacheRepositoryGxTpr_Id and [AppId] = @AV10ApplicationBCGxTpr_Appid and [AppEnvId] = @AV9ApplicationGxTpr_EnvironmentGxTpr_Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R3", "SELECT DISTINCT [UserMemAppRoleRoleId], [UserMemAppRoleAppId], [RepId], [UserGUID] FROM [UserMemAppRole] WITH (UPDLOCK) WHERE [RepId] = @AV14CacheRepositoryGxTpr_Id and [UserMemAppRoleAppId] = @AV10ApplicationBCGxTpr_Appid ORDER BY [RepId], [UserMemAppRoleAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
					,new CursorDef("P004R4", "DELETE FROM [UserMemAppRoleProp]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R5", "DELETE FROM [UserMemAppRoleRest]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R6", "DELETE FROM [UserMemAppRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemAppRoleAppId] = @UserMemAppRoleAppId AND [UserMemAppRoleRoleId] = @UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R7", "DELETE FROM [OauthGrantUserApp]  WHERE [RepId] = @RepId AND [GrantUserAppId] = @AV10ApplicationBCGxTpr_Appid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R8", "DELETE FROM [AppAuthReq]  WHERE [RepId] = @RepId AND [AppAuthReqAppId] = @AV10ApplicationBCGxTpr_Appid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R9", "SELECT DISTINCT [AppEnvId], [AppId], [RepId] FROM [AppEnvironment] WITH (UPDLOCK) WHERE [RepId] = @AV14CacheRepositoryGxTpr_Id and [AppId] = @AV10ApplicationBCGxTpr_Appid ORDER BY [RepId], [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
					,new CursorDef("P004R10", "DELETE FROM [AppEnvironmentLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P004R11", "DELETE FROM [AppEnvironment]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for the cursor. Cursor 1 fills role
		/// id, application id, repository id and a 40-character user GUID; cursor 7 fills
		/// environment id, application id and repository id. Every other cursor returns false.
		/// </summary>
		public bool getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return true;
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return true;
			}
			return false;
		}

	}

}
