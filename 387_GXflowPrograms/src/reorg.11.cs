/*
 * Part of a GXReorganization subclass that reorganizes the workflow tables of the GXflowDataStore
 * database. TablesCount runs cursors 0 to 57 of pr_default, one per table for 58 tables, and
 * prints each count value unless the run is resuming. PreviousCheck uses the lookup helpers
 * tableexist (cursor 58) and ColumnExist (cursor 59). If any of four columns or the WFRunSettings
 * table already exists, it sets an error and returns false. ExecuteTablesReorganization registers
 * 59 numbered blocks and submits them together, while SetPrecedence hands ordering to two other
 * methods of the class.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Xml;
namespace GXflow.Programs {
public partial class reorg : GXReorganization{
	/// <summary>
	/// Cursors are addressed only by index: 0 for WFInstPrc through 57 for WFStartTimer, with 58
	/// and 59 used by the lookup helpers. Each step executes one cursor and copies element 0 of its
	/// output buffer into the matching Count field. It then closes that same index and prints the
	/// value under a literal table name. Only one count cursor is open at a time, because every
	/// execute is closed before the next one runs.
	/// </summary>
	private void TablesCount( )
	{
		// In resume mode the whole counting pass is skipped, so nothing is printed and every Count
		// field keeps whatever value it already held.
		if ( ! IsResumeMode( ) )
		{
			/* Using cursor P00012 */
			pr_default.execute(0);
			// Only element 0 of the buffer is used. It is read after execute and before close of
			// the same cursor, and this read, close, print order repeats for every table below.
			WFInstPrcCount = P00012_AWFInstPrcCount[0];
			pr_default.close(0);
			// The label is a literal string, not taken from the cursor, so renaming a table means
			// updating the label, the field and the buffer together.
			PrintRecordCount("WFInstPrc", WFInstPrcCount);
			/* Using cursor P00023 */
			pr_default.execute(1);
			DWFProcessCount = P00023_ADWFProcessCount[0];
			pr_default.close(1);
			PrintRecordCount("DWFProcess", DWFProcessCount);
			/* Using cursor P00034 */
			pr_default.execute(2);
			DWFProjectCount = P00034_ADWFProjectCount[0];
			pr_default.close(2);
			PrintRecordCount("DWFProject", DWFProjectCount);
			/* Using cursor P00045 */
			pr_default.execute(3);
			DWFRolesCount = P00045_ADWFRolesCount[0];
			pr_default.close(3);
			PrintRecordCount("DWFRoles", DWFRolesCount);
			/* Using cursor P00056 */
			pr_default.execute(4);
			DWFStsCount = P00056_ADWFStsCount[0];
			pr_default.close(4);
			PrintRecordCount("DWFSts", DWFStsCount);
			/* Using cursor P00067 */
			pr_default.execute(5);
			DWFTaskCount = P00067_ADWFTaskCount[0];
			pr_default.close(5);
			PrintRecordCount("DWFTask", DWFTaskCount);
			/* Using cursor P00078 */
			pr_default.execute(6);
			DWFUsersCount = P00078_ADWFUsersCount[0];
			pr_default.close(6);
			PrintRecordCount("DWFUsers", DWFUsersCount);
			/* Using cursor P00089 */
			pr_default.execute(7);
			WFActionsCount = P00089_AWFActionsCount[0];
			pr_default.close(7);
			PrintRecordCount("WFActions", WFActionsCount);
			/* Using cursor P000910 */
			pr_default.execute(8);
			WFAppCount = P000910_AWFAppCount[0];
			pr_default.close(8);
			PrintRecordCount("WFApp", WFAppCount);
			/* Using cursor P000A11 */
			pr_default.execute(9);
			WFAppParmCount = P000A11_AWFAppParmCount[0];
			pr_default.close(9);
			PrintRecordCount("WFAppParm", WFAppParmCount);
			/* Using cursor P000B12 */
			pr_default.execute(10);
			WFCalendarsCount = P000B12_AWFCalendarsCount[0];
			pr_default.close(10);
			PrintRecordCount("WFCalendars", WFCalendarsCount);
			/* Using cursor P000C13 */
			pr_default.execute(11);
			WFCAppCount = P000C13_AWFCAppCount[0];
			pr_default.close(11);
			PrintRecordCount("WFCApp", WFCAppCount);
			/* Using cursor P000D14 */
			pr_default.execute(12);
			WFCategoriesCount = P000D14_AWFCategoriesCount[0];
			pr_default.close(12);
			PrintRecordCount("WFCategories", WFCategoriesCount);
			/* Using cursor P000E15 */
			pr_default.execute(13);
			WFCategProcCount = P000E15_AWFCategProcCount[0];
			pr_default.close(13);
			PrintRecordCount("WFCategProc", WFCategProcCount);
			/* Using cursor P000F16 */
			pr_default.execute(14);
			WFDocActionsCount = P000F16_AWFDocActionsCount[0];
			pr_default.close(14);
			PrintRecordCount("WFDocActions", WFDocActionsCount);
			/* Using cursor P000G17 */
			pr_default.execute(15);
			WFDynAppCount = P000G17_AWFDynAppCount[0];
			pr_default.close(15);
			PrintRecordCount("WFDynApp", WFDynAppCount);
			/* Using cursor P000H18 */
			pr_default.execute(16);
			WFDynAppFieldsCount = P000H18_AWFDynAppFieldsCount[0];
			pr_default.close(16);
			PrintRecordCount("WFDynAppFields", WFDynAppFieldsCount);
			/* Using cursor P000I19 */
			pr_default.execute(17);
			WFEngineCount = P000I19_AWFEngineCount[0];
			pr_default.close(17);
			PrintRecordCount("WFEngine", WFEngineCount);
			/* Using cursor P000J20 */
			pr_default.execute(18);
			WFEventsCount = P000J20_AWFEventsCount[0];
			pr_default.close(18);
			PrintRecordCount("WFEvents", WFEventsCount);
			/* Using cursor P000K21 */
			pr_default.execute(19);
			WFEvnAssCount = P000K21_AWFEvnAssCount[0];
			pr_default.close(19);
			PrintRecordCount("WFEvnAss", WFEvnAssCount);
			/* Using cursor P000L22 */
			pr_default.execute(20);
			WFEvnLisParamsCount = P000L22_AWFEvnLisParamsCount[0];
			pr_default.close(20);
			PrintRecordCount("WFEvnLisParams", WFEvnLisParamsCount);
			/* Using cursor P000M23 */
			pr_default.execute(21);
			WFFailAutCount = P000M23_AWFFailAutCount[0];
			pr_default.close(21);
			PrintRecordCount("WFFailAut", WFFailAutCount);
			/* Using cursor P000N24 */
			pr_default.execute(22);
			WFIconsCount = P000N24_AWFIconsCount[0];
			pr_default.close(22);
			PrintRecordCount("WFIcons", WFIconsCount);
			/* Using cursor P000O25 */
			pr_default.execute(23);
			WFInsTaskCount = P000O25_AWFInsTaskCount[0];
			pr_default.close(23);
			PrintRecordCount("WFInsTask", WFInsTaskCount);
			/* Using cursor P000P26 */
			pr_default.execute(24);
			WFPrcInsCount = P000P26_AWFPrcInsCount[0];
			pr_default.close(24);
			PrintRecordCount("WFPrcIns", WFPrcInsCount);
			/* Using cursor P000Q27 */
			pr_default.execute(25);
			WFLanguageCount = P000Q27_AWFLanguageCount[0];
			pr_default.close(25);
			PrintRecordCount("WFLanguage", WFLanguageCount);
			/* Using cursor P000R28 */
			pr_default.execute(26);
			WFLogCount = P000R28_AWFLogCount[0];
			pr_default.close(26);
			PrintRecordCount("WFLog", WFLogCount);
			/* Using cursor P000S29 */
			pr_default.execute(27);
			WFMenusCount = P000S29_AWFMenusCount[0];
			pr_default.close(27);
			PrintRecordCount("WFMenus", WFMenusCount);
			/* Using cursor P000T30 */
			pr_default.execute(28);
			WFNet1Count = P000T30_AWFNet1Count[0];
			pr_default.close(28);
			PrintRecordCount("WFNet1", WFNet1Count);
			/* Using cursor P000U31 */
			pr_default.execute(29);
			WFNet2Count = P000U31_AWFNet2Count[0];
			pr_default.close(29);
			PrintRecordCount("WFNet2", WFNet2Count);
			/* Using cursor P000V32 */
			pr_default.execute(30);
			WFNotTplCount = P000V32_AWFNotTplCount[0];
			pr_default.close(30);
			PrintRecordCount("WFNotTpl", WFNotTplCount);
			/* Using cursor P000W33 */
			pr_default.execute(31);
			WFPasswordsCount = P000W33_AWFPasswordsCount[0];
			pr_default.close(31);
			PrintRecordCount("WFPasswords", WFPasswordsCount);
			/* Using cursor P000X34 */
			pr_default.execute(32);
			WFPIRstUsersCount = P000X34_AWFPIRstUsersCount[0];
			pr_default.close(32);
			PrintRecordCount("WFPIRstUsers", WFPIRstUsersCount);
			/* Using cursor P000Y35 */
			pr_default.execute(33);
			WFPrefCount = P000Y35_AWFPrefCount[0];
			pr_default.close(33);
			PrintRecordCount("WFPref", WFPrefCount);
			/* Using cursor P000Z36 */
			pr_default.execute(34);
			WFPrefGrpCount = P000Z36_AWFPrefGrpCount[0];
			pr_default.close(34);
			PrintRecordCount("WFPrefGrp", WFPrefGrpCount);
			/* Using cursor P001037 */
			pr_default.execute(35);
			WFProcessCount = P001037_AWFProcessCount[0];
			pr_default.close(35);
			PrintRecordCount("WFProcess", WFProcessCount);
			/* Using cursor P001138 */
			pr_default.execute(36);
			WFProcessDefCount = P001138_AWFProcessDefCount[0];
			pr_default.close(36);
			PrintRecordCount("WFProcessDef", WFProcessDefCount);
			/* Using cursor P001239 */
			pr_default.execute(37);
			WFProjectCount = P001239_AWFProjectCount[0];
			pr_default.close(37);
			PrintRecordCount("WFProject", WFProjectCount);
			/* Using cursor P001340 */
			pr_default.execute(38);
			WFProjObjectsCount = P001340_AWFProjObjectsCount[0];
			pr_default.close(38);
			PrintRecordCount("WFProjObjects", WFProjObjectsCount);
			/* Using cursor P001441 */
			pr_default.execute(39);
			WFProjProcessCount = P001441_AWFProjProcessCount[0];
			pr_default.close(39);
			PrintRecordCount("WFProjProcess", WFProjProcessCount);
			/* Using cursor P001542 */
			pr_default.execute(40);
			// WFRoles at index 40 and WFRoles1 at index 46 are counted separately, each with its
			// own field and label.
			WFRolesCount = P001542_AWFRolesCount[0];
			pr_default.close(40);
			PrintRecordCount("WFRoles", WFRolesCount);
			/* Using cursor P001643 */
			pr_default.execute(41);
			WFRestr1Count = P001643_AWFRestr1Count[0];
			pr_default.close(41);
			PrintRecordCount("WFRestr1", WFRestr1Count);
			/* Using cursor P001744 */
			pr_default.execute(42);
			WFRestrictionsCount = P001744_AWFRestrictionsCount[0];
			pr_default.close(42);
			PrintRecordCount("WFRestrictions", WFRestrictionsCount);
			/* Using cursor P001845 */
			pr_default.execute(43);
			WFRstMgrCount = P001845_AWFRstMgrCount[0];
			pr_default.close(43);
			PrintRecordCount("WFRstMgr", WFRstMgrCount);
			/* Using cursor P001946 */
			pr_default.execute(44);
			WFSessionsCount = P001946_AWFSessionsCount[0];
			pr_default.close(44);
			PrintRecordCount("WFSessions", WFSessionsCount);
			/* Using cursor P001A47 */
			pr_default.execute(45);
			// WFTask at index 45 and DWFTask at index 5 are distinct entries with distinct fields
			// and buffers.
			WFTaskCount = P001A47_AWFTaskCount[0];
			pr_default.close(45);
			PrintRecordCount("WFTask", WFTaskCount);
			/* Using cursor P001B48 */
			pr_default.execute(46);
			WFRoles1Count = P001B48_AWFRoles1Count[0];
			pr_default.close(46);
			PrintRecordCount("WFRoles1", WFRoles1Count);
			/* Using cursor P001C49 */
			pr_default.execute(47);
			WFURRstCount = P001C49_AWFURRstCount[0];
			pr_default.close(47);
			PrintRecordCount("WFURRst", WFURRstCount);
			/* Using cursor P001D50 */
			pr_default.execute(48);
			WFUsersCount = P001D50_AWFUsersCount[0];
			pr_default.close(48);
			PrintRecordCount("WFUsers", WFUsersCount);
			/* Using cursor P001E51 */
			pr_default.execute(49);
			WFUsers1Count = P001E51_AWFUsers1Count[0];
			pr_default.close(49);
			PrintRecordCount("WFUsers1", WFUsers1Count);
			/* Using cursor P001F52 */
			pr_default.execute(50);
			WFURRCount = P001F52_AWFURRCount[0];
			pr_default.close(50);
			PrintRecordCount("WFURR", WFURRCount);
			/* Using cursor P001G53 */
			pr_default.execute(51);
			WFUsrPrefCount = P001G53_AWFUsrPrefCount[0];
			pr_default.close(51);
			PrintRecordCount("WFUsrPref", WFUsrPrefCount);
			/* Using cursor P001H54 */
			pr_default.execute(52);
			WFUsrVFldCount = P001H54_AWFUsrVFldCount[0];
			pr_default.close(52);
			PrintRecordCount("WFUsrVFld", WFUsrVFldCount);
			/* Using cursor P001I55 */
			pr_default.execute(53);
			WFUsrVisPrefGrpCount = P001I55_AWFUsrVisPrefGrpCount[0];
			pr_default.close(53);
			PrintRecordCount("WFUsrVisPrefGrp", WFUsrVisPrefGrpCount);
			/* Using cursor P001J56 */
			pr_default.execute(54);
			WFWorklistCount = P001J56_AWFWorklistCount[0];
			pr_default.close(54);
			PrintRecordCount("WFWorklist", WFWorklistCount);
			/* Using cursor P001K57 */
			pr_default.execute(55);
			WFWrkItemsCount = P001K57_AWFWrkItemsCount[0];
			pr_default.close(55);
			PrintRecordCount("WFWrkItems", WFWrkItemsCount);
			/* Using cursor P001L58 */
			pr_default.execute(56);
			WFWrkUsersCount = P001L58_AWFWrkUsersCount[0];
			pr_default.close(56);
			PrintRecordCount("WFWrkUsers", WFWrkUsersCount);
			/* Using cursor P001M59 */
			pr_default.execute(57);
			// Last count cursor, index 57. WFStartTimer comes last here but is registered as block
			// 59 in ExecuteOnlyTablesReorganization, after the WFRunSettings creation block.
			WFStartTimerCount = P001M59_AWFStartTimerCount[0];
			pr_default.close(57);
			PrintRecordCount("WFStartTimer", WFStartTimerCount);
		}
	}

	/// <summary>
	/// Returns true to let the reorganization proceed. Returns false, with a message set through
	/// SetCheckError, to stop it. The checks run in a fixed order and the first hit returns, so
	/// only one error is reported even when several objects exist. Example: if both
	/// WFInsPrcAppDataVal and WFUsrLoginName are present, only the WFInsPrcAppDataVal message is
	/// set.
	/// </summary>
	private bool PreviousCheck( )
	{
		// When MustRunCheck reports false, every existence check is skipped and the method
		// succeeds without running any lookup cursor.
		if ( ! MustRunCheck() )
		{
			return true;
		}
		// The database name is resolved once from the GXflowDataStore connection and passed as the
		// schema to every lookup below, so all four checks query the same database.
		sSchemaVar = GeneXus.Utils.GXUtil.DataBaseName( context, GXflowDataStore);
		// A column that is already present counts as a failure. The GXM_column_exist message is
		// formatted with the column name first and the table name second.
		if ( ColumnExist( "WFInstPrc", sSchemaVar, "WFInsPrcAppDataVal"))
		{
			SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFInsPrcAppDataVal", "WFInstPrc"}) );
			return false ;
		}
		if ( ColumnExist( "WFInstPrc", sSchemaVar, "WFInsPrcAppDataId"))
		{
			SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFInsPrcAppDataId", "WFInstPrc"}) );
			return false ;
		}
		if ( ColumnExist( "WFUsers", sSchemaVar, "WFUsrLoginName"))
		{
			SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFUsrLoginName", "WFUsers"}) );
			return false ;
		}
		// WFRunSettings must not exist yet, which fits the CreateWFRunSettings block registered as
		// block 58 for this run.
		if ( tableexist( "WFRunSettings", sSchemaVar) )
		{
			SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFRunSettings"}) );
			return false ;
		}
		return true ;
	}

	/// <summary>
	/// Reports whether cursor 58, given the table and schema names in that order, yields at least
	/// one row. Status 101 ends the loop, and any other status is treated as a current row that is
	/// copied and followed by readNext. Zero rows give false, and any number of rows, duplicates
	/// included, give true.
	/// </summary>
	private bool tableexist( string sTableName ,
			string sMySchemaName )
	{
		bool returnValue;
		returnValue = false;
		/* Using cursor P001N60 */
		pr_default.execute(58, new Object[] {sTableName, sMySchemaName});
		while ( (pr_default.getStatus(58) != 101) )
		{
			// Row values and their n-prefixed companions go into fields shared with ColumnExist,
			// so each lookup overwrites what the previous one left. Only returnValue decides the
			// result.
			tablename = P001N60_Atablename[0];
			ntablename = P001N60_ntablename[0];
			schemaname = P001N60_Aschemaname[0];
			nschemaname = P001N60_nschemaname[0];
			returnValue = true;
			pr_default.readNext(58);
		}
		// The loop always runs until status 101, so the cursor is closed on both the empty and the
		// non-empty path.
		pr_default.close(58);
		return returnValue ;
	}

	/// <summary>
	/// Same scheme as tableexist, but on cursor 59 with the column name as a third parameter. It
	/// returns true when at least one matching row comes back and false when none does.
	/// </summary>
	private bool ColumnExist( string sTableName ,
			string sMySchemaName ,
			string sMyColumnName )
	{
		bool returnValue;
		returnValue = false;
		/* Using cursor P001O61 */
		pr_default.execute(59, new Object[] {sTableName, sMySchemaName, sMyColumnName});
		while ( (pr_default.getStatus(59) != 101) )
		{
			tablename = P001O61_Atablename[0];
			ntablename = P001O61_ntablename[0];
			schemaname = P001O61_Aschemaname[0];
			nschemaname = P001O61_nschemaname[0];
			// The column value joins the table and schema values in the shared fields. None of
			// these fields affects the returned flag.
			columnname = P001O61_Acolumnname[0];
			ncolumnname = P001O61_ncolumnname[0];
			returnValue = true;
			pr_default.readNext(59);
		}
		pr_default.close(59);
		return returnValue ;
	}

	/// <summary>
	/// Registers 59 blocks with ids 1 to 59, each id paired with a block name. Submission happens
	/// later, when ExecuteTablesReorganization calls SubmitAll. The order follows the count order
	/// of TablesCount, except that CreateWFRunSettings takes id 58 and ReorganizeWFStartTimer moves
	/// to id 59.
	/// </summary>
	private void ExecuteOnlyTablesReorganization( )
	{
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeWFInstPrc");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeDWFProcess");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeDWFProject");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeDWFRoles");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeDWFSts");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeDWFTask");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeDWFUsers");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFActions");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFApp");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFAppParm");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFCalendars");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFCApp");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(13, "ReorganizeWFCategories");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(14, "ReorganizeWFCategProc");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(15, "ReorganizeWFDocActions");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFDynApp");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFDynAppFields");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFEngine");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(19, "ReorganizeWFEvents");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(20, "ReorganizeWFEvnAss");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(21, "ReorganizeWFEvnLisParams");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(22, "ReorganizeWFFailAut");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(23, "ReorganizeWFIcons");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(24, "ReorganizeWFInsTask");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(25, "ReorganizeWFPrcIns");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(26, "ReorganizeWFLanguage");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(27, "ReorganizeWFLog");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(28, "ReorganizeWFMenus");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(29, "ReorganizeWFNet1");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(30, "ReorganizeWFNet2");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(31, "ReorganizeWFNotTpl");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(32, "ReorganizeWFPasswords");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(33, "ReorganizeWFPIRstUsers");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(34, "ReorganizeWFPref");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(35, "ReorganizeWFPrefGrp");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(36, "ReorganizeWFProcess");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(37, "ReorganizeWFProcessDef");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(38, "ReorganizeWFProject");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(39, "ReorganizeWFProjObjects");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(40, "ReorganizeWFProjProcess");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(41, "ReorganizeWFRoles");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(42, "ReorganizeWFRestr1");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(43, "ReorganizeWFRestrictions");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(44, "ReorganizeWFRstMgr");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(45, "ReorganizeWFSessions");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(46, "ReorganizeWFTask");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(47, "ReorganizeWFRoles1");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(48, "ReorganizeWFURRst");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(49, "ReorganizeWFUsers");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(50, "ReorganizeWFUsers1");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(51, "ReorganizeWFURR");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(52, "ReorganizeWFUsrPref");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(53, "ReorganizeWFUsrVFld");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(54, "ReorganizeWFUsrVisPrefGrp");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(55, "ReorganizeWFWorklist");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(56, "ReorganizeWFWrkItems");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(57, "ReorganizeWFWrkUsers");
		// The only creation block in the list. PreviousCheck fails beforehand if WFRunSettings
		// already exists.
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(58, "CreateWFRunSettings");
		GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(59, "ReorganizeWFStartTimer");
	}

	/// <summary>
	/// Registers no blocks, so the call from ExecuteTablesReorganization adds nothing to what is
	/// submitted.
	/// </summary>
	private void ExecuteOnlyRisReorganization( )
	{
	}

	/// <summary>
	/// All blocks are registered first, then SetOnlyOneThread is applied, and SubmitAll comes last.
	/// That way the submission sees both the full block list and the threading setting.
	/// </summary>
	private void ExecuteTablesReorganization( )
	{
		ExecuteOnlyTablesReorganization();
		ExecuteOnlyRisReorganization();
		GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
		GeneXus.Reorg.ReorgExecute.SubmitAll();
	}

	/// <summary>
	/// Calls SetPrecedencetables and then SetPrecedenceris, always in that order.
	/// </summary>
	private void SetPrecedence( )
	{
		SetPrecedencetables();
		SetPrecedenceris();
	}
}
}
