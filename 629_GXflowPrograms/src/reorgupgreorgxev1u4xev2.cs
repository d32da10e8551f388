/*
 * Checks a database schema before a reorganization step is allowed to run. PreviousCheck goes
 * through a fixed list of workflow tables in the configured schema. It requires one group of
 * tables to be present and a second group to be absent, stops at the first mismatch, and records a
 * localized message through SetCheckError. Each table test calls tableexist, which runs a prepared
 * cursor on pr_default with the table and schema names and reports whether any row came back.
 * ColumnExist does the same for a single column through a second cursor. Both helpers overwrite
 * shared fields such as tablename and schemaname as they read rows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Reorg;
using GeneXus;
using GeneXus.Db;
using GeneXus.Cryptography;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Returns true when checking is skipped or every test passes, and false at the first
		/// failed test. The tests run in a fixed order, so only the first problem is reported and
		/// no tables after it are checked.
		/// </summary>
		private bool PreviousCheck( )
		{
			// When MustRunCheck is false, the method succeeds at once without any database query.
			if ( ! MustRunCheck() )
			{
				return true ;
			}
			// Concatenating empty strings around GXflowDBSchema gives the schema name itself, or
			// an empty string if it is null. This one value is passed as the schema to every
			// existence test below.
			sSchemaVar = "" + GXflowDBSchema + "" ;
			// This starts the group of tables that must already exist. If one is missing, its name
			// is put into the GXM_table_not_exist message and the method returns false. For
			// example, if DWFInstance exists but DWFItems does not, the error names DWFItems and
			// none of the later tables are checked.
			if ( ! tableexist(StringUtil.RTrim( "DWFInstance"), sSchemaVar) )
			{
				// The error text comes from the resource manager, so the wording follows the
				// active language. The table name is passed as the single format argument.
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFInstance"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "DWFItems"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFItems"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFInstPrc"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFInstPrc"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "DWFUsers"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFUsers"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "DWFUsrRoles"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFUsrRoles"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAApp"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAApp"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAAudCon"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAAudCon"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAConMd"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAConMd"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAConMdMV"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAConMdMV"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAConMdV"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAConMdV"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CACtyp"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CACtyp"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CACtypMd"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CACtypMd"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CACvtFleExt"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CACvtFleExt"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAEstate"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAEstate"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAFleExt"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAFleExt"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAMtdta"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAMtdta"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CAMtdtaV"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CAMtdtaV"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CATpl"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CATpl"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "CATypes"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"CATypes"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFApp"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFApp"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFCategories"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCategories"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFEngine"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFEngine"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFEvents"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFEvents"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFEvnAss"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFEvnAss"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFFailAut"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFFailAut"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFLog"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFLog"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFPasswords"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPasswords"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFPIRstUsers"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPIRstUsers"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFProcess"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProcess"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFProjObjects"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFProjObjects"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFRoles"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRoles"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFRstMgr"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRstMgr"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFSessions"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFSessions"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFTask"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFTask"}) );
				return false ;
			}
			// WFRoles1 and WFUsers1 are checked separately from WFRoles and WFUsers. The check
			// passes only if both tables of each pair exist.
			if ( ! tableexist(StringUtil.RTrim( "WFRoles1"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRoles1"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFURRst"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFURRst"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFUsers"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFUsers1"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers1"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFURR"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFURR"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFUsrPref"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrPref"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFUsrVFld"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrVFld"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFUsrVisPrefGrp"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrVisPrefGrp"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFWorklist"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFWorklist"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFWrkItems"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFWrkItems"}) );
				return false ;
			}
			if ( ! tableexist(StringUtil.RTrim( "WFWrkUsers"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFWrkUsers"}) );
				return false ;
			}
			// From here the test is reversed: these tables must not exist yet. Finding one fails
			// the check with GXM_table_exist instead of GXM_table_not_exist.
			if ( tableexist(StringUtil.RTrim( "WFTaskAppMap"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFTaskAppMap"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFTaskApp"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFTaskApp"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFRule"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFRule"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFPrcXML"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFPrcXML"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFNotTpl1"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFNotTpl1"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFNotTpl"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFNotTpl"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFNotifications"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFNotifications"}) );
				return false ;
			}
			if ( tableexist(StringUtil.RTrim( "WFEvnLisParams"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFEvnLisParams"}) );
				return false ;
			}
			// WFAppParm is the last table that must be absent. If it is found, the earlier
			// required tables and absent tables have all already passed.
			if ( tableexist(StringUtil.RTrim( "WFAppParm"), sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFAppParm"}) );
				return false ;
			}
			// This is reached only when every required table was found and none of the tables that
			// must be absent was found.
			return true ;
		}

		/// <summary>
		/// Reports whether the cursor finds at least one row for the given table name and schema
		/// name. The result starts as false and becomes true on the first row read, so zero rows
		/// give false and several rows still give true.
		/// </summary>
		private bool tableexist( string sTableName ,
		                         string sMySchemaName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P001A47 */
			pr_default.execute(45, new Object[] {sTableName, sMySchemaName});
			// A status of 101 marks the end of the result set. The loop body runs once per
			// returned row.
			while ( (pr_default.getStatus(45) != 101) )
			{
				// Each row's values are copied from the first slot of the result buffers into
				// shared fields, together with their null indicators. After the call, these fields
				// hold the last row read.
				tablename = P001A47_Atablename[0];
				ntablename = P001A47_ntablename[0];
				schemaname = P001A47_Aschemaname[0];
				nschemaname = P001A47_nschemaname[0];
				returnValue = true;
				// The cursor keeps advancing until the end of the result set, even though the
				// first row has already decided the result.
				pr_default.readNext(45);
			}
			// Cursor 45 is closed whether or not a row was found, before the result is returned.
			pr_default.close(45);
			return returnValue ;
		}

		/// <summary>
		/// Works like tableexist but tests for one column, using cursor 46 with table, schema and
		/// column names in that order. It returns true if the query yields any row.
		/// </summary>
		private bool ColumnExist( string sTableName ,
		                          string sMySchemaName ,
		                          string sMyColumnName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P001B48 */
			pr_default.execute(46, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			// As in tableexist, status 101 ends the loop, and an empty result leaves the return
			// value false.
			while ( (pr_default.getStatus(46) != 101) )
			{
				// Besides the table and schema names, each row fills the column name and two table
				// id fields, each with its own null flag. All of them are overwritten on every
				// row.
				tablename = P001B48_Atablename[0];
				ntablename = P001B48_ntablename[0];
				schemaname = P001B48_Aschemaname[0];
				nschemaname = P001B48_nschemaname[0];
				columnname = P001B48_Acolumnname[0];
				ncolumnname = P001B48_ncolumnname[0];
				tabid = P001B48_Atabid[0];
				ntabid = P001B48_ntabid[0];
				tabid1 = P001B48_Atabid1[0];
				ntabid1 = P001B48_ntabid1[0];
				returnValue = true;
				pr_default.readNext(46);
			}
			// Cursor 46 is closed after the loop in every case, whether or not a row was found.
			pr_default.close(46);
			return returnValue ;
		}
	}

}
