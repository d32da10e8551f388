/*
 * Validates the database schema before a reorganization and then queues numbered reorganization
 * blocks for submission. PreviousCheck looks up the schema named by GXflowDBSchema and tests its
 * tables one at a time through tableexist and ColumnExist, which run cursors 41 and 42 on
 * pr_default. The first failed test stores a localized message through SetCheckError and makes
 * PreviousCheck return false. ExecuteTablesReorganization registers 45 blocks, sets single-thread
 * mode and submits them all. SetPrecedence calls the table and ris precedence setters in that
 * order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Returns true when MustRunCheck says no check is needed or when every test passes. Tests
		/// run in a fixed order and stop at the first failure, so only one error message is set per
		/// run. For example, if DWFRoles and WFNet are both missing, only the message for DWFRoles
		/// is reported.
		/// </summary>
		private bool PreviousCheck( )
		{
			bool returnInSub = false;
			// No catalog query is made on this path, and SetCheckError is not called, so the
			// caller sees plain success.
			if ( !MustRunCheck( ) )
			{
				return true;
			}
			// In C#, concatenating a null string yields an empty string, so a null GXflowDBSchema
			// becomes an empty schema name rather than causing an exception here. Every later
			// lookup in this method uses this same sSchemaVar value.
			sSchemaVar = "";
			sSchemaVar = sSchemaVar + GXflowDBSchema + "";
			// Each required-table test fails when the cursor returns no row for the name. The
			// GXM_table_not_exist message takes the table name as its single argument.
			if ( ! tableexist("DWFItems", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFItems"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFInstPrc", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFInstPrc"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("DWFRoles", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFRoles"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("DWFUsrRoles", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFUsrRoles"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFAttMap", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFAttMap"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFAttributes", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFAttributes"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFCategProc", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCategProc"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFCnfRoles", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCnfRoles"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFCnfTasks", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCnfTasks"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFDocRol", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDocRol"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFDocRo1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDocRo1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFDocTskRol", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDocTskRol"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFDocTs1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDocTs1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFDoc", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFDoc"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFNet", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFNet"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFNet1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFNet1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFNet2", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFNet2"}) );
				returnInSub = false;
				if (true) return false;
			}
			// This test has the opposite sense: the check fails if WFNumRoleLastAssig is already
			// present in WFNumerator. The GXM_column_exist message takes the column name first and
			// the table name second. WFNumerator itself is not tested for existence here, although
			// block 18, ReorganizeWFNumerator, is registered for it.
			if ( ColumnExist("WFNumerator", sSchemaVar, "WFNumRoleLastAssig") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFNumRoleLastAssig","WFNumerator"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFPrcAttributes", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPrcAttributes"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFPrcComments", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPrcComments"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFProcess", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProcess"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFPrcXML", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPrcXML"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFProjProcess", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProjProcess"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFRoles", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRoles"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFRH1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRH1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFRH", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRH"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTask", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTask1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTask2", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask2"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTask3", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask3"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTask4", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask4"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTaskApp", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTaskApp"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTaskAppMap", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTaskAppMap"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFTaskAttributes", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTaskAttributes"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFRoles1", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRoles1"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFURRst", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFURRst"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFUsers", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFURR", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFURR"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFWorklist", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFWorklist"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( ! tableexist("WFWrkItems", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFWrkItems"}) );
				returnInSub = false;
				if (true) return false;
			}
			// From here the sense is also inverted: DWFInstanceActive, DWFInstanceActiveDays,
			// DWFItemsActive and DWFItemsActDays must be absent. These four tables match blocks 41
			// to 44. For example, a schema that has all the required tables but already contains
			// DWFItemsActive fails at the DWFItemsActive test with GXM_table_exist.
			if ( tableexist("DWFInstanceActive", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFInstanceActive"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( tableexist("DWFInstanceActiveDays", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFInstanceActiveDays"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( tableexist("DWFItemsActive", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFItemsActive"}) );
				returnInSub = false;
				if (true) return false;
			}
			if ( tableexist("DWFItemsActDays", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFItemsActDays"}) );
				returnInSub = false;
				if (true) return false;
			}
			// This line is reached only after every required table was found, the WFNumerator
			// column was absent and all four tables above were absent.
			returnInSub = true;
			if (true) return true;
			return returnInSub;
		}

		/// <summary>
		/// Runs cursor 41 with the table name and schema name as parameters and reads rows until
		/// the status is 101. Any row at all makes the result true, and an empty result leaves it
		/// false. Each row read overwrites the shared fields tablename, ntablename, schemaname and
		/// nschemaname. After a call, those fields hold the values of the last row read, or are
		/// unchanged if no row came back.
		/// </summary>
		private bool tableexist( String sTableName ,
		                         String sMySchemaName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P001643 */
			pr_default.execute(41, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(41) != 101) )
			{
				tablename = P001643_Atablename[0];
				ntablename = P001643_ntablename[0];
				schemaname = P001643_Aschemaname[0];
				nschemaname = P001643_nschemaname[0];
				returnValue = true;
				pr_default.readNext(41);
			}
			// Each call executes, reads and closes cursor 41 in turn, so successive calls from
			// PreviousCheck never share an open cursor.
			pr_default.close(41);
			return returnValue ;
		}

		/// <summary>
		/// Works the same way as tableexist but uses cursor 42, which also takes the column name. A
		/// returned row means the column is present. It writes the same shared tablename and
		/// schemaname fields as tableexist, and also columnname, tabid, tabid1 and their n-prefixed
		/// companions. Any of these values left over from an earlier call can be replaced here.
		/// </summary>
		private bool ColumnExist( String sTableName ,
		                          String sMySchemaName ,
		                          String sMyColumnName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P001744 */
			pr_default.execute(42, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(42) != 101) )
			{
				tablename = P001744_Atablename[0];
				ntablename = P001744_ntablename[0];
				schemaname = P001744_Aschemaname[0];
				nschemaname = P001744_nschemaname[0];
				columnname = P001744_Acolumnname[0];
				ncolumnname = P001744_ncolumnname[0];
				tabid = P001744_Atabid[0];
				ntabid = P001744_ntabid[0];
				tabid1 = P001744_Atabid1[0];
				ntabid1 = P001744_ntabid1[0];
				returnValue = true;
				pr_default.readNext(42);
			}
			pr_default.close(42);
			return returnValue ;
		}

		/// <summary>
		/// Registers blocks 1 to 45, each named "Reorganize" followed by a table name. Blocks 1 to
		/// 44 follow the order of the tests in PreviousCheck, with block 18 for WFNumerator. Block
		/// 45, ReorganizeDWFInstance, has no matching test in PreviousCheck. The numbers and names
		/// are passed together, so a new block needs both a new number and its name.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit(1,"ReorganizeDWFItems") ;
			ReorgExecute.RegisterBlockForSubmit(2,"ReorganizeWFInstPrc") ;
			ReorgExecute.RegisterBlockForSubmit(3,"ReorganizeDWFRoles") ;
			ReorgExecute.RegisterBlockForSubmit(4,"ReorganizeDWFUsrRoles") ;
			ReorgExecute.RegisterBlockForSubmit(5,"ReorganizeWFAttMap") ;
			ReorgExecute.RegisterBlockForSubmit(6,"ReorganizeWFAttributes") ;
			ReorgExecute.RegisterBlockForSubmit(7,"ReorganizeWFCategProc") ;
			ReorgExecute.RegisterBlockForSubmit(8,"ReorganizeWFCnfRoles") ;
			ReorgExecute.RegisterBlockForSubmit(9,"ReorganizeWFCnfTasks") ;
			ReorgExecute.RegisterBlockForSubmit(10,"ReorganizeWFDocRol") ;
			ReorgExecute.RegisterBlockForSubmit(11,"ReorganizeWFDocRo1") ;
			ReorgExecute.RegisterBlockForSubmit(12,"ReorganizeWFDocTskRol") ;
			ReorgExecute.RegisterBlockForSubmit(13,"ReorganizeWFDocTs1") ;
			ReorgExecute.RegisterBlockForSubmit(14,"ReorganizeWFDoc") ;
			ReorgExecute.RegisterBlockForSubmit(15,"ReorganizeWFNet") ;
			ReorgExecute.RegisterBlockForSubmit(16,"ReorganizeWFNet1") ;
			ReorgExecute.RegisterBlockForSubmit(17,"ReorganizeWFNet2") ;
			ReorgExecute.RegisterBlockForSubmit(18,"ReorganizeWFNumerator") ;
			ReorgExecute.RegisterBlockForSubmit(19,"ReorganizeWFPrcAttributes") ;
			ReorgExecute.RegisterBlockForSubmit(20,"ReorganizeWFPrcComments") ;
			ReorgExecute.RegisterBlockForSubmit(21,"ReorganizeWFProcess") ;
			ReorgExecute.RegisterBlockForSubmit(22,"ReorganizeWFPrcXML") ;
			ReorgExecute.RegisterBlockForSubmit(23,"ReorganizeWFProjProcess") ;
			ReorgExecute.RegisterBlockForSubmit(24,"ReorganizeWFRoles") ;
			ReorgExecute.RegisterBlockForSubmit(25,"ReorganizeWFRH1") ;
			ReorgExecute.RegisterBlockForSubmit(26,"ReorganizeWFRH") ;
			ReorgExecute.RegisterBlockForSubmit(27,"ReorganizeWFTask") ;
			ReorgExecute.RegisterBlockForSubmit(28,"ReorganizeWFTask1") ;
			ReorgExecute.RegisterBlockForSubmit(29,"ReorganizeWFTask2") ;
			ReorgExecute.RegisterBlockForSubmit(30,"ReorganizeWFTask3") ;
			ReorgExecute.RegisterBlockForSubmit(31,"ReorganizeWFTask4") ;
			ReorgExecute.RegisterBlockForSubmit(32,"ReorganizeWFTaskApp") ;
			ReorgExecute.RegisterBlockForSubmit(33,"ReorganizeWFTaskAppMap") ;
			ReorgExecute.RegisterBlockForSubmit(34,"ReorganizeWFTaskAttributes") ;
			ReorgExecute.RegisterBlockForSubmit(35,"ReorganizeWFRoles1") ;
			ReorgExecute.RegisterBlockForSubmit(36,"ReorganizeWFURRst") ;
			ReorgExecute.RegisterBlockForSubmit(37,"ReorganizeWFUsers") ;
			ReorgExecute.RegisterBlockForSubmit(38,"ReorganizeWFURR") ;
			ReorgExecute.RegisterBlockForSubmit(39,"ReorganizeWFWorklist") ;
			ReorgExecute.RegisterBlockForSubmit(40,"ReorganizeWFWrkItems") ;
			ReorgExecute.RegisterBlockForSubmit(41,"ReorganizeDWFInstanceActive") ;
			ReorgExecute.RegisterBlockForSubmit(42,"ReorganizeDWFInstanceActiveDays") ;
			ReorgExecute.RegisterBlockForSubmit(43,"ReorganizeDWFItemsActive") ;
			ReorgExecute.RegisterBlockForSubmit(44,"ReorganizeDWFItemsActDays") ;
			// This is the only block whose table is neither required nor forbidden by
			// PreviousCheck.
			ReorgExecute.RegisterBlockForSubmit(45,"ReorganizeDWFInstance") ;
		}

		/// <summary>
		/// The body is empty, so this step adds no blocks to what ExecuteOnlyTablesReorganization
		/// registered.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Blocks must be registered before SubmitAll is called. SetOnlyOneThread is called between
		/// registration and submission, so the setting is in place when the 45 registered blocks
		/// are submitted.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SetOnlyOneThread();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Table precedence is set before ris precedence. Both calls run on every invocation, with
		/// no test between them.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

	}
}
