/*
 * Rebuilds four workflow tables (WFInstPrc, DWFPrcVersion, DWFTask and WFActions) by building each
 * new layout in a work table and swapping it in under the old name. Each Reorganize method follows
 * the same order: create the work table, run the matching conversion program, drop the old table,
 * rename the work table, add the primary key, then create any indexes. A CREATE that throws is
 * retried once after dropping the object of that name, so a table or index left from an earlier
 * run does not stop the process. Every statement goes through the shared RGZ field, which is
 * replaced for each statement and dropped after it runs, so overlapping calls on one instance
 * would overwrite each other's command. All table and index names are built with
 * GXflowDBSchemaPrefix in front.
 */
using System;
using GeneXus.Data;
using System.Data.SqlClient;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GXflow.Programs {
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Swaps in a new WFInstPrc layout of 28 columns through the work table GXA0011, then
		/// rebuilds its primary key and six secondary indexes.
		/// </summary>
		public  void  ReorganizeWFInstPrc( )
		{
			// Holds each DDL statement in turn. It is reassigned before every GxCommand, so each
			// command sees only its own text.
			System.String sDDL;
			// First attempt at the work table. If the CREATE throws, the catch drops GXA0011 and
			// creates it again.
			try
			{
				// The column list must match what wfinstprcconversion writes. The retry in the
				// catch repeats this exact text, so any column change has to be made in both
				// places. With a prefix of "sch." the statement begins " CREATE TABLE sch.GXA0011
				// (".
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0011 (WFInsPrcId SERIAL8(1) NOT NULL , WFInsPrcSubject CHAR(120) NOT NULL , WFPrcId INT NOT NULL , WFInsLstDoc SMALLINT NOT NULL , WFInsPrcPty SMALLINT NOT NULL , WFInsPrcOwn CHAR(40) NOT NULL , WFInsPrcSta CHAR(1) NOT NULL , WFInsPrcInit DateTime Year to Second NOT NULL , WFInsPrcEnd DateTime Year to Second , WFInsPrcDur DECIMAL( 10) , WFInsPrcOSta SMALLINT NOT NULL , WFInsPrcSbp CHAR(1) NOT NULL , WFInsPrcParURN DECIMAL( 10) NOT NULL , WFInsPrcTskURN DECIMAL( 10) NOT NULL , WFInsPrcNes CHAR(1) NOT NULL , WFInsPrcUrl varchar(254) NOT NULL , WFInsPrcWarn CHAR(1) NOT NULL , WFInsPrcDeadline CHAR(1) NOT NULL , WFInsPrcWrnTime DateTime Year to Second , WFInsPrcDlnTime DateTime Year to Second , WFInsPrcType CHAR(1) NOT NULL , WFInsPrcCal SMALLINT NOT NULL , WFInsPrcAdHoc CHAR(1) , WFInsPrcApted SMALLINT , WFInsPrcMINum SMALLINT , WFInsPrcRootId DECIMAL( 10) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcVerId INT NOT NULL ) IN testpg16  ";
				// The command is built on the default data store's connection. Only the SQL text
				// changes from one statement to the next.
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				// Creates run with GX_NOMASK, unlike the drops, which use GX_MASKDUPKEY. A failed
				// create therefore surfaces as an exception that the catch can handle.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				// Releases the command before RGZ is reassigned for the next statement.
				RGZ.Drop();
			}
			catch(Exception e) { 
				// Recovery path. It drops the existing GXA0011 and then repeats the CREATE
				// unchanged. If that second CREATE throws, the exception is not caught here and
				// the method stops before any conversion.
				sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0011 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				// The drop uses a different mask from the creates. Only the CREATE that follows it
				// is retried.
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Identical to the first CREATE text above. The two must be kept the same.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0011 (WFInsPrcId SERIAL8(1) NOT NULL , WFInsPrcSubject CHAR(120) NOT NULL , WFPrcId INT NOT NULL , WFInsLstDoc SMALLINT NOT NULL , WFInsPrcPty SMALLINT NOT NULL , WFInsPrcOwn CHAR(40) NOT NULL , WFInsPrcSta CHAR(1) NOT NULL , WFInsPrcInit DateTime Year to Second NOT NULL , WFInsPrcEnd DateTime Year to Second , WFInsPrcDur DECIMAL( 10) , WFInsPrcOSta SMALLINT NOT NULL , WFInsPrcSbp CHAR(1) NOT NULL , WFInsPrcParURN DECIMAL( 10) NOT NULL , WFInsPrcTskURN DECIMAL( 10) NOT NULL , WFInsPrcNes CHAR(1) NOT NULL , WFInsPrcUrl varchar(254) NOT NULL , WFInsPrcWarn CHAR(1) NOT NULL , WFInsPrcDeadline CHAR(1) NOT NULL , WFInsPrcWrnTime DateTime Year to Second , WFInsPrcDlnTime DateTime Year to Second , WFInsPrcType CHAR(1) NOT NULL , WFInsPrcCal SMALLINT NOT NULL , WFInsPrcAdHoc CHAR(1) , WFInsPrcApted SMALLINT , WFInsPrcMINum SMALLINT , WFInsPrcRootId DECIMAL( 10) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcVerId INT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs while both the old WFInstPrc and the empty GXA0011 exist. The drop below comes
			// after it, so the old table is still present for the whole conversion.
			new GXflow.Programs.wfinstprcconversion(context ).execute(  );
			// Removes the old table only after the conversion returns. If the conversion throws,
			// this line is never reached and the old table stays.
			sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFInstPrc " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// The new name is written without GXflowDBSchemaPrefix, while the ALTER and the CREATE
			// INDEX statements below use the prefixed name.
			sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0011 TO WFInstPrc " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// The primary key is added only after the converted rows are in place. Any duplicate
			// WFInsPrcId among them would make this ALTER throw, and nothing here catches it.
			sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFInstPrc ADD CONSTRAINT PRIMARY KEY(WFInsPrcId) " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Each index has its own try/catch. A failure on one index is retried after dropping
			// that index name, but a second failure ends the method and skips the indexes after
			// it.
			try
			{
				// Index on the process id column. The prefix is applied to both the index name and
				// the table name.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINST4 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFPrcId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				// Drops any existing IWFINST4 so that the CREATE below can reuse the name.
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINST4 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINST4 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFPrcId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on the owner column, built with the same drop-and-retry pattern as
				// IWFINST4.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on WFInsPrcCal.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcCal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcCal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Despite the U prefix in its name, this is created as a plain index and not a
				// unique one. Repeated WFInsPrcOSta values are allowed.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST1 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOSta ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST1 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST1 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOSta ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on the 120-character subject column.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcSubject ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST2 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST2 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcSubject ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on WFInsPrcParURN.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcParURN ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST3 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcParURN ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Last index in this method. It is reached only if every earlier index step
				// succeeded or was recovered.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST5 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcRootId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST5 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST5 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcRootId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same swap pattern for DWFPrcVersion, using work table GXA0012. This table has three
		/// columns and no secondary indexes.
		/// </summary>
		public  void  ReorganizeDWFPrcVersion( )
		{
			System.String sDDL;
			try
			{
				// The columns here must match what dwfprcversionconversion fills in. The text is
				// repeated in the catch and must stay the same there.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0012 (DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFVerDsc CHAR(20) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0012 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0012 (DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFVerDsc CHAR(20) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs between the work-table create and the drop of DWFPrcVersion, so the old table
			// still exists while it runs.
			new GXflow.Programs.dwfprcversionconversion(context ).execute(  );
			sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFPrcVersion " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// The target name has no schema prefix, as in the other renames.
			sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0012 TO DWFPrcVersion " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// A composite key. Rows ("A", 1) and ("A", 2) may both exist, but two rows ("A", 1)
			// make this ALTER fail after the old table has already been dropped.
			sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "DWFPrcVersion ADD CONSTRAINT PRIMARY KEY(DWFPrcName, DWFPrcVerId) " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Swaps in the new DWFTask layout through GXA0018. The key extends the process-version key
		/// with a task code.
		/// </summary>
		public  void  ReorganizeDWFTask( )
		{
			System.String sDDL;
			try
			{
				// Four NOT NULL columns. The first two repeat the DWFPrcVersion key columns with
				// the same types.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0018 (DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFTaskName CHAR(100) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0018 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0018 (DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFTaskName CHAR(100) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs after GXA0018 exists and before DWFTask is dropped.
			new GXflow.Programs.dwftaskconversion(context ).execute(  );
			// The old table is gone from here on. A failure in the rename or the ALTER leaves only
			// GXA0018.
			sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFTask " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0018 TO DWFTask " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Three-part key. Task code 1 may occur once per (name, version) pair, so ("A", 1, 1)
			// and ("A", 2, 1) can both exist.
			sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "DWFTask ADD CONSTRAINT PRIMARY KEY(DWFPrcName, DWFPrcVerId, DWFTaskCod) " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}
		/// <summary>
		/// Swaps in the new WFActions layout through GXA0044. It then adds the primary key on
		/// WFActId and one index on WFActIconId.
		/// </summary>
		public  void  ReorganizeWFActions( )
		{
			System.String sDDL;
			try
			{
				// WFActAccLvl and WFActIconId are the only nullable columns. The retry in the
				// catch repeats this text.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0044 (WFActId CHAR(100) NOT NULL , WFActDsc CHAR(254) NOT NULL , WFActAccLvl SMALLINT , WFActName CHAR(100) NOT NULL , WFActObj CHAR(255) NOT NULL , WFActBch SMALLINT NOT NULL , WFActAplSel SMALLINT NOT NULL , WFActMulSel SMALLINT NOT NULL , WFActIconId DECIMAL( 10) ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0044 " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0044 (WFActId CHAR(100) NOT NULL , WFActDsc CHAR(254) NOT NULL , WFActAccLvl SMALLINT , WFActName CHAR(100) NOT NULL , WFActObj CHAR(255) NOT NULL , WFActBch SMALLINT NOT NULL , WFActAplSel SMALLINT NOT NULL , WFActMulSel SMALLINT NOT NULL , WFActIconId DECIMAL( 10) ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs while the old WFActions and the empty GXA0044 both exist.
			new GXflow.Programs.wfactionsconversion(context ).execute(  );
			sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFActions " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			sDDL = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0044 TO WFActions " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// A duplicate WFActId in the converted rows makes this ALTER throw. The index step
			// below is then skipped.
			sDDL = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFActions ADD CONSTRAINT PRIMARY KEY(WFActId) " ;
			RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			try
			{
				// Index on WFActIconId, a nullable column, created after the primary key.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFACTIONS ON " + GXflowDBSchemaPrefix + "WFActions (WFActIconId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch(Exception e) { 
				// Drops an existing IWFACTIONS so that the CREATE can be retried. A second failure
				// propagates out of the method.
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFACTIONS " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFACTIONS ON " + GXflowDBSchemaPrefix + "WFActions (WFActIconId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sDDL, this.dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
	}
}
