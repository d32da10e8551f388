/*
 * Converts a set of one-record-per-line JSON files from the _Gam2 layout into the _Gam3 layout,
 * reading a source directory and writing a target directory that must already hold an
 * Applications.json with the server and master entries. S111 works in a fixed order: applications,
 * repositories, roles, users and the permission tables, then a per-user pass that consolidates
 * roles and permissions, then the role permission rows, and finally the remaining output files.
 * The S-prefixed routines share state only through fields, with inputs such as AV78RoleToFind and
 * results such as AV61RoleFound, so which fields are set before each call matters.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using System;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// Runs either as a command-line program through Main or as a procedure called with execute;
	/// all working data lives in instance fields that initialize recreates before each run.
	/// </summary>
	public class aconvertjsons_gam2togam306: GXProcedure
	{
		/// <summary>
		/// Lets Config.ParseArgs adjust the argument array before the run; any exception that
		/// escapes is written to the event log and the console and becomes exit code 1.
		/// </summary>
		public static int Main( string [] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new aconvertjsons_gam2togam306().executeCmdLine(args);
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e );
				Console.WriteLine( e.ToString() );
				return 1;
			}
		}
		/// <summary>
		/// Arguments are positional: source directory, target directory, verbose flag parsed by
		/// BooleanUtil.Val. Missing ones become empty strings or false, and S111 then replaces
		/// empty directories with "." and "newGAM". The exit code comes from GX.GXRuntime, not from
		/// the conversion.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			string aP0_FromDirectory = (string)(args.Length > 0 ? args[0] : "");
			string aP1_ToDirectory = (string)(args.Length > 1 ? args[1] : "");
			bool aP2_IsVerbose=(bool)(args.Length > 2 ? BooleanUtil.Val(args[2]) : false);
			execute(ref aP0_FromDirectory, ref aP1_ToDirectory, ref aP2_IsVerbose);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Marks this procedure as using integrated security, at the level given by
		/// IntegratedSecurityLevel below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get { return true; }
		}
		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get { return GeneXus.Http.GAMSecurityLevel.SecurityHigh ; }
		}

		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public aconvertjsons_gam2togam306( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Embedded constructor: it uses the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public aconvertjsons_gam2togam306( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, rebuilds the working objects, runs the conversion and
		/// copies the fields back. S111 fills in default directories and appends a backslash, so
		/// the caller's directory variables come back changed: an empty target, for example,
		/// returns as newGAM\.
		/// </summary>
		public void execute( ref string aP0_FromDirectory ,
		                     ref string aP1_ToDirectory ,
		                     ref bool aP2_IsVerbose )
		{
			this.AV48FromDirectory = aP0_FromDirectory;
			this.AV29ToDirectory = aP1_ToDirectory;
			this.AV19IsVerbose = aP2_IsVerbose;
			// initialize must run before executePrivate because it creates every collection and
			// record the routines touch, so each run starts with empty collections.
			initialize();
			executePrivate();
			aP0_FromDirectory=this.AV48FromDirectory;
			aP1_ToDirectory=this.AV29ToDirectory;
			aP2_IsVerbose=this.AV19IsVerbose;
		}

		/// <summary>
		/// Runs execute with the verbose flag taken from the aP2_IsVerbose field and returns
		/// AV19IsVerbose after the run.
		/// </summary>
		public bool executeUdp( ref string aP0_FromDirectory ,
		                        ref string aP1_ToDirectory )
		{
			execute(ref aP0_FromDirectory, ref aP1_ToDirectory, ref aP2_IsVerbose);
			return AV19IsVerbose ;
		}

		/// <summary>
		/// Registers the assembly resolver before any conversion work, runs S111 and then calls
		/// cleanup whether S111 finished or returned early.
		/// </summary>
		void executePrivate( )
		{
			new Jalnora.NormeTra.SdtGxUtil(context).subscribetoassemblyresolver();
			/* GeneXus formulas */
			if (!returnInSub) /* Execute */
			{
				S111 ();
			}
			cleanup();
		}

		/// <summary>
		/// Each section reads one source file completely and converts it in memory. Many sections
		/// also write their target file before the next section starts. Later sections depend on
		/// collections that earlier ones filled: users before user repositories, and RoleAppTypePrm
		/// before the per-user pass.
		/// </summary>
		protected void S111( )
		{
			/* 'MAIN' Routine */
			returnInSub = false;
			// Empty arguments fall back to the current directory for input and a newGAM folder for
			// output.
			if ( StringUtil.RTrim( AV48FromDirectory) == "" )
			{
				AV48FromDirectory = ".";
			}
			if ( StringUtil.RTrim( AV29ToDirectory) == "" )
			{
				AV29ToDirectory = "newGAM";
			}
			AV14Directory.Source = AV29ToDirectory;
			// Creates the output folder. A failure is only reported through ErrCode in verbose
			// mode, and the run continues.
			AV14Directory.Create();
			if ( AV19IsVerbose )
			{
				context.StatusMessage( "Directory.Create returns code: "+AV14Directory.ErrCode);
			}
			// From here on, paths are built by plain string concatenation, so both directories get
			// a trailing backslash.
			AV48FromDirectory = AV48FromDirectory + "\\";
			AV29ToDirectory = AV29ToDirectory + "\\";
			// Repository 2 is stamped on every generated record, and its default role is captured
			// from Repository.json. App type 2 decides which of the two role permission tables a
			// row goes to.
			AV111DORVELIA_REPID = (int)(2);
			AV42APPKBTYPEID = (int)(2);
			/* ---------------------------- */
			/*  APPLICATIONS */
			/* ---------------------------- */
			AV15File.Source = AV48FromDirectory + "Applications.json";
			// Every input file holds one JSON object per line, and blank lines are skipped.
			// AV101MaxAppId starts at 1, so the server id computed later is at least 2.
			AV15File.OpenRead("UTF-8");
			AV101MaxAppId = (int)(1);
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					// Each line is parsed twice. AV9App, in the old layout and reused for every
					// line, supplies the numeric id and component name. AV41App3 is a new object
					// that receives the converted fields.
					AV9App.FromJSonString(AV49JsonData, null);
					if ( AV9App.gxTpr_Appid > AV101MaxAppId )
					{
						AV101MaxAppId = AV9App.gxTpr_Appid;
					}
					AV41App3 = new SdtApplications_Gam3(context);
					AV41App3.FromJSonString(AV49JsonData, null);
					AV41App3.gxTpr_Apptypeid = "0";
					AV41App3.gxTpr_Apptypeid_n = 0;
					AV41App3.gxTpr_Appcomname = AV9App.gxTpr_Appcmpname;
					AV41App3.gxTpr_Appcomname_z = AV9App.gxTpr_Appcmpname_z;
					AV41App3.gxTpr_Appcomname_n = AV9App.gxTpr_Appcmpname_n;
					AV41App3.gxTpr_Appcurenvid_n = 0;
					AV41App3.gxTpr_Appcopyright_n = 0;
					// The old numeric id is kept as a 9-wide right-aligned string, so id 7 becomes
					// eight spaces followed by 7.
					AV41App3.gxTpr_Appbaseappid = StringUtil.Str( (decimal)(AV9App.gxTpr_Appid), 9, 0);
					AV41App3.gxTpr_Appbaseappid_z = StringUtil.Str( (decimal)(AV9App.gxTpr_Appid_z), 9, 0);
					AV41App3.gxTpr_Appbaseappid_n = 0;
					// S121 returns its token in AV23RetGUID, sized by AV79TokenSize: 32 gives one
					// hyphen-free GUID for the client id, and 64 gives two joined GUIDs for the
					// client secret.
					AV79TokenSize = 32;
					S121 ();
					if (returnInSub) return;
					AV41App3.gxTpr_Appcliid = AV23RetGUID;
					AV41App3.gxTpr_Appcliid_z = AV23RetGUID;
					AV41App3.gxTpr_Appcliid_n = 0;
					AV79TokenSize = 64;
					S121 ();
					if (returnInSub) return;
					AV41App3.gxTpr_Appclisecret = AV23RetGUID;
					AV41App3.gxTpr_Appclisecret_z = AV23RetGUID;
					AV41App3.gxTpr_Appclisecret_n = 0;
					AV41App3.gxTpr_Appclirevoked_n = 0;
					AV41App3.gxTpr_Appcliallowremoteauth_n = 0;
					AV41App3.gxTpr_Appcliallowgetuserroles_n = 0;
					AV41App3.gxTpr_Appcliallowgetuseradditionaldata_n = 0;
					AV41App3.gxTpr_Appclilocalloginurl_n = 0;
					AV41App3.gxTpr_Appclisitedomain_n = 0;
					AV41App3.gxTpr_Appclisiteurl_n = 0;
					AV41App3.gxTpr_Appcliimageurl_n = 0;
					AV41App3.gxTpr_Appcliuserguid_n = 0;
					AV41App3.gxTpr_Appclidefprmguid_n = 0;
					AV41App3.gxTpr_Apptype = 1;
					// Converted applications are collected here but written later, after the
					// predefined entries. S131 then adds this application's permission set and
					// parent links, using its repository and id as read from the source.
					AV44Applications_Gam3.Add(AV41App3, 0);
					/* --------------------------- */
					/* ADD DORVELIA PERMISSIONS */
					/* --------------------------- */
					S131 ();
					if (returnInSub) return;
				}
			}
			AV15File.Close();
			/* -------------------- */
			/*  add App Master and App Server    */
			/* -------------------- */
			AV15File.Source = AV29ToDirectory + "Applications.json";
			// Reads the target directory's existing Applications.json, not the source one, and
			// stops after two matching entries. Entries with other names are not kept, so they are
			// not written back.
			AV15File.OpenRead("UTF-8");
			AV114appsAdded = 0;
			while ( ! AV15File.Eof && ( AV114appsAdded < 2 ) )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV41App3 = new SdtApplications_Gam3(context);
					AV41App3.FromJSonString(AV49JsonData, null);
					// Names are compared with the context.GetMessage values for "Gx:Server" and
					// "Gx:Master", so the match follows the message resources.
					if ( ( StringUtil.StrCmp(AV41App3.gxTpr_Appname, context.GetMessage( "Gx:Server", "")) == 0 ) || ( StringUtil.StrCmp(AV41App3.gxTpr_Appname, context.GetMessage( "Gx:Master", "")) == 0 ) )
					{
						if ( StringUtil.StrCmp(AV41App3.gxTpr_Appname, context.GetMessage( "Gx:Server", "")) == 0 )
						{
							// The server entry gets repository 2 and id MaxAppId+1 from S141. Its
							// id is remembered for the role permission rows, and its
							// access-required flag is copied to every converted application.
							AV97isAppServer = true;
							S141 ();
							if (returnInSub) return;
							DorveLiaAppId = AV41App3.gxTpr_Appid;
							AV113AppAccessReqPrm = AV41App3.gxTpr_Appaccessreqprm;
						}
						else
						{
							// The master entry gets id "1". Its id receives the extra copy made
							// for each type-2 role permission.
							AV97isAppServer = false;
							S141 ();
							if (returnInSub) return;
							GxMasterAppId = AV41App3.gxTpr_Appid;
						}
						// Predefined entries keep the order in which they were found.
						AV112App3_Predefined.Add(AV41App3, 0);
						AV114appsAdded = (short)(AV114appsAdded+1);
					}
				}
			}
			AV15File.Close();
			/* WRITE APPLICATIONS AGAIN WITH PREDEFINED ONES IN ORDER */
			AV15File.Source = AV29ToDirectory + "Applications.json";
			// Deletes the target file and rewrites it with the predefined entries first, then the
			// converted ones.
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV115GXV1 = 1;
			while ( AV115GXV1 <= AV112App3_Predefined.Count )
			{
				AV41App3 = ((SdtApplications_Gam3)AV112App3_Predefined.Item(AV115GXV1));
				AV15File.WriteLine(AV41App3.ToJSonString(false, true));
				AV115GXV1 = (int)(AV115GXV1+1);
			}
			AV116GXV2 = 1;
			while ( AV116GXV2 <= AV44Applications_Gam3.Count )
			{
				// Every converted application takes the server entry's Appaccessreqprm. If no
				// server entry was found, the flag keeps its field default of false.
				AV41App3 = ((SdtApplications_Gam3)AV44Applications_Gam3.Item(AV116GXV2));
				/* -- Set Keybord authentication flag */
				AV41App3.gxTpr_Appaccessreqprm = AV113AppAccessReqPrm;
				AV41App3.gxTpr_Appaccessreqprm_z = AV113AppAccessReqPrm;
				AV15File.WriteLine(AV41App3.ToJSonString(false, true));
				AV116GXV2 = (int)(AV116GXV2+1);
			}
			AV15File.Close();
			/* -------------------------- */
			/*  Fake access permission in GAM3 if original GAM2 did not manage them.   */
			/* -------------------------- */
			AV15File.Source = AV29ToDirectory + "AppPermissions.json";
			// Writes the application permissions that S131 built, one set per converted
			// application.
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV117GXV3 = 1;
			while ( AV117GXV3 <= AV45AppPermissions_Gam3.Count )
			{
				AV84AppPerm3 = ((SdtAppPermissions_Gam3)AV45AppPermissions_Gam3.Item(AV117GXV3));
				AV15File.WriteLine(AV84AppPerm3.ToJSonString(false, true));
				AV117GXV3 = (int)(AV117GXV3+1);
			}
			AV15File.Close();
			/* -------------------------- */
			/*  Fake Memberships among permissions   */
			/* -------------------------- */
			AV15File.Source = AV29ToDirectory + "AppPrmMemPrms.json";
			// Writes the parent-child permission links that S131 built, one for each non-parent
			// permission of each application.
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV118GXV4 = 1;
			while ( AV118GXV4 <= AV80AppPrmMemPrms_Gam3.Count )
			{
				AV85AppPrmMemPrms3 = ((SdtAppPrmMemPrms_Gam3)AV80AppPrmMemPrms_Gam3.Item(AV118GXV4));
				AV15File.WriteLine(AV85AppPrmMemPrms3.ToJSonString(false, true));
				AV118GXV4 = (int)(AV118GXV4+1);
			}
			AV15File.Close();
			//Procesar repositorios
			AV15File.Source = AV48FromDirectory + "Repository.json";
			// Only the repository whose id equals 2 sets AV105RepDefRoleId. Users with no
			// membership in an application later receive that role there.
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV21Repo.FromJSonString(AV49JsonData, null);
					AV22Repo3 = new SdtRepositories_Gam3(context);
					AV22Repo3.FromJSonString(AV49JsonData, null);
					if ( NumberUtil.Val( AV22Repo3.gxTpr_Repid, ".") == Convert.ToDecimal( AV111DORVELIA_REPID) )
					{
						// The string id is parsed with "." as the decimal separator and rounded
						// half to even before it is narrowed to an integer.
						AV105RepDefRoleId = (long)(Math.Round(NumberUtil.Val( AV22Repo3.gxTpr_Repdefroleid, "."), 18, MidpointRounding.ToEven));
					}
					// Several repository settings are replaced with fixed values, whatever the
					// source holds.
					AV22Repo3.gxTpr_Repname = " ";
					AV22Repo3.gxTpr_Repuseridentification = "name";
					AV22Repo3.gxTpr_Repallowoauthaccess = true;
					AV22Repo3.gxTpr_Repgensessta = "Minimum";
					AV22Repo3.gxTpr_Repuseremailunique = false;
					AV22Repo3.gxTpr_Repkeepsesonlyoriip = false;
					AV22Repo3.gxTpr_Repuserrecpwdkeytimeout = 120;
					AV22Repo3.gxTpr_Repusersessioncachetimeout = 60;
					AV22Repo3.gxTpr_Repuseremailsecadm = ": ";
					AV22Repo3.gxTpr_Repusertimetounblock = 10;
					// An anonymous user id of 3 is replaced by a fixed GUID, and any other id
					// becomes its 9-wide string form. The _z value is derived the same way from
					// its own source field.
					AV22Repo3.gxTpr_Repanouserguid = (AV21Repo.gxTpr_Repanouserid==3 ? "81cccf51-2228-45d0-9ab9-1bc33eacfb84" : StringUtil.Str( (decimal)(AV21Repo.gxTpr_Repanouserid), 9, 0));
					AV22Repo3.gxTpr_Repanouserguid_z = (AV21Repo.gxTpr_Repanouserid_z==3 ? "81cccf51-2228-45d0-9ab9-1bc33eacfb84" : StringUtil.Str( (decimal)(AV21Repo.gxTpr_Repanouserid_z), 9, 0));
					AV22Repo3.gxTpr_Repanouserguid_n = AV21Repo.gxTpr_Repanouserid_n;
					AV22Repo3.gxTpr_Repanousersdroleid = "0";
					AV56Repositories_Gam3.Add(AV22Repo3, 0);
				}
			}
			AV15File.Close();
			AV15File.Source = AV29ToDirectory + "Repositories.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV119GXV5 = 1;
			while ( AV119GXV5 <= AV56Repositories_Gam3.Count )
			{
				AV22Repo3 = ((SdtRepositories_Gam3)AV56Repositories_Gam3.Item(AV119GXV5));
				AV15File.WriteLine(AV22Repo3.ToJSonString(false, true));
				AV119GXV5 = (int)(AV119GXV5+1);
			}
			AV15File.Close();
			//Procesar roles
			AV81LastRoleId = 0;
			// Roles are only collected here. Roles.json is written at the end because S201 and
			// S221 may add roles during the per-user pass.
			AV15File.Source = AV48FromDirectory + "Role.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV24Role.FromJSonString(AV49JsonData, null);
					AV58Role3 = new SdtRoles_Gam3(context);
					AV58Role3.FromJSonString(AV49JsonData, null);
					// The new role name takes the old description. S151 then runs and can
					// overwrite both name and description for the one known role. The
					// description's _n flag is set to 1 and the name's to 0.
					AV58Role3.gxTpr_Rolename = AV24Role.gxTpr_Roledsc;
					AV58Role3.gxTpr_Rolename_z = AV24Role.gxTpr_Roledsc_z;
					S151 ();
					if (returnInSub) return;
					AV58Role3.gxTpr_Rolename_n = 0;
					AV58Role3.gxTpr_Roledsc_n = 1;
					// Tracks the highest numeric role id, and new group roles are numbered after
					// it. For example, ids 1 to 40 give AV81LastRoleId 40 and AV89FirstNextRoleId
					// 41.
					if ( NumberUtil.Val( AV58Role3.gxTpr_Roleid, ".") > Convert.ToDecimal( AV81LastRoleId) )
					{
						AV81LastRoleId = (int)(Math.Round(NumberUtil.Val( AV58Role3.gxTpr_Roleid, "."), 18, MidpointRounding.ToEven));
					}
					AV65Roles_Gam3.Add(AV58Role3, 0);
				}
			}
			AV15File.Close();
			AV89FirstNextRoleId = (int)(AV81LastRoleId+1);
			//Procesar usuarios
			AV15File.Source = AV48FromDirectory + "Users.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV66User = new SdtUsers_Gam2(context);
					AV66User.FromJSonString(AV49JsonData, null);
					AV38Users_Gam2.Add(AV66User, 0);
					AV30User3 = new SdtUsers_Gam3(context);
					AV30User3.FromJSonString(AV49JsonData, null);
					// An empty password becomes a single space, and "g20" is written as the
					// encryption value.
					AV30User3.gxTpr_Userpwd = (StringUtil.StrCmp(AV66User.gxTpr_Userpwd, "")==0 ? " " : AV66User.gxTpr_Userpwd);
					AV30User3.gxTpr_Userpwdencryption = "g20";
					AV30User3.gxTpr_Userbirthday = AV66User.gxTpr_Userbir;
					AV30User3.gxTpr_Usergender = AV66User.gxTpr_Usergen;
					AV30User3.gxTpr_Userurlimage_n = 1;
					AV30User3.gxTpr_Userurlprof_n = 1;
					AV30User3.gxTpr_Usernotrcvinf = false;
					AV30User3.gxTpr_Userdatelastauth_n = 0;
					AV30User3.gxTpr_Userdatareqcomplete = true;
					AV30User3.gxTpr_Userdatareqcompletekey_n = 0;
					AV30User3.gxTpr_Userisdevice = false;
					AV76Users_Gam3.Add(AV30User3, 0);
				}
			}
			AV15File.Close();
			// Users.json is written now, because no later section changes the new-layout users.
			AV15File.Source = AV29ToDirectory + "Users.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV120GXV6 = 1;
			while ( AV120GXV6 <= AV76Users_Gam3.Count )
			{
				AV30User3 = ((SdtUsers_Gam3)AV76Users_Gam3.Item(AV120GXV6));
				AV15File.WriteLine(AV30User3.ToJSonString(false, true));
				AV120GXV6 = (int)(AV120GXV6+1);
			}
			AV15File.Close();
			//Procesar AppTypeAction
			AV15File.Source = AV48FromDirectory + "AppTypeAction.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV10AppTypeAction = new SdtAppTypeAction_Gam2(context);
					AV10AppTypeAction.FromJSonString(AV49JsonData, null);
					AV46AppTypeAction_Gam2.Add(AV10AppTypeAction, 0);
				}
			}
			AV15File.Close();
			//Procesar roleAppPrm
			AV15File.Source = AV48FromDirectory + "RoleAppPrm.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV26RoleAppPrm = new SdtRoleAppPrms_Gam2(context);
					// Only lines that parse successfully are kept. These rows hold per-role,
					// per-application grants ("A") and restrictions ("R" or "D") for S261 and
					// S271, and each one is also converted directly at the end.
					if ( AV26RoleAppPrm.FromJSonString(AV49JsonData, null) )
					{
						AV102RoleAppPrm_Gam2.Add(AV26RoleAppPrm, 0);
					}
				}
			}
			AV15File.Close();
			//Preparar en Roles_GAM3 Permissions para cada rol:colocar la lista de permisos p.rol en la pseudocoleccion.
			AV15File.Source = AV48FromDirectory + "RoleAppTypePrm.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV98RoleAppTypePrm = new SdtRoleAppTypePrm_Gam2(context);
					AV98RoleAppTypePrm.FromJSonString(AV49JsonData, null);
					AV27RoleAppTypePrm_Gam2.Add(AV98RoleAppTypePrm, 0);
				}
			}
			AV15File.Close();
			// Groups consecutive rows by role and app type. Each run with the same pair becomes
			// one entry (role id plus sorted permission ids), stored in AV62RolePermission for
			// type 2 and in AV63RolePermissionGXS otherwise. For example, rows (5,2,10), (5,2,7),
			// (5,1,3) give {5:[7,10]} in the first table and {5:[3]} in the second. A role split
			// across non-adjacent runs yields several entries.
			AV63RolePermissionGXS = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV62RolePermission = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV28RoleId = 0;
			AV11AppTypeID = 0;
			AV121GXV7 = 1;
			while ( AV121GXV7 <= AV27RoleAppTypePrm_Gam2.Count )
			{
				AV98RoleAppTypePrm = ((SdtRoleAppTypePrm_Gam2)AV27RoleAppTypePrm_Gam2.Item(AV121GXV7));
				// A change in either key closes the current group. AV28RoleId of 0 means no group
				// is open yet, so nothing is flushed on the first row.
				if ( ( AV28RoleId != AV98RoleAppTypePrm.gxTpr_Roleid ) || ( AV11AppTypeID != AV98RoleAppTypePrm.gxTpr_Apptypeid ) )
				{
					if ( AV28RoleId != 0 )
					{
						// The closed group goes to AV51Permissions, which still points at the
						// table chosen when that group was opened. It is repointed for the new
						// group only afterwards.
						AV64RolePrm.gxTpr_Children.Sort("Id");
						AV51Permissions.Add(AV64RolePrm, 0);
					}
					AV64RolePrm = new SdtIDandChildrenIDs(context);
					AV64RolePrm.gxTpr_Id = AV98RoleAppTypePrm.gxTpr_Roleid;
					AV28RoleId = AV64RolePrm.gxTpr_Id;
					AV11AppTypeID = AV98RoleAppTypePrm.gxTpr_Apptypeid;
					if ( AV11AppTypeID == AV42APPKBTYPEID )
					{
						AV51Permissions = AV62RolePermission;
					}
					else
					{
						AV51Permissions = AV63RolePermissionGXS;
					}
				}
				// Children are sorted when a group is flushed, so S321 can compare permission
				// lists position by position.
				AV64RolePrm.gxTpr_Children.Add(AV98RoleAppTypePrm.gxTpr_Apptypeprmid, 0);
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "Role: %1 Type: %2 Perm: %3", StringUtil.LTrimStr( (decimal)(AV64RolePrm.gxTpr_Id), 9, 0), StringUtil.LTrimStr( (decimal)(AV11AppTypeID), 9, 0), StringUtil.LTrimStr( (decimal)(AV98RoleAppTypePrm.gxTpr_Apptypeprmid), 9, 0), "", "", "", "", "", ""));
				}
				AV121GXV7 = (int)(AV121GXV7+1);
			}
			// Flushes the last open group, which the loop itself never closes.
			if ( AV28RoleId != 0 )
			{
				AV64RolePrm.gxTpr_Children.Sort("Id");
				AV51Permissions.Add(AV64RolePrm, 0);
			}
			if ( AV19IsVerbose )
			{
				context.StatusMessage( "RolePermissionGXS array. Nro elements: "+StringUtil.Str( (decimal)(AV63RolePermissionGXS.Count), 9, 0));
				context.StatusMessage( "RolePermission    array. Nro elements: "+StringUtil.Str( (decimal)(AV62RolePermission.Count), 9, 0));
				context.StatusMessage( "************************");
				context.StatusMessage( AV63RolePermissionGXS.ToJSonString(false));
				context.StatusMessage( AV62RolePermission.ToJSonString(false));
				context.StatusMessage( "************************");
			}
			//Procesar UserRepositories
			AV15File.Source = AV48FromDirectory + "UserRepositories.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV36UserRepository.FromJSonString(AV49JsonData, null);
					AV37UserRepository3 = new SdtUserRepositories_Gam3(context);
					AV37UserRepository3.FromJSonString(AV49JsonData, null);
					AV77UserToFind = (decimal)(AV36UserRepository.gxTpr_Userid);
					S161 ();
					if (returnInSub) return;
					AV37UserRepository3.gxTpr_Userguid = AV31UserFound.gxTpr_Userguid;
					AV37UserRepository3.gxTpr_Userreprecpwdans = AV31UserFound.gxTpr_Userrecpwdans;
					// Security policy and main role ids become 9-wide strings, and the question
					// user id is fixed at "0".
					AV37UserRepository3.gxTpr_Userrepsecpolid = StringUtil.Str( (decimal)(AV36UserRepository.gxTpr_Usersecpolid), 9, 0);
					AV37UserRepository3.gxTpr_Userrepsecpolid_z = StringUtil.Str( (decimal)(AV36UserRepository.gxTpr_Usersecpolid_z), 9, 0);
					AV37UserRepository3.gxTpr_Userrepsecpolid_n = AV36UserRepository.gxTpr_Usersecpolid_n;
					AV37UserRepository3.gxTpr_Userrepmainroleid = StringUtil.Str( (decimal)(AV36UserRepository.gxTpr_Userroleid), 9, 0);
					AV37UserRepository3.gxTpr_Userrepmainroleid_z = StringUtil.Str( (decimal)(AV36UserRepository.gxTpr_Userroleid_z), 9, 0);
					AV37UserRepository3.gxTpr_Userrepmainroleid_n = AV36UserRepository.gxTpr_Userroleid_n;
					AV37UserRepository3.gxTpr_Userrepqstuserid = "0";
					AV73UserRepositories_Gam3.Add(AV37UserRepository3, 0);
				}
			}
			AV15File.Close();
			AV15File.Source = AV29ToDirectory + "UserRepositories.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV122GXV8 = 1;
			while ( AV122GXV8 <= AV73UserRepositories_Gam3.Count )
			{
				AV37UserRepository3 = ((SdtUserRepositories_Gam3)AV73UserRepositories_Gam3.Item(AV122GXV8));
				AV15File.WriteLine(AV37UserRepository3.ToJSonString(false, true));
				AV122GXV8 = (int)(AV122GXV8+1);
			}
			AV15File.Close();
			//Procesar UserMemRoles
			AV15File.Source = AV48FromDirectory + "UserMemRoles.json";
			AV15File.OpenRead("UTF-8");
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV107UserMemRole = new SdtUserMemRoles_Gam2(context);
					AV107UserMemRole.FromJSonString(AV49JsonData, null);
					AV106UserMemRoles_Gam2.Add(AV107UserMemRole, 0);
				}
			}
			AV15File.Close();
			// Sorting by RepId, UserId and role id lets S191 stop scanning once it passes the
			// user's id.
			AV106UserMemRoles_Gam2.Sort("RepId,UserId,UserMemRoleRoleId");
			AV15File.Source = AV48FromDirectory + "UserMemAppRoles.json";
			AV15File.OpenRead("UTF-8");
			// Builds per-user role lists from UserMemAppRoles, skipping application 1. Grouping is
			// by consecutive user id, so rows for one user must be adjacent. These lists are
			// rebuilt after default memberships are added.
			AV75UserRoles = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV32UserId = 0;
			while ( ! AV15File.Eof )
			{
				AV49JsonData = AV15File.ReadLine();
				if ( StringUtil.RTrim( StringUtil.Trim( AV49JsonData)) != "" )
				{
					AV33UserMemAppRole = new SdtUserMemAppRoles_Gam2(context);
					AV33UserMemAppRole.FromJSonString(AV49JsonData, null);
					// Memberships for application 1 never enter AV93UserMemAppRoleCollection,
					// either here or in the default pass.
					if ( AV33UserMemAppRole.gxTpr_Usermemapproleappid != 1 )
					{
						AV93UserMemAppRoleCollection.Add(AV33UserMemAppRole, 0);
						if ( AV32UserId != AV33UserMemAppRole.gxTpr_Userid )
						{
							/* We need to save previous data */
							if ( AV32UserId != 0 )
							{
								AV74UserRole.gxTpr_Children.Sort("Id");
								AV75UserRoles.Add(AV74UserRole, 0);
							}
							AV74UserRole = new SdtIDandChildrenIDs(context);
							AV74UserRole.gxTpr_Id = AV33UserMemAppRole.gxTpr_Userid;
							AV32UserId = AV74UserRole.gxTpr_Id;
						}
						AV74UserRole.gxTpr_Children.Add(AV33UserMemAppRole.gxTpr_Usermemapproleroleid, 0);
						if ( AV19IsVerbose )
						{
							context.StatusMessage( StringUtil.Format( "User: %1 Role: %2 (KB: %3)", StringUtil.LTrimStr( (decimal)(AV74UserRole.gxTpr_Id), 9, 0), StringUtil.LTrimStr( (decimal)(AV33UserMemAppRole.gxTpr_Usermemapproleroleid), 9, 0), StringUtil.LTrimStr( (decimal)(AV33UserMemAppRole.gxTpr_Usermemapproleappid), 9, 0), "", "", "", "", "", ""));
						}
					}
				}
			}
			AV15File.Close();
			// Sorted by RepId, UserId, application id and role id. The default pass, S181 and the
			// per-user permission loop all stop scanning early based on this order.
			AV93UserMemAppRoleCollection.Sort("RepId,UserId,UserMemAppRoleAppId,UserMemAppRoleRoleId");
			// Flushes the last user's group, which the loop never closes.
			AV74UserRole.gxTpr_Children.Sort("Id");
			AV75UserRoles.Add(AV74UserRole, 0);
			AV75UserRoles.Sort("Id");
			if ( AV19IsVerbose )
			{
				context.StatusMessage( "UserRoles array. Nro elements: "+StringUtil.Str( (decimal)(AV75UserRoles.Count), 9, 0));
				context.StatusMessage( "************************");
				context.StatusMessage( AV75UserRoles.ToJSonString(false));
				context.StatusMessage( "------ new info -------");
				context.StatusMessage( "UserMemAppRoleColl array. Nro elements: "+StringUtil.Str( (decimal)(AV93UserMemAppRoleCollection.Count), 9, 0));
				AV94UserMemAppRolesSmall_Gam2.FromJSonString(AV93UserMemAppRoleCollection.ToJSonString(false), null);
				context.StatusMessage( AV94UserMemAppRolesSmall_Gam2.ToJSonString(false));
				context.StatusMessage( "************************");
			}
			/* Ahora, para cada usuario, para cada aplicacion, revisar si hay un rol asignado en esa aplicación.*/
			/* Si no existe, crearle solo con el repid y userid y roleid = repo.defaultroleid */
			AV123GXV9 = 1;
			// Gives every user a membership in every converted application other than 1. For each
			// missing (user, application) pair, a membership is added with repository 2 and the
			// default role AV105RepDefRoleId. The inner scan relies on the sort to stop as soon as
			// it passes the user or the application.
			while ( AV123GXV9 <= AV38Users_Gam2.Count )
			{
				AV66User = ((SdtUsers_Gam2)AV38Users_Gam2.Item(AV123GXV9));
				AV124GXV10 = 1;
				while ( AV124GXV10 <= AV44Applications_Gam3.Count )
				{
					AV41App3 = ((SdtApplications_Gam3)AV44Applications_Gam3.Item(AV124GXV10));
					// Application ids are strings in the new layout and are parsed back to
					// integers for comparison.
					AV91AppId = (int)(Math.Round(NumberUtil.Val( AV41App3.gxTpr_Appid, "."), 18, MidpointRounding.ToEven));
					if ( AV91AppId != 1 )
					{
						AV18IsFound = false;
						AV125GXV11 = 1;
						while ( AV125GXV11 <= AV93UserMemAppRoleCollection.Count )
						{
							AV33UserMemAppRole = ((SdtUserMemAppRoles_Gam2)AV93UserMemAppRoleCollection.Item(AV125GXV11));
							if ( AV33UserMemAppRole.gxTpr_Userid > AV66User.gxTpr_Userid )
							{
								if (true) break;
							}
							if ( AV33UserMemAppRole.gxTpr_Userid == AV66User.gxTpr_Userid )
							{
								if ( AV33UserMemAppRole.gxTpr_Usermemapproleappid > AV91AppId )
								{
									if (true) break;
								}
								if ( AV33UserMemAppRole.gxTpr_Usermemapproleappid == AV91AppId )
								{
									AV18IsFound = true;
									if (true) break;
								}
							}
							AV125GXV11 = (int)(AV125GXV11+1);
						}
						if ( ! AV18IsFound )
						{
							AV33UserMemAppRole = new SdtUserMemAppRoles_Gam2(context);
							AV33UserMemAppRole.gxTpr_Repid = AV111DORVELIA_REPID;
							AV33UserMemAppRole.gxTpr_Userid = AV66User.gxTpr_Userid;
							AV33UserMemAppRole.gxTpr_Usermemapproleappid = AV91AppId;
							AV33UserMemAppRole.gxTpr_Usermemapproleroleid = (int)(AV105RepDefRoleId);
							AV33UserMemAppRole.gxTpr_Usermemapprolecredate = DateTimeUtil.Now( context);
							AV33UserMemAppRole.gxTpr_Usermemapproleupddate = DateTimeUtil.Now( context);
							AV93UserMemAppRoleCollection.Add(AV33UserMemAppRole, 0);
						}
					}
					AV124GXV10 = (int)(AV124GXV10+1);
				}
				AV123GXV9 = (int)(AV123GXV9+1);
			}
			// Re-sorts the collection so the added defaults sit in order before the lists are
			// rebuilt.
			AV93UserMemAppRoleCollection.Sort("RepId,UserId,UserMemAppRoleAppId,UserMemAppRoleRoleId");
			// Rebuilds the per-user role lists from the completed memberships. A role held in
			// several applications appears once per application: user 12 with role 5 in
			// applications 3 and 4 gets children [5,5]. S311 relies on these repeats.
			AV75UserRoles = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV32UserId = 0;
			AV126GXV12 = 1;
			while ( AV126GXV12 <= AV93UserMemAppRoleCollection.Count )
			{
				AV33UserMemAppRole = ((SdtUserMemAppRoles_Gam2)AV93UserMemAppRoleCollection.Item(AV126GXV12));
				if ( AV33UserMemAppRole.gxTpr_Usermemapproleappid != 1 )
				{
					if ( AV32UserId != AV33UserMemAppRole.gxTpr_Userid )
					{
						/* We need to save previous data */
						if ( AV32UserId != 0 )
						{
							AV74UserRole.gxTpr_Children.Sort("Id");
							AV75UserRoles.Add(AV74UserRole, 0);
						}
						AV74UserRole = new SdtIDandChildrenIDs(context);
						AV74UserRole.gxTpr_Id = AV33UserMemAppRole.gxTpr_Userid;
						AV32UserId = AV74UserRole.gxTpr_Id;
					}
					AV74UserRole.gxTpr_Children.Add(AV33UserMemAppRole.gxTpr_Usermemapproleroleid, 0);
					if ( AV19IsVerbose )
					{
						context.StatusMessage( StringUtil.Format( "(2nd) User: %1 Role: %2 (KB: %3)", StringUtil.LTrimStr( (decimal)(AV74UserRole.gxTpr_Id), 9, 0), StringUtil.LTrimStr( (decimal)(AV33UserMemAppRole.gxTpr_Usermemapproleroleid), 9, 0), StringUtil.LTrimStr( (decimal)(AV33UserMemAppRole.gxTpr_Usermemapproleappid), 9, 0), "", "", "", "", "", ""));
					}
				}
				AV126GXV12 = (int)(AV126GXV12+1);
			}
			AV74UserRole.gxTpr_Children.Sort("Id");
			AV75UserRoles.Add(AV74UserRole, 0);
			AV75UserRoles.Sort("Id");
			if ( AV19IsVerbose )
			{
				context.StatusMessage( "***** AFTER DEFAULT Role Processing *****");
				context.StatusMessage( "UserRoles array. Nro elements: "+StringUtil.Str( (decimal)(AV75UserRoles.Count), 9, 0));
				context.StatusMessage( "************************");
				context.StatusMessage( AV75UserRoles.ToJSonString(false));
				context.StatusMessage( "------ new info -------");
				context.StatusMessage( "UserMemAppRoleColl array. Nro elements: "+StringUtil.Str( (decimal)(AV93UserMemAppRoleCollection.Count), 9, 0));
				AV94UserMemAppRolesSmall_Gam2.FromJSonString(AV93UserMemAppRoleCollection.ToJSonString(false), null);
				context.StatusMessage( AV94UserMemAppRolesSmall_Gam2.ToJSonString(false));
				context.StatusMessage( "************************");
			}
			// The per-user pass works with app type 2, and S321 searches AV62RolePermission when
			// matching a permission set to an existing role.
			AV11AppTypeID = AV42APPKBTYPEID;
			AV51Permissions = AV62RolePermission;
			AV127GXV13 = 1;
			// For each user, the pass runs in order: find the permissions shared by all their
			// roles (S171), keep a matching role only if it is held in every converted application
			// (S181), copy the old direct role memberships (S191), create a group role if needed
			// (S201), assign the chosen role, and finally store per-application extras as user
			// permissions.
			while ( AV127GXV13 <= AV75UserRoles.Count )
			{
				AV74UserRole = ((SdtIDandChildrenIDs)AV75UserRoles.Item(AV127GXV13));
				if ( AV19IsVerbose )
				{
					context.StatusMessage( "");
					context.StatusMessage( StringUtil.Format( "Processing User %1 with Roles %2", StringUtil.LTrimStr( (decimal)(AV74UserRole.gxTpr_Id), 9, 0), AV74UserRole.gxTpr_Children.ToJSonString(false), "", "", "", "", "", "", ""));
				}
				S171 ();
				if (returnInSub) return;
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "Minimal common permissions and exceptions for user [%1], AppType: %2, Totals - Perm: %3, Exceptions: %4", StringUtil.LTrimStr( (decimal)(AV74UserRole.gxTpr_Id), 9, 0), StringUtil.LTrimStr( (decimal)(AV11AppTypeID), 9, 0), StringUtil.LTrimStr( (decimal)(AV40AggregatePermissions.Count), 9, 0), StringUtil.LTrimStr( (decimal)(AV50PermissionByKB.Count), 9, 0), "", "", "", "", ""));
					context.StatusMessage( "=================");
					context.StatusMessage( AV40AggregatePermissions.ToJSonString(false));
					context.StatusMessage( AV50PermissionByKB.ToJSonString(false));
					context.StatusMessage( StringUtil.Format( "MinRoleId %1", StringUtil.LTrimStr( (decimal)(AV20MinRoleId), 9, 0), "", "", "", "", "", "", "", ""));
					context.StatusMessage( "=================");
				}
				// S181 reads the user id from AV32UserId, not from AV74UserRole.
				AV32UserId = AV74UserRole.gxTpr_Id;
				S181 ();
				if (returnInSub) return;
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "Total KBs: %1. Role in KBs: %2", StringUtil.LTrimStr( (decimal)(AV44Applications_Gam3.Count), 9, 0), StringUtil.LTrimStr( (decimal)(AV96countInKBs), 6, 0), "", "", "", "", "", "", ""));
				}
				// A candidate role that is missing from any converted application is dropped
				// together with the shared permissions, so S201 creates no group role for this
				// user. For example, with 3 converted applications, a role held in only 2 is
				// dropped.
				if ( AV96countInKBs != AV44Applications_Gam3.Count )
				{
					AV20MinRoleId = 0;
					AV40AggregatePermissions.Clear();
				}
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "After validating role against ALL KBs", "", "", "", "", "", "", "", "", ""));
					context.StatusMessage( "=================");
					context.StatusMessage( AV40AggregatePermissions.ToJSonString(false));
					context.StatusMessage( AV50PermissionByKB.ToJSonString(false));
					context.StatusMessage( StringUtil.Format( "MinRoleId %1", StringUtil.LTrimStr( (decimal)(AV20MinRoleId), 9, 0), "", "", "", "", "", "", "", ""));
					context.StatusMessage( "=================");
				}
				// S161 must run before S191, S231 and S241, because all three read AV31UserFound.
				AV77UserToFind = (decimal)(AV74UserRole.gxTpr_Id);
				S161 ();
				if (returnInSub) return;
				S191 ();
				if (returnInSub) return;
				S201 ();
				if (returnInSub) return;
				// A non-zero AV20MinRoleId, either an existing match or the role S201 just
				// created, is looked up in the roles list. Otherwise the user gets role 1,
				// "Unknown", which S221 adds to the list once.
				if ( AV20MinRoleId != 0 )
				{
					AV28RoleId = AV20MinRoleId;
					AV78RoleToFind = AV28RoleId;
					S211 ();
					if (returnInSub) return;
				}
				else
				{
					S221 ();
					if (returnInSub) return;
					AV28RoleId = (int)(Math.Round(NumberUtil.Val( "1", "."), 18, MidpointRounding.ToEven));
					// Builds a separate role object for S231 instead of reading the list entry; it
					// carries the same GUID S221 stores.
					AV61RoleFound = new SdtRoles_Gam3(context);
					AV61RoleFound.gxTpr_Roleguid = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
					AV61RoleFound.gxTpr_Roledsc = "Unknown";
					AV61RoleFound.gxTpr_Roleextid = "";
					AV61RoleFound.gxTpr_Rolename = "Unknown";
					AV61RoleFound.gxTpr_Rolesecpolid = "";
				}
				/* Asignar el nuevo grupo GAM3 al usuario */
				AV108UserRoleToAdd.gxTpr_Userguid = AV31UserFound.gxTpr_Userguid;
				// S231 reads AV108UserRoleToAdd for the user, repository and role id, and
				// AV61RoleFound for the role's GUID, name and description, so both must be set
				// before the call.
				AV108UserRoleToAdd.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
				AV108UserRoleToAdd.gxTpr_Roleid = AV28RoleId;
				S231 ();
				if (returnInSub) return;
				// Walks this user's memberships one application at a time. AV91AppId starts at 0,
				// so the first membership only clears AV50PermissionByKB, dropping what S171 left
				// there. Every later change of application first saves the previous application's
				// extras through S241.
				AV91AppId = 0;
				AV128GXV14 = 1;
				while ( AV128GXV14 <= AV93UserMemAppRoleCollection.Count )
				{
					AV33UserMemAppRole = ((SdtUserMemAppRoles_Gam2)AV93UserMemAppRoleCollection.Item(AV128GXV14));
					if ( AV33UserMemAppRole.gxTpr_Userid > AV74UserRole.gxTpr_Id )
					{
						if (true) break;
					}
					if ( AV33UserMemAppRole.gxTpr_Userid == AV74UserRole.gxTpr_Id )
					{
						if ( AV91AppId != AV33UserMemAppRole.gxTpr_Usermemapproleappid )
						{
							/* Si llegué aqui y ya había procesado otra KB, tengo que generar la coleccion de permisos del usuario */
							if ( AV91AppId != 0 )
							{
								S241 ();
								if (returnInSub) return;
							}
							/* New App to process */
							AV50PermissionByKB.Clear();
							AV91AppId = AV33UserMemAppRole.gxTpr_Usermemapproleappid;
						}
						/*** Now adjust dif permissions per KB *****/
						AV78RoleToFind = AV33UserMemAppRole.gxTpr_Usermemapproleroleid;
						// For each role the user holds in this application: S251 loads its type-2
						// permissions, S261 adds its application-specific "A" grants, and S271
						// collects its "R" or "D" restrictions.
						S251 ();
						if (returnInSub) return;
						S261 ();
						if (returnInSub) return;
						if ( AV19IsVerbose )
						{
							context.StatusMessage( this.context.GetMessage( "Processing KB ", "")+StringUtil.Str( (decimal)(AV91AppId), 9, 0)+this.context.GetMessage( " Role: ", "")+StringUtil.Str( (decimal)(AV78RoleToFind), 9, 0)+" Has Permissions: "+AV92RolePermissions.ToJSonString(false));
							context.StatusMessage( this.context.GetMessage( "\t\tCommon permissions are: ", "")+AV40AggregatePermissions.ToJSonString(false)+" PermByKB.Count: "+AV50PermissionByKB.Count);
						}
						S271 ();
						if (returnInSub) return;
						if ( AV19IsVerbose )
						{
							if ( AV103RoleDeniedPermissions.Count > 0 )
							{
								context.StatusMessage( StringUtil.Format( "-- Restricted Permissions: ", AV103RoleDeniedPermissions.ToJSonString(false), "", "", "", "", "", "", "", ""));
							}
						}
						// A permission becomes a per-application extra only when the group
						// permissions lack it and this role does not restrict it here; duplicates
						// are skipped. For example, group [2,4], role permissions [2,4,6,8] and
						// restriction [8] add 6.
						AV129GXV15 = 1;
						while ( AV129GXV15 <= AV92RolePermissions.Count )
						{
							AV54PrmId = AV92RolePermissions.GetNumeric(AV129GXV15);
							if ( AV40AggregatePermissions.IndexOf(AV54PrmId) <= 0 )
							{
								if ( AV103RoleDeniedPermissions.IndexOf(AV54PrmId) <= 0 )
								{
									/* Colocar el permiso en la lista unica de permisos del usuario */
									if ( AV50PermissionByKB.IndexOf(AV54PrmId) <= 0 )
									{
										AV50PermissionByKB.Add(AV54PrmId, 0);
									}
								}
							}
							AV129GXV15 = (int)(AV129GXV15+1);
						}
						if ( AV19IsVerbose )
						{
							if ( AV50PermissionByKB.Count > 0 )
							{
								context.StatusMessage( "AddingSpecialPermission to KB "+StringUtil.Str( (decimal)(AV91AppId), 9, 0)+this.context.GetMessage( " Role: ", "")+StringUtil.Str( (decimal)(AV78RoleToFind), 9, 0)+" Permissions: "+AV50PermissionByKB.ToJSonString(false));
							}
						}
					}
					AV128GXV14 = (int)(AV128GXV14+1);
				}
				// Saves the last application's extras, which the loop does not flush.
				if ( AV91AppId != 0 )
				{
					/* Si llegué aqui y ya había procesado otra KB, tengo que generar la coleccion de permisos del usuario */
					S241 ();
					if (returnInSub) return;
				}
				/* Check to see if DorveLiaManage has the same */
				if ( AV20MinRoleId == 0 )
				{
					// Only for users without a group role: S281 gathers the non-type-2 permissions
					// of all their roles and stores them under the server application.
					// AV11AppTypeID is 1 for the S291 lookups inside S241 and is restored to 2
					// afterwards.
					S281 ();
					if (returnInSub) return;
					AV91AppId = (int)(Math.Round(NumberUtil.Val( DorveLiaAppId, "."), 18, MidpointRounding.ToEven));
					/* En el server dejar como tipo de aplicacion 1  */
					AV11AppTypeID = 1;
					S241 ();
					if (returnInSub) return;
					AV11AppTypeID = AV42APPKBTYPEID;
					if ( AV19IsVerbose )
					{
						context.StatusMessage( StringUtil.Format( ":*:*:*:*:*:*:*:", "", "", "", "", "", "", "", "", ""));
						context.StatusMessage( StringUtil.Format( "Adding dorvelia perm: User %1-'%2' Roles %3", StringUtil.LTrimStr( (decimal)(AV31UserFound.gxTpr_Userid), 9, 0), AV31UserFound.gxTpr_Username, AV74UserRole.gxTpr_Children.ToJSonString(false), "", "", "", "", "", ""));
						context.StatusMessage( StringUtil.Format( "App: %1 - Permissions: %2", StringUtil.LTrimStr( (decimal)(AV91AppId), 9, 0), AV50PermissionByKB.ToJSonString(false), "", "", "", "", "", "", ""));
					}
				}
				AV127GXV13 = (int)(AV127GXV13+1);
			}
			/* Procesar los roleappprm adaptando los valores segun las configuraciones detectadas */
			AV60RoleAppPrms_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtRoleAppPrms_Gam3>( context, "RoleAppPrms_Gam3", "Jalnora.NormeTra");
			AV130GXV16 = 1;
			while ( AV130GXV16 <= AV27RoleAppTypePrm_Gam2.Count )
			{
				AV98RoleAppTypePrm = ((SdtRoleAppTypePrm_Gam2)AV27RoleAppTypePrm_Gam2.Item(AV130GXV16));
				AV59RoleAppPrm3 = new SdtRoleAppPrms_Gam3(context);
				// Ids are written as fixed-width strings: repository 3 wide, role 9 wide.
				AV59RoleAppPrm3.gxTpr_Repid = StringUtil.Str( (decimal)(AV98RoleAppTypePrm.gxTpr_Repid), 3, 0);
				AV59RoleAppPrm3.gxTpr_Repid_z = StringUtil.Str( (decimal)(AV98RoleAppTypePrm.gxTpr_Repid), 3, 0);
				AV59RoleAppPrm3.gxTpr_Roleid = StringUtil.Str( (decimal)(AV98RoleAppTypePrm.gxTpr_Roleid), 9, 0);
				AV59RoleAppPrm3.gxTpr_Roleid_z = StringUtil.Str( (decimal)(AV98RoleAppTypePrm.gxTpr_Roleid), 9, 0);
				// The server application is the default; type-2 rows are instead copied per
				// application below.
				AV59RoleAppPrm3.gxTpr_Appid = DorveLiaAppId;
				AV59RoleAppPrm3.gxTpr_Appid_z = AV59RoleAppPrm3.gxTpr_Appid;
				AV55PrmToFind = AV98RoleAppTypePrm.gxTpr_Apptypeprmid;
				AV86AppTypeIDToFind = AV98RoleAppTypePrm.gxTpr_Apptypeid;
				// S291 fills AV53PrmFound from the catalogue by app type and action id, and remaps
				// two known action GUIDs through S301.
				S291 ();
				if (returnInSub) return;
				AV59RoleAppPrm3.gxTpr_Appprmguid = AV53PrmFound.gxTpr_Apptypeactguid;
				AV59RoleAppPrm3.gxTpr_Appprmguid_z = AV53PrmFound.gxTpr_Apptypeactguid_z;
				// Every "mmm" in names and descriptions becomes "mm".
				AV59RoleAppPrm3.gxTpr_Appprmname = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmname_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname_z, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc_z, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc_n = AV53PrmFound.gxTpr_Apptypeactdsc_n;
				AV59RoleAppPrm3.gxTpr_Roleappprmcredate = AV53PrmFound.gxTpr_Apptypeactcredate;
				AV59RoleAppPrm3.gxTpr_Roleappprmcredate_n = AV53PrmFound.gxTpr_Apptypeactcredate_n;
				AV59RoleAppPrm3.gxTpr_Roleappprmcredate_z = AV53PrmFound.gxTpr_Apptypeactcredate_z;
				AV59RoleAppPrm3.gxTpr_Roleappprmcreuser = AV53PrmFound.gxTpr_Apptypeactcreuser;
				AV59RoleAppPrm3.gxTpr_Roleappprmcreuser_n = AV53PrmFound.gxTpr_Apptypeactcreuser_n;
				AV59RoleAppPrm3.gxTpr_Roleappprmcreuser_z = AV53PrmFound.gxTpr_Apptypeactcreuser_z;
				AV59RoleAppPrm3.gxTpr_Roleappprmupddate = AV53PrmFound.gxTpr_Apptypeactupddate;
				AV59RoleAppPrm3.gxTpr_Roleappprmupddate_n = AV53PrmFound.gxTpr_Apptypeactupddate_n;
				AV59RoleAppPrm3.gxTpr_Roleappprmupddate_z = AV53PrmFound.gxTpr_Apptypeactupddate_z;
				AV59RoleAppPrm3.gxTpr_Roleappprmupduser = AV53PrmFound.gxTpr_Apptypeactupduser;
				AV59RoleAppPrm3.gxTpr_Roleappprmupduser_n = AV53PrmFound.gxTpr_Apptypeactupduser_n;
				AV59RoleAppPrm3.gxTpr_Roleappprmupduser_z = AV53PrmFound.gxTpr_Apptypeactupduser_z;
				AV59RoleAppPrm3.gxTpr_Roleappprminh = true;
				AV59RoleAppPrm3.gxTpr_Roleappprminh_z = true;
				AV59RoleAppPrm3.gxTpr_Roleappprmtoken = "*";
				AV59RoleAppPrm3.gxTpr_Roleappprmtoken_z = "*";
				AV59RoleAppPrm3.gxTpr_Roleappprmtype = AV98RoleAppTypePrm.gxTpr_Roleapptypeprmtype;
				AV59RoleAppPrm3.gxTpr_Roleappprmtype_z = AV98RoleAppTypePrm.gxTpr_Roleapptypeprmtype_z;
				// A type-2 row becomes one clone for the master application plus one clone per
				// converted application, so 3 converted applications yield 4 rows. A row of any
				// other type yields a single row for the server application.
				if ( AV98RoleAppTypePrm.gxTpr_Apptypeid == AV42APPKBTYPEID )
				{
					AV87RoleAppPrm3Clone = (SdtRoleAppPrms_Gam3)(AV59RoleAppPrm3.Clone());
					AV87RoleAppPrm3Clone.gxTpr_Appid = GxMasterAppId;
					AV87RoleAppPrm3Clone.gxTpr_Appid_z = AV87RoleAppPrm3Clone.gxTpr_Appid;
					AV60RoleAppPrms_Gam3.Add(AV87RoleAppPrm3Clone, 0);
					AV131GXV17 = 1;
					while ( AV131GXV17 <= AV44Applications_Gam3.Count )
					{
						AV41App3 = ((SdtApplications_Gam3)AV44Applications_Gam3.Item(AV131GXV17));
						AV87RoleAppPrm3Clone = (SdtRoleAppPrms_Gam3)(AV59RoleAppPrm3.Clone());
						AV87RoleAppPrm3Clone.gxTpr_Appid = AV41App3.gxTpr_Appid;
						AV87RoleAppPrm3Clone.gxTpr_Appid_z = AV41App3.gxTpr_Appid_z;
						AV60RoleAppPrms_Gam3.Add(AV87RoleAppPrm3Clone, 0);
						AV131GXV17 = (int)(AV131GXV17+1);
					}
				}
				else
				{
					AV60RoleAppPrms_Gam3.Add(AV59RoleAppPrm3, 0);
				}
				AV130GXV16 = (int)(AV130GXV16+1);
			}
			/* La pseudocolección esta lista, pero si hay roles impersonales sin foto ni permisos en la base original, tenemos que recorrer la lista de roles. */
			AV132GXV18 = 1;
			// Converts each RoleAppPrm row into the new layout through a JSON round trip, so
			// fields with matching JSON names carry over. Both "R" and "D" become "R", and the
			// catalogue lookup always uses app type 2.
			while ( AV132GXV18 <= AV102RoleAppPrm_Gam2.Count )
			{
				AV26RoleAppPrm = ((SdtRoleAppPrms_Gam2)AV102RoleAppPrm_Gam2.Item(AV132GXV18));
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "Processing Permissions by Role - Role: %1, App: %2 Perm: %3 (%4)", StringUtil.LTrimStr( (decimal)(AV26RoleAppPrm.gxTpr_Roleid), 9, 0), StringUtil.LTrimStr( (decimal)(AV26RoleAppPrm.gxTpr_Appid), 9, 0), StringUtil.Trim( AV26RoleAppPrm.gxTpr_Apptypeprmname), AV26RoleAppPrm.gxTpr_Roleappprmtype, "", "", "", "", ""));
				}
				AV59RoleAppPrm3 = new SdtRoleAppPrms_Gam3(context);
				AV59RoleAppPrm3.FromJSonString(AV26RoleAppPrm.ToJSonString(false, true), null);
				if ( ( StringUtil.StrCmp(AV26RoleAppPrm.gxTpr_Roleappprmtype, "R") == 0 ) || ( StringUtil.StrCmp(AV26RoleAppPrm.gxTpr_Roleappprmtype, "D") == 0 ) )
				{
					AV59RoleAppPrm3.gxTpr_Roleappprmtype = "R";
				}
				AV55PrmToFind = AV26RoleAppPrm.gxTpr_Apptypeprmid;
				AV86AppTypeIDToFind = AV42APPKBTYPEID;
				S291 ();
				if (returnInSub) return;
				AV59RoleAppPrm3.gxTpr_Appprmguid = AV53PrmFound.gxTpr_Apptypeactguid;
				AV59RoleAppPrm3.gxTpr_Appprmguid_z = AV53PrmFound.gxTpr_Apptypeactguid_z;
				AV59RoleAppPrm3.gxTpr_Appprmname = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmname_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname_z, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc_z, "mmm", "mm");
				AV59RoleAppPrm3.gxTpr_Appprmdsc_n = AV53PrmFound.gxTpr_Apptypeactdsc_n;
				/* Esto adapta los textos en los casos encontrados de # mmm # y # '%1' # */
				AV59RoleAppPrm3.gxTpr_Roleappprmtoken = "*";
				AV59RoleAppPrm3.gxTpr_Roleappprmtoken_z = "*";
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "-*-*-*-*- Added", "", "", "", "", "", "", "", "", ""));
				}
				AV60RoleAppPrms_Gam3.Add(AV59RoleAppPrm3, 0);
				AV132GXV18 = (int)(AV132GXV18+1);
			}
			/*  Write out GAM3 files for this repository.      */
			AV15File.Source = AV29ToDirectory + "Roles.json";
			// These files are written only now: roles include the S201 and S221 additions, and the
			// other three files hold what the per-user pass and the role permission conversion
			// built.
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV133GXV19 = 1;
			while ( AV133GXV19 <= AV65Roles_Gam3.Count )
			{
				AV58Role3 = ((SdtRoles_Gam3)AV65Roles_Gam3.Item(AV133GXV19));
				AV15File.WriteLine(AV58Role3.ToJSonString(false, true));
				AV133GXV19 = (int)(AV133GXV19+1);
			}
			AV15File.Close();
			AV15File.Source = AV29ToDirectory + "RoleAppPrms.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV134GXV20 = 1;
			while ( AV134GXV20 <= AV60RoleAppPrms_Gam3.Count )
			{
				AV59RoleAppPrm3 = ((SdtRoleAppPrms_Gam3)AV60RoleAppPrms_Gam3.Item(AV134GXV20));
				AV15File.WriteLine(AV59RoleAppPrm3.ToJSonString(false, true));
				AV134GXV20 = (int)(AV134GXV20+1);
			}
			AV15File.Close();
			AV15File.Source = AV29ToDirectory + "UserMemRoles.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV135GXV21 = 1;
			while ( AV135GXV21 <= AV72UserMemRoles_Gam3.Count )
			{
				AV71UserMemRole3 = ((SdtUserMemRoles_Gam3)AV72UserMemRoles_Gam3.Item(AV135GXV21));
				AV15File.WriteLine(AV71UserMemRole3.ToJSonString(false, true));
				AV135GXV21 = (int)(AV135GXV21+1);
			}
			AV15File.Close();
			AV15File.Source = AV29ToDirectory + "UserAppPrms.json";
			AV15File.Delete();
			AV15File.OpenWrite("UTF-8");
			AV136GXV22 = 1;
			while ( AV136GXV22 <= AV69UserAppPrms_Gam3.Count )
			{
				AV68UserAppPrm1 = ((SdtUserAppPrms_Gam3)AV69UserAppPrms_Gam3.Item(AV136GXV22));
				AV15File.WriteLine(AV68UserAppPrm1.ToJSonString(false, true));
				AV136GXV22 = (int)(AV136GXV22+1);
			}
			AV15File.Close();
		}

		/// <summary>
		/// Produces a random hex token in AV23RetGUID from System.Guid. Size 32 gives one GUID with
		/// its hyphens removed (32 characters), size 64 joins two such GUIDs (64 characters), and
		/// any other AV79TokenSize leaves an empty string.
		/// </summary>
		protected void S121( )
		{
			/* 'GETGUID' Routine */
			returnInSub = false;
			AV23RetGUID = "";
			if ( AV79TokenSize == 32 )
			{
				AV16GUID = System.Guid.NewGuid();
				AV23RetGUID = StringUtil.StringReplace( AV16GUID.ToString(), "-", "");
			}
			else
			{
				if ( AV79TokenSize == 64 )
				{
					AV16GUID = System.Guid.NewGuid();
					AV23RetGUID = StringUtil.StringReplace( AV16GUID.ToString(), "-", "");
					AV16GUID = System.Guid.NewGuid();
					AV23RetGUID = AV23RetGUID + StringUtil.StringReplace( AV16GUID.ToString(), "-", "");
				}
			}
			AV23RetGUID = StringUtil.Trim( AV23RetGUID);
		}

		/// <summary>
		/// Renames one known role: when the role's trimmed GUID equals the first message value, the
		/// GUID becomes the second one and the name and description become "Administrators". Both
		/// GUIDs pass through context.GetMessage, so message resources can change them.
		/// </summary>
		protected void S151( )
		{
			/* 'ADJUST_ROLE_GUIDSFORKNOWNROLES' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.Trim( AV58Role3.gxTpr_Roleguid), context.GetMessage( "128dc345-f36b-40f1-9456-d6f13a9982c9", "")) == 0 )
			{
				AV58Role3.gxTpr_Roleguid = context.GetMessage( "859aece7-12d5-4531-9aab-7288d03d7f9f", "");
				AV58Role3.gxTpr_Rolename = "Administrators";
				AV58Role3.gxTpr_Rolename_z = AV58Role3.gxTpr_Rolename;
				AV58Role3.gxTpr_Roledsc = "Administrators";
				AV58Role3.gxTpr_Roledsc_z = AV58Role3.gxTpr_Roledsc;
			}
		}

		/// <summary>
		/// Linear search of AV38Users_Gam2 for the numeric id in AV77UserToFind. The first match
		/// goes to AV31UserFound, which is a new empty record when no id matches.
		/// </summary>
		protected void S161( )
		{
			/* 'FINDUSER' Routine */
			returnInSub = false;
			AV31UserFound = new SdtUsers_Gam2(context);
			AV137GXV23 = 1;
			while ( AV137GXV23 <= AV38Users_Gam2.Count )
			{
				AV66User = ((SdtUsers_Gam2)AV38Users_Gam2.Item(AV137GXV23));
				if ( Convert.ToDecimal(AV66User.gxTpr_Userid) == AV77UserToFind )
				{
					AV31UserFound = AV66User;
					if (true) break;
				}
				AV137GXV23 = (int)(AV137GXV23+1);
			}
		}

		/// <summary>
		/// Linear search of AV65Roles_Gam3 comparing each parsed string role id with
		/// AV78RoleToFind. AV61RoleFound gets the first match or a new empty role. Roles added by
		/// S201 and S221 are found too, because they are in the same list.
		/// </summary>
		protected void S211( )
		{
			/* 'FINDROLE' Routine */
			returnInSub = false;
			AV61RoleFound = new SdtRoles_Gam3(context);
			AV138GXV24 = 1;
			while ( AV138GXV24 <= AV65Roles_Gam3.Count )
			{
				AV58Role3 = ((SdtRoles_Gam3)AV65Roles_Gam3.Item(AV138GXV24));
				if ( NumberUtil.Val( AV58Role3.gxTpr_Roleid, ".") == Convert.ToDecimal( AV78RoleToFind) )
				{
					AV61RoleFound = AV58Role3;
					if (true) break;
				}
				AV138GXV24 = (int)(AV138GXV24+1);
			}
		}

		/// <summary>
		/// Finds the first catalogue action whose app type equals AV86AppTypeIDToFind and whose
		/// action id equals AV55PrmToFind, puts it in AV53PrmFound and passes it through S301.
		/// Callers must set both search fields first.
		/// </summary>
		protected void S291( )
		{
			/* 'FINDPRMINTYPE' Routine */
			returnInSub = false;
			AV139GXV25 = 1;
			while ( AV139GXV25 <= AV46AppTypeAction_Gam2.Count )
			{
				AV10AppTypeAction = ((SdtAppTypeAction_Gam2)AV46AppTypeAction_Gam2.Item(AV139GXV25));
				if ( ( AV10AppTypeAction.gxTpr_Apptypeid == AV86AppTypeIDToFind ) && ( AV10AppTypeAction.gxTpr_Apptypeactid == AV55PrmToFind ) )
				{
					AV53PrmFound = AV10AppTypeAction;
					S301 ();
					if (returnInSub) return;
					if (true) break;
				}
				AV139GXV25 = (int)(AV139GXV25+1);
			}
		}

		/// <summary>
		/// Sets AV92RolePermissions to the permission list of the first AV62RolePermission entry
		/// for role AV78RoleToFind, or to an empty list when the role has none there.
		/// </summary>
		protected void S251( )
		{
			/* 'FINDROLEPERRMISSIONS' Routine */
			returnInSub = false;
			AV18IsFound = false;
			AV140GXV26 = 1;
			while ( AV140GXV26 <= AV62RolePermission.Count )
			{
				AV64RolePrm = ((SdtIDandChildrenIDs)AV62RolePermission.Item(AV140GXV26));
				if ( AV64RolePrm.gxTpr_Id == AV78RoleToFind )
				{
					// The list is cloned because S261 adds to AV92RolePermissions, while
					// AV62RolePermission must keep its sorted lists for S321 and later lookups.
					AV92RolePermissions = (GeneXus.Utils.GxSimpleCollection<int>)(AV64RolePrm.gxTpr_Children.Clone());
					AV18IsFound = true;
					if (true) break;
				}
				AV140GXV26 = (int)(AV140GXV26+1);
			}
			if ( ! AV18IsFound )
			{
				/* if the role did not have permissions we might need to inform the empty colection*/
				AV92RolePermissions = new GeneXus.Utils.GxSimpleCollection<int>();
			}
		}

		/// <summary>
		/// Adds to AV92RolePermissions every "A" row from RoleAppPrm for role AV78RoleToFind and
		/// application AV91AppId, skipping ids already present.
		/// </summary>
		protected void S261( )
		{
			/* 'VALIDATEAGAINST_RESTRICTIONS' Routine */
			returnInSub = false;
			AV141GXV27 = 1;
			while ( AV141GXV27 <= AV102RoleAppPrm_Gam2.Count )
			{
				AV26RoleAppPrm = ((SdtRoleAppPrms_Gam2)AV102RoleAppPrm_Gam2.Item(AV141GXV27));
				if ( ( AV26RoleAppPrm.gxTpr_Roleid == AV78RoleToFind ) && ( AV26RoleAppPrm.gxTpr_Appid == AV91AppId ) && ( StringUtil.StrCmp(AV26RoleAppPrm.gxTpr_Roleappprmtype, "A") == 0 ) )
				{
					/* Es un permiso de acceso para el rol que se está validando en GAM2. */
					if ( AV92RolePermissions.IndexOf(AV26RoleAppPrm.gxTpr_Apptypeprmid) <= 0 )
					{
						AV92RolePermissions.Add(AV26RoleAppPrm.gxTpr_Apptypeprmid, 0);
					}
				}
				AV141GXV27 = (int)(AV141GXV27+1);
			}
		}

		/// <summary>
		/// Rebuilds AV103RoleDeniedPermissions from the "R" and "D" rows for the same role and
		/// application. The list is cleared first, so it holds only the current role's
		/// restrictions.
		/// </summary>
		protected void S271( )
		{
			/* 'GETRESTRICTIONSFORROLE' Routine */
			returnInSub = false;
			AV103RoleDeniedPermissions.Clear();
			AV142GXV28 = 1;
			while ( AV142GXV28 <= AV102RoleAppPrm_Gam2.Count )
			{
				AV26RoleAppPrm = ((SdtRoleAppPrms_Gam2)AV102RoleAppPrm_Gam2.Item(AV142GXV28));
				if ( ( AV26RoleAppPrm.gxTpr_Roleid == AV78RoleToFind ) && ( AV26RoleAppPrm.gxTpr_Appid == AV91AppId ) && ( ( StringUtil.StrCmp(AV26RoleAppPrm.gxTpr_Roleappprmtype, "R") == 0 ) || ( StringUtil.StrCmp(AV26RoleAppPrm.gxTpr_Roleappprmtype, "D") == 0 ) ) )
				{
					/* Es una restriccion */
					AV103RoleDeniedPermissions.Add(AV26RoleAppPrm.gxTpr_Apptypeprmid, 0);
				}
				AV142GXV28 = (int)(AV142GXV28+1);
			}
		}

		/// <summary>
		/// Replaces two specific action GUIDs in AV53PrmFound, and their _z copies, with fixed
		/// lowercase ones. The comparison uses the trimmed value, and other GUIDs pass through
		/// unchanged.
		/// </summary>
		protected void S301( )
		{
			/* 'ADJUSTPERUSERUNIQUEGUIDS' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.Trim( AV53PrmFound.gxTpr_Apptypeactguid), "D882D54D-FEF3-4976-82E0-ABA4A30130D8") == 0 )
			{
				AV53PrmFound.gxTpr_Apptypeactguid = "d1857cbc-72b0-4422-893f-6a527fcb687f";
				AV53PrmFound.gxTpr_Apptypeactguid_z = "d1857cbc-72b0-4422-893f-6a527fcb687f";
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Trim( AV53PrmFound.gxTpr_Apptypeactguid), "2B615A36-1902-4308-8142-EEC7EB32352E") == 0 )
				{
					AV53PrmFound.gxTpr_Apptypeactguid = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
					AV53PrmFound.gxTpr_Apptypeactguid_z = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
				}
			}
		}

		/// <summary>
		/// Intersects the type-2 permissions of all roles in AV74UserRole's list into
		/// AV40AggregatePermissions and collects every permission outside the intersection in
		/// AV50PermissionByKB. When all the role ids are equal (S311), that role becomes
		/// AV20MinRoleId at once. Otherwise S321 matches the sorted intersection against existing
		/// roles. For example, roles [3,5] with permissions [1,2,4] and [2,4,6] give intersection
		/// [2,4] and extras [1,6].
		/// </summary>
		protected void S171( )
		{
			/* 'GETROLECOMMONPERMISSION' Routine */
			returnInSub = false;
			AV40AggregatePermissions = new GeneXus.Utils.GxSimpleCollection<int>();
			AV50PermissionByKB = new GeneXus.Utils.GxSimpleCollection<int>();
			AV20MinRoleId = 0;
			AV17IsFirstRole = true;
			AV143GXV29 = 1;
			while ( AV143GXV29 <= AV74UserRole.gxTpr_Children.Count )
			{
				AV28RoleId = AV74UserRole.gxTpr_Children.GetNumeric(AV143GXV29);
				if ( AV17IsFirstRole )
				{
					/* Initialize list of common   permissions with first role found*/
					AV78RoleToFind = AV28RoleId;
					S251 ();
					if (returnInSub) return;
					AV144GXV30 = 1;
					while ( AV144GXV30 <= AV92RolePermissions.Count )
					{
						AV54PrmId = AV92RolePermissions.GetNumeric(AV144GXV30);
						AV40AggregatePermissions.Add(AV54PrmId, 0);
						AV144GXV30 = (int)(AV144GXV30+1);
					}
					S311 ();
					if (returnInSub) return;
					// When every role id is the same, the loop stops after the first role, so the
					// intersection is that role's permissions and no extras are recorded.
					if ( AV18IsFound )
					{
						AV20MinRoleId = AV28RoleId;
						if (true) break;
					}
					else
					{
						AV17IsFirstRole = false;
					}
				}
				else
				{
					/* For all additional roles, do common permissions */
					AV78RoleToFind = AV28RoleId;
					S251 ();
					if (returnInSub) return;
					// Walks the intersection backwards so RemoveItem does not shift positions
					// still to be visited. Each removed id moves to the extras.
					AV52Pos = (short)(AV40AggregatePermissions.Count);
					while ( AV52Pos >= 1 )
					{
						AV13CheckPrmId = AV40AggregatePermissions.GetNumeric((int)(AV52Pos));
						if ( AV92RolePermissions.IndexOf(AV13CheckPrmId) <= 0 )
						{
							AV40AggregatePermissions.RemoveItem((int)(AV52Pos));
							AV50PermissionByKB.Add(AV13CheckPrmId, 0);
						}
						AV52Pos -= 1;
					}
					// This role's permissions that are missing from the intersection are extras
					// too, each added once.
					AV145GXV31 = 1;
					while ( AV145GXV31 <= AV92RolePermissions.Count )
					{
						AV54PrmId = AV92RolePermissions.GetNumeric(AV145GXV31);
						if ( AV40AggregatePermissions.IndexOf(AV54PrmId) <= 0 )
						{
							if ( AV50PermissionByKB.IndexOf(AV54PrmId) <= 0 )
							{
								AV50PermissionByKB.Add(AV54PrmId, 0);
							}
						}
						AV145GXV31 = (int)(AV145GXV31+1);
					}
				}
				AV143GXV29 = (int)(AV143GXV29+1);
			}
			// Skipped when the single-role shortcut was taken, or when the user has no roles;
			// AV20MinRoleId then keeps the shortcut's role or stays 0.
			if ( ! AV17IsFirstRole )
			{
				/* This is needed to force GeneXus Ordering of the collection */
				AV40AggregatePermissions.Sort("");
				AV50PermissionByKB.Sort("");
				S321 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Sets AV18IsFound to true only when the user's role list is non-empty and every entry
		/// equals the first: [4,4,4] gives true and [4,4,9] gives false. The repeats come from one
		/// entry per application.
		/// </summary>
		protected void S311( )
		{
			/* 'VALIDATECOMMONPERMISSIONSAGAINSTALLHOMOGENEOUSROLESINUSER' Routine */
			returnInSub = false;
			AV18IsFound = AV74UserRole.gxTpr_Children.Count > 0;
			if ( AV18IsFound )
			{
				AV88FirstRoleId = AV74UserRole.gxTpr_Children.GetNumeric(1);
				AV146GXV32 = 1;
				while ( AV146GXV32 <= AV74UserRole.gxTpr_Children.Count )
				{
					AV28RoleId = AV74UserRole.gxTpr_Children.GetNumeric(AV146GXV32);
					if ( AV28RoleId != AV88FirstRoleId )
					{
						AV18IsFound = false;
						if (true) break;
					}
					AV146GXV32 = (int)(AV146GXV32+1);
				}
			}
		}

		/// <summary>
		/// Looks in AV51Permissions for the first role whose permission list equals
		/// AV40AggregatePermissions element by element, and stores its id in AV20MinRoleId (0 when
		/// none matches). Roles without permissions never match, and the positional comparison
		/// works only because both lists were sorted.
		/// </summary>
		protected void S321( )
		{
			/* 'ADJUSTROLEWITHMINROLEID' Routine */
			returnInSub = false;
			AV20MinRoleId = 0;
			AV147GXV33 = 1;
			while ( AV147GXV33 <= AV51Permissions.Count )
			{
				AV64RolePrm = ((SdtIDandChildrenIDs)AV51Permissions.Item(AV147GXV33));
				if ( ( AV64RolePrm.gxTpr_Children.Count > 0 ) && ( AV64RolePrm.gxTpr_Children.Count == AV40AggregatePermissions.Count ) )
				{
					/* At least the same nro of        permissinos */
					AV52Pos = 1;
					while ( AV52Pos <= AV64RolePrm.gxTpr_Children.Count )
					{
						AV18IsFound = AV64RolePrm.gxTpr_Children.GetNumeric((int)(AV52Pos)) == AV40AggregatePermissions.GetNumeric((int)(AV52Pos));
						if ( ! AV18IsFound )
						{
							if (true) break;
						}
						AV52Pos = (short)(AV52Pos+1);
					}
					if ( AV18IsFound )
					{
						/* Found an exact match */
						AV20MinRoleId = AV64RolePrm.gxTpr_Id;
						if (true) break;
					}
				}
				AV147GXV33 = (int)(AV147GXV33+1);
			}
		}

		/// <summary>
		/// Copies the user's old direct role memberships into the new layout: for each UserMemRoles
		/// entry with AV31UserFound's id, S211 looks up the role and S231 adds the membership. The
		/// RepId and UserId sort lets the scan stop once a higher user id appears. The routine
		/// overwrites AV78RoleToFind and AV61RoleFound; the caller sets AV61RoleFound again before
		/// its own S231 call.
		/// </summary>
		protected void S191( )
		{
			/* 'GIVEUSERREPORSPONSIBILITYTOCATCHALLROLEASSIGNMENT' Routine */
			returnInSub = false;
			AV18IsFound = false;
			/* Primero hay que validar que el usuario no tenga asignado previamente ese rol. */
			AV108UserRoleToAdd.gxTpr_Userguid = AV31UserFound.gxTpr_Userguid;
			AV108UserRoleToAdd.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
			AV148GXV34 = 1;
			while ( AV148GXV34 <= AV106UserMemRoles_Gam2.Count )
			{
				AV107UserMemRole = ((SdtUserMemRoles_Gam2)AV106UserMemRoles_Gam2.Item(AV148GXV34));
				if ( AV107UserMemRole.gxTpr_Userid == AV31UserFound.gxTpr_Userid )
				{
					AV18IsFound = true;
					AV78RoleToFind = AV107UserMemRole.gxTpr_Usermemroleroleid;
					S211 ();
					if (returnInSub) return;
					AV108UserRoleToAdd.gxTpr_Roleid = AV78RoleToFind;
					S231 ();
					if (returnInSub) return;
				}
				else
				{
					if ( Convert.ToDecimal(AV107UserMemRole.gxTpr_Userid) > AV77UserToFind )
					{
						if (true) break;
					}
				}
				AV148GXV34 = (int)(AV148GXV34+1);
			}
		}

		/// <summary>
		/// Appends one new-layout membership to AV72UserMemRoles_Gam3 from AV108UserRoleToAdd and
		/// AV61RoleFound. Both dates get the current time, each value is copied to its _z field,
		/// and the _n flags are set to 0.
		/// </summary>
		protected void S231( )
		{
			/* 'ADDROLETOUSER' Routine */
			returnInSub = false;
			AV71UserMemRole3 = new SdtUserMemRoles_Gam3(context);
			AV71UserMemRole3.gxTpr_Userguid = AV108UserRoleToAdd.gxTpr_Userguid;
			AV71UserMemRole3.gxTpr_Repid = AV108UserRoleToAdd.gxTpr_Repid;
			AV71UserMemRole3.gxTpr_Usermemroleroleid = StringUtil.Str( (decimal)(AV108UserRoleToAdd.gxTpr_Roleid), 9, 0);
			AV71UserMemRole3.gxTpr_Usermemroleroleguid = AV61RoleFound.gxTpr_Roleguid;
			AV71UserMemRole3.gxTpr_Usermemroleroledsc = AV61RoleFound.gxTpr_Roledsc;
			AV71UserMemRole3.gxTpr_Usermemroleroleextid = AV61RoleFound.gxTpr_Roleextid;
			AV71UserMemRole3.gxTpr_Usermemrolerolename = AV61RoleFound.gxTpr_Rolename;
			AV71UserMemRole3.gxTpr_Usermemrolerolesecpolid = AV61RoleFound.gxTpr_Rolesecpolid;
			AV71UserMemRole3.gxTpr_Usermemrolecredate = DateTimeUtil.Now( context);
			AV71UserMemRole3.gxTpr_Usermemrolecreuser = "";
			AV71UserMemRole3.gxTpr_Usermemroleupddate = DateTimeUtil.Now( context);
			AV71UserMemRole3.gxTpr_Usermemroleupduser = "";
			AV71UserMemRole3.gxTpr_Userguid_z = AV71UserMemRole3.gxTpr_Userguid;
			AV71UserMemRole3.gxTpr_Repid_z = AV71UserMemRole3.gxTpr_Repid;
			AV71UserMemRole3.gxTpr_Usermemroleroleid_z = AV71UserMemRole3.gxTpr_Usermemroleroleid;
			AV71UserMemRole3.gxTpr_Usermemroleroleguid_z = AV71UserMemRole3.gxTpr_Usermemroleroleguid;
			AV71UserMemRole3.gxTpr_Usermemroleroledsc_z = AV71UserMemRole3.gxTpr_Usermemroleroledsc;
			AV71UserMemRole3.gxTpr_Usermemroleroleextid_z = AV71UserMemRole3.gxTpr_Usermemroleroleextid;
			AV71UserMemRole3.gxTpr_Usermemrolerolename_z = AV71UserMemRole3.gxTpr_Usermemrolerolename;
			AV71UserMemRole3.gxTpr_Usermemrolerolesecpolid_z = AV71UserMemRole3.gxTpr_Usermemrolerolesecpolid;
			AV71UserMemRole3.gxTpr_Usermemrolecredate_z = AV71UserMemRole3.gxTpr_Usermemrolecredate;
			AV71UserMemRole3.gxTpr_Usermemrolecreuser_z = AV71UserMemRole3.gxTpr_Usermemrolecreuser;
			AV71UserMemRole3.gxTpr_Usermemroleupddate_z = AV71UserMemRole3.gxTpr_Usermemroleupddate;
			AV71UserMemRole3.gxTpr_Usermemroleupduser_z = AV71UserMemRole3.gxTpr_Usermemroleupduser;
			AV71UserMemRole3.gxTpr_Usermemroleroleguid_n = 0;
			AV71UserMemRole3.gxTpr_Usermemroleroledsc_n = 0;
			AV71UserMemRole3.gxTpr_Usermemroleroleextid_n = 0;
			AV71UserMemRole3.gxTpr_Usermemrolerolename_n = 0;
			AV71UserMemRole3.gxTpr_Usermemrolerolesecpolid_n = 0;
			AV71UserMemRole3.gxTpr_Usermemrolecredate_n = 0;
			AV71UserMemRole3.gxTpr_Usermemrolecreuser_n = 0;
			AV71UserMemRole3.gxTpr_Usermemroleupddate_n = 0;
			AV71UserMemRole3.gxTpr_Usermemroleupduser_n = 0;
			AV72UserMemRoles_Gam3.Add(AV71UserMemRole3, 0);
		}

		/// <summary>
		/// Runs only when no existing role matches a non-empty intersection. It creates a group
		/// role numbered after the highest role id so far and appends RoleAppTypePrm rows of type
		/// AV11AppTypeID for its permissions, so the final role permission pass emits them. The
		/// first group role is named BasicGroup, and later ones add their distance from
		/// AV89FirstNextRoleId: ids 41, 42, 43 become BasicGroup, BasicGroup1, BasicGroup2.
		/// </summary>
		protected void S201( )
		{
			/* 'CHECKIFNEWROLEREQUIRED' Routine */
			returnInSub = false;
			if ( ( AV20MinRoleId == 0 ) && ( AV40AggregatePermissions.Count > 0 ) )
			{
				AV81LastRoleId = (int)(AV81LastRoleId+1);
				AV20MinRoleId = AV81LastRoleId;
				AV58Role3 = new SdtRoles_Gam3(context);
				AV58Role3.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
				AV58Role3.gxTpr_Repid_z = AV58Role3.gxTpr_Repid;
				// The new role id is written 6 wide.
				AV58Role3.gxTpr_Roleid = StringUtil.Str( (decimal)(AV20MinRoleId), 6, 0);
				AV58Role3.gxTpr_Roleid_z = AV58Role3.gxTpr_Roleid;
				AV16GUID = System.Guid.NewGuid();
				AV58Role3.gxTpr_Roleguid = AV16GUID.ToString();
				AV58Role3.gxTpr_Roleextid = "";
				AV90NewRoleSuffix = "";
				if ( AV89FirstNextRoleId != AV20MinRoleId )
				{
					AV90NewRoleSuffix = StringUtil.Str( (decimal)(AV20MinRoleId-AV89FirstNextRoleId), 10, 0);
					AV90NewRoleSuffix = StringUtil.LTrim( AV90NewRoleSuffix);
				}
				AV58Role3.gxTpr_Rolename = StringUtil.Format( "BasicGroup%1", AV90NewRoleSuffix, "", "", "", "", "", "", "", "");
				AV58Role3.gxTpr_Rolename_z = AV58Role3.gxTpr_Rolename;
				AV58Role3.gxTpr_Rolename_n = 0;
				AV58Role3.gxTpr_Roledsc = context.GetMessage( "Group for common permissions, created by DorveLia conversion", "");
				AV58Role3.gxTpr_Roledsc_z = AV58Role3.gxTpr_Roledsc;
				AV58Role3.gxTpr_Roledsc_n = 0;
				AV58Role3.gxTpr_Rolesecpolid = "0";
				AV58Role3.gxTpr_Rolecredate = DateTimeUtil.Now( context);
				AV58Role3.gxTpr_Rolecreuser = "";
				AV58Role3.gxTpr_Roleupddate = DateTimeUtil.Now( context);
				AV58Role3.gxTpr_Roleupduser = "";
				AV65Roles_Gam3.Add(AV58Role3, 0);
				AV149GXV35 = 1;
				while ( AV149GXV35 <= AV40AggregatePermissions.Count )
				{
					AV54PrmId = AV40AggregatePermissions.GetNumeric(AV149GXV35);
					AV98RoleAppTypePrm = new SdtRoleAppTypePrm_Gam2(context);
					AV98RoleAppTypePrm.gxTpr_Repid = AV111DORVELIA_REPID;
					AV98RoleAppTypePrm.gxTpr_Repid_z = AV98RoleAppTypePrm.gxTpr_Repid;
					AV98RoleAppTypePrm.gxTpr_Roleid = AV20MinRoleId;
					AV98RoleAppTypePrm.gxTpr_Apptypeid = AV11AppTypeID;
					AV98RoleAppTypePrm.gxTpr_Apptypeprmid = AV54PrmId;
					AV98RoleAppTypePrm.gxTpr_Apptypeprmname = "NotUsed";
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmtype = context.GetMessage( "A", "");
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprminh = (bool)(System.Convert.ToBoolean(0));
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmallitems = true;
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmcredate = DateTimeUtil.Now( context);
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmcreuser = "";
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmupddate = DateTimeUtil.Now( context);
					AV98RoleAppTypePrm.gxTpr_Roleapptypeprmupduser = "";
					AV27RoleAppTypePrm_Gam2.Add(AV98RoleAppTypePrm, 0);
					AV149GXV35 = (int)(AV149GXV35+1);
				}
			}
		}

		/// <summary>
		/// Adds role "1", named "Unknown", once per instance, guarded by AV104UnknownRoleAdded. It
		/// passes position 1 to Add instead of 0.
		/// </summary>
		protected void S221( )
		{
			/* 'ADD_ROLE1_TO_ROLESCOLLECTION' Routine */
			returnInSub = false;
			if ( ! AV104UnknownRoleAdded )
			{
				AV104UnknownRoleAdded = true;
				AV58Role3 = new SdtRoles_Gam3(context);
				AV58Role3.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
				AV58Role3.gxTpr_Repid_z = AV58Role3.gxTpr_Repid;
				AV58Role3.gxTpr_Roleid = "1";
				AV58Role3.gxTpr_Roleid_z = AV58Role3.gxTpr_Roleid;
				AV58Role3.gxTpr_Roleextid = "";
				AV58Role3.gxTpr_Rolesecpolid = "";
				AV58Role3.gxTpr_Roleguid = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
				AV58Role3.gxTpr_Roleguid_z = AV58Role3.gxTpr_Roleguid;
				AV58Role3.gxTpr_Rolename = "Unknown";
				AV58Role3.gxTpr_Rolename_z = AV58Role3.gxTpr_Rolename;
				AV58Role3.gxTpr_Rolename_n = 0;
				AV58Role3.gxTpr_Roledsc = "";
				AV58Role3.gxTpr_Roledsc_z = AV58Role3.gxTpr_Roledsc;
				AV58Role3.gxTpr_Roledsc_n = 0;
				AV58Role3.gxTpr_Rolecredate = DateTimeUtil.Now( context);
				AV58Role3.gxTpr_Rolecredate_z = AV58Role3.gxTpr_Rolecredate;
				AV58Role3.gxTpr_Rolecredate_n = 0;
				AV58Role3.gxTpr_Rolecreuser = "";
				AV58Role3.gxTpr_Roleupddate = DateTimeUtil.Now( context);
				AV58Role3.gxTpr_Roleupddate_z = AV58Role3.gxTpr_Roleupddate;
				AV58Role3.gxTpr_Roleupddate_n = 0;
				AV58Role3.gxTpr_Roleupduser = "";
				AV65Roles_Gam3.Add(AV58Role3, 1);
			}
		}

		/// <summary>
		/// Gives the current predefined application repository "2" and a new id: the server gets
		/// one more than the highest converted id (7 gives "8") and the master gets "1". The id is
		/// trimmed, not padded.
		/// </summary>
		protected void S141( )
		{
			/* 'SETMINUTESAPP_ID' Routine */
			returnInSub = false;
			AV41App3.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
			AV41App3.gxTpr_Repid_z = AV41App3.gxTpr_Repid;
			AV41App3.gxTpr_Appid = (AV97isAppServer ? StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV101MaxAppId+1), 9, 0), "", "", "", "", "", "", "", "") : "1");
			AV41App3.gxTpr_Appid_z = AV41App3.gxTpr_Appid;
		}

		/// <summary>
		/// Adds the ordered permission set from dporderedkbpermissions to the application in
		/// AV41App3, under that application's repository and id. Every permission except the
		/// parent, which is identified by a fixed GUID and labelled FullControl in the verbose
		/// message, is also linked to that parent through an AppPrmMemPrms row. The permission list
		/// is fetched again for each application.
		/// </summary>
		protected void S131( )
		{
			/* 'ADDINITIALPERMISSIONSDORVELIA' Routine */
			returnInSub = false;
			if ( AV19IsVerbose )
			{
				context.StatusMessage( StringUtil.Format( "About to AddPermissionsForNewKB for : RepId: %1 AppId: %2", AV41App3.gxTpr_Repid, AV41App3.gxTpr_Appid, "", "", "", "", "", "", ""));
			}
			new Jalnora.NormeTra.dporderedkbpermissions(context ).execute( out  AV82SDTOrderedPermissions);
			AV150GXV36 = 1;
			while ( AV150GXV36 <= AV82SDTOrderedPermissions.Count )
			{
				AV83SDTPermission = ((Jalnora.NormeTra.SdtSDTOrderedPermissions_SDTOrderedPermissionsItem)AV82SDTOrderedPermissions.Item(AV150GXV36));
				if ( AV19IsVerbose )
				{
					context.StatusMessage( StringUtil.Format( "Processing permission:     %1 %2", AV83SDTPermission.gxTpr_Permissionguid, AV83SDTPermission.gxTpr_Permissionname, "", "", "", "", "", "", ""));
				}
				AV84AppPerm3 = new SdtAppPermissions_Gam3(context);
				AV84AppPerm3.gxTpr_Repid = AV41App3.gxTpr_Repid;
				AV84AppPerm3.gxTpr_Appid = AV41App3.gxTpr_Appid;
				AV84AppPerm3.gxTpr_Appprmguid = AV83SDTPermission.gxTpr_Permissionguid;
				AV84AppPerm3.gxTpr_Appprmname = AV83SDTPermission.gxTpr_Permissionname;
				AV84AppPerm3.gxTpr_Appprmdsc = "";
				AV84AppPerm3.gxTpr_Appprmcurenvid = "0";
				AV84AppPerm3.gxTpr_Appprmpgmname = "";
				AV84AppPerm3.gxTpr_Appprmpgmpar = "";
				AV84AppPerm3.gxTpr_Appprmdeftype = context.GetMessage( "R", "");
				AV84AppPerm3.gxTpr_Appprmisgxauto = false;
				AV84AppPerm3.gxTpr_Appprmtokentypeguid = "";
				AV84AppPerm3.gxTpr_Appprmcredate = DateTimeUtil.Now( context);
				AV84AppPerm3.gxTpr_Appprmcreuser = "";
				AV84AppPerm3.gxTpr_Appprmupddate = DateTimeUtil.Now( context);
				AV84AppPerm3.gxTpr_Appprmupduser = "";
				AV45AppPermissions_Gam3.Add(AV84AppPerm3, 0);
				if ( StringUtil.StrCmp(AV83SDTPermission.gxTpr_Permissionguid, "05fc37af-4d07-4559-993a-59e77a475a2b") != 0 )
				{
					if ( AV19IsVerbose )
					{
						context.StatusMessage( StringUtil.Format( "    Assigning FullControl parent", "", "", "", "", "", "", "", "", ""));
					}
					AV85AppPrmMemPrms3 = new SdtAppPrmMemPrms_Gam3(context);
					AV85AppPrmMemPrms3.gxTpr_Repid = AV41App3.gxTpr_Repid;
					AV85AppPrmMemPrms3.gxTpr_Appid = AV41App3.gxTpr_Appid;
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmparent = "05fc37af-4d07-4559-993a-59e77a475a2b";
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmchild = AV83SDTPermission.gxTpr_Permissionguid;
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmcredate = DateTimeUtil.Now( context);
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmcreuser = "";
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmupddate = DateTimeUtil.Now( context);
					AV85AppPrmMemPrms3.gxTpr_Appprmmemprmupduser = "";
					AV80AppPrmMemPrms_Gam3.Add(AV85AppPrmMemPrms3, 0);
				}
				AV150GXV36 = (int)(AV150GXV36+1);
			}
		}

		/// <summary>
		/// Turns each id in AV50PermissionByKB into a UserAppPrms row for AV31UserFound in
		/// application AV91AppId, with S291 looking up the action by AV11AppTypeID. The application
		/// id is formatted without padding (8 gives "8"). Each row is a grant ("A") with
		/// inheritance and token "*", and its audit fields come from the catalogue action.
		/// </summary>
		protected void S241( )
		{
			/* 'ADDPERMISSIONSTOUSERollection' Routine */
			returnInSub = false;
			AV151GXV37 = 1;
			while ( AV151GXV37 <= AV50PermissionByKB.Count )
			{
				AV54PrmId = AV50PermissionByKB.GetNumeric(AV151GXV37);
				AV67UserAppPrm = new SdtUserAppPrms_Gam3(context);
				AV67UserAppPrm.gxTpr_Repid = StringUtil.Format( "%1", StringUtil.LTrimStr( (decimal)(AV111DORVELIA_REPID), 9, 0), "", "", "", "", "", "", "", "");
				AV67UserAppPrm.gxTpr_Repid_z = AV67UserAppPrm.gxTpr_Repid;
				AV67UserAppPrm.gxTpr_Userguid = AV31UserFound.gxTpr_Userguid;
				AV67UserAppPrm.gxTpr_Userguid_z = AV31UserFound.gxTpr_Userguid;
				AV67UserAppPrm.gxTpr_Appid = StringUtil.LTrim( context.localUtil.Format( (decimal)(AV91AppId), "ZZZZZZZZ9"));
				AV67UserAppPrm.gxTpr_Appid_z = AV67UserAppPrm.gxTpr_Appid;
				AV55PrmToFind = AV54PrmId;
				AV86AppTypeIDToFind = AV11AppTypeID;
				S291 ();
				if (returnInSub) return;
				AV67UserAppPrm.gxTpr_Appprmguid = AV53PrmFound.gxTpr_Apptypeactguid;
				AV67UserAppPrm.gxTpr_Appprmguid_z = AV53PrmFound.gxTpr_Apptypeactguid_z;
				AV67UserAppPrm.gxTpr_Appprmname = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname, "mmm", "mm");
				AV67UserAppPrm.gxTpr_Appprmname_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactname_z, "mmm", "mm");
				AV67UserAppPrm.gxTpr_Appprmdsc = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc, "mmm", "mm");
				AV67UserAppPrm.gxTpr_Appprmdsc_z = StringUtil.StringReplace( AV53PrmFound.gxTpr_Apptypeactdsc_z, "mmm", "mm");
				AV67UserAppPrm.gxTpr_Appprmdsc_n = AV53PrmFound.gxTpr_Apptypeactdsc_n;
				AV67UserAppPrm.gxTpr_Userappprmtoken = "*";
				AV67UserAppPrm.gxTpr_Userappprmtype = "A";
				AV67UserAppPrm.gxTpr_Userappprminh = true;
				AV67UserAppPrm.gxTpr_Userappprmcredate = AV53PrmFound.gxTpr_Apptypeactcredate;
				AV67UserAppPrm.gxTpr_Userappprmcreuser = AV53PrmFound.gxTpr_Apptypeactcreuser;
				AV67UserAppPrm.gxTpr_Userappprmupddate = AV53PrmFound.gxTpr_Apptypeactupddate;
				AV67UserAppPrm.gxTpr_Userappprmupduser = AV53PrmFound.gxTpr_Apptypeactupduser;
				AV67UserAppPrm.gxTpr_Userappprmtoken_z = "*";
				AV67UserAppPrm.gxTpr_Userappprmtype_z = "A";
				AV67UserAppPrm.gxTpr_Userappprminh_z = true;
				AV67UserAppPrm.gxTpr_Userappprmcredate_z = AV53PrmFound.gxTpr_Apptypeactcredate_z;
				AV67UserAppPrm.gxTpr_Userappprmcreuser_z = AV53PrmFound.gxTpr_Apptypeactcreuser_z;
				AV67UserAppPrm.gxTpr_Userappprmupddate_z = AV53PrmFound.gxTpr_Apptypeactupddate_z;
				AV67UserAppPrm.gxTpr_Userappprmupduser_z = AV53PrmFound.gxTpr_Apptypeactupduser_z;
				AV67UserAppPrm.gxTpr_Userappprmcredate_n = AV53PrmFound.gxTpr_Apptypeactcredate_n;
				AV67UserAppPrm.gxTpr_Userappprmcreuser_n = AV53PrmFound.gxTpr_Apptypeactcreuser_n;
				AV67UserAppPrm.gxTpr_Userappprmupddate_n = AV53PrmFound.gxTpr_Apptypeactupddate_n;
				AV67UserAppPrm.gxTpr_Userappprmupduser_n = AV53PrmFound.gxTpr_Apptypeactupduser_n;
				AV69UserAppPrms_Gam3.Add(AV67UserAppPrm, 0);
				AV151GXV37 = (int)(AV151GXV37+1);
			}
		}

		/// <summary>
		/// Rebuilds AV50PermissionByKB as the union of the non-type-2 permission lists of the
		/// user's roles in AV63RolePermissionGXS. A repeated role id is skipped by comparing it
		/// with the previous one, which works because the role list is sorted. Only the first
		/// matching entry for each role is used.
		/// </summary>
		protected void S281( )
		{
			/* 'ADDROLEPERMISSIONSFORDORVELIA' Routine */
			returnInSub = false;
			/* Now, go through all user's roles  and add valid permissions */
			AV109CurrentRoleId = 0;
			AV50PermissionByKB.Clear() ;
			AV152GXV38 = 1;
			while ( AV152GXV38 <= AV74UserRole.gxTpr_Children.Count )
			{
				AV28RoleId = AV74UserRole.gxTpr_Children.GetNumeric(AV152GXV38);
				if ( AV28RoleId != AV109CurrentRoleId )
				{
					AV109CurrentRoleId = AV28RoleId;
					/* Find permissions for AV77UserToFind */
					AV153GXV39 = 1;
					while ( AV153GXV39 <= AV63RolePermissionGXS.Count )
					{
						AV64RolePrm = ((SdtIDandChildrenIDs)AV63RolePermissionGXS.Item(AV153GXV39));
						if ( AV64RolePrm.gxTpr_Id == AV28RoleId )
						{
							AV154GXV40 = 1;
							while ( AV154GXV40 <= AV64RolePrm.gxTpr_Children.Count )
							{
								AV110PermId = AV64RolePrm.gxTpr_Children.GetNumeric(AV154GXV40);
								if ( AV50PermissionByKB.IndexOf(AV110PermId) <= 0 )
								{
									AV50PermissionByKB.Add(AV110PermId, 0);
								}
								AV154GXV40 = (int)(AV154GXV40+1);
							}
							if (true) break;
						}
						AV153GXV39 = (int)(AV153GXV39+1);
					}
				}
				AV152GXV38 = (int)(AV152GXV38+1);
			}
		}

		/// <summary>
		/// Counts in AV96countInKBs the distinct applications in which user AV32UserId holds role
		/// AV20MinRoleId. Distinctness comes from comparing with the last application counted,
		/// which relies on the sort by user and then application. For example, memberships (12, app
		/// 3, role 5), (12, app 4, role 5), (12, app 4, role 9) with role 5 count 2.
		/// </summary>
		protected void S181( )
		{
			/* 'CHECKNROOFKBSFORROLEINUSER' Routine */
			returnInSub = false;
			AV96countInKBs = 0;
			AV95KBId = 0;
			AV155GXV41 = 1;
			while ( AV155GXV41 <= AV93UserMemAppRoleCollection.Count )
			{
				AV33UserMemAppRole = ((SdtUserMemAppRoles_Gam2)AV93UserMemAppRoleCollection.Item(AV155GXV41));
				if ( AV33UserMemAppRole.gxTpr_Userid > AV32UserId )
				{
					if (true) break;
				}
				if ( ( AV33UserMemAppRole.gxTpr_Userid == AV32UserId ) && ( AV33UserMemAppRole.gxTpr_Usermemapproleroleid == AV20MinRoleId ) )
				{
					if ( AV33UserMemAppRole.gxTpr_Usermemapproleappid != AV95KBId )
					{
						AV96countInKBs = (int)(AV96countInKBs+1);
						AV95KBId = AV33UserMemAppRole.gxTpr_Usermemapproleappid;
					}
				}
				AV155GXV41 = (int)(AV155GXV41+1);
			}
			if ( AV19IsVerbose )
			{
				context.StatusMessage( StringUtil.Format( "RoleInKBs: User: %1 Role: %2 ==> TotalKBs %3", StringUtil.LTrimStr( (decimal)(AV32UserId), 9, 0), StringUtil.LTrimStr( (decimal)(AV20MinRoleId), 9, 0), StringUtil.LTrimStr( (decimal)(AV96countInKBs), 6, 0), "", "", "", "", "", ""));
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates every collection and working record the routines use. The file and directory
		/// helpers are rooted at the context's physical path.
		/// </summary>
		public override void initialize( )
		{
			AV14Directory = new GxDirectory(context.GetPhysicalPath());
			AV15File = new GxFile(context.GetPhysicalPath());
			AV49JsonData = "";
			AV9App = new SdtApplications_Gam2(context);
			AV41App3 = new SdtApplications_Gam3(context);
			AV23RetGUID = "";
			AV44Applications_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtApplications_Gam3>( context, "Applications_Gam3", "Jalnora.NormeTra");
			DorveLiaAppId = "";
			GxMasterAppId = "";
			AV112App3_Predefined = new GeneXus.Utils.GXBaseCollection<SdtApplications_Gam3>( context, "Applications_Gam3", "Jalnora.NormeTra");
			AV45AppPermissions_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtAppPermissions_Gam3>( context, "AppPermissions_Gam3", "Jalnora.NormeTra");
			AV84AppPerm3 = new SdtAppPermissions_Gam3(context);
			AV80AppPrmMemPrms_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtAppPrmMemPrms_Gam3>( context, "AppPrmMemPrms_Gam3", "Jalnora.NormeTra");
			AV85AppPrmMemPrms3 = new SdtAppPrmMemPrms_Gam3(context);
			AV21Repo = new SdtRepository_Gam2(context);
			AV22Repo3 = new SdtRepositories_Gam3(context);
			AV56Repositories_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtRepositories_Gam3>( context, "Repositories_Gam3", "Jalnora.NormeTra");
			AV24Role = new SdtRole_Gam2(context);
			AV58Role3 = new SdtRoles_Gam3(context);
			AV65Roles_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtRoles_Gam3>( context, "Roles_Gam3", "Jalnora.NormeTra");
			AV66User = new SdtUsers_Gam2(context);
			AV38Users_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtUsers_Gam2>( context, "Users_Gam2", "Jalnora.NormeTra");
			AV30User3 = new SdtUsers_Gam3(context);
			AV76Users_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtUsers_Gam3>( context, "Users_Gam3", "Jalnora.NormeTra");
			AV10AppTypeAction = new SdtAppTypeAction_Gam2(context);
			AV46AppTypeAction_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtAppTypeAction_Gam2>( context, "AppTypeAction_Gam2", "Jalnora.NormeTra");
			AV26RoleAppPrm = new SdtRoleAppPrms_Gam2(context);
			AV102RoleAppPrm_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtRoleAppPrms_Gam2>( context, "RoleAppPrms_Gam2", "Jalnora.NormeTra");
			AV98RoleAppTypePrm = new SdtRoleAppTypePrm_Gam2(context);
			AV27RoleAppTypePrm_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtRoleAppTypePrm_Gam2>( context, "RoleAppTypePrm_Gam2", "Jalnora.NormeTra");
			AV63RolePermissionGXS = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV62RolePermission = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV64RolePrm = new SdtIDandChildrenIDs(context);
			AV51Permissions = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV36UserRepository = new SdtUserRepositories_Gam2(context);
			AV37UserRepository3 = new SdtUserRepositories_Gam3(context);
			AV31UserFound = new SdtUsers_Gam2(context);
			AV73UserRepositories_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtUserRepositories_Gam3>( context, "UserRepositories_Gam3", "Jalnora.NormeTra");
			AV107UserMemRole = new SdtUserMemRoles_Gam2(context);
			AV106UserMemRoles_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtUserMemRoles_Gam2>( context, "UserMemRoles_Gam2", "Jalnora.NormeTra");
			AV75UserRoles = new GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs>( context, "IDandChildrenIDs", "Jalnora.NormeTra");
			AV33UserMemAppRole = new SdtUserMemAppRoles_Gam2(context);
			AV93UserMemAppRoleCollection = new GeneXus.Utils.GXBaseCollection<SdtUserMemAppRoles_Gam2>( context, "UserMemAppRoles_Gam2", "Jalnora.NormeTra");
			AV74UserRole = new SdtIDandChildrenIDs(context);
			AV94UserMemAppRolesSmall_Gam2 = new GeneXus.Utils.GXBaseCollection<SdtUserMemAppRolesSmall_Gam2>( context, "UserMemAppRolesSmall_Gam2", "Jalnora.NormeTra");
			AV40AggregatePermissions = new GeneXus.Utils.GxSimpleCollection<int>();
			AV50PermissionByKB = new GeneXus.Utils.GxSimpleCollection<int>();
			AV61RoleFound = new SdtRoles_Gam3(context);
			AV108UserRoleToAdd = new SdtUserRoleToAdd(context);
			AV92RolePermissions = new GeneXus.Utils.GxSimpleCollection<int>();
			AV103RoleDeniedPermissions = new GeneXus.Utils.GxSimpleCollection<int>();
			AV60RoleAppPrms_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtRoleAppPrms_Gam3>( context, "RoleAppPrms_Gam3", "Jalnora.NormeTra");
			AV59RoleAppPrm3 = new SdtRoleAppPrms_Gam3(context);
			AV53PrmFound = new SdtAppTypeAction_Gam2(context);
			AV87RoleAppPrm3Clone = new SdtRoleAppPrms_Gam3(context);
			AV72UserMemRoles_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtUserMemRoles_Gam3>( context, "UserMemRoles_Gam3", "Jalnora.NormeTra");
			AV71UserMemRole3 = new SdtUserMemRoles_Gam3(context);
			AV69UserAppPrms_Gam3 = new GeneXus.Utils.GXBaseCollection<SdtUserAppPrms_Gam3>( context, "UserAppPrms_Gam3", "Jalnora.NormeTra");
			AV68UserAppPrm1 = new SdtUserAppPrms_Gam3(context);
			AV16GUID = Guid.Empty;
			AV90NewRoleSuffix = "";
			AV82SDTOrderedPermissions = new GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
			AV83SDTPermission = new Jalnora.NormeTra.SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
			AV67UserAppPrm = new SdtUserAppPrms_Gam3(context);
		}

		/// <summary>
		/// Token length requested from S121, either 32 or 64.
		/// </summary>
		private short AV79TokenSize ;
		private short AV114appsAdded ;
		private short AV52Pos ;
		/// <summary>
		/// Repository id 2, stamped on generated records and used to select the default role.
		/// </summary>
		private int AV111DORVELIA_REPID ;
		/// <summary>
		/// App type 2, which separates AV62RolePermission from AV63RolePermissionGXS and is the
		/// type used during the per-user pass.
		/// </summary>
		private int AV42APPKBTYPEID ;
		/// <summary>
		/// Highest id among the converted applications; the server application gets the next id.
		/// </summary>
		private int AV101MaxAppId ;
		private int AV115GXV1 ;
		private int AV116GXV2 ;
		private int AV117GXV3 ;
		private int AV118GXV4 ;
		private int AV119GXV5 ;
		/// <summary>
		/// Highest role id so far; S201 increments it for each new group role.
		/// </summary>
		private int AV81LastRoleId ;
		/// <summary>
		/// Id the first group role receives, used to derive the BasicGroup suffix.
		/// </summary>
		private int AV89FirstNextRoleId ;
		private int AV120GXV6 ;
		private int AV28RoleId ;
		private int AV11AppTypeID ;
		private int AV121GXV7 ;
		private int AV122GXV8 ;
		private int AV32UserId ;
		private int AV123GXV9 ;
		private int AV124GXV10 ;
		private int AV91AppId ;
		private int AV125GXV11 ;
		private int AV126GXV12 ;
		private int AV127GXV13 ;
		/// <summary>
		/// Role whose permissions equal the user's shared permissions, or 0 when there is none.
		/// </summary>
		private int AV20MinRoleId ;
		/// <summary>
		/// Number of distinct applications holding the candidate role, compared with the count of
		/// converted applications.
		/// </summary>
		private int AV96countInKBs ;
		/// <summary>
		/// Input role id for S211, S251, S261 and S271.
		/// </summary>
		private int AV78RoleToFind ;
		private int AV128GXV14 ;
		private int AV129GXV15 ;
		private int AV54PrmId ;
		private int AV130GXV16 ;
		/// <summary>
		/// Action id input for S291, used together with AV86AppTypeIDToFind.
		/// </summary>
		private int AV55PrmToFind ;
		private int AV86AppTypeIDToFind ;
		private int AV131GXV17 ;
		private int AV132GXV18 ;
		private int AV133GXV19 ;
		private int AV134GXV20 ;
		private int AV135GXV21 ;
		private int AV136GXV22 ;
		private int AV137GXV23 ;
		private int AV138GXV24 ;
		private int AV139GXV25 ;
		private int AV140GXV26 ;
		private int AV141GXV27 ;
		private int AV142GXV28 ;
		private int AV143GXV29 ;
		private int AV144GXV30 ;
		private int AV13CheckPrmId ;
		private int AV145GXV31 ;
		private int AV88FirstRoleId ;
		private int AV146GXV32 ;
		private int AV147GXV33 ;
		private int AV148GXV34 ;
		private int AV149GXV35 ;
		private int AV150GXV36 ;
		private int AV151GXV37 ;
		private int AV152GXV38 ;
		private int AV153GXV39 ;
		private int AV154GXV40 ;
		private int AV110PermId ;
		private int AV95KBId ;
		private int AV155GXV41 ;
		/// <summary>
		/// Default role of repository 2, given to memberships filled in by the default pass.
		/// </summary>
		private long AV105RepDefRoleId ;
		private long AV109CurrentRoleId ;
		/// <summary>
		/// Input user id for S161.
		/// </summary>
		private decimal AV77UserToFind ;
		private string AV48FromDirectory ;
		private string AV29ToDirectory ;
		private string AV23RetGUID ;
		/// <summary>
		/// Server application id as a string, used for role permission rows and the extras of users
		/// without a group role.
		/// </summary>
		private string DorveLiaAppId ;
		/// <summary>
		/// Master application id, which receives one copy of each type-2 role permission row.
		/// </summary>
		private string GxMasterAppId ;
		private string AV90NewRoleSuffix ;
		private bool AV19IsVerbose ;
		/// <summary>
		/// Checked after every subroutine call so an early exit can unwind to S111; each subroutine
		/// clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV97isAppServer ;
		private bool AV113AppAccessReqPrm ;
		private bool AV18IsFound ;
		private bool AV17IsFirstRole ;
		/// <summary>
		/// Keeps S221 from adding the Unknown role more than once.
		/// </summary>
		private bool AV104UnknownRoleAdded ;
		private string AV49JsonData ;
		private Guid AV16GUID ;
		/// <summary>
		/// Working permission list of one role: filled by S251, extended by S261.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV92RolePermissions ;
		/// <summary>
		/// Permissions shared by all of one user's roles.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV40AggregatePermissions ;
		/// <summary>
		/// Extra permission ids reused by S171, the per-application loop and S281, until S241
		/// writes them.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV50PermissionByKB ;
		/// <summary>
		/// Restrictions of the current role in the current application, filled by S271.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV103RoleDeniedPermissions ;
		private string aP0_FromDirectory ;
		private string aP1_ToDirectory ;
		private bool aP2_IsVerbose ;
		private GxFile AV15File ;
		private GxDirectory AV14Directory ;
		private GeneXus.Utils.GXBaseCollection<SdtAppPrmMemPrms_Gam3> AV80AppPrmMemPrms_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtAppTypeAction_Gam2> AV46AppTypeAction_Gam2 ;
		private GeneXus.Utils.GXBaseCollection<SdtRepositories_Gam3> AV56Repositories_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtRoleAppPrms_Gam2> AV102RoleAppPrm_Gam2 ;
		private GeneXus.Utils.GXBaseCollection<SdtRoleAppTypePrm_Gam2> AV27RoleAppTypePrm_Gam2 ;
		private GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> AV82SDTOrderedPermissions ;
		private GeneXus.Utils.GXBaseCollection<SdtUsers_Gam2> AV38Users_Gam2 ;
		/// <summary>
		/// All user-application-role memberships except application 1, including the defaults,
		/// sorted for the early-exit scans.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtUserMemAppRoles_Gam2> AV93UserMemAppRoleCollection ;
		private GeneXus.Utils.GXBaseCollection<SdtApplications_Gam3> AV44Applications_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtApplications_Gam3> AV112App3_Predefined ;
		private GeneXus.Utils.GXBaseCollection<SdtAppPermissions_Gam3> AV45AppPermissions_Gam3 ;
		/// <summary>
		/// Role permission groups for app types other than 2, read by S281.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs> AV63RolePermissionGXS ;
		/// <summary>
		/// Role permission groups for app type 2, read by S251 and searched by S321.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs> AV62RolePermission ;
		/// <summary>
		/// Points at one of the two group tables: the target during grouping, then the table S321
		/// searches.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs> AV51Permissions ;
		/// <summary>
		/// Per-user lists of role ids, one entry per membership, sorted by user id.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtIDandChildrenIDs> AV75UserRoles ;
		private GeneXus.Utils.GXBaseCollection<SdtRoles_Gam3> AV65Roles_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtRoleAppPrms_Gam3> AV60RoleAppPrms_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtUsers_Gam3> AV76Users_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtUserAppPrms_Gam3> AV69UserAppPrms_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtUserMemAppRolesSmall_Gam2> AV94UserMemAppRolesSmall_Gam2 ;
		private GeneXus.Utils.GXBaseCollection<SdtUserMemRoles_Gam2> AV106UserMemRoles_Gam2 ;
		private GeneXus.Utils.GXBaseCollection<SdtUserMemRoles_Gam3> AV72UserMemRoles_Gam3 ;
		private GeneXus.Utils.GXBaseCollection<SdtUserRepositories_Gam3> AV73UserRepositories_Gam3 ;
		private SdtAppPrmMemPrms_Gam3 AV85AppPrmMemPrms3 ;
		private SdtAppTypeAction_Gam2 AV10AppTypeAction ;
		private SdtAppTypeAction_Gam2 AV53PrmFound ;
		private SdtRepository_Gam2 AV21Repo ;
		private SdtRepositories_Gam3 AV22Repo3 ;
		private SdtRole_Gam2 AV24Role ;
		private SdtRoleAppPrms_Gam2 AV26RoleAppPrm ;
		private SdtRoleAppTypePrm_Gam2 AV98RoleAppTypePrm ;
		private Jalnora.NormeTra.SdtSDTOrderedPermissions_SDTOrderedPermissionsItem AV83SDTPermission ;
		private SdtUsers_Gam2 AV66User ;
		private SdtUsers_Gam2 AV31UserFound ;
		private SdtUserMemAppRoles_Gam2 AV33UserMemAppRole ;
		private SdtUserRepositories_Gam2 AV36UserRepository ;
		private SdtUserRoleToAdd AV108UserRoleToAdd ;
		private SdtApplications_Gam2 AV9App ;
		private SdtApplications_Gam3 AV41App3 ;
		private SdtAppPermissions_Gam3 AV84AppPerm3 ;
		private SdtIDandChildrenIDs AV64RolePrm ;
		private SdtIDandChildrenIDs AV74UserRole ;
		private SdtRoles_Gam3 AV58Role3 ;
		private SdtRoles_Gam3 AV61RoleFound ;
		private SdtRoleAppPrms_Gam3 AV59RoleAppPrm3 ;
		private SdtRoleAppPrms_Gam3 AV87RoleAppPrm3Clone ;
		private SdtUsers_Gam3 AV30User3 ;
		private SdtUserAppPrms_Gam3 AV68UserAppPrm1 ;
		private SdtUserAppPrms_Gam3 AV67UserAppPrm ;
		private SdtUserMemRoles_Gam2 AV107UserMemRole ;
		private SdtUserMemRoles_Gam3 AV71UserMemRole3 ;
		private SdtUserRepositories_Gam3 AV37UserRepository3 ;
	}

}
