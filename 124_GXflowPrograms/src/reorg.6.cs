/*
 * Builds part of the workflow schema during a database reorganization and prints row counts for
 * existing tables. Three methods create the DFElem, DFDom and DFDomStaVals tables and their
 * indexes. One replaces two indexes on WFTaskAppMap, and TablesCount prints the row count of 22
 * tables. Every DDL statement goes through the shared RGZ field: a GxCommand is built on
 * dsDefault's connection, given an error mask, executed and dropped before the next one is built.
 * Each create sits in a try block; if it throws, the object is dropped and the same statement runs
 * once more, and a failure in that second attempt leaves the method.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates DFElem, then its two secondary indexes, in that order, since both indexes name
		/// columns of this table. Each step has its own try block, so a failed index create does
		/// not undo the table. Each index step runs whether the table came from the first create or
		/// from the retry.
		/// </summary>
		public void CreateDFElem( )
		{
			// The primary key is the pair (DFElemId, DFElemVer), so one DFElemId may appear once
			// per DFElemVer value. DFDomId is a nullable INT8, and no foreign key is declared
			// here. The identical statement is repeated in the catch block below, so any column
			// change must be made in both strings.
			string cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFElem (DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFElemGuid CHAR(36) NOT NULL , DFElemName CHAR(40) NOT NULL , DFElemDsc CHAR(254) , DFElemClsName CHAR(40) , DFDomId INT8 , DFElemType CHAR(20) NOT NULL , DFElemDsp CHAR(20) , DFElemLen INT , DFElemWth INT , DFElemCntDec INT , DFElemCntRows INT , DFElemCntCols INT , DFElemDftVal CHAR(200) , DFElemHasPmpt BOOLEAN , DFElemDateSel BOOLEAN , DFElemShwNbr BOOLEAN , DFElemShwNbrLbl CHAR(20) , DFElemBtnPos CHAR(20) , DFElemLoadPrgName lvarchar(255) , DFElemDscPrgName lvarchar(255) NOT NULL , DFElemMinCntCharSugg INT , DFElemForceSuggSel BOOLEAN , DFElemMaxSuggRes INT , DFElemIsOrd BOOLEAN , DFElemUseBtns BOOLEAN , DFElemAllowIns BOOLEAN , DFElemAllowUpd BOOLEAN , DFElemAllowDlt BOOLEAN , DFElemRegexVal CHAR(200) , DFElemFileType CHAR(20) , DFElemIsFlt CHAR(20) , DFElemCmpWth CHAR(20) , DFElemLblWth CHAR(20) , DFElemIsVis BOOLEAN NOT NULL , DFElemIsVisPrt BOOLEAN NOT NULL , DFElemPrtName CHAR(40) NOT NULL , DFElemPrtAddRows BOOLEAN NOT NULL , DFElemPrtNumRowSkip INT NOT NULL , DFElemIsColap BOOLEAN NOT NULL , DFElemMetadata varchar(200) , PRIMARY KEY(DFElemId, DFElemVer)) IN testpg16  ";
			try
			{
				// RGZ is a class field shared by every method here and is overwritten for each
				// statement, so only the latest command is held.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				// Creates use GX_NOMASK|GX_MASKNOTFOUND, while the drops in the catch blocks use
				// GX_NOMASK|GX_MASKLOOPLOCK. Keep that pairing when copying a step.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				// Each command is dropped once its statement has run, before RGZ is reassigned.
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				// Any exception from the create leads here: DFElem is dropped, discarding any rows
				// it held, and is created again from the same definition. The retry is not inside
				// a try block, so a second failure propagates to the caller and the index steps
				// below do not run.
				cLMngSQL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFElem ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFElem (DFElemId INT NOT NULL , DFElemVer INT NOT NULL , DFElemGuid CHAR(36) NOT NULL , DFElemName CHAR(40) NOT NULL , DFElemDsc CHAR(254) , DFElemClsName CHAR(40) , DFDomId INT8 , DFElemType CHAR(20) NOT NULL , DFElemDsp CHAR(20) , DFElemLen INT , DFElemWth INT , DFElemCntDec INT , DFElemCntRows INT , DFElemCntCols INT , DFElemDftVal CHAR(200) , DFElemHasPmpt BOOLEAN , DFElemDateSel BOOLEAN , DFElemShwNbr BOOLEAN , DFElemShwNbrLbl CHAR(20) , DFElemBtnPos CHAR(20) , DFElemLoadPrgName lvarchar(255) , DFElemDscPrgName lvarchar(255) NOT NULL , DFElemMinCntCharSugg INT , DFElemForceSuggSel BOOLEAN , DFElemMaxSuggRes INT , DFElemIsOrd BOOLEAN , DFElemUseBtns BOOLEAN , DFElemAllowIns BOOLEAN , DFElemAllowUpd BOOLEAN , DFElemAllowDlt BOOLEAN , DFElemRegexVal CHAR(200) , DFElemFileType CHAR(20) , DFElemIsFlt CHAR(20) , DFElemCmpWth CHAR(20) , DFElemLblWth CHAR(20) , DFElemIsVis BOOLEAN NOT NULL , DFElemIsVisPrt BOOLEAN NOT NULL , DFElemPrtName CHAR(40) NOT NULL , DFElemPrtAddRows BOOLEAN NOT NULL , DFElemPrtNumRowSkip INT NOT NULL , DFElemIsColap BOOLEAN NOT NULL , DFElemMetadata varchar(200) , PRIMARY KEY(DFElemId, DFElemVer)) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// The index steps repeat the table's pattern of create, then drop and recreate on
			// failure.
			try
			{
				
				// Non-unique index on DFElem.DFDomId, an INT8 column of the same type as
				// DFDomStaVals.DFDomId.
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IELEMENTOFORMULARIO11 ON " + GXflowDBSchemaPrefix + "DFElem (DFDomId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				// The drop names only the index, not its table; the create that follows uses the
				// same text as the first attempt.
				cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "IELEMENTOFORMULARIO11 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IELEMENTOFORMULARIO11 ON " + GXflowDBSchemaPrefix + "DFElem (DFDomId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				
				// A plain CREATE INDEX, not UNIQUE, so this index does not stop two rows from
				// sharing a DFElemGuid.
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UELEMENTOFORMULARIO ON " + GXflowDBSchemaPrefix + "DFElem (DFElemGuid ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "UELEMENTOFORMULARIO ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UELEMENTOFORMULARIO ON " + GXflowDBSchemaPrefix + "DFElem (DFElemGuid ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

		}

		/// <summary>
		/// Creates DFDomStaVals, which has no secondary indexes. Its key (DFDomId,
		/// DFDomStaValOptCod) allows each code at most once per DFDomId value.
		/// </summary>
		public void CreateDFDomStaVals( )
		{
			// DFDomStaValOptOrd is a NOT NULL integer, and nothing here makes it unique within a
			// DFDomId. As in the other tables, the same DDL is repeated in the catch block.
			string cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDomStaVals (DFDomId INT8 NOT NULL , DFDomStaValOptCod CHAR(200) NOT NULL , DFDomStaValOptOrd INT NOT NULL , DFDomStaValOptDsc CHAR(200) NOT NULL , PRIMARY KEY(DFDomId, DFDomStaValOptCod)) IN testpg16  ";
			try
			{
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				cLMngSQL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFDomStaVals ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDomStaVals (DFDomId INT8 NOT NULL , DFDomStaValOptCod CHAR(200) NOT NULL , DFDomStaValOptOrd INT NOT NULL , DFDomStaValOptDsc CHAR(200) NOT NULL , PRIMARY KEY(DFDomId, DFDomStaValOptCod)) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

		}

		/// <summary>
		/// Creates DFDom, then the unique index on its description. The index step runs in its own
		/// try block once the table step has either succeeded or been retried.
		/// </summary>
		public void CreateDFDom( )
		{
			// DFDomId is SERIAL8(1), so the database assigns the key on insert. DFElem and
			// DFDomStaVals declare their DFDomId as INT8. DFDomRegexVal is NOT NULL here, while
			// DFElemRegexVal is nullable in DFElem.
			string cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDom (DFDomId SERIAL8(1) NOT NULL , DFDomDsc CHAR(60) NOT NULL , DFDomType CHAR(20) NOT NULL , DFDomDsp CHAR(20) , DFDomLen INT NOT NULL , DFDomWth INT NOT NULL , DFDomCntDec INT NOT NULL , DFDomCntRows INT NOT NULL , DFDomCntCols INT NOT NULL , DFDomDftVal CHAR(200) , DFDomMinCntCharSugg INT , DFDomForceSuggSel BOOLEAN , DFDomMaxSuggRes INT , DFDomIsOrd BOOLEAN , DFDomUseBtns BOOLEAN , DFDomAllowIns BOOLEAN , DFDomAllowUpd BOOLEAN , DFDomAllowDlt BOOLEAN , DFDomRegexVal CHAR(200) NOT NULL , DFDomFileType CHAR(20) , DFDomIsFlt CHAR(20) , DFDomCmpWth CHAR(20) , DFDomLblWth CHAR(20) , PRIMARY KEY(DFDomId)) IN testpg16  ";
			try
			{
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				cLMngSQL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFDom ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDom (DFDomId SERIAL8(1) NOT NULL , DFDomDsc CHAR(60) NOT NULL , DFDomType CHAR(20) NOT NULL , DFDomDsp CHAR(20) , DFDomLen INT NOT NULL , DFDomWth INT NOT NULL , DFDomCntDec INT NOT NULL , DFDomCntRows INT NOT NULL , DFDomCntCols INT NOT NULL , DFDomDftVal CHAR(200) , DFDomMinCntCharSugg INT , DFDomForceSuggSel BOOLEAN , DFDomMaxSuggRes INT , DFDomIsOrd BOOLEAN , DFDomUseBtns BOOLEAN , DFDomAllowIns BOOLEAN , DFDomAllowUpd BOOLEAN , DFDomAllowDlt BOOLEAN , DFDomRegexVal CHAR(200) NOT NULL , DFDomFileType CHAR(20) , DFDomIsFlt CHAR(20) , DFDomCmpWth CHAR(20) , DFDomLblWth CHAR(20) , PRIMARY KEY(DFDomId)) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				
				// UNIQUE on DFDomDsc: once this index exists, inserting a second DFDom row with an
				// equal description fails. If equal descriptions were already present, the create
				// would fail and the catch path would retry the same statement.
				cLMngSQL = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 ON " + GXflowDBSchemaPrefix + "DFDom (DFDomDsc ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				// Dropping and recreating the index leaves the table's rows in place.
				cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 ON " + GXflowDBSchemaPrefix + "DFDom (DFDomDsc ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

		}

		/// <summary>
		/// Replaces the indexes ITWFTASKAPPMAP1 and ITWFTASKAPPMAP2 on WFTaskAppMap with
		/// ITWFTASKAPPPARAMETERMAPPING1 and 2. The old indexes are dropped first and outside any
		/// try block, so an exception from either drop leaves the method before the new indexes are
		/// created.
		/// </summary>
		public void ReorganizeWFTaskAppMap( )
		{
			string cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPMAP1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPMAP2 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				
				// Composite index on (WFPrcId, WFAttId); the column order decides which lookups it
				// can serve.
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId ,WFAttId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId ,WFAttId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				
				// The second index, on (WFAppUID, WFAppParmIndex), uses the same retry pattern. If
				// the first index's retry throws, the method leaves before reaching this step.
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFAppUID ,WFAppParmIndex ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				
			}
			catch (Exception e)
			{
				
				cLMngSQL = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cLMngSQL = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFAppUID ,WFAppParmIndex ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cLMngSQL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

		}

		/// <summary>
		/// Prints the row count of 22 tables, one pr_default cursor per table, in index order 0 to
		/// 21. For each index n, the cursor is executed, the value in slot 0 of its output array is
		/// stored in a count field, the cursor is closed, and the count is printed under the
		/// table's name. For example, execute(0) fills P00012_ADWFInstanceCount, whose first
		/// element becomes DWFInstanceCount and is printed as "DWFInstance".
		/// </summary>
		private void TablesCount( )
		{
			// In resume mode no cursor runs and nothing is printed, so the count fields keep
			// whatever values they already held.
			if ( ! IsResumeMode() )
			{
				pr_default.execute(0);
				// Only element 0 is read, so each cursor is expected to yield a single value.
				DWFInstanceCount = P00012_ADWFInstanceCount[0];
				// Each cursor is closed before the next index is executed, so at most one of these
				// cursors is open at a time.
				pr_default.close(0);
				PrintRecordCount("DWFInstance", DWFInstanceCount);
				pr_default.execute(1);
				DWFItemsCount = P00023_ADWFItemsCount[0];
				pr_default.close(1);
				PrintRecordCount("DWFItems", DWFItemsCount);
				pr_default.execute(2);
				WFInstPrcCount = P00034_AWFInstPrcCount[0];
				pr_default.close(2);
				PrintRecordCount("WFInstPrc", WFInstPrcCount);
				pr_default.execute(3);
				DWFPrcVersionCount = P00045_ADWFPrcVersionCount[0];
				pr_default.close(3);
				PrintRecordCount("DWFPrcVersion", DWFPrcVersionCount);
				pr_default.execute(4);
				DWFTaskCount = P00056_ADWFTaskCount[0];
				pr_default.close(4);
				PrintRecordCount("DWFTask", DWFTaskCount);
				pr_default.execute(5);
				WFActionsCount = P00067_AWFActionsCount[0];
				pr_default.close(5);
				PrintRecordCount("WFActions", WFActionsCount);
				pr_default.execute(6);
				WFCAppCount = P00078_AWFCAppCount[0];
				pr_default.close(6);
				PrintRecordCount("WFCApp", WFCAppCount);
				pr_default.execute(7);
				WFCAppActCount = P00089_AWFCAppActCount[0];
				pr_default.close(7);
				PrintRecordCount("WFCAppAct", WFCAppActCount);
				pr_default.execute(8);
				WFDynAppCount = P000910_AWFDynAppCount[0];
				pr_default.close(8);
				PrintRecordCount("WFDynApp", WFDynAppCount);
				pr_default.execute(9);
				WFDynAppFieldsCount = P000A11_AWFDynAppFieldsCount[0];
				pr_default.close(9);
				PrintRecordCount("WFDynAppFields", WFDynAppFieldsCount);
				pr_default.execute(10);
				WFInsTaskCount = P000B12_AWFInsTaskCount[0];
				pr_default.close(10);
				PrintRecordCount("WFInsTask", WFInsTaskCount);
				pr_default.execute(11);
				WFMenusCount = P000C13_AWFMenusCount[0];
				pr_default.close(11);
				PrintRecordCount("WFMenus", WFMenusCount);
				pr_default.execute(12);
				WFSubMenusCount = P000D14_AWFSubMenusCount[0];
				pr_default.close(12);
				PrintRecordCount("WFSubMenus", WFSubMenusCount);
				pr_default.execute(13);
				WFPrefCount = P000E15_AWFPrefCount[0];
				pr_default.close(13);
				PrintRecordCount("WFPref", WFPrefCount);
				pr_default.execute(14);
				WFPrefGrpCount = P000F16_AWFPrefGrpCount[0];
				pr_default.close(14);
				PrintRecordCount("WFPrefGrp", WFPrefGrpCount);
				pr_default.execute(15);
				WFProcessCount = P000G17_AWFProcessCount[0];
				pr_default.close(15);
				PrintRecordCount("WFProcess", WFProcessCount);
				pr_default.execute(16);
				WFProjProcessCount = P000H18_AWFProjProcessCount[0];
				pr_default.close(16);
				PrintRecordCount("WFProjProcess", WFProjProcessCount);
				pr_default.execute(17);
				WFRuleCount = P000I19_AWFRuleCount[0];
				pr_default.close(17);
				PrintRecordCount("WFRule", WFRuleCount);
				pr_default.execute(18);
				WFTaskAppCount = P000J20_AWFTaskAppCount[0];
				pr_default.close(18);
				PrintRecordCount("WFTaskApp", WFTaskAppCount);
				pr_default.execute(19);
				WFTaskDynAppMapCount = P000K21_AWFTaskDynAppMapCount[0];
				pr_default.close(19);
				PrintRecordCount("WFTaskDynAppMap", WFTaskDynAppMapCount);
				pr_default.execute(20);
				WFUsrVFldCount = P000L22_AWFUsrVFldCount[0];
				pr_default.close(20);
				PrintRecordCount("WFUsrVFld", WFUsrVFldCount);
				pr_default.execute(21);
				// The last count is for WFTaskAppMap, the table whose indexes
				// ReorganizeWFTaskAppMap replaces. DFElem, DFDom and DFDomStaVals are not counted
				// here.
				WFTaskAppMapCount = P000M23_AWFTaskAppMapCount[0];
				pr_default.close(21);
				PrintRecordCount("WFTaskAppMap", WFTaskAppMapCount);
			}
		}
	}
}
