/*
 * Verifies that the database matches what a schema reorganization expects, then queues and runs
 * that reorganization. PreviousCheck works through the schema named by GXflowDBSchema, using
 * tableexist for each lookup, and stops at the first table that breaks its expectation, reporting
 * one localized message through SetCheckError. ExecuteTablesReorganization registers numbered
 * blocks by name and then submits them all on a single thread. tableexist and ColumnExist share
 * the tablename and schemaname fields, so after either call those fields hold the last row that
 * call read.
 */
using System;
using GeneXus.Data;
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Returns true when the database may be reorganized and false after recording one error.
		/// The first 21 checks require tables that the reorganize blocks alter to already exist.
		/// The last 26 require tables that the create blocks add to be absent. The checks run in a
		/// fixed order and return at the first failure, so only the earliest problem is reported.
		/// For example, if DWFItems is missing and DFDom already exists, only the
		/// GXM_table_not_exist message for DWFItems is set.
		/// </summary>
		private bool PreviousCheck( )
		{
			// When MustRunCheck is false, no table is queried and the method reports success.
			if ( ! (MustRunCheck())) {
				return true;
			}
			// Every tableexist call below reads the schema from this field, so it must be set
			// before the first check.
			sSchemaVar = ((string)(""+GXflowDBSchema+"")) ;
			// Each message passes the table name as the single format argument of the resource
			// text, so the reported error names the exact table that failed.
			if ( (tableexist("DWFInstance", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFInstance"}) );
				return false ;
			}
			if ( (tableexist("DWFItems", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFItems"}) );
				return false ;
			}
			if ( (tableexist("WFInstPrc", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFInstPrc"}) );
				return false ;
			}
			if ( (tableexist("DWFPrcVersion", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFPrcVersion"}) );
				return false ;
			}
			if ( (tableexist("DWFTask", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFTask"}) );
				return false ;
			}
			if ( (tableexist("WFActions", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFActions"}) );
				return false ;
			}
			if ( (tableexist("WFCApp", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCApp"}) );
				return false ;
			}
			if ( (tableexist("WFCAppAct", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCAppAct"}) );
				return false ;
			}
			if ( (tableexist("WFDynApp", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDynApp"}) );
				return false ;
			}
			if ( (tableexist("WFDynAppFields", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDynAppFields"}) );
				return false ;
			}
			if ( (tableexist("WFInsTask", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFInsTask"}) );
				return false ;
			}
			if ( (tableexist("WFMenus", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFMenus"}) );
				return false ;
			}
			if ( (tableexist("WFSubMenus", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFSubMenus"}) );
				return false ;
			}
			if ( (tableexist("WFPref", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPref"}) );
				return false ;
			}
			if ( (tableexist("WFPrefGrp", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPrefGrp"}) );
				return false ;
			}
			if ( (tableexist("WFProcess", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProcess"}) );
				return false ;
			}
			if ( (tableexist("WFProjProcess", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProjProcess"}) );
				return false ;
			}
			if ( (tableexist("WFRule", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRule"}) );
				return false ;
			}
			if ( (tableexist("WFTaskApp", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTaskApp"}) );
				return false ;
			}
			if ( (tableexist("WFTaskDynAppMap", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTaskDynAppMap"}) );
				return false ;
			}
			if ( (tableexist("WFUsrVFld", ((string)(sSchemaVar)))==false) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrVFld"}) );
				return false ;
			}
			// From here the test is inverted. A table that already exists is an error, reported
			// with GXM_table_exist. These are the tables the create blocks 22 to 47 would add.
			if ( tableexist("WFWrkItemAttributes", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFWrkItemAttributes"}) );
				return false ;
			}
			if ( tableexist("WFInsPrcAttibutes", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFInsPrcAttibutes"}) );
				return false ;
			}
			if ( tableexist("WFIcons", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFIcons"}) );
				return false ;
			}
			if ( tableexist("DFUserRst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFUserRst"}) );
				return false ;
			}
			if ( tableexist("DFUpl", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFUpl"}) );
				return false ;
			}
			if ( tableexist("DFTemp", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFTemp"}) );
				return false ;
			}
			if ( tableexist("DFSubElem", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFSubElem"}) );
				return false ;
			}
			if ( tableexist("DFRuleElemFormParm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFRuleElemFormParm"}) );
				return false ;
			}
			if ( tableexist("DFRuleElemFormCnd", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFRuleElemFormCnd"}) );
				return false ;
			}
			if ( tableexist("DFRuleElemForm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFRuleElemForm"}) );
				return false ;
			}
			if ( tableexist("DFRstVal", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFRstVal"}) );
				return false ;
			}
			if ( tableexist("DFRst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFRst"}) );
				return false ;
			}
			if ( tableexist("DFParm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFParm"}) );
				return false ;
			}
			if ( tableexist("DFNum", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFNum"}) );
				return false ;
			}
			if ( tableexist("DFFormRst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFFormRst"}) );
				return false ;
			}
			if ( tableexist("DFFormInst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFFormInst"}) );
				return false ;
			}
			if ( tableexist("DFFormAct", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFFormAct"}) );
				return false ;
			}
			if ( tableexist("DFForm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFForm"}) );
				return false ;
			}
			if ( tableexist("DFFilElemForm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFFilElemForm"}) );
				return false ;
			}
			if ( tableexist("DFElemRst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFElemRst"}) );
				return false ;
			}
			if ( tableexist("DFElemFormInstSubElem", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFElemFormInstSubElem"}) );
				return false ;
			}
			if ( tableexist("DFElemFormInst", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFElemFormInst"}) );
				return false ;
			}
			if ( tableexist("DFElemForm", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFElemForm"}) );
				return false ;
			}
			if ( tableexist("DFElem", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFElem"}) );
				return false ;
			}
			if ( tableexist("DFDomStaVals", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFDomStaVals"}) );
				return false ;
			}
			if ( tableexist("DFDom", ((string)(sSchemaVar))) )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DFDom"}) );
				return false ;
			}
			// Reached only when all 21 required tables were found and none of the 26 tables to be
			// created exists.
			return true ;
		}

		/// <summary>
		/// Reports whether cursor 22 returns at least one row for the given table and schema. The
		/// result is true as soon as any row is read, so duplicate rows still give true, and zero
		/// rows give false.
		/// </summary>
		private bool tableexist( string sTableName ,
		string sMySchemaName )
		{
			// Starts false so that an empty result set, where the loop body never runs, returns
			// false.
			bool returntableexist = false;
			/* Using cursor P000N24 */
			pr_default.execute(22, new Object[] {sTableName, sMySchemaName});
			// The loop ends when the cursor status becomes 101. If status 101 is set right after
			// execute, no row is read.
			while ( (pr_default.getStatus(22) != 101) )
			{
				// Copies the row's values and their null indicators into shared fields. Each new
				// row overwrites the previous one, so after the loop they hold the last row read.
				tablename = P000N24_Atablename[0];
				ntablename = P000N24_ntablename[0];
				schemaname = P000N24_Aschemaname[0];
				nschemaname = P000N24_nschemaname[0];
				// Any row at all marks the table as present. The copied values themselves are not
				// used to decide the result.
				returntableexist = true;
				pr_default.readNext(22);
			}
			// Closes cursor 22 on every path out of the loop, so the next tableexist call can
			// execute the same cursor number again.
			pr_default.close(22);
			return returntableexist ;
		}

		/// <summary>
		/// Reports whether cursor 23 returns at least one row for the given table, schema and
		/// column, in that parameter order. It follows the same pattern as tableexist: false on an
		/// empty result and true on one or more rows.
		/// </summary>
		private bool ColumnExist( string sTableName ,
		string sMySchemaName ,
		string sMyColumnName )
		{
			// Stays false when the cursor yields no row for the requested table, schema and
			// column.
			bool returnColumnExist = false;
			/* Using cursor P000O25 */
			pr_default.execute(23, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(23) != 101) )
			{
				tablename = P000O25_Atablename[0];
				ntablename = P000O25_ntablename[0];
				schemaname = P000O25_Aschemaname[0];
				nschemaname = P000O25_nschemaname[0];
				// Besides the table and schema values shared with tableexist, it also stores
				// column and tabid values with their null indicators. These fields keep the last
				// row read after the call returns.
				columnname = P000O25_Acolumnname[0];
				ncolumnname = P000O25_ncolumnname[0];
				tabid = P000O25_Atabid[0];
				ntabid = P000O25_ntabid[0];
				tabid1 = P000O25_Atabid1[0];
				ntabid1 = P000O25_ntabid1[0];
				// Presence is decided only by a row being returned, not by any of the values
				// copied above.
				returnColumnExist = true;
				pr_default.readNext(23);
			}
			// Closes cursor 23 after the last row so it can be executed again by a later call.
			pr_default.close(23);
			return returnColumnExist ;
		}

		/// <summary>
		/// Registers 48 blocks, each with a number, a block name and an empty argument array.
		/// Blocks 1 to 21 reorganize the 21 tables PreviousCheck requires to exist, in the same
		/// order as the checks. Blocks 22 to 47 create the 26 tables PreviousCheck requires to be
		/// absent, also in check order. Block 48 names WFTaskAppMap, a table PreviousCheck does not
		/// test.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			// The number is the block's identifier for ReorgExecute, and the string names the
			// block to run. Adding a block means choosing an unused number and keeping the name
			// consistent with the block it refers to.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeDWFInstance", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeDWFItems", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFInstPrc", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeDWFPrcVersion", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeDWFTask", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeWFActions", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFCApp", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFCAppAct", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFDynApp", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFDynAppFields", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFInsTask", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFMenus", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(13, "ReorganizeWFSubMenus", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(14, "ReorganizeWFPref", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(15, "ReorganizeWFPrefGrp", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFProcess", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFProjProcess", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFRule", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(19, "ReorganizeWFTaskApp", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(20, "ReorganizeWFTaskDynAppMap", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(21, "ReorganizeWFUsrVFld", new Object[] {});
			// Creation blocks start here and follow the same order as the must-not-exist checks in
			// PreviousCheck. That pairing lets a failed check point to the block that would have
			// created the table.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(22, "CreateWFWrkItemAttributes", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(23, "CreateWFInsPrcAttibutes", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(24, "CreateWFIcons", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(25, "CreateDFUserRst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(26, "CreateDFUpl", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(27, "CreateDFTemp", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(28, "CreateDFSubElem", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(29, "CreateDFRuleElemFormParm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(30, "CreateDFRuleElemFormCnd", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(31, "CreateDFRuleElemForm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(32, "CreateDFRstVal", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(33, "CreateDFRst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(34, "CreateDFParm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(35, "CreateDFNum", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(36, "CreateDFFormRst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(37, "CreateDFFormInst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(38, "CreateDFFormAct", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(39, "CreateDFForm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(40, "CreateDFFilElemForm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(41, "CreateDFElemRst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(42, "CreateDFElemFormInstSubElem", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(43, "CreateDFElemFormInst", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(44, "CreateDFElemForm", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(45, "CreateDFElem", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(46, "CreateDFDomStaVals", new Object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(47, "CreateDFDom", new Object[] {});
			// The only registered block whose table is not checked in PreviousCheck.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(48, "ReorganizeWFTaskAppMap", new Object[] {});
		}

		/// <summary>
		/// The body is empty, so calling it registers nothing. ExecuteTablesReorganization still
		/// calls it between table registration and submission.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registers all blocks first and only then submits them. Submitting before registration
		/// would leave ReorgExecute with nothing queued from this method.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			// Table blocks are registered before the empty ris step, so their numbers 1 to 48 are
			// already in place when submission starts.
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			// Restricts execution to one thread, and does so before SubmitAll, so the setting is
			// in effect when the registered blocks are submitted.
			GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
			// Hands every block registered above to ReorgExecute in a single call.
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Sets precedence for tables first, then for ris, through two separate calls made in that
		/// fixed order.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

	}

}
