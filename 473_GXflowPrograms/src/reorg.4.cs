/*
 * Rebuilds five workflow tables in place. Each new layout is built under a temporary GXA01xx name,
 * a conversion program runs, and the new table then replaces the old one. Every method follows the
 * same sequence: create the temporary table (dropping and recreating it if the first attempt
 * throws), execute the matching conversion class with this reorganization's context, drop the old
 * table, rename the temporary table to the real name, add the primary key, and create any
 * secondary indexes with the same drop-and-retry pattern. All statements go through the one RGZ
 * command field against dsDefault, and each command is executed and dropped before the field is
 * reassigned. Table and index names get GXflowDBSchemaPrefix by plain string concatenation.
 */
using System;
namespace GXflow.Programs {
#pragma warning disable 8632
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Rebuilds WFTask4 with three columns, WFPrcId, WFTaskCod and WFTaskClbRolCod, and all
		/// three together form the primary key.
		/// </summary>
		public void ReorganizeWFTask4( )
		{
			// The same CREATE text appears again in the catch block, so a change to the column
			// list must be made in both places or a retry would build a different layout.
			var stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0131 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskClbRolCod INT NOT NULL ) IN testpg16  ";
			try
			{

				// The command runs on the default data store's connection. GX_NOMASK leaves errors
				// unmasked, so a failed CREATE, for example when a table named GXA0131 already
				// exists, raises an exception and sends control to the catch block.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases this command before RGZ is reassigned for the next statement, and
				// every statement in these methods repeats that pairing.
				RGZ.Drop();
			}
			catch (Exception ex)
			{

				// On the recovery path, the code drops whatever GXA0131 exists and retries the
				// create once. If the retry also throws, nothing here catches it, and the method
				// exits before the conversion runs or WFTask4 is touched.
				stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0131 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				// GX_MASKNOTFOUND masks a not-found error, so this DROP does not stop the retry
				// when GXA0131 is absent because the first create failed for some other reason.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0131 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskClbRolCod INT NOT NULL ) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs after GXA0131 exists and before WFTask4 is dropped, so both
			// tables are present while it executes. Moving this call below the DROP would run it
			// after the old table is gone.
			new GXflow.Programs.wftask4conversion(this.context).execute();
			// Dropping the old table frees its name for the rename below. The not-found mask lets
			// this step pass when WFTask4 does not exist yet.
			stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFTask4 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The rename gives the rebuilt table the old name. With a prefix such as "wf." the
			// statement names wf.GXA0131 and wf.WFTask4, so the prefix must carry its own
			// separator, because nothing is inserted between it and the table name.
			stmt = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0131 TO "+GXflowDBSchemaPrefix+"WFTask4 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The primary key is added only after the rename, so it is created on the table under
			// its final name. Rows left by the conversion with a repeated key would make this
			// statement fail, and GX_NOMASK lets that error surface.
			stmt = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTask4 ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskClbRolCod) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFTaskApp with five columns. The primary key uses four of them and leaves
		/// WFAppUID out, and WFAppUID gets its own index at the end.
		/// </summary>
		public void ReorganizeWFTaskApp( )
		{
			// GXA0132 is the temporary name for this method. Each method uses a distinct GXA01xx
			// name so that the drop in one catch block never removes another method's table.
			var stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0132 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL ) IN testpg16  ";
			try
			{

				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex)
			{

				stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0132 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0132 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL ) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// This follows the same ordering rule as the other methods: the conversion runs
			// between creating GXA0132 and dropping WFTaskApp.
			new GXflow.Programs.wftaskappconversion(this.context).execute();
			stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFTaskApp ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			stmt = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0132 TO "+GXflowDBSchemaPrefix+"WFTaskApp ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Because WFAppUID is not in the key, two rows may share a WFAppUID as long as
			// WFPrcId, WFTaskCod, WFTaskAppPlatform or WFTaskAppType differ.
			stmt = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTaskApp ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Indexes follow the table's pattern. The CREATE is tried unmasked, and on any
			// exception the index is dropped with not-found masked and created once more. A second
			// failure propagates out of the method, after the table swap has already happened.
			try {
				stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPP1 ON " + GXflowDBSchemaPrefix + "WFTaskApp (WFAppUID ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex) {
				// DROP INDEX names only the prefixed index and not the table, and that prefix is
				// the same one used when the index is created.
				stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPP1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPP1 ON "+GXflowDBSchemaPrefix+"WFTaskApp (WFAppUID ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFTaskAppMap. Its key of WFPrcId, WFTaskCod, WFAppUID and WFAppParmIndex leaves
		/// WFAttId out, and two secondary indexes follow the key.
		/// </summary>
		public void ReorganizeWFTaskAppMap( )
		{
			var stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0133 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL ) IN testpg16  ";
			try
			{

				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex)
			{

				stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0133 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0133 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL ) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			new GXflow.Programs.wftaskappmapconversion(this.context).execute();
			stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFTaskAppMap ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			stmt = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0133 TO "+GXflowDBSchemaPrefix+"WFTaskAppMap ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Under this key, one application in one task can map each parameter index only once.
			// For example, parameter indexes 1 and 2 for the same WFAppUID are two rows, but a
			// second row for index 1 would violate the key.
			stmt = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTaskAppMap ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try {
				// This index orders rows by WFPrcId, then WFAttId, a column outside the primary
				// key.
				stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING1 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFPrcId ,WFAttId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex) {
				stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING1 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFPrcId ,WFAttId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index has its own try block, so a failure recovered for the first index does
			// not skip creating the second.
			try {
				// This index leads with WFAppUID, the third key column, so it can serve lookups
				// that do not supply WFPrcId and WFTaskCod, which the primary key needs first.
				stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPPPARAMETERMAPPING2 ON " + GXflowDBSchemaPrefix + "WFTaskAppMap (WFAppUID ,WFAppParmIndex ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex) {
				stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING2 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFAppUID ,WFAppParmIndex ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFTaskAttributes, keyed by process, task and attribute name. WFTaskAttValue, a
		/// CHAR(254) column, stays outside the key, and no secondary index is created.
		/// </summary>
		public void ReorganizeWFTaskAttributes( )
		{
			// WFTaskAttName is CHAR(30) and WFTaskAttValue is CHAR(254). Both are declared NOT
			// NULL, so the conversion must supply a value for every column of every row it writes.
			var stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0134 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAttName CHAR(30) NOT NULL , WFTaskAttValue CHAR(254) NOT NULL ) IN testpg16  ";
			try
			{

				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex)
			{

				stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0134 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0134 (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAttName CHAR(30) NOT NULL , WFTaskAttValue CHAR(254) NOT NULL ) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs between creating GXA0134 and dropping WFTaskAttributes, for the
			// same reason as in the methods above.
			new GXflow.Programs.wftaskattributesconversion(this.context).execute();
			stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFTaskAttributes ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			stmt = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0134 TO "+GXflowDBSchemaPrefix+"WFTaskAttributes ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// With this key, a task holds at most one value per WFTaskAttName. Converted rows that
			// repeat a name for the same process and task make this ALTER fail.
			stmt = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTaskAttributes ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskAttName) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFRoles1, the only table here whose key does not include WFPrcId. The key uses
		/// WFRolCod and WFUsrCod out of four columns, and two indexes are added after it.
		/// </summary>
		public void ReorganizeWFRoles1( )
		{
			// GXA0135 continues the numbering of the temporary tables above, which run from
			// GXA0131 to GXA0134. A method added here needs its own unused name.
			var stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0135 (WFRolCod INT NOT NULL , WFUsrCod CHAR(40) NOT NULL , WFUsrRolSub CHAR(1) NOT NULL , WFURUsrSub CHAR(40) NOT NULL ) IN testpg16  ";
			try
			{

				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex)
			{

				stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0135 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0135 (WFRolCod INT NOT NULL , WFUsrCod CHAR(40) NOT NULL , WFUsrRolSub CHAR(1) NOT NULL , WFURUsrSub CHAR(40) NOT NULL ) IN testpg16  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs while both GXA0135 and WFRoles1 exist, before the old table is
			// dropped.
			new GXflow.Programs.wfroles1conversion(this.context).execute();
			stmt = " DROP TABLE "+GXflowDBSchemaPrefix+"WFRoles1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			stmt = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0135 TO "+GXflowDBSchemaPrefix+"WFRoles1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key puts the role before the user, so a user appears at most once per role.
			stmt = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFRoles1 ADD CONSTRAINT PRIMARY KEY(WFRolCod, WFUsrCod) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try {
				// This index covers WFURUsrSub alone and is created without UNIQUE, so several
				// rows may share a WFURUsrSub value.
				stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFROL1 ON " + GXflowDBSchemaPrefix + "WFRoles1 (WFURUsrSub ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex) {
				stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROL1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL1 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFURUsrSub ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// This index holds the key columns in reverse order, user before role, so lookups
				// by WFUsrCod alone can use it, while the primary key serves lookups by WFRolCod.
				stmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFROL2 ON " + GXflowDBSchemaPrefix + "WFRoles1 (WFUsrCod ,WFRolCod ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex) {
				// This is the same recovery as for UWFROL1: drop the index with not-found masked,
				// then create it once more unmasked.
				stmt = " DROP INDEX "+GXflowDBSchemaPrefix+"UWFROL2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE INDEX "+GXflowDBSchemaPrefix+"UWFROL2 ON "+GXflowDBSchemaPrefix+"WFRoles1 (WFUsrCod ,WFRolCod ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, stmt, dsDefault, 0, true);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}


	}
#pragma warning restore 8632
}
