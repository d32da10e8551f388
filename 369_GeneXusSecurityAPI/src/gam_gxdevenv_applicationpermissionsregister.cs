/*
 * Registers permissions described in files under a folder into the repository's application
 * permission tables. execute stores the connection and folder path, then runs ExecutePrivate,
 * which validates the connection and user and reads the user's main role (S191). It then loads
 * applications.gam into a shared application list and resolves each entry's database and
 * environment ids (S111). Last, it applies every .prm file in the folder (S141, S161, S181, S171)
 * and renames each applied file to .pr0. The subroutines communicate through instance fields, and
 * returnInSub, when set, aborts the whole run. isOK ends true only when nothing was aborted or
 * flagged by AV76isErrorPrm.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using PSLibrary = GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	/// <summary>
	/// One instance holds all working state in fields, so a call must complete before the same
	/// instance runs again. Every subroutine reads or overwrites the A*, AV* and cursor buffer
	/// fields in place.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: it creates and owns its context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections at the end of the run.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous call. isOK is forced to false before the run and copied out afterwards, so
		/// any early return leaves the caller with false.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
		                     string aP1_FilesPath ,
		                     out bool aP2_isOK )
		{
			this.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37FilesPath = aP1_FilesPath;
			// Reset here so that a reused instance does not report a previous run's success.
			this.AV17isOK = false ;
			initialize();
			ExecuteImpl();
			aP2_isOK=this.AV17isOK;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value. The out slot is the private aP2_isOK
		/// field, and the value returned is AV17isOK, which holds the same result.
		/// </summary>
		public bool executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
		                        string aP1_FilesPath )
		{
			execute(aP0_GAMGX_IDE_Connection, aP1_FilesPath, out aP2_isOK);
			return AV17isOK ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize itself. It hands control to SubmitImpl and
		/// reports AV17isOK as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
		                           string aP1_FilesPath ,
		                           out bool aP2_isOK )
		{
			this.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37FilesPath = aP1_FilesPath;
			this.AV17isOK = false ;
			SubmitImpl();
			aP2_isOK=this.AV17isOK;
		}

		/// <summary>
		/// The order is required. S191 fills AV67UserRepMainRoleId, which S161 uses to grant roles.
		/// S111 fills the application list and each entry's Appid_db and Envid_db, which S151 and
		/// S161 iterate. Every abort path calls cleanup before returning, so cursors are always
		/// closed.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV17isOK = false;
			AV76isErrorPrm = false;
			// Fills the cache repository, the user and the error list from the connection. Any
			// error returns at once, before a file is read, with isOK still false.
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV64GAMGX_IDE_Connection, out  AV13CacheRepository, out  AV65User, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				if ( true ) return;
			}
			AV78UserGUIDLoged = AV65User.gxTpr_Guid;
			// Fixed environment id that S131 stamps as the current environment on every permission
			// it copies into a new application.
			AV77DefaultEnvironmentId = 1;
			// Taken once, so every creation and update date written during this run carries the
			// same timestamp.
			AV28Now = DateTimeUtil.Now( context);
			// Kept false here, so S141 searches the folder with the "*.prm" wildcard.
			AV75isJava = false;
			/* Execute user subroutine: 'READGXOMAP' */
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				if ( true ) return;
			}
			/* Execute user subroutine: 'READAPPLICATIONS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if ( true ) return;
			}
			/* Execute user subroutine: 'PROCESSPERMISSIONS' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if ( true ) return;
			}
			// File-level problems (unreadable files, bad JSON, failed renames) do not abort the
			// run. They only set AV76isErrorPrm, which keeps isOK false even though the remaining
			// files were still processed.
			if ( ! AV76isErrorPrm )
			{
				AV17isOK = true;
			}
			cleanup();
		}

		/// <summary>
		/// Loads applications.gam into AV52ApplicationsPermissions. It then maps each entry to its
		/// Application row, storing the row id in Appid_db. Entries of type 1 also get an
		/// environment id in Envid_db. Any entry without a matching row aborts the run with error
		/// 39.
		/// </summary>
		protected void S111( )
		{
			/* 'READAPPLICATIONS' Routine */
			returnInSub = false;
			context.StatusMessage( "Reading KB Applications ...") ;
			// AV35FileName is still empty from initialize at this point, so the result is the
			// trimmed path, the separator and the file name. For example, " kb\perm " gives
			// kb\perm followed by the separator and applications.gam.
			AV35FileName = AV35FileName + StringUtil.Trim( AV37FilesPath) + AV34File.Separator + "applications.gam";
			AV48String = "";
			// A return value of 0 means the file opened. The file is read as UTF-8 in records of
			// up to 2048 characters.
			AV40i = context.FileIOInstance.dfropen(AV35FileName, 1024, "", "", "UTF-8");
			if ( AV40i == 0 )
			{
				// dfrnext returns 0 while another record is available. The records are appended
				// with no separator between them.
				while ( ( context.FileIOInstance.dfrnext() == 0 ) )
				{
					AV40i = context.FileIOInstance.dfrgtxt( out AV42Linea, 2048);
					AV48String += AV42Linea;
				}
				AV40i = context.FileIOInstance.dfrclose();
				// A close error is only flagged. The text already read is still parsed below.
				if ( AV40i != 0 )
				{
					context.StatusMessage( StringUtil.Format( "Error closing file '%1'.", AV35FileName, "", "", "", "", "", "", "", "") );
					AV76isErrorPrm = true;
				}
			}
			else
			{
				// After an open failure AV48String stays empty, so the check at the end of the
				// method also aborts the whole run with "Can not read the applications".
				context.StatusMessage( StringUtil.Format( "Error opening file '%1'.", AV35FileName, "", "", "", "", "", "", "", "") );
				AV76isErrorPrm = true;
			}
			// Empty or blank content stops everything through returnInSub, because the later steps
			// depend on the application list.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV48String)) )
			{
				// These three values are gathered over the whole list. One records whether any
				// non-web entry is new, one whether the type 1 entry is new, and one the database
				// id of the last type 1 entry found.
				AV56ProcNewApp = false;
				AV55WebAppIsNew = false;
				AV57WebAppId = 0;
				// Parses the whole JSON text into the shared collection. Items are read back by
				// 1-based index.
				AV52ApplicationsPermissions.FromJSonString(AV48String, null);
				AV79GXV1 = 1;
				while ( AV79GXV1 <= AV52ApplicationsPermissions.Count )
				{
					AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV79GXV1));
					AV80GXLvl52 = 0;
					// The entry's type and id, together with the repository id, are passed to
					// dynParam before the lookup, so cursor 0's query can vary with them. The
					// entry's Id is then bound twice in the execute call below.
					pr_default.dynParam(0, new Object[]{ new Object[]{
					                                     AV51ApplicationPermission.gxTpr_Type ,
					                                     A311AppGUID ,
					                                     AV51ApplicationPermission.gxTpr_Id ,
					                                     A867AppCliId ,
					                                     AV13CacheRepository.gxTpr_Id ,
					                                     A1RepId } ,
					                                     new int[]{
					                                     2, 10, 3, 3
					                                     }
					});
					/* Using cursor P00AQ2 */
					pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id});
					// Status 101 marks the end of the cursor. Every matching row is visited, so if
					// several rows match, the last row's AppId is the one stored in Appid_db.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A867AppCliId = P00AQ2_A867AppCliId[0];
						n867AppCliId = P00AQ2_n867AppCliId[0];
						A311AppGUID = P00AQ2_A311AppGUID[0];
						A1RepId = P00AQ2_A1RepId[0];
						A131AppId = P00AQ2_A131AppId[0];
						AV80GXLvl52 = 1;
						// Writes the database ids into the JSON item itself. S151, S161 and S181
						// later read them from the item instead of querying again.
						AV51ApplicationPermission.gxTpr_Appid_db = A131AppId;
						AV51ApplicationPermission.gxTpr_Envid_db = 0;
						// A type 1 entry becomes the source application for any copying below, and
						// its environment is resolved through S122.
						if ( AV51ApplicationPermission.gxTpr_Type == 1 )
						{
							AV57WebAppId = A131AppId;
							if ( AV51ApplicationPermission.gxTpr_Isnew )
							{
								AV55WebAppIsNew = true;
							}
							/* Execute user subroutine: 'READENVIRONMENTS' */
							S122 ();
							// S122 sets returnInSub when the application has no environment at
							// all. Cursor 0 is closed first, and the abort is passed up to
							// ExecutePrivate without a status message.
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								if (true) return;
							}
							AV73WebAppEnvId = AV51ApplicationPermission.gxTpr_Envid_db;
						}
						else if ( AV51ApplicationPermission.gxTpr_Isnew )
						{
							AV56ProcNewApp = true;
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// No matching Application row. The status line reads, for example, "<message>
					// (GAM39)(Id=abc)", and the run stops before any permission file is touched.
					if ( AV80GXLvl52 == 0 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 39;
						AV15Error.gxTpr_Message = PSLibrary.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						context.StatusMessage( StringUtil.Format( "%1 (GAM%2)(Id=%3)", AV15Error.gxTpr_Message, StringUtil.LTrimStr( (decimal)(AV15Error.gxTpr_Code), 12, 0), AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", "") );
						returnInSub = true;
						if (true) return;
					}
					AV79GXV1 = (int)(AV79GXV1+1);
				}
				// Copying happens only when some non-web entry is new, the web entry is not new,
				// and a web application id was found. Example: web app 5 already exists and SD
				// entry 9 is new, so every permission of app 5 is copied into app 9.
				if ( ( AV56ProcNewApp ) && ( ! AV55WebAppIsNew ) && ( AV57WebAppId != 0 ) )
				{
					AV81GXV2 = 1;
					while ( AV81GXV2 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV81GXV2));
						// Only new entries of type 2 are copied. A new entry of another non-web
						// type still sets AV56ProcNewApp but is skipped here.
						if ( ( AV51ApplicationPermission.gxTpr_Isnew ) && ( AV51ApplicationPermission.gxTpr_Type == 2 ) )
						{
							context.StatusMessage( StringUtil.Format( "New SD application detected: %1", AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", "", "", "") );
							/* Execute user subroutine: 'READPERMISSIONS' */
							S131 ();
							if (returnInSub) return;
							// Commits after each copied application, so the copies already made
							// stay in place if a later step aborts.
							context.CommitDataStores("gam_gxdevenv_applicationpermissionsregister",pr_default);
						}
						AV81GXV2 = (int)(AV81GXV2+1);
					}
				}
			}
			else
			{
				context.StatusMessage( "Can not read the applications") ;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Applies every .prm file in the folder in turn. Each file is parsed, its permissions are
		/// written, the changes are committed and the file is renamed to .pr0. Renamed files no
		/// longer match the search pattern, so a rerun skips them.
		/// </summary>
		protected void S141( )
		{
			/* 'PROCESSPERMISSIONS' Routine */
			returnInSub = false;
			context.StatusMessage( "Processing Permissions ...") ;
			// A missing folder gives error 150, whose message is formatted with the trimmed path,
			// and aborts the run.
			AV32Directory.Source = StringUtil.Trim( AV37FilesPath);
			if ( ! AV32Directory.Exists() )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 150;
				AV15Error.gxTpr_Message = StringUtil.Format( PSLibrary.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), StringUtil.Trim( AV37FilesPath), "", "", "", "", "", "", "", "");
				context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", AV15Error.gxTpr_Message, StringUtil.LTrimStr( (decimal)(AV15Error.gxTpr_Code), 12, 0), "", "", "", "", "", "", "") );
				returnInSub = true;
				if (true) return;
			}
			if ( AV75isJava )
			{
				AV74prmPattern = ".prm";
			}
			else
			{
				AV74prmPattern = "*.prm";
			}
			// The folder is listed twice: once here for the progress total and again at the start
			// of the loop. When there are no files, the method returns without setting
			// returnInSub, so the run can still end with isOK true.
			AV49TotalFiles = AV32Directory.GetFiles(AV74prmPattern).ItemCount;
			AV71CountFile = 0;
			if ( AV49TotalFiles == 0 )
			{
				context.StatusMessage( "Nothing new to generate.") ;
				if ( true ) return;
			}
			/* Execute user subroutine: 'READCACHE' */
			S151 ();
			if (returnInSub) return;
			AV83GXV4 = 1;
			AV82GXV3 = AV32Directory.GetFiles(AV74prmPattern);
			while ( AV83GXV4 <= AV82GXV3.ItemCount )
			{
				AV34File = AV82GXV3.Item(AV83GXV4);
				AV71CountFile = (int)(AV71CountFile+1);
				AV35FileName = AV34File.GetName();
				// The object name is the file name up to its first dot, and it is used only in the
				// progress message. For example, Customer.prm gives Customer, and a.b.prm gives a.
				AV39GXObject = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearch( AV35FileName, ".", 1) - 1);
				context.StatusMessage( StringUtil.Format( "Generating Permission %1 (%2 of %3)", AV39GXObject, StringUtil.LTrimStr( (decimal)(AV71CountFile), 6, 0), StringUtil.LTrimStr( (decimal)(AV49TotalFiles), 6, 0), "", "", "", "", "", "") );
				AV35FileName = AV34File.GetAbsoluteName();
				// Reset for each file. A file that cannot be opened or has no content leaves this
				// empty, so that file is skipped and is not renamed.
				AV48String = "";
				AV40i = context.FileIOInstance.dfropen(AV35FileName, 1024, "", "", "UTF-8");
				if ( AV40i == 0 )
				{
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						AV40i = context.FileIOInstance.dfrgtxt( out AV42Linea, 2048);
						AV48String += AV42Linea;
					}
					AV40i = context.FileIOInstance.dfrclose();
					if ( AV40i != 0 )
					{
						context.StatusMessage( StringUtil.Format( "Error closing file '%1'.", AV35FileName, "", "", "", "", "", "", "", "") );
						AV76isErrorPrm = true;
					}
				}
				else
				{
					context.StatusMessage( StringUtil.Format( "Error opening file '%1'.", AV35FileName, "", "", "", "", "", "", "", "") );
					AV76isErrorPrm = true;
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV48String)) )
				{
					AV53PermissionsCreate.FromJSonString(AV48String, null);
					// A parse that yields no items is reported as invalid JSON and flagged, and
					// the file keeps its .prm extension.
					if ( AV53PermissionsCreate.Count > 0 )
					{
						/* Execute user subroutine: 'SETPERMISSIONS' */
						S161 ();
						// An abort inside S161 returns before the commit and the rename, so the
						// file stays .prm.
						if (returnInSub) return;
						// Committing before the rename means a file is renamed only after its
						// changes have been committed.
						context.CommitDataStores("gam_gxdevenv_applicationpermissionsregister",pr_default);
						AV35FileName = AV34File.GetAbsoluteName();
						// Replaces the text after the last dot. For example, perm\Customer.prm
						// becomes perm\Customer.pr0.
						AV43NewFileName = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearchRev( AV35FileName, ".", -1) - 1) + ".pr0";
						AV34File.Rename(AV43NewFileName);
						// A rename failure is reported with the error code and description and is
						// flagged, and the loop moves on to the next file.
						if ( AV34File.ErrCode != 0 )
						{
							context.StatusMessage( StringUtil.Format( "Error: Rename file %1 (%2:%3)", AV35FileName, StringUtil.Trim( StringUtil.Str( (decimal)(AV34File.ErrCode), 10, 2)), StringUtil.Trim( AV34File.ErrDescription), "", "", "", "", "", "") );
							AV76isErrorPrm = true;
						}
					}
					else
					{
						AV35FileName = AV34File.GetAbsoluteName();
						context.StatusMessage( StringUtil.Format( "Error: Invalid JSON file (%1)", AV35FileName, "", "", "", "", "", "", "", "") );
						AV76isErrorPrm = true;
					}
				}
				AV83GXV4 = (int)(AV83GXV4+1);
			}
		}

		/// <summary>
		/// For each permission in the current file, and for each application in the list, this
		/// method creates or updates the permission row, optionally links it to a parent, and
		/// grants it to the user's main role. The nested loops share AV23AppPrmGUID.
		/// </summary>
		protected void S161( )
		{
			/* 'SETPERMISSIONS' Routine */
			returnInSub = false;
			AV84GXV5 = 1;
			while ( AV84GXV5 <= AV53PermissionsCreate.Count )
			{
				AV11PermissionCreate = ((SdtPermissionCreateGXSDT)AV53PermissionsCreate.Item(AV84GXV5));
				// Reset once per permission, not once per application. A GUID found or generated
				// for the first application is kept for later applications, so S181 reuses it
				// whenever their lookup finds no row.
				AV23AppPrmGUID = "";
				// Permissions with a blank name are skipped for every application.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) )
				{
					AV85GXV6 = 1;
					while ( AV85GXV6 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV85GXV6));
						AV8AppId = AV51ApplicationPermission.gxTpr_Appid_db;
						AV22AppEnvId = AV51ApplicationPermission.gxTpr_Envid_db;
						// Normalizes the default type. An empty value, or anything other than "A"
						// or "R", becomes "R". For example, "X" becomes "R". Repeating this for
						// each application has no further effect.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Defaulttype)) )
						{
							AV11PermissionCreate.gxTpr_Defaulttype = "R";
						}
						if ( ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "A") != 0 ) && ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "R") != 0 ) )
						{
							AV11PermissionCreate.gxTpr_Defaulttype = "R";
						}
						AV25AppPrmIsGXAuto = AV11PermissionCreate.gxTpr_Isgxautomatic;
						// The two branches bind the same values. They differ only in the cursor
						// pair they use: 1 and 2 here, 3 and 4 below.
						if ( AV25AppPrmIsGXAuto )
						{
							AV86GXLvl225 = 0;
							/* Using cursor P00AQ3 */
							pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Name});
							while ( (pr_default.getStatus(1) != 101) )
							{
								// Only the first row found by repository, application and name is
								// used; the break below ends the loop after one update.
								A599AppPrmName = P00AQ3_A599AppPrmName[0];
								A131AppId = P00AQ3_A131AppId[0];
								A1RepId = P00AQ3_A1RepId[0];
								A596AppPrmGUID = P00AQ3_A596AppPrmGUID[0];
								A1026AppPrmIsGXAuto = P00AQ3_A1026AppPrmIsGXAuto[0];
								A875AppPrmPgmName = P00AQ3_A875AppPrmPgmName[0];
								n875AppPrmPgmName = P00AQ3_n875AppPrmPgmName[0];
								A876AppPrmDsc = P00AQ3_A876AppPrmDsc[0];
								n876AppPrmDsc = P00AQ3_n876AppPrmDsc[0];
								A415AppPrmUpdUser = P00AQ3_A415AppPrmUpdUser[0];
								n415AppPrmUpdUser = P00AQ3_n415AppPrmUpdUser[0];
								A414AppPrmUpdDate = P00AQ3_A414AppPrmUpdDate[0];
								n414AppPrmUpdDate = P00AQ3_n414AppPrmUpdDate[0];
								OV23AppPrmGUID = AV23AppPrmGUID;
								AV86GXLvl225 = 1;
								// Adopts the stored GUID, so the parent link and the role grant
								// below refer to the existing permission.
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								// A program name already stored is kept. The file's value, trimmed
								// and lowercased, only fills a blank one. For example, " MyProc "
								// becomes myproc.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim(StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								// The description is always overwritten from the file, and the
								// update user and date are stamped for this run.
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV78UserGUIDLoged;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ4 */
								pr_default.execute(2, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(2);
								// Marks the AppPermission table as changed for the smart cache
								// after each write.
								pr_default.SmartCacheProvider.SetUpdated("AppPermission");
								/* End optimized UPDATE. */
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(1);
							// No row was found for this application, so the permission is inserted
							// by S181.
							if ( AV86GXLvl225 == 0 )
							{
								/* Execute user subroutine: 'CREATEPERMISSION' */
								S181 ();
								if (returnInSub) return;
							}
						}
						else
						{
							AV87GXLvl242 = 0;
							/* Using cursor P00AQ5 */
							pr_default.execute(3, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Name});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A599AppPrmName = P00AQ5_A599AppPrmName[0];
								A131AppId = P00AQ5_A131AppId[0];
								A1RepId = P00AQ5_A1RepId[0];
								A596AppPrmGUID = P00AQ5_A596AppPrmGUID[0];
								A1026AppPrmIsGXAuto = P00AQ5_A1026AppPrmIsGXAuto[0];
								A875AppPrmPgmName = P00AQ5_A875AppPrmPgmName[0];
								n875AppPrmPgmName = P00AQ5_n875AppPrmPgmName[0];
								A876AppPrmDsc = P00AQ5_A876AppPrmDsc[0];
								n876AppPrmDsc = P00AQ5_n876AppPrmDsc[0];
								A415AppPrmUpdUser = P00AQ5_A415AppPrmUpdUser[0];
								n415AppPrmUpdUser = P00AQ5_n415AppPrmUpdUser[0];
								A414AppPrmUpdDate = P00AQ5_A414AppPrmUpdDate[0];
								n414AppPrmUpdDate = P00AQ5_n414AppPrmUpdDate[0];
								OV23AppPrmGUID = AV23AppPrmGUID;
								AV87GXLvl242 = 1;
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim(StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV78UserGUIDLoged;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ6 */
								pr_default.execute(4, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(4);
								pr_default.SmartCacheProvider.SetUpdated("AppPermission");
								/* End optimized UPDATE. */
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(3);
							if ( AV87GXLvl242 == 0 )
							{
								/* Execute user subroutine: 'CREATEPERMISSION' */
								S181 ();
								if (returnInSub) return;
							}
						}
						// The inherited flag becomes true whenever a parent name is given, even if
						// S171 finds no parent row and so writes no link.
						AV66Inherited = false;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Parent)) )
						{
							/* Execute user subroutine: 'READPARENT' */
							S171 ();
							if (returnInSub) return;
							AV66Inherited = true;
						}
						// A main role id of 0, meaning none was found in S191, skips the grant.
						// Otherwise the permission is granted to that role with token "*" and type
						// "A".
						if ( AV67UserRepMainRoleId != 0 )
						{
							AV68RoleAppPrmBC = new SdtRoleAppPrm(context);
							AV68RoleAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
							AV68RoleAppPrmBC.gxTpr_Roleid = AV67UserRepMainRoleId;
							AV68RoleAppPrmBC.gxTpr_Appid = AV8AppId;
							AV68RoleAppPrmBC.gxTpr_Appprmguid = AV23AppPrmGUID;
							AV68RoleAppPrmBC.gxTpr_Roleappprmtoken = "*";
							AV68RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
							AV68RoleAppPrmBC.gxTpr_Roleappprminh = AV66Inherited;
							// The mode is passed by reference, so it is reset to "Insert" before
							// every call. The returned messages and status are not read
							// afterwards, and the loop continues whatever they hold.
							GXt_char2 = "Insert";
							new roleappprmbc(context ).execute( ref  AV68RoleAppPrmBC, ref  GXt_char2, ref  AV18Messages, out  AV21StatusBC) ;
						}
						AV85GXV6 = (int)(AV85GXV6+1);
					}
				}
				AV84GXV5 = (int)(AV84GXV5+1);
			}
		}

		/// <summary>
		/// Inserts one permission row for the current application. It reuses AV23AppPrmGUID when
		/// that is already set and generates a GUID only when it is blank.
		/// </summary>
		protected void S181( )
		{
			/* 'CREATEPERMISSION' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23AppPrmGUID)) )
			{
				new gamgenerateguid(context ).execute( out  AV23AppPrmGUID) ;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) )
			{
				OV23AppPrmGUID = AV23AppPrmGUID;
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				A596AppPrmGUID = AV23AppPrmGUID;
				A599AppPrmName = AV11PermissionCreate.gxTpr_Name;
				// AV22AppEnvId is the application's Envid_db. S111 set it to 0 for any entry that
				// is not of type 1.
				A890AppPrmCurEnvId = AV22AppEnvId;
				n890AppPrmCurEnvId = false;
				A875AppPrmPgmName = StringUtil.Trim(StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
				n875AppPrmPgmName = false;
				A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
				n876AppPrmDsc = false;
				A877AppPrmDefType = AV11PermissionCreate.gxTpr_Defaulttype;
				A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
				A413AppPrmCreUser = AV78UserGUIDLoged;
				n413AppPrmCreUser = false;
				A412AppPrmCreDate = AV28Now;
				n412AppPrmCreDate = false;
				A415AppPrmUpdUser = AV78UserGUIDLoged;
				n415AppPrmUpdUser = false;
				A414AppPrmUpdDate = AV28Now;
				n414AppPrmUpdDate = false;
				AV23AppPrmGUID = A596AppPrmGUID;
				/* Using cursor P00AQ7 */
				pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, A1026AppPrmIsGXAuto});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("AppPermission");
				// A status of 1 from the insert cursor is recorded only in context.Gx_err and
				// Gx_emsg. returnInSub is not set, so S161 carries on with the next application.
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Looks up the parent permission by name within the same repository and application, using
		/// the first match. If one is found, it inserts a membership row linking that parent to the
		/// current permission.
		/// </summary>
		protected void S171( )
		{
			/* 'READPARENT' Routine */
			returnInSub = false;
			AV46ParentGUID = "";
			/* Using cursor P00AQ8 */
			pr_default.execute(6, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Parent});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A599AppPrmName = P00AQ8_A599AppPrmName[0];
				A131AppId = P00AQ8_A131AppId[0];
				A1RepId = P00AQ8_A1RepId[0];
				A596AppPrmGUID = P00AQ8_A596AppPrmGUID[0];
				AV46ParentGUID = A596AppPrmGUID;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(6);
			// When no parent row exists, nothing is written and no error is raised.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentGUID)) )
			{
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				A671AppPrmMemPrmParent = AV46ParentGUID;
				// The child is the GUID that the lookup or creation in S161 settled on for this
				// application.
				A672AppPrmMemPrmChild = AV23AppPrmGUID;
				A956AppPrmMemPrmCreUser = AV78UserGUIDLoged;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV78UserGUIDLoged;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ9 */
				pr_default.execute(7, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Resolves Envid_db for a type 1 entry. It first searches for the environment GUID given
		/// in the file. Failing that, it takes the application's first environment and writes to
		/// that environment's row. If the application has no environment, it sets returnInSub.
		/// </summary>
		protected void S122( )
		{
			/* 'READENVIRONMENTS' Routine */
			returnInSub = false;
			AV89GXLvl337 = 0;
			/* Using cursor P00AQ10 */
			pr_default.execute(8, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db, AV51ApplicationPermission.gxTpr_Environmentguid});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A577AppEnvGUID = P00AQ10_A577AppEnvGUID[0];
				A131AppId = P00AQ10_A131AppId[0];
				A1RepId = P00AQ10_A1RepId[0];
				A578AppEnvSrvHost = P00AQ10_A578AppEnvSrvHost[0];
				A576AppEnvId = P00AQ10_A576AppEnvId[0];
				AV89GXLvl337 = 1;
				// The first row matching the file's environment GUID is used.
				AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(8);
			if ( AV89GXLvl337 == 0 )
			{
				// Fallback path: any environment of the application is accepted.
				AV90GXLvl345 = 0;
				/* Using cursor P00AQ11 */
				pr_default.execute(9, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A131AppId = P00AQ11_A131AppId[0];
					A1RepId = P00AQ11_A1RepId[0];
					A576AppEnvId = P00AQ11_A576AppEnvId[0];
					AV90GXLvl345 = 1;
					AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(9);
				if ( AV90GXLvl345 == 0 )
				{
					// The application has no environment, so S111 aborts the run.
					returnInSub = true;
					if (true) return;
				}
				if ( AV51ApplicationPermission.gxTpr_Envid_db != 0 )
				{
					/* Using cursor P00AQ12 */
					pr_default.execute(10, new Object[] {AV51ApplicationPermission.gxTpr_Environmentguid, AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db, AV51ApplicationPermission.gxTpr_Envid_db});
					if ( (pr_default.getStatus(10) != 101) )
					{
						AV89GXLvl337 = 1;
					}
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
				}
			}
		}

		/// <summary>
		/// Copies all permission rows, and then all membership rows, from the web application
		/// (AV57WebAppId) into the application held in AV51ApplicationPermission. GUIDs and names
		/// are kept. The application id, the current environment and the creation and update stamps
		/// are replaced.
		/// </summary>
		protected void S131( )
		{
			/* 'READPERMISSIONS' Routine */
			returnInSub = false;
			context.StatusMessage( "Initializing Permissions ...") ;
			/* Using cursor P00AQ13 */
			pr_default.execute(11, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A890AppPrmCurEnvId = P00AQ13_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = P00AQ13_n890AppPrmCurEnvId[0];
				A415AppPrmUpdUser = P00AQ13_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = P00AQ13_n415AppPrmUpdUser[0];
				A414AppPrmUpdDate = P00AQ13_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = P00AQ13_n414AppPrmUpdDate[0];
				A413AppPrmCreUser = P00AQ13_A413AppPrmCreUser[0];
				n413AppPrmCreUser = P00AQ13_n413AppPrmCreUser[0];
				A412AppPrmCreDate = P00AQ13_A412AppPrmCreDate[0];
				n412AppPrmCreDate = P00AQ13_n412AppPrmCreDate[0];
				A131AppId = P00AQ13_A131AppId[0];
				A1026AppPrmIsGXAuto = P00AQ13_A1026AppPrmIsGXAuto[0];
				A896AppPrmPgmPar = P00AQ13_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00AQ13_n896AppPrmPgmPar[0];
				A880AppPrmTokenTypeGUID = P00AQ13_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = P00AQ13_n880AppPrmTokenTypeGUID[0];
				A877AppPrmDefType = P00AQ13_A877AppPrmDefType[0];
				A875AppPrmPgmName = P00AQ13_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00AQ13_n875AppPrmPgmName[0];
				A876AppPrmDsc = P00AQ13_A876AppPrmDsc[0];
				n876AppPrmDsc = P00AQ13_n876AppPrmDsc[0];
				A599AppPrmName = P00AQ13_A599AppPrmName[0];
				A596AppPrmGUID = P00AQ13_A596AppPrmGUID[0];
				A1RepId = P00AQ13_A1RepId[0];
				// Rows with a blank name are not copied.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A599AppPrmName)) )
				{
					// Saves the row as read, so the field values can be put back after the insert
					// below changes them for the copy.
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					W596AppPrmGUID = A596AppPrmGUID;
					W599AppPrmName = A599AppPrmName;
					W890AppPrmCurEnvId = A890AppPrmCurEnvId;
					n890AppPrmCurEnvId = false;
					W875AppPrmPgmName = A875AppPrmPgmName;
					n875AppPrmPgmName = false;
					W876AppPrmDsc = A876AppPrmDsc;
					n876AppPrmDsc = false;
					W877AppPrmDefType = A877AppPrmDefType;
					W1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
					W413AppPrmCreUser = A413AppPrmCreUser;
					n413AppPrmCreUser = false;
					W412AppPrmCreDate = A412AppPrmCreDate;
					n412AppPrmCreDate = false;
					W415AppPrmUpdUser = A415AppPrmUpdUser;
					n415AppPrmUpdUser = false;
					W414AppPrmUpdDate = A414AppPrmUpdDate;
					n414AppPrmUpdDate = false;
					// Only the target application, the default environment id of 1, and the
					// current user and time differ from the source row.
					A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
					A890AppPrmCurEnvId = AV77DefaultEnvironmentId;
					n890AppPrmCurEnvId = false;
					n875AppPrmPgmName = false;
					n876AppPrmDsc = false;
					A413AppPrmCreUser = AV78UserGUIDLoged;
					n413AppPrmCreUser = false;
					A412AppPrmCreDate = AV28Now;
					n412AppPrmCreDate = false;
					A415AppPrmUpdUser = AV78UserGUIDLoged;
					n415AppPrmUpdUser = false;
					A414AppPrmUpdDate = AV28Now;
					n414AppPrmUpdDate = false;
					/* Using cursor P00AQ14 */
					pr_default.execute(12, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n896AppPrmPgmPar, A896AppPrmPgmPar, A1026AppPrmIsGXAuto});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("AppPermission");
					if ( (pr_default.getStatus(12) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the source row's values before moving to the next row.
					A1RepId = W1RepId;
					A131AppId = W131AppId;
					A596AppPrmGUID = W596AppPrmGUID;
					A599AppPrmName = W599AppPrmName;
					A890AppPrmCurEnvId = W890AppPrmCurEnvId;
					n890AppPrmCurEnvId = false;
					A875AppPrmPgmName = W875AppPrmPgmName;
					n875AppPrmPgmName = false;
					A876AppPrmDsc = W876AppPrmDsc;
					n876AppPrmDsc = false;
					A877AppPrmDefType = W877AppPrmDefType;
					A1026AppPrmIsGXAuto = W1026AppPrmIsGXAuto;
					A413AppPrmCreUser = W413AppPrmCreUser;
					n413AppPrmCreUser = false;
					A412AppPrmCreDate = W412AppPrmCreDate;
					n412AppPrmCreDate = false;
					A415AppPrmUpdUser = W415AppPrmUpdUser;
					n415AppPrmUpdUser = false;
					A414AppPrmUpdDate = W414AppPrmUpdDate;
					n414AppPrmUpdDate = false;
				}
				// Unlike the single-row lookups elsewhere, this loop reads every row of the source
				// application.
				pr_default.readNext(11);
			}
			pr_default.close(11);
			/* Using cursor P00AQ15 */
			pr_default.execute(13, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			// Every membership row of the source application is copied, with no check on its
			// contents, keeping the same parent and child GUIDs.
			while ( (pr_default.getStatus(13) != 101) )
			{
				A958AppPrmMemPrmUpdUser = P00AQ15_A958AppPrmMemPrmUpdUser[0];
				n958AppPrmMemPrmUpdUser = P00AQ15_n958AppPrmMemPrmUpdUser[0];
				A957AppPrmMemPrmUpdDate = P00AQ15_A957AppPrmMemPrmUpdDate[0];
				n957AppPrmMemPrmUpdDate = P00AQ15_n957AppPrmMemPrmUpdDate[0];
				A956AppPrmMemPrmCreUser = P00AQ15_A956AppPrmMemPrmCreUser[0];
				n956AppPrmMemPrmCreUser = P00AQ15_n956AppPrmMemPrmCreUser[0];
				A955AppPrmMemPrmCreDate = P00AQ15_A955AppPrmMemPrmCreDate[0];
				n955AppPrmMemPrmCreDate = P00AQ15_n955AppPrmMemPrmCreDate[0];
				A131AppId = P00AQ15_A131AppId[0];
				A672AppPrmMemPrmChild = P00AQ15_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00AQ15_A671AppPrmMemPrmParent[0];
				A1RepId = P00AQ15_A1RepId[0];
				// Same save, override and restore pattern as for the permission rows above.
				W1RepId = A1RepId;
				W131AppId = A131AppId;
				W671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
				W672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
				W956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
				n956AppPrmMemPrmCreUser = false;
				W955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
				n955AppPrmMemPrmCreDate = false;
				W958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
				n958AppPrmMemPrmUpdUser = false;
				W957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
				n957AppPrmMemPrmUpdDate = false;
				A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
				A956AppPrmMemPrmCreUser = AV78UserGUIDLoged;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV78UserGUIDLoged;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ16 */
				pr_default.execute(14, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
				if ( (pr_default.getStatus(14) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A1RepId = W1RepId;
				A131AppId = W131AppId;
				A671AppPrmMemPrmParent = W671AppPrmMemPrmParent;
				A672AppPrmMemPrmChild = W672AppPrmMemPrmChild;
				A956AppPrmMemPrmCreUser = W956AppPrmMemPrmCreUser;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = W955AppPrmMemPrmCreDate;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = W958AppPrmMemPrmUpdUser;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = W957AppPrmMemPrmUpdDate;
				n957AppPrmMemPrmUpdDate = false;
				pr_default.readNext(13);
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Reads the user's main role in the cache repository, using the first matching row. When
		/// there is no row, the role id is 0, and S161 then grants no role.
		/// </summary>
		protected void S191( )
		{
			/* 'READGXOMAP' Routine */
			returnInSub = false;
			AV94GXLvl413 = 0;
			/* Using cursor P00AQ17 */
			pr_default.execute(15, new Object[] {AV65User.gxTpr_Guid, AV13CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1RepId = P00AQ17_A1RepId[0];
				A286UserGUID = P00AQ17_A286UserGUID[0];
				A503UserRepMainRoleId = P00AQ17_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00AQ17_n503UserRepMainRoleId[0];
				AV94GXLvl413 = 1;
				AV67UserRepMainRoleId = A503UserRepMainRoleId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(15);
			if ( AV94GXLvl413 == 0 )
			{
				AV67UserRepMainRoleId = 0;
			}
		}

		/// <summary>
		/// For each application entry, it rewrites the first matching Application row. Entries
		/// marked new get AppAccessReqPrm set to true, while others write back the value they just
		/// read. It commits only if at least one entry was new.
		/// </summary>
		protected void S151( )
		{
			/* 'READCACHE' Routine */
			returnInSub = false;
			AV70UpdateReg = false;
			AV95GXV7 = 1;
			while ( AV95GXV7 <= AV52ApplicationsPermissions.Count )
			{
				AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV95GXV7));
				/* Using cursor P00AQ18 */
				pr_default.execute(16, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(16) != 101) )
				{
					A131AppId = P00AQ18_A131AppId[0];
					A1RepId = P00AQ18_A1RepId[0];
					A1025AppAccessReqPrm = P00AQ18_A1025AppAccessReqPrm[0];
					// Only new applications are switched on. An existing application keeps its
					// stored flag.
					if ( AV51ApplicationPermission.gxTpr_Isnew )
					{
						A1025AppAccessReqPrm = true;
						AV70UpdateReg = true;
					}
					/* Using cursor P00AQ19 */
					pr_default.execute(17, new Object[] {A1025AppAccessReqPrm, A1RepId, A131AppId});
					pr_default.close(17);
					pr_default.SmartCacheProvider.SetUpdated("Application");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(16);
				AV95GXV7 = (int)(AV95GXV7+1);
			}
			if ( AV70UpdateReg )
			{
				context.CommitDataStores("gam_gxdevenv_applicationpermissionsregister",pr_default);
			}
		}

		/// <summary>
		/// Always closes the cursors. Connections are closed only when this instance created the
		/// context itself.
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
		/// Allocates every working object and the one-element buffers that the data store provider
		/// fills with each fetched row. It must run before ExecutePrivate, because S111 uses
		/// AV34File's separator before any file is assigned to it.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV65User = new SdtUserSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV78UserGUIDLoged = "";
			AV28Now = (DateTime)(DateTime.MinValue);
			AV35FileName = "";
			// This initial file object is used only for its separator in S111. S141 later replaces
			// it with each file found.
			AV34File = new GxFile(context.GetPhysicalPath());
			AV48String = "";
			AV42Linea = "";
			AV52ApplicationsPermissions = new GXBaseCollection<SdtApplicationPermissionGXSDT>( context, "Application", "");
			AV51ApplicationPermission = new SdtApplicationPermissionGXSDT(context);
			A311AppGUID = "";
			A867AppCliId = "";
			P00AQ2_A867AppCliId = new string[] {""} ;
			P00AQ2_n867AppCliId = new bool[] {false} ;
			P00AQ2_A311AppGUID = new string[] {""} ;
			P00AQ2_A1RepId = new int[1] ;
			P00AQ2_A131AppId = new long[1] ;
			AV15Error = new SdtErrorSDT(context);
			AV32Directory = new GxDirectory(context.GetPhysicalPath());
			AV74prmPattern = "";
			AV82GXV3 = new GxFileCollection();
			AV39GXObject = "";
			AV53PermissionsCreate = new GXBaseCollection<SdtPermissionCreateGXSDT>( context, "Permission", "");
			AV43NewFileName = "";
			AV11PermissionCreate = new SdtPermissionCreateGXSDT(context);
			AV23AppPrmGUID = "";
			// Initial value only. S161 replaces it from each permission before any use.
			AV25AppPrmIsGXAuto = true;
			P00AQ3_A599AppPrmName = new string[] {""} ;
			P00AQ3_A131AppId = new long[1] ;
			P00AQ3_A1RepId = new int[1] ;
			P00AQ3_A596AppPrmGUID = new string[] {""} ;
			P00AQ3_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ3_A875AppPrmPgmName = new string[] {""} ;
			P00AQ3_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ3_A876AppPrmDsc = new string[] {""} ;
			P00AQ3_n876AppPrmDsc = new bool[] {false} ;
			P00AQ3_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ3_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ3_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ3_n414AppPrmUpdDate = new bool[] {false} ;
			A599AppPrmName = "";
			A596AppPrmGUID = "";
			A875AppPrmPgmName = "";
			A876AppPrmDsc = "";
			A415AppPrmUpdUser = "";
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			OV23AppPrmGUID = "";
			P00AQ5_A599AppPrmName = new string[] {""} ;
			P00AQ5_A131AppId = new long[1] ;
			P00AQ5_A1RepId = new int[1] ;
			P00AQ5_A596AppPrmGUID = new string[] {""} ;
			P00AQ5_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ5_A875AppPrmPgmName = new string[] {""} ;
			P00AQ5_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ5_A876AppPrmDsc = new string[] {""} ;
			P00AQ5_n876AppPrmDsc = new bool[] {false} ;
			P00AQ5_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ5_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ5_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ5_n414AppPrmUpdDate = new bool[] {false} ;
			AV68RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			GXt_char2 = "";
			A877AppPrmDefType = "";
			A413AppPrmCreUser = "";
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV46ParentGUID = "";
			P00AQ8_A599AppPrmName = new string[] {""} ;
			P00AQ8_A131AppId = new long[1] ;
			P00AQ8_A1RepId = new int[1] ;
			P00AQ8_A596AppPrmGUID = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A956AppPrmMemPrmCreUser = "";
			A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			A958AppPrmMemPrmUpdUser = "";
			A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ10_A577AppEnvGUID = new string[] {""} ;
			P00AQ10_A131AppId = new long[1] ;
			P00AQ10_A1RepId = new int[1] ;
			P00AQ10_A578AppEnvSrvHost = new string[] {""} ;
			P00AQ10_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			P00AQ11_A131AppId = new long[1] ;
			P00AQ11_A1RepId = new int[1] ;
			P00AQ11_A576AppEnvId = new long[1] ;
			P00AQ13_A890AppPrmCurEnvId = new long[1] ;
			P00AQ13_n890AppPrmCurEnvId = new bool[] {false} ;
			P00AQ13_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ13_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ13_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ13_n414AppPrmUpdDate = new bool[] {false} ;
			P00AQ13_A413AppPrmCreUser = new string[] {""} ;
			P00AQ13_n413AppPrmCreUser = new bool[] {false} ;
			P00AQ13_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ13_n412AppPrmCreDate = new bool[] {false} ;
			P00AQ13_A131AppId = new long[1] ;
			P00AQ13_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ13_A896AppPrmPgmPar = new string[] {""} ;
			P00AQ13_n896AppPrmPgmPar = new bool[] {false} ;
			P00AQ13_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00AQ13_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00AQ13_A877AppPrmDefType = new string[] {""} ;
			P00AQ13_A875AppPrmPgmName = new string[] {""} ;
			P00AQ13_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ13_A876AppPrmDsc = new string[] {""} ;
			P00AQ13_n876AppPrmDsc = new bool[] {false} ;
			P00AQ13_A599AppPrmName = new string[] {""} ;
			P00AQ13_A596AppPrmGUID = new string[] {""} ;
			P00AQ13_A1RepId = new int[1] ;
			A896AppPrmPgmPar = "";
			A880AppPrmTokenTypeGUID = "";
			W596AppPrmGUID = "";
			W599AppPrmName = "";
			W875AppPrmPgmName = "";
			W876AppPrmDsc = "";
			W877AppPrmDefType = "";
			W413AppPrmCreUser = "";
			W412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			W415AppPrmUpdUser = "";
			W414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ15_A958AppPrmMemPrmUpdUser = new string[] {""} ;
			P00AQ15_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
			P00AQ15_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ15_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
			P00AQ15_A956AppPrmMemPrmCreUser = new string[] {""} ;
			P00AQ15_n956AppPrmMemPrmCreUser = new bool[] {false} ;
			P00AQ15_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ15_n955AppPrmMemPrmCreDate = new bool[] {false} ;
			P00AQ15_A131AppId = new long[1] ;
			P00AQ15_A672AppPrmMemPrmChild = new string[] {""} ;
			P00AQ15_A671AppPrmMemPrmParent = new string[] {""} ;
			P00AQ15_A1RepId = new int[1] ;
			W671AppPrmMemPrmParent = "";
			W672AppPrmMemPrmChild = "";
			W956AppPrmMemPrmCreUser = "";
			W955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			W958AppPrmMemPrmUpdUser = "";
			W957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ17_A1RepId = new int[1] ;
			P00AQ17_A286UserGUID = new string[] {""} ;
			P00AQ17_A503UserRepMainRoleId = new long[1] ;
			P00AQ17_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			P00AQ18_A131AppId = new long[1] ;
			P00AQ18_A1RepId = new int[1] ;
			P00AQ18_A1025AppAccessReqPrm = new bool[] {false} ;
			// The GAM store is given no cursors here; all queries and writes go through
			// pr_default.
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__gam(),
				new Object[][] {
				}
			);
			// The position of each buffer group matches the cursor index passed to execute, from 0
			// to 17. Empty groups belong to cursors that only write (2, 4, 5, 7, 10, 12, 14 and
			// 17) and return no columns.
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__default(),
				new Object[][] {
					new Object[] {
					P00AQ2_A867AppCliId, P00AQ2_n867AppCliId, P00AQ2_A311AppGUID, P00AQ2_A1RepId, P00AQ2_A131AppId
					}
					, new Object[] {
					P00AQ3_A599AppPrmName, P00AQ3_A131AppId, P00AQ3_A1RepId, P00AQ3_A596AppPrmGUID, P00AQ3_A1026AppPrmIsGXAuto, P00AQ3_A875AppPrmPgmName, P00AQ3_n875AppPrmPgmName, P00AQ3_A876AppPrmDsc, P00AQ3_n876AppPrmDsc, P00AQ3_A415AppPrmUpdUser,
					P00AQ3_n415AppPrmUpdUser, P00AQ3_A414AppPrmUpdDate, P00AQ3_n414AppPrmUpdDate
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ5_A599AppPrmName, P00AQ5_A131AppId, P00AQ5_A1RepId, P00AQ5_A596AppPrmGUID, P00AQ5_A1026AppPrmIsGXAuto, P00AQ5_A875AppPrmPgmName, P00AQ5_n875AppPrmPgmName, P00AQ5_A876AppPrmDsc, P00AQ5_n876AppPrmDsc, P00AQ5_A415AppPrmUpdUser,
					P00AQ5_n415AppPrmUpdUser, P00AQ5_A414AppPrmUpdDate, P00AQ5_n414AppPrmUpdDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ8_A599AppPrmName, P00AQ8_A131AppId, P00AQ8_A1RepId, P00AQ8_A596AppPrmGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ10_A577AppEnvGUID, P00AQ10_A131AppId, P00AQ10_A1RepId, P00AQ10_A578AppEnvSrvHost, P00AQ10_A576AppEnvId
					}
					, new Object[] {
					P00AQ11_A131AppId, P00AQ11_A1RepId, P00AQ11_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ13_A890AppPrmCurEnvId, P00AQ13_n890AppPrmCurEnvId, P00AQ13_A415AppPrmUpdUser, P00AQ13_n415AppPrmUpdUser, P00AQ13_A414AppPrmUpdDate, P00AQ13_n414AppPrmUpdDate, P00AQ13_A413AppPrmCreUser, P00AQ13_n413AppPrmCreUser, P00AQ13_A412AppPrmCreDate, P00AQ13_n412AppPrmCreDate,
					P00AQ13_A131AppId, P00AQ13_A1026AppPrmIsGXAuto, P00AQ13_A896AppPrmPgmPar, P00AQ13_n896AppPrmPgmPar, P00AQ13_A880AppPrmTokenTypeGUID, P00AQ13_n880AppPrmTokenTypeGUID, P00AQ13_A877AppPrmDefType, P00AQ13_A875AppPrmPgmName, P00AQ13_n875AppPrmPgmName, P00AQ13_A876AppPrmDsc,
					P00AQ13_n876AppPrmDsc, P00AQ13_A599AppPrmName, P00AQ13_A596AppPrmGUID, P00AQ13_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ15_A958AppPrmMemPrmUpdUser, P00AQ15_n958AppPrmMemPrmUpdUser, P00AQ15_A957AppPrmMemPrmUpdDate, P00AQ15_n957AppPrmMemPrmUpdDate, P00AQ15_A956AppPrmMemPrmCreUser, P00AQ15_n956AppPrmMemPrmCreUser, P00AQ15_A955AppPrmMemPrmCreDate, P00AQ15_n955AppPrmMemPrmCreDate, P00AQ15_A131AppId, P00AQ15_A672AppPrmMemPrmChild,
					P00AQ15_A671AppPrmMemPrmParent, P00AQ15_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ17_A1RepId, P00AQ17_A286UserGUID, P00AQ17_A503UserRepMainRoleId, P00AQ17_n503UserRepMainRoleId
					}
					, new Object[] {
					P00AQ18_A131AppId, P00AQ18_A1RepId, P00AQ18_A1025AppAccessReqPrm
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Status from the file I/O calls, where 0 means success.
		/// </summary>
		private short AV40i ;
		/// <summary>
		/// Found flags for the lookup loops. Each is set to 1 when its cursor returns at least one
		/// row, and a value of 0 selects the not-found path.
		/// </summary>
		private short AV80GXLvl52 ;
		private short AV51ApplicationPermission_gxTpr_Type ;
		private short GXt_int1 ;
		private short AV86GXLvl225 ;
		private short AV87GXLvl242 ;
		private short AV89GXLvl337 ;
		private short AV90GXLvl345 ;
		private short AV94GXLvl413 ;
		private int AV79GXV1 ;
		private int AV13CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int AV81GXV2 ;
		private int AV49TotalFiles ;
		private int AV71CountFile ;
		private int AV83GXV4 ;
		private int AV84GXV5 ;
		private int AV85GXV6 ;
		private int GX_INS164 ;
		private int GX_INS122 ;
		/// <summary>
		/// The W fields hold a source row's values while S131 inserts a modified copy of it, so
		/// they can be restored afterwards.
		/// </summary>
		private int W1RepId ;
		private int AV95GXV7 ;
		/// <summary>
		/// Always 1 during a run; S131 writes it into copied permissions.
		/// </summary>
		private long AV77DefaultEnvironmentId ;
		/// <summary>
		/// Database id of the type 1 application used as the copy source in S131. It is 0 when no
		/// such entry was found.
		/// </summary>
		private long AV57WebAppId ;
		private long A131AppId ;
		private long AV73WebAppEnvId ;
		private long AV8AppId ;
		private long AV22AppEnvId ;
		/// <summary>
		/// Main role of the user in the repository, or 0 when none was found. A non-zero value
		/// turns on role grants in S161.
		/// </summary>
		private long AV67UserRepMainRoleId ;
		private long A890AppPrmCurEnvId ;
		private long A576AppEnvId ;
		private long W131AppId ;
		private long W890AppPrmCurEnvId ;
		private long A503UserRepMainRoleId ;
		private string AV37FilesPath ;
		private string AV78UserGUIDLoged ;
		private string AV35FileName ;
		private string AV42Linea ;
		private string AV51ApplicationPermission_gxTpr_Id ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string AV74prmPattern ;
		private string AV39GXObject ;
		private string AV43NewFileName ;
		/// <summary>
		/// GUID of the permission being processed, shared by S161, S181 and S171, and kept across
		/// the applications of one permission.
		/// </summary>
		private string AV23AppPrmGUID ;
		private string A599AppPrmName ;
		private string A596AppPrmGUID ;
		private string A875AppPrmPgmName ;
		private string A876AppPrmDsc ;
		private string OV23AppPrmGUID ;
		private string GXt_char2 ;
		private string A877AppPrmDefType ;
		private string Gx_emsg ;
		private string AV46ParentGUID ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string A577AppEnvGUID ;
		private string A578AppEnvSrvHost ;
		private string A896AppPrmPgmPar ;
		private string A880AppPrmTokenTypeGUID ;
		private string W596AppPrmGUID ;
		private string W599AppPrmName ;
		private string W875AppPrmPgmName ;
		private string W876AppPrmDsc ;
		private string W877AppPrmDefType ;
		private string W671AppPrmMemPrmParent ;
		private string W672AppPrmMemPrmChild ;
		private string A286UserGUID ;
		private DateTime AV28Now ;
		private DateTime A414AppPrmUpdDate ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A955AppPrmMemPrmCreDate ;
		private DateTime A957AppPrmMemPrmUpdDate ;
		private DateTime W412AppPrmCreDate ;
		private DateTime W414AppPrmUpdDate ;
		private DateTime W955AppPrmMemPrmCreDate ;
		private DateTime W957AppPrmMemPrmUpdDate ;
		private bool AV17isOK ;
		/// <summary>
		/// Set when a file could not be read, closed, parsed or renamed. It does not stop the run
		/// but keeps isOK false.
		/// </summary>
		private bool AV76isErrorPrm ;
		private bool AV75isJava ;
		/// <summary>
		/// Abort signal set by a subroutine. Each caller checks it after the call and returns at
		/// once, closing any open cursor first.
		/// </summary>
		private bool returnInSub ;
		private bool AV56ProcNewApp ;
		private bool AV55WebAppIsNew ;
		private bool n867AppCliId ;
		private bool AV25AppPrmIsGXAuto ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n875AppPrmPgmName ;
		private bool n876AppPrmDsc ;
		private bool n415AppPrmUpdUser ;
		private bool n414AppPrmUpdDate ;
		private bool AV66Inherited ;
		private bool AV21StatusBC ;
		private bool n890AppPrmCurEnvId ;
		private bool n413AppPrmCreUser ;
		private bool n412AppPrmCreDate ;
		private bool n956AppPrmMemPrmCreUser ;
		private bool n955AppPrmMemPrmCreDate ;
		private bool n958AppPrmMemPrmUpdUser ;
		private bool n957AppPrmMemPrmUpdDate ;
		private bool n896AppPrmPgmPar ;
		private bool n880AppPrmTokenTypeGUID ;
		private bool W1026AppPrmIsGXAuto ;
		private bool n503UserRepMainRoleId ;
		private bool AV70UpdateReg ;
		private bool A1025AppAccessReqPrm ;
		private string AV48String ;
		private string A415AppPrmUpdUser ;
		private string A413AppPrmCreUser ;
		private string A956AppPrmMemPrmCreUser ;
		private string A958AppPrmMemPrmUpdUser ;
		private string W413AppPrmCreUser ;
		private string W415AppPrmUpdUser ;
		private string W956AppPrmMemPrmCreUser ;
		private string W958AppPrmMemPrmUpdUser ;
		private GxFile AV34File ;
		private GxDirectory AV32Directory ;
		private GxFileCollection AV82GXV3 ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtGAMGX_IDE_Connection AV64GAMGX_IDE_Connection ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtUserSDT AV65User ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		/// <summary>
		/// Application entries from applications.gam. S111 fills each item's Appid_db and Envid_db,
		/// and S151 and S161 read those ids back.
		/// </summary>
		private GXBaseCollection<SdtApplicationPermissionGXSDT> AV52ApplicationsPermissions ;
		private SdtApplicationPermissionGXSDT AV51ApplicationPermission ;
		/// <summary>
		/// Runs the numbered cursors 0 to 17 against the default store and fills the P00AQ buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00AQ2_A867AppCliId ;
		private bool[] P00AQ2_n867AppCliId ;
		private string[] P00AQ2_A311AppGUID ;
		private int[] P00AQ2_A1RepId ;
		private long[] P00AQ2_A131AppId ;
		private SdtErrorSDT AV15Error ;
		private GXBaseCollection<SdtPermissionCreateGXSDT> AV53PermissionsCreate ;
		private SdtPermissionCreateGXSDT AV11PermissionCreate ;
		private string[] P00AQ3_A599AppPrmName ;
		private long[] P00AQ3_A131AppId ;
		private int[] P00AQ3_A1RepId ;
		private string[] P00AQ3_A596AppPrmGUID ;
		private bool[] P00AQ3_A1026AppPrmIsGXAuto ;
		private string[] P00AQ3_A875AppPrmPgmName ;
		private bool[] P00AQ3_n875AppPrmPgmName ;
		private string[] P00AQ3_A876AppPrmDsc ;
		private bool[] P00AQ3_n876AppPrmDsc ;
		private string[] P00AQ3_A415AppPrmUpdUser ;
		private bool[] P00AQ3_n415AppPrmUpdUser ;
		private DateTime[] P00AQ3_A414AppPrmUpdDate ;
		private bool[] P00AQ3_n414AppPrmUpdDate ;
		private string[] P00AQ5_A599AppPrmName ;
		private long[] P00AQ5_A131AppId ;
		private int[] P00AQ5_A1RepId ;
		private string[] P00AQ5_A596AppPrmGUID ;
		private bool[] P00AQ5_A1026AppPrmIsGXAuto ;
		private string[] P00AQ5_A875AppPrmPgmName ;
		private bool[] P00AQ5_n875AppPrmPgmName ;
		private string[] P00AQ5_A876AppPrmDsc ;
		private bool[] P00AQ5_n876AppPrmDsc ;
		private string[] P00AQ5_A415AppPrmUpdUser ;
		private bool[] P00AQ5_n415AppPrmUpdUser ;
		private DateTime[] P00AQ5_A414AppPrmUpdDate ;
		private bool[] P00AQ5_n414AppPrmUpdDate ;
		private SdtRoleAppPrm AV68RoleAppPrmBC ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private string[] P00AQ8_A599AppPrmName ;
		private long[] P00AQ8_A131AppId ;
		private int[] P00AQ8_A1RepId ;
		private string[] P00AQ8_A596AppPrmGUID ;
		private string[] P00AQ10_A577AppEnvGUID ;
		private long[] P00AQ10_A131AppId ;
		private int[] P00AQ10_A1RepId ;
		private string[] P00AQ10_A578AppEnvSrvHost ;
		private long[] P00AQ10_A576AppEnvId ;
		private long[] P00AQ11_A131AppId ;
		private int[] P00AQ11_A1RepId ;
		private long[] P00AQ11_A576AppEnvId ;
		private long[] P00AQ13_A890AppPrmCurEnvId ;
		private bool[] P00AQ13_n890AppPrmCurEnvId ;
		private string[] P00AQ13_A415AppPrmUpdUser ;
		private bool[] P00AQ13_n415AppPrmUpdUser ;
		private DateTime[] P00AQ13_A414AppPrmUpdDate ;
		private bool[] P00AQ13_n414AppPrmUpdDate ;
		private string[] P00AQ13_A413AppPrmCreUser ;
		private bool[] P00AQ13_n413AppPrmCreUser ;
		private DateTime[] P00AQ13_A412AppPrmCreDate ;
		private bool[] P00AQ13_n412AppPrmCreDate ;
		private long[] P00AQ13_A131AppId ;
		private bool[] P00AQ13_A1026AppPrmIsGXAuto ;
		private string[] P00AQ13_A896AppPrmPgmPar ;
		private bool[] P00AQ13_n896AppPrmPgmPar ;
		private string[] P00AQ13_A880AppPrmTokenTypeGUID ;
		private bool[] P00AQ13_n880AppPrmTokenTypeGUID ;
		private string[] P00AQ13_A877AppPrmDefType ;
		private string[] P00AQ13_A875AppPrmPgmName ;
		private bool[] P00AQ13_n875AppPrmPgmName ;
		private string[] P00AQ13_A876AppPrmDsc ;
		private bool[] P00AQ13_n876AppPrmDsc ;
		private string[] P00AQ13_A599AppPrmName ;
		private string[] P00AQ13_A596AppPrmGUID ;
		private int[] P00AQ13_A1RepId ;
		private string[] P00AQ15_A958AppPrmMemPrmUpdUser ;
		private bool[] P00AQ15_n958AppPrmMemPrmUpdUser ;
		private DateTime[] P00AQ15_A957AppPrmMemPrmUpdDate ;
		private bool[] P00AQ15_n957AppPrmMemPrmUpdDate ;
		private string[] P00AQ15_A956AppPrmMemPrmCreUser ;
		private bool[] P00AQ15_n956AppPrmMemPrmCreUser ;
		private DateTime[] P00AQ15_A955AppPrmMemPrmCreDate ;
		private bool[] P00AQ15_n955AppPrmMemPrmCreDate ;
		private long[] P00AQ15_A131AppId ;
		private string[] P00AQ15_A672AppPrmMemPrmChild ;
		private string[] P00AQ15_A671AppPrmMemPrmParent ;
		private int[] P00AQ15_A1RepId ;
		private int[] P00AQ17_A1RepId ;
		private string[] P00AQ17_A286UserGUID ;
		private long[] P00AQ17_A503UserRepMainRoleId ;
		private bool[] P00AQ17_n503UserRepMainRoleId ;
		private long[] P00AQ18_A131AppId ;
		private int[] P00AQ18_A1RepId ;
		private bool[] P00AQ18_A1025AppAccessReqPrm ;
		/// <summary>
		/// Out slot that executeUdp hands to execute. The value it returns is read from AV17isOK.
		/// </summary>
		private bool aP2_isOK ;
		private IDataStoreProvider pr_gam ;
	}

}
