/*
 * Exports each user's permissions as JSON records to a text file, one user or every user, for the
 * GAM 2.0 to 3.0.6 conversion. Command-line or caller parameters pass through execute into fields;
 * executePrivate then builds the user list, sorted by GUID. For each user it writes one JSON
 * object that lists that user's permissions, sorted by application and permission name. S111 turns
 * each GAM permission into a convGAMPermissionWAppName and works out a normalized application name
 * for it. The output file is deleted and reopened before any user is written, so each run replaces
 * what an earlier run left.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Message;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Store;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System;
using System.Xml.Serialization;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	public class aexportallpermissionbyuser : GXProcedure
	{
		/// <summary>
		/// Command-line entry point. Any exception is written to the event log and the console, and
		/// the process returns 1; otherwise the runtime exit code is returned.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				// args is passed by ref, so executeCmdLine reads the positional values that remain
				// after this call.
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new aexportallpermissionbyuser().executeCmdLine(args);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk",e);
				System.Console.WriteLine(e.ToString());
				return 1;
			}
		}

		public int executeCmdLine(string[] args)
		{
			string OutputFilename = "" ;
			string UserGUIDStr = "" ;
			bool isAll = false ;
			// Positional parameters are output file, user GUID and the all-permissions flag. A
			// missing value becomes an empty string or false, so running with only "out.txt"
			// exports direct permissions for every user.
			OutputFilename = ((args.Length > 0) ? args[0] : "");
			UserGUIDStr = ((args.Length > 1) ? args[1] : "");
			isAll = ((args.Length > 2) ? BooleanUtil.Val(args[2]) : false);
			execute(ref OutputFilename, UserGUIDStr, isAll);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Tells the GXProcedure base class that integrated GAM security applies to this procedure,
		/// at the high level set below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		/// <summary>
		/// Standalone constructor with its own context. IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public aexportallpermissionbyuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Constructor for callers that share their context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public aexportallpermissionbyuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_OutputFilename ,
							 string aP1_UserGUIDStr ,
							 bool aP2_isAll )
		{
			// The inputs are stored before initialize runs, and initialize never resets these
			// three fields.
			this.AV15OutputFilename = aP0_OutputFilename;
			this.AV20UserGUIDStr = aP1_UserGUIDStr;
			this.AV18isAll = aP2_isAll;
			initialize();
			executePrivate();
			// The file name comes back to the caller by ref, because a single-user export extends
			// it.
			aP0_OutputFilename=this.AV15OutputFilename;
		}

		void executePrivate( )
		{
			// A non-blank GUID string selects one user. Otherwise the whole user list comes from
			// gamgetallusers, which connects to the repository by itself.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20UserGUIDStr)) )
			{
				GXt_SdtGAMRepository1 = AV22GAMRepository;
				// Makes sure a GAM repository is connected before the user is loaded.
				new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
				AV22GAMRepository = GXt_SdtGAMRepository1;
				AV19UserGUID = StringUtil.StrToGuid( StringUtil.Trim( AV20UserGUIDStr));
				AV11GAMUser.load( StringUtil.Trim( AV20UserGUIDStr));
				// The user's authentication type and name are appended as they are. For example,
				// "perms_" with type "local" and name "user1" gives "perms_localuser1".
				AV15OutputFilename += StringUtil.Trim( AV11GAMUser.gxTpr_Authenticationtypename)+StringUtil.Trim( AV11GAMUser.gxTpr_Name);
				AV12GAMUsers.Add(AV11GAMUser, 0);
				context.StatusMessage( "Specific user: "+StringUtil.Trim( AV11GAMUser.gxTpr_Name));
			}
			else
			{
				GXt_objcol_SdtGAMUser2 = AV12GAMUsers;
				new Jalnora.NormeTra.gamgetallusers(context ).execute( out  GXt_objcol_SdtGAMUser2) ;
				AV12GAMUsers = GXt_objcol_SdtGAMUser2;
			}
			AV10GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
			// Sorting by GUID gives the records a stable order from one run to the next.
			AV12GAMUsers.Sort("GUID");
			context.StatusMessage( "Creating "+AV15OutputFilename);
			AV14File.Source = AV15OutputFilename;
			// Deletes any earlier output before opening it for writing, so each run starts from an
			// empty file.
			AV14File.Delete();
			AV14File.OpenWrite("UTF-8");
			// User names in this list get no record in the export.
			AV27UsersToIgnore.Add("gamadmin", 0);
			AV28GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV28GXV1 <= AV12GAMUsers.Count )
			{
				AV11GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV12GAMUsers.Item(AV28GXV1));
				if ( AV27UsersToIgnore.IndexOf(AV11GAMUser.gxTpr_Name) <= 0 )
				{
					context.StatusMessage( StringUtil.Format( "Getting permissions for user %1 %2/%3", AV11GAMUser.gxTpr_Guid, StringUtil.Trim( AV11GAMUser.gxTpr_Authenticationtypename), StringUtil.Trim( AV11GAMUser.gxTpr_Name), "", "", "", "", "", ""));
					// isAll chooses getallpermissions instead of getpermissions. The same empty
					// filter is used for every user.
					if ( AV18isAll )
					{
						AV9GAMPermissions = AV11GAMUser.getallpermissions(AV10GAMPermissionFilter, out  AV8GAMError);
					}
					else
					{
						AV9GAMPermissions = AV11GAMUser.getpermissions(AV10GAMPermissionFilter, out  AV8GAMError);
					}
					// When GAM reports errors for a user, each code and message goes to the status
					// output, and no record is written for that user.
					if ( AV8GAMError.Count > 0 )
					{
						AV29GXV2 = 1;
						while ( AV29GXV2 <= AV8GAMError.Count )
						{
							AV17GamError1 = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV8GAMError.Item(AV29GXV2));
							context.StatusMessage( StringUtil.Format( "Error: %1 - %2", StringUtil.LTrimStr( (decimal)(AV17GamError1.gxTpr_Code), 12, 0), AV17GamError1.gxTpr_Message, "", "", "", "", "", "", ""));
							AV29GXV2 = (int)(AV29GXV2+1);
						}
					}
					else
					{
						// Starts the user's JSON object and opens its Permissions array. The array
						// is closed after the permission loop.
						AV14File.WriteLine( StringUtil.Format( "{\"User\": \"%1 %2/%3\",\"Permissions\":[", AV11GAMUser.gxTpr_Guid, StringUtil.Trim( AV11GAMUser.gxTpr_Authenticationtypename), StringUtil.Trim( AV11GAMUser.gxTpr_Name), "", "", "", "", "", ""));
						// The list is rebuilt for every user, so no permissions carry over from
						// the previous user.
						AV26convGamPermissionWAppNames.Clear();
						AV30GXV3 = 1;
						while ( AV30GXV3 <= AV9GAMPermissions.Count )
						{
							AV13GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV9GAMPermissions.Item(AV30GXV3));
							AV25convGamPermissionWAppName = new SdtconvGAMPermissionWAppName(context);
							/* Execute user subroutine: 'GET APPNAME AND REMOVE GX:MASTER' */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// S111 has already normalized the application name, so an application
							// named "GAM Backend" arrives here as "gam backend" and is left out.
							if ( StringUtil.StrCmp(AV25convGamPermissionWAppName.gxTpr_Applicationname, "gam backend") != 0 )
							{
								AV26convGamPermissionWAppNames.Add(AV25convGamPermissionWAppName, 0);
							}
							AV30GXV3 = (int)(AV30GXV3+1);
						}
						// Sorts by normalized application name and then by permission name, so
						// each application's permissions are grouped together in the file.
						AV26convGamPermissionWAppNames.Sort("ApplicationName,Name");
						AV31GXV4 = 1;
						while ( AV31GXV4 <= AV26convGamPermissionWAppNames.Count )
						{
							AV25convGamPermissionWAppName = ((SdtconvGAMPermissionWAppName)AV26convGamPermissionWAppNames.Item(AV31GXV4));
							// FullControl entries are compared after trimming and are never
							// written.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Name), "FullControl") != 0 )
							{
								// Each permission becomes one line ending in a comma. Props is
								// inserted as raw JSON, not as a quoted string.
								AV16Json = StringUtil.Format( "{\"AppName\":\"%1\",\"PermName\":\"%2\",\"PermDesc\":\"%3\",\"PermGUID\":\"%4\",\"Type\":\"%5\",\"Token\":\"%6\",\"Props\":%7},", StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Applicationname), StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Name), StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Description), StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Guid), AV25convGamPermissionWAppName.gxTpr_Type, StringUtil.Trim( AV25convGamPermissionWAppName.gxTpr_Token), AV25convGamPermissionWAppName.gxTpr_Properties.ToJSonString(false), "", "");
								AV14File.WriteLine(AV16Json);
							}
							AV31GXV4 = (int)(AV31GXV4+1);
						}
						// The empty object follows the last comma, so the array stays valid JSON.
						// For two permissions the lines are "{...},", "{...}," and then "{}]}".
						AV14File.WriteLine("{}]}");
					}
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// The file is closed before cleanup, which ends the run with ExitApp.
			AV14File.Close();
			cleanup();
		}

		/// <summary>
		/// Copies the current permission into the current wrapper and gives it a normalized
		/// application name. Both objects are shared through fields and set by the loop before each
		/// call.
		/// </summary>
		protected void S111( )
		{
			/* 'GET APPNAME AND REMOVE GX:MASTER' Routine */
			returnInSub = false;
			AV25convGamPermissionWAppName.gxTpr_Applicationid = AV13GAMPermission.gxTpr_Applicationid;
			AV25convGamPermissionWAppName.gxTpr_Guid = AV13GAMPermission.gxTpr_Guid;
			AV25convGamPermissionWAppName.gxTpr_Name = AV13GAMPermission.gxTpr_Name;
			AV25convGamPermissionWAppName.gxTpr_Description = AV13GAMPermission.gxTpr_Description;
			AV25convGamPermissionWAppName.gxTpr_Token = AV13GAMPermission.gxTpr_Token;
			AV25convGamPermissionWAppName.gxTpr_Type = AV13GAMPermission.gxTpr_Type;
			AV25convGamPermissionWAppName.gxTpr_Inherited = AV13GAMPermission.gxTpr_Inherited;
			AV25convGamPermissionWAppName.gxTpr_Isautomaticpermission = AV13GAMPermission.gxTpr_Isautomaticpermission;
			AV25convGamPermissionWAppName.gxTpr_Datecreated = AV13GAMPermission.gxTpr_Datecreated;
			AV25convGamPermissionWAppName.gxTpr_Usercreated = AV13GAMPermission.gxTpr_Usercreated;
			AV25convGamPermissionWAppName.gxTpr_Dateupdated = AV13GAMPermission.gxTpr_Dateupdated;
			AV25convGamPermissionWAppName.gxTpr_Userupdated = AV13GAMPermission.gxTpr_Userupdated;
			// Properties are passed as JSON text and parsed back, so the wrapper gets its own copy
			// of the property values.
			AV25convGamPermissionWAppName.gxTpr_Properties.FromJSonString(AV13GAMPermission.gxTpr_Properties.ToJSonString(false), null);
			// Loads the application by its id so its name can be used for grouping and filtering.
			AV23GAMApplication.load( AV25convGamPermissionWAppName.gxTpr_Applicationid);
			// The name is trimmed and lowercased, "gx:master" becomes "gx server" and "_" becomes
			// "-". Line breaks are then removed and "gx:server" becomes "0serverpermissions",
			// using the patterns given to GetMessage. For example, " GX:Master_Perms" becomes "gx
			// server-perms".
			AV25convGamPermissionWAppName.gxTpr_Applicationname = GxRegex.Replace(GxRegex.Replace(StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Lower( StringUtil.Trim( AV23GAMApplication.gxTpr_Name)), "gx:master", "gx server"), "_", "-"), context.GetMessage( "[\\r\\n]+", ""), ""), context.GetMessage( "gx:server", ""), context.GetMessage( "0serverpermissions", ""));
		}

		/// <summary>
		/// The context's connections are closed only for a standalone run. ExitApp ends the
		/// procedure in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working object. The file object is based at the context's physical path, so
		/// a relative output name resolves there.
		/// </summary>
		public override void initialize( )
		{
			AV22GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV19UserGUID = Guid.Empty;
			AV11GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV12GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
			GXt_objcol_SdtGAMUser2 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
			AV10GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
			AV14File = new GxFile(context.GetPhysicalPath());
			AV27UsersToIgnore = new GxSimpleCollection<string>();
			AV9GAMPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
			AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
			AV17GamError1 = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
			AV26convGamPermissionWAppNames = new GXBaseCollection<SdtconvGAMPermissionWAppName>( context, "convGAMPermissionWAppName", "Jalnora.NormeTra");
			AV13GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
			AV25convGamPermissionWAppName = new SdtconvGAMPermissionWAppName(context);
			AV16Json = "";
			AV23GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
		}

		/// <summary>
		/// 1-based loop indices for users, errors, raw permissions and sorted wrappers.
		/// </summary>
		private int AV28GXV1 ;
		private int AV29GXV2 ;
		private int AV30GXV3 ;
		private int AV31GXV4 ;
		private string AV15OutputFilename ;
		private string AV20UserGUIDStr ;
		private string AV16Json ;
		private bool AV18isAll ;
		private bool returnInSub ;
		private Guid AV19UserGUID ;
		private string aP0_OutputFilename ;
		private GxSimpleCollection<string> AV27UsersToIgnore ;
		private GXBaseCollection<SdtconvGAMPermissionWAppName> AV26convGamPermissionWAppNames ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV12GAMUsers ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> GXt_objcol_SdtGAMUser2 ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV9GAMPermissions ;
		private GxFile AV14File ;
		private SdtconvGAMPermissionWAppName AV25convGamPermissionWAppName ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV23GAMApplication ;
		private GeneXus.Programs.genexussecurity.SdtGAMError AV17GamError1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV11GAMUser ;
		private GeneXus.Programs.genexussecurity.SdtGAMPermission AV13GAMPermission ;
		private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV10GAMPermissionFilter ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV22GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
	}

}
