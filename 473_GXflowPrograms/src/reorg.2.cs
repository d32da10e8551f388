/*
 * Rebuilds six workflow tables (WFProcess, WFPrcXML, WFProjProcess, WFRoles, WFRH1 and WFRH), one
 * method per table, all following the same sequence. Each method creates a staging table named
 * GXA01nn with the new column layout, runs that table's conversion program, drops the old table,
 * renames the staging table to the old name, adds the primary key, and then creates any secondary
 * indexes. Every SQL statement is built by prefixing object names with GXflowDBSchemaPrefix and
 * runs through the shared RGZ command field against dsDefault. RGZ is overwritten for every
 * statement, so each command is executed and then has Drop called on it before the next one is
 * built.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
namespace GXflow.Programs {
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Order matters here: the staging table must exist before wfprocessconversion runs.
		/// WFProcess is dropped only after that conversion returns. The key and indexes are added
		/// only after the rename, so they land on the final table name.
		/// </summary>
		public void ReorganizeWFProcess() {
			string stmt;
			 try 
			{
				 // The prefix is joined directly to the object name. For example, with a prefix of
				 // "wf." the statement creates wf.GXA0111. WFPrcXML is declared TEXT NOT NULL, and
				 // the whole layout, including the IN clause, is repeated word for word in the
				 // catch branch, so a change to the schema must be made in both places.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0111 (WFPrcId INT NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated DateTime Year to Second NOT NULL , WFPrcUpdated DateTime Year to Second NOT NULL , WFPrcAuthor CHAR(40) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy DECIMAL( 7, 1) NOT NULL , WFPrcEstDur DECIMAL( 10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn DECIMAL( 7, 1) NOT NULL , WFPrcDln DECIMAL( 7, 1) NOT NULL , WFPrcIncPty SMALLINT , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(40) , WFCalId SMALLINT , WFPrcAbortApp CHAR(100) , WFPrcVerId SMALLINT NOT NULL , WFPrcXML TEXT NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst SMALLINT ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				// Creates run with GX_NOMASK, so a failure here raises an exception and control
				// moves to the catch branch.
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 // This branch runs only when the first create threw. It drops GXA0111 so that a
				 // second create can succeed if a table by that name is left in place.
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0111 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				// The drop uses GX_MASKOBJEXIST in place of GX_NOMASK, unlike the creates. It is
				// the only mask that differs between the two kinds of statement.
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 // The retry has no catch of its own, so if this second create also throws, the
				 // exception leaves the method before the conversion or any drop runs.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0111 (WFPrcId INT NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated DateTime Year to Second NOT NULL , WFPrcUpdated DateTime Year to Second NOT NULL , WFPrcAuthor CHAR(40) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy DECIMAL( 7, 1) NOT NULL , WFPrcEstDur DECIMAL( 10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn DECIMAL( 7, 1) NOT NULL , WFPrcDln DECIMAL( 7, 1) NOT NULL , WFPrcIncPty SMALLINT , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(40) , WFCalId SMALLINT , WFPrcAbortApp CHAR(100) , WFPrcVerId SMALLINT NOT NULL , WFPrcXML TEXT NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst SMALLINT ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// At this point both the old WFProcess table and GXA0111 exist. If execute throws, the
			// old table is never dropped, because the DROP below is reached only after execute
			// returns.
			new wfprocessconversion( context).execute();
			 // Like the staging-table drop, this uses GX_MASKOBJEXIST and has no try around it.
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProcess ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // After the rename, GXA0111 no longer exists under its staging name. Every later
			 // statement in this method therefore addresses WFProcess.
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0111 TO " + GXflowDBSchemaPrefix + "WFProcess ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // The primary key is added after the data has been loaded and renamed. If the
			 // converted data holds two rows with the same WFPrcId, this statement fails and the
			 // exception propagates, because it has no try around it.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProcess ADD CONSTRAINT PRIMARY KEY(WFPrcId) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			// Each secondary index uses the same pattern as the table: try the create, and on any
			// exception drop the index and create it once more.
			try 
			{
				 // The unique key spans project, name and version. Two rows for process "A" in the
				 // same project with versions 1 and 2 are accepted, but a second row with version
				 // 1 is rejected.
				 stmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 // The index is dropped by name with GX_MASKOBJEXIST, matching the handling of the
				 // staging table above.
				 stmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 // The retried create is not guarded, so a second failure, such as duplicate
				 // (project, name, version) data, propagates to the caller.
				 stmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			try 
			{
				 // This is a non-unique index on WFCalId. WFCalId is a nullable SMALLINT in the
				 // table definition, so repeated and null values are allowed.
				 stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
		}
		/// <summary>
		/// Follows the same staging, convert, drop, rename and primary-key sequence as
		/// ReorganizeWFProcess. It creates no secondary indexes.
		/// </summary>
		public void ReorganizeWFPrcXML() {
			string stmt;
			 try 
			{
				 // Each row holds one piece of a process's XML, identified by WFPrcId and the
				 // sequence number WFPrcXMLSeq.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0112 (WFPrcId INT NOT NULL , WFPrcXMLSeq SMALLINT NOT NULL , WFPrcXMLData TEXT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0112 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0112 (WFPrcId INT NOT NULL , WFPrcXMLSeq SMALLINT NOT NULL , WFPrcXMLData TEXT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// Runs while GXA0112 and the old WFPrcXML both exist. The old table is dropped only
			// after this call returns.
			new wfprcxmlconversion( context).execute();
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPrcXML ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // The rename must come before the ALTER below, because the ALTER names WFPrcXML
			 // rather than GXA0112.
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0112 TO " + GXflowDBSchemaPrefix + "WFPrcXML ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // The composite key allows several rows per process. For example, (7,1) and (7,2) are
			 // both accepted, while a second (7,1) makes this statement fail.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFPrcXML ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFPrcXMLSeq) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
		}
		/// <summary>
		/// Follows the same sequence for WFProjProcess. It has a composite primary key and no
		/// secondary indexes.
		/// </summary>
		public void ReorganizeWFProjProcess() {
			string stmt;
			 try 
			{
				 // WFPrjName is CHAR(100) here, while the WFProcess staging layout declares
				 // WFPrcPrjName as CHAR(50). A maintainer changing either width should compare
				 // both definitions.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0115 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer INT NOT NULL , WFPrjPrcLstVer INT NOT NULL , WFPrjPrcNumLstVer SMALLINT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0115 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0115 (WFPrjName CHAR(100) NOT NULL , WFPrjPrcName CHAR(50) NOT NULL , WFPrjPrcActVer INT NOT NULL , WFPrjPrcLstVer INT NOT NULL , WFPrjPrcNumLstVer SMALLINT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// The conversion runs between the creation of GXA0115 and the drop of WFProjProcess,
			// like the other methods.
			new wfprojprocessconversion( context).execute();
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProjProcess ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0115 TO " + GXflowDBSchemaPrefix + "WFProjProcess ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // The key is the pair (WFPrjName, WFPrjPrcName), so the same process name may appear
			 // once under each project.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProjProcess ADD CONSTRAINT PRIMARY KEY(WFPrjName, WFPrjPrcName) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
		}
		/// <summary>
		/// Follows the same sequence for WFRoles, adding the primary key on WFRolCod and then a
		/// unique index on the role description.
		/// </summary>
		public void ReorganizeWFRoles() {
			string stmt;
			 try 
			{
				 // All four columns are NOT NULL, so the conversion must supply a value for every
				 // column of every row, or the inserts into GXA0116 are refused.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0116 (WFRolCod INT NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(40) NOT NULL , WFRolExtId CHAR(100) NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0116 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0116 (WFRolCod INT NOT NULL , WFRolDsc CHAR(100) NOT NULL , WFRolUID CHAR(40) NOT NULL , WFRolExtId CHAR(100) NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// The old WFRoles table still exists while this runs. It is dropped right after the
			// call returns.
			new wfrolesconversion( context).execute();
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRoles ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0116 TO " + GXflowDBSchemaPrefix + "WFRoles ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // WFRolCod alone is the key, so each role code may appear only once in the converted
			 // data.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRoles ADD CONSTRAINT PRIMARY KEY(WFRolCod) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			try 
			{
				 // Uniqueness on WFRolDsc means two roles sharing the same description cannot
				 // coexist. If the converted data holds such a pair, both the first create and the
				 // retried create fail, and the second failure leaves the method.
				 stmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "WFROL1 ON " + GXflowDBSchemaPrefix + "WFRoles (WFRolDsc ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP INDEX " + GXflowDBSchemaPrefix + "WFROL1 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "WFROL1 ON " + GXflowDBSchemaPrefix + "WFRoles (WFRolDsc ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
		}
		/// <summary>
		/// Follows the same sequence for WFRH1, a single-column table keyed by WFParRolCod, with no
		/// secondary indexes.
		/// </summary>
		public void ReorganizeWFRH1() {
			string stmt;
			 try 
			{
				 // The staging table has one column, so its primary key allows each WFParRolCod
				 // only once.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0117 (WFParRolCod INT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0117 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0117 (WFParRolCod INT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// The conversion runs after GXA0117 exists and before WFRH1 is dropped. An exception
			// from it leaves WFRH1 and GXA0117 both in place.
			new wfrh1conversion( context).execute();
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRH1 ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0117 TO " + GXflowDBSchemaPrefix + "WFRH1 ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // This is the last statement of the method, and it is not wrapped in try. A duplicate
			 // WFParRolCod makes it throw to the caller.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRH1 ADD CONSTRAINT PRIMARY KEY(WFParRolCod) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
		}
		/// <summary>
		/// Follows the same sequence for WFRH, which pairs a parent role code with a child role
		/// code, and adds an index on the child column.
		/// </summary>
		public void ReorganizeWFRH() {
			string stmt;
			 try 
			{
				 // Both columns are INT NOT NULL, so every converted row needs both a parent and a
				 // child code.
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0118 (WFParRolCod INT NOT NULL , WFChiRolCod INT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0118 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0118 (WFParRolCod INT NOT NULL , WFChiRolCod INT NOT NULL ) IN testpg16  ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			// Called between creating GXA0118 and dropping WFRH, matching the order used by the
			// other methods.
			new wfrhconversion( context).execute();
			 stmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRH ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 stmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0118 TO " + GXflowDBSchemaPrefix + "WFRH ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			 // The key is the (parent, child) pair. Parent 1 may be linked to children 2 and 3,
			 // but the link (1,2) may appear only once.
			 stmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRH ADD CONSTRAINT PRIMARY KEY(WFParRolCod, WFChiRolCod) ";
			 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
			RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ. ExecuteStmt() ;
			RGZ. Drop() ;
			try 
			{
				 // The primary key leads with WFParRolCod, so this separate non-unique index on
				 // WFChiRolCod covers lookups by child code. It uses the same try, drop and
				 // recreate pattern as the other indexes.
				 stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFRH3 ON " + GXflowDBSchemaPrefix + "WFRH (WFChiRolCod ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
			catch ( Exception ) 
			{
				 stmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFRH3 ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_MASKOBJEXIST |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
				 stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFRH3 ON " + GXflowDBSchemaPrefix + "WFRH (WFChiRolCod ) ";
				 RGZ   = new GxCommand( dsDefault.Db,  stmt, dsDefault, 0, true, false, null) ;
				RGZ. ErrorMask = GxErrorMask.GX_NOMASK |  GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ. ExecuteStmt() ;
				RGZ. Drop() ;
			}
		}
	}
}
