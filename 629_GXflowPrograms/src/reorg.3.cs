/*
 * Rebuilds six workflow tables, one per public method, with the same sequence each time: create a
 * GXA-numbered work table with the new layout, run that table's conversion procedure, drop the
 * existing table, rename the work table to the old name, add the primary key and, for three of the
 * tables, create secondary indexes. Each statement is built by putting GXflowDBSchemaPrefix in
 * front of object names. It runs through a new GxCommand on dsDefault, held in the shared RGZ
 * field, which is executed and then dropped before the field is reused. If creating a work table
 * or an index fails, the object is dropped and created again; failures in the other steps reach
 * the caller.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Reorg;

namespace GXflow.Programs {
	public partial class reorg : GXReorganization
	{
		#region ConversionPart

		/// <summary>
		/// Rebuilds CACtyp through work table GXA0033. The old table is dropped before the rename
		/// so that the name CACtyp is free, and the key and indexes are added after the rename so
		/// they belong to the final table rather than the work table.
		/// </summary>
		public void ReorganizeCACtyp( )
		{
			string sStmt ;
			// If this CREATE throws for any reason, such as a table of that name already existing,
			// the catch drops GXA0033 and runs the same CREATE once more; a failure in that second
			// CREATE is not caught and leaves the method.
			try
			{
				// CACtypPathFdr and CACtypSchReq have no NOT NULL, so they accept nulls; every
				// other column is required. Names are concatenated straight onto the prefix, so a
				// prefix of "wf." yields "wf.GXA0033", and the prefix has to include its own
				// separator.
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0033 (CACtypAppId DECIMAL( 10) NOT NULL , CACtypId DECIMAL( 10) NOT NULL , CATplAppId DECIMAL( 10) NOT NULL , CATplId DECIMAL( 10) NOT NULL , CACtypDsc CHAR(254) NOT NULL , CACtypSto SMALLINT NOT NULL , CACtypRssReq SMALLINT NOT NULL , CACtypAudReq SMALLINT NOT NULL , CACtypVerReq SMALLINT NOT NULL , CACtypTmeOut INT NOT NULL , CACtypPathFdr lvarchar(400) , CATypAppId DECIMAL( 10) NOT NULL , CATypId INT NOT NULL , CACtypSigReq SMALLINT NOT NULL , CACtypSchReq SMALLINT ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				// Every statement in these methods sets GX_MASKLOOPLOCK; creates, renames and key
				// changes pair it with GX_NOMASK, while every drop pairs it with GX_MASKOBJEXIST.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Releases the command as soon as it has run, before RGZ is assigned the next
				// statement.
				RGZ.Drop();
			}
			catch(Exception )
			{
				// Clears whatever blocked the first attempt so the CREATE below can be retried.
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0033 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This retried CREATE repeats the first one word for word, so any change to the
				// column list must be made in both strings.
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0033 (CACtypAppId DECIMAL( 10) NOT NULL , CACtypId DECIMAL( 10) NOT NULL , CATplAppId DECIMAL( 10) NOT NULL , CATplId DECIMAL( 10) NOT NULL , CACtypDsc CHAR(254) NOT NULL , CACtypSto SMALLINT NOT NULL , CACtypRssReq SMALLINT NOT NULL , CACtypAudReq SMALLINT NOT NULL , CACtypVerReq SMALLINT NOT NULL , CACtypTmeOut INT NOT NULL , CACtypPathFdr lvarchar(400) , CATypAppId DECIMAL( 10) NOT NULL , CATypId INT NOT NULL , CACtypSigReq SMALLINT NOT NULL , CACtypSchReq SMALLINT ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs while both the old CACtyp and the new GXA0033 exist; if it throws, the
			// exception propagates before the drop below, so the old table is left in place.
			new cactypconversion(context ).execute();
			// Once this drop succeeds, the only remaining copy of the data is in GXA0033, so a
			// failed rename below leaves no table named CACtyp.
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CACtyp ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Both names in the rename carry the prefix, so the work table ends up under the same
			// prefix as the table it replaces.
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0033 TO " + GXflowDBSchemaPrefix + "CACtyp " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The converted rows must already be unique on (CACtypAppId, CACtypId), or this ALTER
			// throws; unlike the create steps, it is never retried.
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CACtyp ADD CONSTRAINT PRIMARY KEY(CACtypAppId, CACtypId) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each secondary index gets the same retry as the work table: on any failure, the
			// index name is dropped and the CREATE is run again without a catch.
			try
			{
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 ON " + GXflowDBSchemaPrefix + "CACtyp (CATypAppId ,CATypId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 ON " + GXflowDBSchemaPrefix + "CACtyp (CATypAppId ,CATypId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 ON " + GXflowDBSchemaPrefix + "CACtyp (CATplAppId ,CATplId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 ON " + GXflowDBSchemaPrefix + "CACtyp (CATplAppId ,CATplId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 ON " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId ,CACtypDsc ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 ON " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId ,CACtypDsc ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds CACtypMd through GXA0034. Its primary key is made of all four of its columns,
		/// so a given pairing of (CACtypAppId, CACtypId) with (CAMtAppId, CAMtId) can be stored
		/// only once.
		/// </summary>
		public void ReorganizeCACtypMd( )
		{
			string sStmt ;
			try
			{
				// CAMtAppId and CAMtId have the same types here as in the CAMtdta layout, where
				// together they form the primary key.
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0034 (CACtypAppId DECIMAL( 10) NOT NULL , CACtypId DECIMAL( 10) NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0034 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0034 (CACtypAppId DECIMAL( 10) NOT NULL , CACtypId DECIMAL( 10) NOT NULL , CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Called while GXA0034 and the old CACtypMd both exist; the old table is dropped right
			// after this call returns.
			new cactypmdconversion(context ).execute();
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CACtypMd ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0034 TO " + GXflowDBSchemaPrefix + "CACtypMd " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// A repeated four-column combination among the converted rows makes this ALTER throw.
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CACtypMd ADD CONSTRAINT PRIMARY KEY(CACtypAppId, CACtypId, CAMtAppId, CAMtId) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// ICACTYPMD1 supports lookups by (CAMtAppId, CAMtId) alone, which the primary key
				// does not serve well because it starts with CACtypAppId.
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ON " + GXflowDBSchemaPrefix + "CACtypMd (CAMtAppId ,CAMtId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ON " + GXflowDBSchemaPrefix + "CACtypMd (CAMtAppId ,CAMtId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds CACvtFleExt through GXA0035, a two-column table that gets a primary key and no
		/// secondary indexes.
		/// </summary>
		public void ReorganizeCACvtFleExt( )
		{
			string sStmt ;
			try
			{
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0035 (CACfeFrmExt CHAR(50) NOT NULL , CACfeToExt CHAR(50) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0035 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0035 (CACfeFrmExt CHAR(50) NOT NULL , CACfeToExt CHAR(50) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// If the conversion throws, the exception propagates before the old CACvtFleExt is
			// dropped, so that table stays in place and the work table stays as well.
			new cacvtfleextconversion(context ).execute();
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CACvtFleExt ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0035 TO " + GXflowDBSchemaPrefix + "CACvtFleExt " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// With CACfeFrmExt alone as the key, each from-extension can appear in only one row,
			// so it maps to a single CACfeToExt.
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CACvtFleExt ADD CONSTRAINT PRIMARY KEY(CACfeFrmExt) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds CAEstate through GXA0037, keyed on (CAEstAppId, CAEstId) with a required
		/// CAEstDsc, and adds no secondary indexes.
		/// </summary>
		public void ReorganizeCAEstate( )
		{
			string sStmt ;
			try
			{
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0037 (CAEstAppId DECIMAL( 10) NOT NULL , CAEstId DECIMAL( 10) NOT NULL , CAEstDsc CHAR(254) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0037 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0037 (CAEstAppId DECIMAL( 10) NOT NULL , CAEstId DECIMAL( 10) NOT NULL , CAEstDsc CHAR(254) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// As in the other methods, this runs between creating GXA0037 and dropping the old
			// CAEstate.
			new caestateconversion(context ).execute();
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CAEstate ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0037 TO " + GXflowDBSchemaPrefix + "CAEstate " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CAEstate ADD CONSTRAINT PRIMARY KEY(CAEstAppId, CAEstId) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds CAFleExt through GXA0038, then indexes its CAAppId column.
		/// </summary>
		public void ReorganizeCAFleExt( )
		{
			string sStmt ;
			try
			{
				// Every column is NOT NULL, including the BYTE column CAFexImg, so each converted
				// row must supply a value for each of them.
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (CAFex CHAR(50) NOT NULL , CAFexDsc CHAR(254) NOT NULL , CAFexImg BYTE NOT NULL , CAFexMime CHAR(254) NOT NULL , CAAppId DECIMAL( 10) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0038 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (CAFex CHAR(50) NOT NULL , CAFexDsc CHAR(254) NOT NULL , CAFexImg BYTE NOT NULL , CAFexMime CHAR(254) NOT NULL , CAAppId DECIMAL( 10) NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			new cafleextconversion(context ).execute();
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CAFleExt ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0038 TO " + GXflowDBSchemaPrefix + "CAFleExt " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// CAFex alone is the key, so each extension value can appear only once across all
			// CAAppId values; ICAFLEE1 below then supports lookups by CAAppId.
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CAFleExt ADD CONSTRAINT PRIMARY KEY(CAFex) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ON " + GXflowDBSchemaPrefix + "CAFleExt (CAAppId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ON " + GXflowDBSchemaPrefix + "CAFleExt (CAAppId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds CAMtdta through GXA0039; its key, (CAMtAppId, CAMtId), is the same column pair
		/// that CACtypMd indexes with ICACTYPMD1.
		/// </summary>
		public void ReorganizeCAMtdta( )
		{
			string sStmt ;
			try
			{
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0039 (CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CAMtDsc CHAR(254) NOT NULL , CAMtCla SMALLINT NOT NULL , CAMtMul SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch(Exception )
			{
				sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0039 ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0039 (CAMtAppId DECIMAL( 10) NOT NULL , CAMtId CHAR(50) NOT NULL , CAMtDsc CHAR(254) NOT NULL , CAMtCla SMALLINT NOT NULL , CAMtMul SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Once this returns, the old CAMtdta is dropped, so its data survives only in whatever
			// GXA0039 now holds.
			new camtdtaconversion(context ).execute();
			sStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "CAMtdta ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0039 TO " + GXflowDBSchemaPrefix + "CAMtdta " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// This table gets only its primary key; no secondary index follows, unlike CACtyp,
			// CACtypMd and CAFleExt.
			sStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "CAMtdta ADD CONSTRAINT PRIMARY KEY(CAMtAppId, CAMtId) " ;
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		#endregion
	}
}
