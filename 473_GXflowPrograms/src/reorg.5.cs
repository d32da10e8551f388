/*
 * Rebuilds three summary tables in the workflow schema, adds their indexes, and reports row counts
 * for many tables. Each table method follows the same order: create the table, then create its
 * index, then seed the table from a source table. Every name is prefixed with
 * GXflowDBSchemaPrefix. Every statement runs through the shared RGZ command field on the dsDefault
 * connection. TablesCount reads one count per table through numbered cursors on pr_default and
 * prints each one, but only when the reorganization is not resuming.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates DWFInstanceActiveDays, indexes it, and fills it with one row per distinct year,
		/// month, process name and day found in DWFInstance. Both counters start at zero. If the
		/// table or index cannot be created, it is dropped and created again, so any rows already
		/// in it are lost before the seed runs.
		/// </summary>
		public void ReorganizeDWFInstanceActiveDays( )
		{
			// One statement string is reused for every CREATE, DROP and INSERT in this method, and
			// each step overwrites it.
			string sStmt ;
			Exception ex ;
			// The first CREATE is tried on its own so that a failure can fall back to
			// drop-and-recreate.
			try
			{
				// The primary key spans all four key columns. Both counters are NOT NULL with no
				// default, so any INSERT must supply them, which is why the seed below writes
				// literal zeros.
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCntInst DECIMAL( 10) NOT NULL , DWFDayCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId)) IN testpg16  ";
				// A new GxCommand is built for each statement on dsDefault's database. RGZ is a
				// shared field, so each step replaces the command left by the previous one.
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// The command is dropped right after it runs and before RGZ is assigned again, so
				// no earlier command stays open.
				RGZ.Drop();
			}
			catch(Exception e)
			{
				// Any exception sends control here, not only one caused by an existing table. The
				// table is then rebuilt from scratch.
				ex = e ;
				sStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				// The DROP uses a mask with the lock-error flag in place of the not-found flag
				// that the CREATE statements use.
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This second CREATE is not guarded. If it fails, the exception leaves the method,
				// and the index and seed steps never run.
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCntInst DECIMAL( 10) NOT NULL , DWFDayCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId)) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// The index step comes only after the table is known to exist, because its CREATE
			// names the table.
			try
			{
				// The index leads with year, month and day but leaves out process name. It serves
				// lookups by date across all processes, which the primary key order does not
				// cover.
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 ON "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception e)
			{
				ex = e ;
				// The failed index is dropped by name and rebuilt, in the same way as the table
				// fallback above.
				sStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 ON "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// The SELECT DISTINCT lists exactly the four primary-key columns, so the insert cannot
			// produce duplicate keys. For example, three DWFInstance rows that share the same
			// year, month, process name and day yield one row here, with both counters set to 0.
			// This statement is not guarded, so an error here propagates to the caller.
			sStmt = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, DWFDayActCntInst, DWFDayCloCntInst) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFInstance ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Builds DWFItemsActive the same way. It creates the table with its drop-and-recreate
		/// fallback, adds an index on role code, then seeds one zero-count row per distinct year,
		/// month, process, task and role from DWFItems.
		/// </summary>
		public void ReorganizeDWFItemsActive( )
		{
			string sStmt ;
			Exception ex ;
			try
			{
				// The key here has five columns: year, month, process name, task code and role
				// code. The two counters are NOT NULL and must be given on insert.
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFActCnt DECIMAL( 10) NOT NULL , DWFCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod)) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception e)
			{
				ex = e ;
				// Dropping the table here discards any existing rows before it is recreated and
				// reseeded.
				sStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFActCnt DECIMAL( 10) NOT NULL , DWFCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod)) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				// The index covers only DWFRolCod, which the five-column primary key cannot serve
				// because role code is its last column.
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 ON "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFRolCod ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception e)
			{
				ex = e ;
				sStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 ON "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFRolCod ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// The DISTINCT columns match the primary key one for one. Many DWFItems rows for the
			// same task and role in one month therefore collapse to a single row with zero
			// counters.
			sStmt = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFActCnt, DWFCloCnt) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFItems ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Builds DWFItemsActDays, the per-day version of DWFItemsActive. Its key adds the day to
		/// the five item columns, and it is seeded from DWFItems with both day counters at zero.
		/// </summary>
		public void ReorganizeDWFItemsActDays( )
		{
			string sStmt ;
			Exception ex ;
			try
			{
				// Six key columns: year, month, process name, task code, role code and day. Both
				// day counters are NOT NULL.
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCnt DECIMAL( 10) NOT NULL , DWFDayCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId)) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception e)
			{
				ex = e ;
				// If the first CREATE failed for any reason, the table is dropped and recreated
				// before the index and seed steps.
				sStmt = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCnt DECIMAL( 10) NOT NULL , DWFDayCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId)) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				// The index skips task and role, so a lookup by process and day does not have to
				// walk the whole six-column key.
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 ON "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception e)
			{
				ex = e ;
				sStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 ON "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// Seeding one row per distinct six-column key means a task and role that show up on
			// two different days of the same month get two rows.
			sStmt = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, DWFDayActCnt, DWFDayCloCnt) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFItems ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Only adds the index on DWFInstance; no table is created or filled here. It has the same
		/// create, then drop-and-recreate fallback as the other methods, and a failure in the
		/// second CREATE propagates.
		/// </summary>
		public void ReorganizeDWFInstance( )
		{
			string sStmt ;
			try
			{
				// The indexed columns are the same four that ReorganizeDWFInstanceActiveDays
				// selects from DWFInstance to seed its table.
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception)
			{
				sStmt = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Reports how many rows each listed table holds. Each count comes from its own numbered
		/// cursor, from 0 to 40, and each one is read, stored in a field and printed before the
		/// next cursor runs.
		/// </summary>
		private void TablesCount( )
		{
			// In resume mode the whole count report is skipped, and the count fields keep whatever
			// values they already had.
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// Each count cursor returns a single value, so only element 0 of its result buffer
				// is read.
				DWFItemsCount = P00012_ADWFItemsCount[0];
				// The cursor is closed before the next one opens, so at most one count cursor is
				// open at a time.
				pr_default.close(0);
				// The printed label is the table name text passed here. It does not come from the
				// cursor.
				this.PrintRecordCount("DWFItems", DWFItemsCount);
				/* Using cursor P00023 */
				pr_default.execute(1);
				WFInstPrcCount = P00023_AWFInstPrcCount[0];
				pr_default.close(1);
				this.PrintRecordCount("WFInstPrc", WFInstPrcCount);
				/* Using cursor P00034 */
				pr_default.execute(2);
				DWFRolesCount = P00034_ADWFRolesCount[0];
				pr_default.close(2);
				this.PrintRecordCount("DWFRoles", DWFRolesCount);
				/* Using cursor P00045 */
				pr_default.execute(3);
				DWFUsrRolesCount = P00045_ADWFUsrRolesCount[0];
				pr_default.close(3);
				this.PrintRecordCount("DWFUsrRoles", DWFUsrRolesCount);
				/* Using cursor P00056 */
				pr_default.execute(4);
				WFAttMapCount = P00056_AWFAttMapCount[0];
				pr_default.close(4);
				this.PrintRecordCount("WFAttMap", WFAttMapCount);
				/* Using cursor P00067 */
				pr_default.execute(5);
				WFAttributesCount = P00067_AWFAttributesCount[0];
				pr_default.close(5);
				this.PrintRecordCount("WFAttributes", WFAttributesCount);
				/* Using cursor P00078 */
				pr_default.execute(6);
				WFCategProcCount = P00078_AWFCategProcCount[0];
				pr_default.close(6);
				this.PrintRecordCount("WFCategProc", WFCategProcCount);
				/* Using cursor P00089 */
				pr_default.execute(7);
				WFCnfRolesCount = P00089_AWFCnfRolesCount[0];
				pr_default.close(7);
				this.PrintRecordCount("WFCnfRoles", WFCnfRolesCount);
				/* Using cursor P000910 */
				pr_default.execute(8);
				WFCnfTasksCount = P000910_AWFCnfTasksCount[0];
				pr_default.close(8);
				this.PrintRecordCount("WFCnfTasks", WFCnfTasksCount);
				/* Using cursor P000A11 */
				pr_default.execute(9);
				WFDocRolCount = P000A11_AWFDocRolCount[0];
				pr_default.close(9);
				this.PrintRecordCount("WFDocRol", WFDocRolCount);
				/* Using cursor P000B12 */
				pr_default.execute(10);
				// WFDocRo1 has its own cursor, field and label, separate from WFDocRol, and the
				// two are counted one after the other.
				WFDocRo1Count = P000B12_AWFDocRo1Count[0];
				pr_default.close(10);
				this.PrintRecordCount("WFDocRo1", WFDocRo1Count);
				/* Using cursor P000C13 */
				pr_default.execute(11);
				WFDocTskRolCount = P000C13_AWFDocTskRolCount[0];
				pr_default.close(11);
				this.PrintRecordCount("WFDocTskRol", WFDocTskRolCount);
				/* Using cursor P000D14 */
				pr_default.execute(12);
				WFDocTs1Count = P000D14_AWFDocTs1Count[0];
				pr_default.close(12);
				this.PrintRecordCount("WFDocTs1", WFDocTs1Count);
				/* Using cursor P000E15 */
				pr_default.execute(13);
				WFDocCount = P000E15_AWFDocCount[0];
				pr_default.close(13);
				this.PrintRecordCount("WFDoc", WFDocCount);
				/* Using cursor P000F16 */
				pr_default.execute(14);
				WFNetCount = P000F16_AWFNetCount[0];
				pr_default.close(14);
				this.PrintRecordCount("WFNet", WFNetCount);
				/* Using cursor P000G17 */
				pr_default.execute(15);
				WFNet1Count = P000G17_AWFNet1Count[0];
				pr_default.close(15);
				this.PrintRecordCount("WFNet1", WFNet1Count);
				/* Using cursor P000H18 */
				pr_default.execute(16);
				WFNet2Count = P000H18_AWFNet2Count[0];
				pr_default.close(16);
				this.PrintRecordCount("WFNet2", WFNet2Count);
				/* Using cursor P000I19 */
				pr_default.execute(17);
				WFNumeratorCount = P000I19_AWFNumeratorCount[0];
				pr_default.close(17);
				this.PrintRecordCount("WFNumerator", WFNumeratorCount);
				/* Using cursor P000J20 */
				pr_default.execute(18);
				WFPrcAttributesCount = P000J20_AWFPrcAttributesCount[0];
				pr_default.close(18);
				this.PrintRecordCount("WFPrcAttributes", WFPrcAttributesCount);
				/* Using cursor P000K21 */
				pr_default.execute(19);
				WFPrcCommentsCount = P000K21_AWFPrcCommentsCount[0];
				pr_default.close(19);
				this.PrintRecordCount("WFPrcComments", WFPrcCommentsCount);
				/* Using cursor P000L22 */
				pr_default.execute(20);
				WFProcessCount = P000L22_AWFProcessCount[0];
				pr_default.close(20);
				this.PrintRecordCount("WFProcess", WFProcessCount);
				/* Using cursor P000M23 */
				pr_default.execute(21);
				WFPrcXMLCount = P000M23_AWFPrcXMLCount[0];
				pr_default.close(21);
				this.PrintRecordCount("WFPrcXML", WFPrcXMLCount);
				/* Using cursor P000N24 */
				pr_default.execute(22);
				WFProjProcessCount = P000N24_AWFProjProcessCount[0];
				pr_default.close(22);
				this.PrintRecordCount("WFProjProcess", WFProjProcessCount);
				/* Using cursor P000O25 */
				pr_default.execute(23);
				WFRolesCount = P000O25_AWFRolesCount[0];
				pr_default.close(23);
				this.PrintRecordCount("WFRoles", WFRolesCount);
				/* Using cursor P000P26 */
				pr_default.execute(24);
				WFRH1Count = P000P26_AWFRH1Count[0];
				pr_default.close(24);
				this.PrintRecordCount("WFRH1", WFRH1Count);
				/* Using cursor P000Q27 */
				pr_default.execute(25);
				WFRHCount = P000Q27_AWFRHCount[0];
				pr_default.close(25);
				this.PrintRecordCount("WFRH", WFRHCount);
				/* Using cursor P000R28 */
				pr_default.execute(26);
				WFTaskCount = P000R28_AWFTaskCount[0];
				pr_default.close(26);
				this.PrintRecordCount("WFTask", WFTaskCount);
				/* Using cursor P000S29 */
				pr_default.execute(27);
				WFTask1Count = P000S29_AWFTask1Count[0];
				pr_default.close(27);
				this.PrintRecordCount("WFTask1", WFTask1Count);
				/* Using cursor P000T30 */
				pr_default.execute(28);
				WFTask2Count = P000T30_AWFTask2Count[0];
				pr_default.close(28);
				this.PrintRecordCount("WFTask2", WFTask2Count);
				/* Using cursor P000U31 */
				pr_default.execute(29);
				WFTask3Count = P000U31_AWFTask3Count[0];
				pr_default.close(29);
				this.PrintRecordCount("WFTask3", WFTask3Count);
				/* Using cursor P000V32 */
				pr_default.execute(30);
				WFTask4Count = P000V32_AWFTask4Count[0];
				pr_default.close(30);
				this.PrintRecordCount("WFTask4", WFTask4Count);
				/* Using cursor P000W33 */
				pr_default.execute(31);
				WFTaskAppCount = P000W33_AWFTaskAppCount[0];
				pr_default.close(31);
				this.PrintRecordCount("WFTaskApp", WFTaskAppCount);
				/* Using cursor P000X34 */
				pr_default.execute(32);
				WFTaskAppMapCount = P000X34_AWFTaskAppMapCount[0];
				pr_default.close(32);
				this.PrintRecordCount("WFTaskAppMap", WFTaskAppMapCount);
				/* Using cursor P000Y35 */
				pr_default.execute(33);
				WFTaskAttributesCount = P000Y35_AWFTaskAttributesCount[0];
				pr_default.close(33);
				this.PrintRecordCount("WFTaskAttributes", WFTaskAttributesCount);
				/* Using cursor P000Z36 */
				pr_default.execute(34);
				WFRoles1Count = P000Z36_AWFRoles1Count[0];
				pr_default.close(34);
				this.PrintRecordCount("WFRoles1", WFRoles1Count);
				/* Using cursor P001037 */
				pr_default.execute(35);
				WFURRstCount = P001037_AWFURRstCount[0];
				pr_default.close(35);
				this.PrintRecordCount("WFURRst", WFURRstCount);
				/* Using cursor P001138 */
				pr_default.execute(36);
				WFUsersCount = P001138_AWFUsersCount[0];
				pr_default.close(36);
				this.PrintRecordCount("WFUsers", WFUsersCount);
				/* Using cursor P001239 */
				pr_default.execute(37);
				WFURRCount = P001239_AWFURRCount[0];
				pr_default.close(37);
				this.PrintRecordCount("WFURR", WFURRCount);
				/* Using cursor P001340 */
				pr_default.execute(38);
				WFWorklistCount = P001340_AWFWorklistCount[0];
				pr_default.close(38);
				this.PrintRecordCount("WFWorklist", WFWorklistCount);
				/* Using cursor P001441 */
				pr_default.execute(39);
				WFWrkItemsCount = P001441_AWFWrkItemsCount[0];
				pr_default.close(39);
				this.PrintRecordCount("WFWrkItems", WFWrkItemsCount);
				/* Using cursor P001542 */
				pr_default.execute(40);
				// Cursor 40 is the last count. Its table, DWFInstance, is the source that
				// ReorganizeDWFInstanceActiveDays seeds from, and DWFItems, counted first by
				// cursor 0, feeds the other two summary tables.
				DWFInstanceCount = P001542_ADWFInstanceCount[0];
				pr_default.close(40);
				this.PrintRecordCount("DWFInstance", DWFInstanceCount);
			}
		}
	}
}
