/*
 * Builds the GXflow data-warehouse reference tables by sending fixed DDL text through the default
 * data store. These cover years, months, year-month pairs, projects, processes, process versions,
 * tasks, users, roles, user-role links, statuses and a parameter row. Each method tries CREATE
 * TABLE, and if that throws for any reason it issues DROP TABLE and then the same CREATE again, so
 * an existing table ends up empty and rebuilt with this column layout. Three methods follow the
 * table with a secondary index handled the same way, and the index step runs only if the table
 * step raised no exception. Every statement is prefixed with GXflowDBSchemaPrefix and runs through
 * the shared RGZ command field, which is replaced for each statement and released with Drop.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// reorg
	/// </summary>
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates the year-month table keyed by the pair (DWYearId, DWMonthId), then an index on
		/// DWMonthId alone. The pair key allows one row per month of each year: (Y, 3) and (Y+1, 3)
		/// both fit, but a second (Y, 3) is rejected.
		/// </summary>
		public void CreateDWFYearMonth()
		{
			string sDDLStatement ;
			try
			{
				// The schema prefix is joined directly before the table name with no separator
				// added, so a prefix "wf." gives "wf.DWFYearMonth" while "wf" would give
				// "wfDWFYearMonth".
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFYearMonth (DWYearId NUMERIC(4) NOT NULL , DWMonthId NUMERIC(2) NOT NULL , DWYearMonthDsc CHAR(20) NOT NULL , PRIMARY KEY(DWYearId, DWMonthId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				// Any exception from ExecuteStmt here sends control to the catch block below, not
				// only an error saying the table already exists.
				RGZ.ExecuteStmt();
				// Drop releases this command before RGZ is pointed at a new one, and each
				// statement gets a fresh GxCommand.
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Recovery path: the table is dropped along with all its rows and then created
				// again from the identical statement. Neither statement here is wrapped, so if the
				// drop or the second create throws, the exception leaves the method and the index
				// step below never runs.
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFYearMonth " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This text must match the statement in the try block exactly. Changing a column
				// in only one copy would give different layouts depending on whether the first
				// attempt failed.
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFYearMonth (DWYearId NUMERIC(4) NOT NULL , DWMonthId NUMERIC(2) NOT NULL , DWYearMonthDsc CHAR(20) NOT NULL , PRIMARY KEY(DWYearId, DWMonthId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index step runs in its own try, so a failure here does not undo the table, which
			// already exists by this point.
			try
			{
				// The primary key begins with DWYearId, so this index gives a separate access path
				// on DWMonthId, the second key column. The index name gets the same prefix as the
				// table.
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWYEAR1 ON " + GXflowDBSchemaPrefix + "DWFYearMonth (DWMonthId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// DROP INDEX names only the index, not its table, and then the create is repeated.
				// An exception from either statement is not caught here.
				sDDLStatement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWYEAR1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWYEAR1 ON " + GXflowDBSchemaPrefix + "DWFYearMonth (DWMonthId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the year lookup table keyed by DWYearId, with no extra index. NUMERIC(4) limits
		/// the key to four digits, up to 9999, and DWYearDsc is CHAR(4), wide enough for a
		/// four-digit year written as text.
		/// </summary>
		public void CreateDWFYear()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFYear (DWYearId NUMERIC(4) NOT NULL , DWYearDsc CHAR(4) NOT NULL , PRIMARY KEY(DWYearId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFYear " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFYear (DWYearId NUMERIC(4) NOT NULL , DWYearDsc CHAR(4) NOT NULL , PRIMARY KEY(DWYearId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the table linking projects to processes, keyed by the name pair (DWWFPrjName,
		/// DWWFPrcName), followed by an index on the process name. A project can list many
		/// processes and a process can appear under many projects, but each pair appears only once.
		/// </summary>
		public void CreateDWFWFProjProcess()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFWFProjProcess (DWWFPrjName CHAR(100) NOT NULL , DWWFPrcName CHAR(100) NOT NULL , PRIMARY KEY(DWWFPrjName, DWWFPrcName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFWFProjProcess " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFWFProjProcess (DWWFPrjName CHAR(100) NOT NULL , DWWFPrcName CHAR(100) NOT NULL , PRIMARY KEY(DWWFPrjName, DWWFPrcName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The composite key leads with the project name, so this index supports finding
				// rows by process name alone.
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWWFPROJPROCESS1 ON " + GXflowDBSchemaPrefix + "DWFWFProjProcess (DWWFPrcName ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Uses the same drop-then-recreate recovery as the table step, and failures here
				// propagate to the caller.
				sDDLStatement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWWFPROJPROCESS1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWWFPROJPROCESS1 ON " + GXflowDBSchemaPrefix + "DWFWFProjProcess (DWWFPrcName ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the role-user link table keyed by (DWWFRolCod, DWWFUsrCod), then an index on the
		/// user code. The user code is CHAR(30) and the role code NUMERIC(4), the same types as the
		/// keys of the users and roles tables. The DDL declares no foreign keys, so the database
		/// does not enforce that matching rows exist.
		/// </summary>
		public void CreateDWFUsrRoles()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWWFRolCod NUMERIC(4) NOT NULL , DWWFUsrCod CHAR(30) NOT NULL , PRIMARY KEY(DWWFRolCod, DWWFUsrCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFUsrRoles " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWWFRolCod NUMERIC(4) NOT NULL , DWWFUsrCod CHAR(30) NOT NULL , PRIMARY KEY(DWWFRolCod, DWWFUsrCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// A lookup of all roles for one user cannot use the key's leading role column, so
				// the user column gets its own index.
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 ON " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWWFUsrCod ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWUSRROLES1 ON " + GXflowDBSchemaPrefix + "DWFUsrRoles (DWWFUsrCod ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the users table keyed by the 30-character user code, with a 30-character name
		/// and no secondary index.
		/// </summary>
		public void CreateDWFUsers()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFUsers (DWWFUsrCod CHAR(30) NOT NULL , DWWFUsrName CHAR(30) NOT NULL , PRIMARY KEY(DWWFUsrCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFUsers " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFUsers (DWWFUsrCod CHAR(30) NOT NULL , DWWFUsrName CHAR(30) NOT NULL , PRIMARY KEY(DWWFUsrCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the task table keyed by process name, process version and task code, so task
		/// numbers are scoped per version. Task 1 of version 1 and task 1 of version 2 of the same
		/// process are distinct rows. No secondary index follows.
		/// </summary>
		public void CreateDWFTask()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFTask (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcVerId NUMERIC(4) NOT NULL , DWWFTaskCod NUMERIC(4) NOT NULL , DWWFTaskName CHAR(100) NOT NULL , PRIMARY KEY(DWWFPrcName, DWWFPrcVerId, DWWFTaskCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFTask " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFTask (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcVerId NUMERIC(4) NOT NULL , DWWFTaskCod NUMERIC(4) NOT NULL , DWWFTaskName CHAR(100) NOT NULL , PRIMARY KEY(DWWFPrcName, DWWFPrcVerId, DWWFTaskCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the status table keyed by a 30-character text id, with a description of up to
		/// 254 characters.
		/// </summary>
		public void CreateDWFSts()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFSts (DWStsId CHAR(30) NOT NULL , DWStsDsc CHAR(254) NOT NULL , PRIMARY KEY(DWStsId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFSts " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFSts (DWStsId CHAR(30) NOT NULL , DWStsDsc CHAR(254) NOT NULL , PRIMARY KEY(DWStsId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the roles table keyed by a numeric code of up to four digits, with a
		/// 50-character description.
		/// </summary>
		public void CreateDWFRoles()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFRoles (DWWFRolCod NUMERIC(4) NOT NULL , DWWFRolDsc CHAR(50) NOT NULL , PRIMARY KEY(DWWFRolCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFRoles " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFRoles (DWWFRolCod NUMERIC(4) NOT NULL , DWWFRolDsc CHAR(50) NOT NULL , PRIMARY KEY(DWWFRolCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the projects table keyed by a 100-character project name, with the description
		/// held in CHAR(254).
		/// </summary>
		public void CreateDWFProject()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFProject (DWWFPrjName CHAR(100) NOT NULL , DWWFPrjDsc CHAR(254) NOT NULL , PRIMARY KEY(DWWFPrjName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFProject " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFProject (DWWFPrjName CHAR(100) NOT NULL , DWWFPrjDsc CHAR(254) NOT NULL , PRIMARY KEY(DWWFPrjName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the processes table keyed by the 100-character process name. This width matches
		/// DWWFPrcName in the task, version and project-process tables.
		/// </summary>
		public void CreateDWFProcess()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFProcess (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcDsc CHAR(254) NOT NULL , PRIMARY KEY(DWWFPrcName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFProcess " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFProcess (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcDsc CHAR(254) NOT NULL , PRIMARY KEY(DWWFPrcName))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the process-version table keyed by (DWWFPrcName, DWWFPrcVerId), so each process
		/// can hold versions numbered with up to four digits, each with a 20-character description.
		/// </summary>
		public void CreateDWFPrcVersion()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFPrcVersion (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcVerId NUMERIC(4) NOT NULL , DWWFVerDsc CHAR(20) NOT NULL , PRIMARY KEY(DWWFPrcName, DWWFPrcVerId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFPrcVersion " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFPrcVersion (DWWFPrcName CHAR(100) NOT NULL , DWWFPrcVerId NUMERIC(4) NOT NULL , DWWFVerDsc CHAR(20) NOT NULL , PRIMARY KEY(DWWFPrcName, DWWFPrcVerId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the parameter table, whose key DWParId is NUMERIC(1), allowing at most one row
		/// per single-digit id. Each row carries a TIMESTAMP value in DWParFch that may not be
		/// null.
		/// </summary>
		public void CreateDWFParam()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFParam (DWParId NUMERIC(1) NOT NULL , DWParFch TIMESTAMP NOT NULL , PRIMARY KEY(DWParId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFParam " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFParam (DWParId NUMERIC(1) NOT NULL , DWParFch TIMESTAMP NOT NULL , PRIMARY KEY(DWParId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the month lookup table keyed by a two-digit month id with a 20-character
		/// description. DWFYearMonth uses the same NUMERIC(2) type for its DWMonthId column.
		/// </summary>
		public void CreateDWFMonth()
		{
			string sDDLStatement ;
			try
			{
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFMonth (DWMonthId NUMERIC(2) NOT NULL , DWMonthDsc CHAR(20) NOT NULL , PRIMARY KEY(DWMonthId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// As in every method here, reaching this catch discards any month rows already
				// stored, because the table is dropped before it is created again.
				sDDLStatement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFMonth " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDLStatement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFMonth (DWMonthId NUMERIC(2) NOT NULL , DWMonthDsc CHAR(20) NOT NULL , PRIMARY KEY(DWMonthId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStatement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
