/*
 * Builds the table part of a database reorganization on top of `GeneXus.Reorg.GXReorganization`.
 * `ExecuteTablesReorganization` drives it in three steps: it registers 181 named create blocks
 * with `GeneXus.Reorg.ReorgExecute`, then runs the empty `ExecuteOnlyRisReorganization` step, and
 * then calls `SubmitAll` once so everything is submitted together. `SetPrecedence` is a separate
 * entry point that runs the table and ris precedence methods in that order. The private helper
 * `tableexist` answers whether a table and schema pair is found by either of two cursors on
 * `pr_default`. As a side effect, it leaves the last matching row in the instance fields
 * `tablename`, `ntablename`, `schemaname` and `nschemaname`.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Returns true when cursor 0 or cursor 1 yields at least one row for the given table and
		/// schema names. Both cursors run on every call, in order 0 then 1, and each is closed
		/// before the method moves on. The four shared name fields are written only when a row is
		/// read, so a false result leaves them as they were before the call.
		/// </summary>
		private bool tableexist( String  sTableName ,
		 String  sMySchemaName )
		{
			bool                 result  ;
			// The result starts false and is only ever set to true inside the read loops. So it
			// stays false exactly when neither cursor produces a row.
			result = false;
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] { sTableName,  sMySchemaName});
			// The loop keeps reading until the cursor status becomes 101. If the first execute
			// already reports 101, the body never runs and nothing is copied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Element 0 of each buffer array holds the row just fetched. Each value is copied
				// next to its paired `n` field, and each pass overwrites the previous row's
				// values.
				tablename = P00012_Atablename[0] ;
				ntablename = P00012_ntablename[0] ;
				schemaname = P00012_Aschemaname[0] ;
				nschemaname = P00012_nschemaname[0] ;
				// Any single row is enough for a true result. Further rows only refresh the copied
				// fields, so after the loop they hold the last row read.
				result = true;
				// Advances cursor 0 and updates its status. Without this call, the loop condition
				// would never change and the loop would not end.
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cursor 1 is executed, whether or not it returned rows.
			pr_default.close(0);
			/* Using cursor P00023 */
			pr_default.execute(1, new Object[] { sTableName,  sMySchemaName});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Cursor 1 reads its own buffers, P00023 rather than P00012. When both cursors
				// return rows, these assignments run last, so cursor 1's values are what remain in
				// the shared fields.
				tablename = P00023_Atablename[0] ;
				ntablename = P00023_ntablename[0] ;
				schemaname = P00023_Aschemaname[0] ;
				nschemaname = P00023_nschemaname[0] ;
				result = true;
				pr_default.readNext(1);
			}
			// Cursor 1 is closed on every path before returning, so a later call can execute both
			// cursors again.
			pr_default.close(1);
			// Nothing is thrown or logged when the table is absent; callers only see false.
			return result  ;
		}

		/// <summary>
		/// Registers every table-creation block with the reorganization executor, without
		/// submitting any of them. It is meant to run before `SubmitAll`, which
		/// `ExecuteTablesReorganization` guarantees.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			// Each call pairs an integer block number with a block name. The numbers start at 1
			// and rise by one per line, so the numbering follows source order.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 1, "CreateWFRunSettings" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 2, "CreateWFStartTimer" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 3, "CreateWFLic" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 4, "CreateWFProcessDef" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 5, "CreateDFDom" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 6, "CreateDFForm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 7, "CreateWFCategProc" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 8, "CreateWFCategories" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 9, "CreateWFWrkUsers" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 10, "CreateWFOutgoings" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 11, "CreateWFIncomings" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 12, "CreateWFWrkItems" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 13, "CreateWFWrkItemAttributes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 14, "CreateWFWrkClb" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 15, "CreateWFWorklist" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 16, "CreateWFWIComments" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 17, "CreateWFUsrVisPrefGrp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 18, "CreateWFUsrVFld" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 19, "CreateWFUsrPref" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 20, "CreateWFURR" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 21, "CreateWFUsers1" );
			// Numbered variants are registered right next to their base name. For example,
			// `CreateWFUsers1` is 21 and `CreateWFUsers` is 22, so renumbering one shifts its
			// neighbour's position too.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 22, "CreateWFUsers" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 23, "CreateWFRoles1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 24, "CreateWFTaskDynAppMap" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 25, "CreateWFTaskAttributes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 26, "CreateWFTaskAppMap" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 27, "CreateWFTaskApp" );
			// The five task blocks take consecutive numbers 28 to 32, running from `CreateWFTask4`
			// down to the unsuffixed `CreateWFTask`.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 28, "CreateWFTask4" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 29, "CreateWFTask3" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 30, "CreateWFTask2" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 31, "CreateWFTask1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 32, "CreateWFTask" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 33, "CreateWFState1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 34, "CreateWFStates" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 35, "CreateWFSharedDocs" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 36, "CreateWFSessions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 37, "CreateWFRule" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 38, "CreateWFRstMgr" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 39, "CreateWFRestrictions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 40, "CreateWFRestr1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 41, "CreateWFRH" );
			// This pair runs the other way from most pairs here: `CreateWFRH` gets 41 before
			// `CreateWFRH1` gets 42. The suffix therefore says nothing about which number comes
			// first.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 42, "CreateWFRH1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 43, "CreateWFRoles" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 44, "CreateWFProjProcess" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 45, "CreateWFProjObjects" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 46, "CreateWFProject" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 47, "CreateWFPrcXML" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 48, "CreateWFProcess" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 49, "CreateWFPrefGrp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 50, "CreateWFPref1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 51, "CreateWFPref" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 52, "CreateWFPrcComments" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 53, "CreateWFPrcAttributes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 54, "CreateWFPostConditions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 55, "CreateWFPIRstUsers" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 56, "CreateWFDocInst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 57, "CreateWFPIComments" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 58, "CreateWFPasswords" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 59, "CreateWFOptionals" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 60, "CreateWFOAV" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 61, "CreateWFNumerator" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 62, "CreateWFNotTpl1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 63, "CreateWFNotTpl" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 64, "CreateWFNotifications" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 65, "CreateWFNewL1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 66, "CreateWFNewLabels" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 67, "CreateWFNet2" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 68, "CreateWFNet1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 69, "CreateWFNet" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 70, "CreateWFMIGrp1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 71, "CreateWFMIGrp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 72, "CreateWFSubMenus" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 73, "CreateWFMenus" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 74, "CreateWFLog" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 75, "CreateWFLanguage" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 76, "CreateWFItemDoc" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 77, "CreateWFPrcIns" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 78, "CreateWFInsTask" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 79, "CreateWFInsPrcAttibutes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 80, "CreateWFIcons" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 81, "CreateWFFailAut" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 82, "CreateWFEvnTypes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 83, "CreateWFEvnTargets" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 84, "CreateWFEvnState" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 85, "CreateWFEvnPtys" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 86, "CreateWFEvnLisParams" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 87, "CreateWFEvnListeners" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 88, "CreateWFEvnData" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 89, "CreateWFEvnAss" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 90, "CreateWFEvnActions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 91, "CreateWFEvents" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 92, "CreateWFErro1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 93, "CreateWFError" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 94, "CreateWFEngine" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 95, "CreateWFDynAppFields" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 96, "CreateWFDynApp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 97, "CreateWFDoc" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 98, "CreateWFDocTs1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 99, "CreateWFDocTskRol" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 100, "CreateWFDocRo1" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 101, "CreateWFDocRol" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 102, "CreateWFDocActions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 103, "CreateWFDebug" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 104, "CreateWFDataTypesAccCtrl" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 105, "CreateWFConditionals" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 106, "CreateWFCnfTasks" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 107, "CreateWFCnfRoles" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 108, "CreateWFCAppAct" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 109, "CreateWFCApp" );
			// `CreateWFInstPrc` takes 154 in the middle of the DWF-prefixed names. Block numbers
			// follow position in this list, not any name prefix.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 110, "CreateWFFHolidays" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 111, "CreateWFHolidays" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 112, "CreateWFWork" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 113, "CreateWFCalendars" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 114, "CreateWFAttSValues" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 115, "CreateWFAttributes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 116, "CreateWFAttMap" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 117, "CreateWFAttBValues" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 118, "CreateWFAppParm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 119, "CreateWFApp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 120, "CreateWFAPIAccControl" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 121, "CreateWFActions" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 122, "CreateCATypes" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 123, "CreateCATpl" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 124, "CreateCANum" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 125, "CreateCAMtdtaV" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 126, "CreateCAMtdta" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 127, "CreateCAFleExt" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 128, "CreateCAEstate" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 129, "CreateCAError" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 130, "CreateCACvtFleExt" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 131, "CreateCACtypMd" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 132, "CreateCACtyp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 133, "CreateCAConMdV" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 134, "CreateCAConMdMV" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 135, "CreateCAConMd" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 136, "CreateCAConKw" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 137, "CreateCAConBlob" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 138, "CreateCACon" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 139, "CreateCACIssuers" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 140, "CreateCACerts" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 141, "CreateCAAudCon" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 142, "CreateCAApp" );
			// From 143 onward the names switch from the CA prefix to the DWF prefix. Numbering
			// continues without a gap across this change.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 143, "CreateDWFYearMonth" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 144, "CreateDWFYear" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 145, "CreateDWFUsrRoles" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 146, "CreateDWFUsers" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 147, "CreateDWFTask" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 148, "CreateDWFSts" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 149, "CreateDWFRoles" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 150, "CreateDWFWFProjProcess" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 151, "CreateDWFProject" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 152, "CreateDWFProcess" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 153, "CreateDWFPrcVersion" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 154, "CreateWFInstPrc" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 155, "CreateDWFParam" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 156, "CreateDWFMonth" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 157, "CreateDWFItems" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 158, "CreateDWFInstance" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 159, "CreateDWFDayWeek" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 160, "CreateDWFDay" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 161, "CreateDFUserRst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 162, "CreateDFUpl" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 163, "CreateDFTemp" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 164, "CreateDFSubElem" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 165, "CreateDFRuleElemFormParm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 166, "CreateDFRuleElemFormCnd" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 167, "CreateDFRuleElemForm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 168, "CreateDFRstVal" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 169, "CreateDFRst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 170, "CreateDFParm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 171, "CreateDFNum" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 172, "CreateDFFormRst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 173, "CreateDFFormInst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 174, "CreateDFFormAct" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 175, "CreateDFFilElemForm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 176, "CreateDFElemRst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 177, "CreateDFElemFormInstSubElem" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 178, "CreateDFElemFormInst" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 179, "CreateDFElemForm" );
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 180, "CreateDFElem" );
			// This is the last registration, number 181. A new block added at the end would take
			// 182 to keep the sequence unbroken.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit( 181, "CreateDFDomStaVals" );
		}

		/// <summary>
		/// Has an empty body, so calling it registers no blocks and changes no state.
		/// `ExecuteTablesReorganization` calls it anyway between table registration and submission.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Runs table registration, then the ris step, then one submit. Registration has to come
		/// before `SubmitAll`, so that all 181 blocks are registered when submission is requested.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();

			// This is the only submit call in this code. Everything registered by the two calls
			// above is handed over in a single batch rather than block by block.
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Sets precedence for tables first and for ris second. It does not call the registration
		/// or submit methods, so it is a separate step from `ExecuteTablesReorganization`.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables( );
			SetPrecedenceris( );
		}

	 }
}
