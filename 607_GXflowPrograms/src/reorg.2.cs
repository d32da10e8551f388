/*
 * Builds the work-item tables in the database behind dsDefault using Oracle-style DDL: a sequence,
 * NVARCHAR2 columns, and a trigger that reads NEXTVAL from DUAL. Every object name is prefixed
 * with GXflowDBSchemaPrefix. Each statement is wrapped in a GxCommand stored in the shared RGZ
 * field, executed, and dropped before RGZ is reassigned. Most objects follow one pattern: try to
 * create, and if that throws, remove whatever holds the name and create again, letting a second
 * failure escape. CreateWFWrkItems builds the sequence, table, key trigger and ten indexes in that
 * order, and CreateWFWrkItemAttributes builds the name/value table keyed by item id.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Db;
namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates the WFWrkItems sequence, table, insert trigger and indexes. The order matters
		/// because the trigger names both the sequence and the table, and every index needs the
		/// table. An exception escaping any retry step ends the method, so no later objects are
		/// created.
		/// </summary>
		public void CreateWFWrkItems( )
		{
			// A create that fails here, for instance because the sequence already exists, lands in
			// the catch, which drops and recreates it. The new sequence starts again at 1.
			try
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "WFItemId MINVALUE 1 INCREMENT BY 1 " , dsDefault, 0, true) ;
				// Create steps use GX_NOMASK while the drop steps use GX_MASKNOTFOUND, and both
				// add GX_MASKLOOPLOCK.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases this command before RGZ is pointed at the next one.
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP SEQUENCE " + GXflowDBSchemaPrefix + "WFItemId " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This second create has no handler of its own. If it throws, the exception leaves
				// CreateWFWrkItems and no table, trigger or index is built.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "WFItemId MINVALUE 1 INCREMENT BY 1 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// WFItemId is NOT NULL but is filled by the trigger below. Inserts must therefore
				// supply the other NOT NULL columns: WFInsPrcId, WFItemStsAct, WFStsCod,
				// WFItemRolCod, WFTaskCod, WFItemInit, WFItemPty, WFItemError and WFPrcId.
				// NUMERIC(10) lets WFItemId reach 9,999,999,999.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemId NUMERIC(10) NOT NULL , WFInsPrcId NUMERIC(10) NOT NULL , WFItemStsAct NUMERIC(1) NOT NULL , WFStsCod NCHAR(1) NOT NULL , WFItemRscAsgType NCHAR(1) , WFItemUsrCod NVARCHAR2(100) , WFItemRolCod NUMERIC(6) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFItemInit DATE NOT NULL , WFItemEnd DATE , WFItemDur NUMERIC(10) , WFItemWrn NCHAR(1) , WFItemDln NCHAR(1) , WFItemWrnTime DATE , WFItemDlnTime DATE , WFItemPrcURN NUMERIC(10) , WFItemPrvSta NCHAR(1) , WFItemPrvTask NUMERIC(4) , WFItemPty NUMERIC(1) NOT NULL , WFItemPCFail NUMERIC(1) , WFItemPrvItem NUMERIC(10) , WFItemReturn NUMERIC(1) , WFItemClb NUMERIC(1) , WFItemMIIndex NUMERIC(4) , WFItemMIGrpId NUMERIC(10) , WFItemMIIsGrp NUMERIC(1) , WFItemDlgChnIdx NUMERIC(4) , WFItemParentId NUMERIC(10) , WFItemEvnTarget NUMERIC(10) , WFItemError NCHAR(10) NOT NULL , WFPrcId NUMERIC(6) NOT NULL , PRIMARY KEY(WFItemId))  " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The name may be held by a table, a view or a function, so each drop is tried in
				// turn, and only a failure moves on to the next. Dropping an existing table
				// discards its rows.
				try
				{
					RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP TABLE " + GXflowDBSchemaPrefix + "WFWrkItems " , dsDefault, 0, true) ;
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						// Reached only when DROP TABLE threw, in which case the object is dropped
						// as a view.
						RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP VIEW " + GXflowDBSchemaPrefix + "WFWrkItems CASCADE CONSTRAINTS " , dsDefault, 0, true) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Last fallback. Its catch is empty, so even if nothing could be
							// dropped the code still goes on to the create below.
							RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFWrkItems CASCADE CONSTRAINTS " , dsDefault, 0, true) ;
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry of the same CREATE TABLE with no handler. If the name is still taken or
				// the statement fails again, the exception leaves the method before the trigger
				// and indexes are created.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemId NUMERIC(10) NOT NULL , WFInsPrcId NUMERIC(10) NOT NULL , WFItemStsAct NUMERIC(1) NOT NULL , WFStsCod NCHAR(1) NOT NULL , WFItemRscAsgType NCHAR(1) , WFItemUsrCod NVARCHAR2(100) , WFItemRolCod NUMERIC(6) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFItemInit DATE NOT NULL , WFItemEnd DATE , WFItemDur NUMERIC(10) , WFItemWrn NCHAR(1) , WFItemDln NCHAR(1) , WFItemWrnTime DATE , WFItemDlnTime DATE , WFItemPrcURN NUMERIC(10) , WFItemPrvSta NCHAR(1) , WFItemPrvTask NUMERIC(4) , WFItemPty NUMERIC(1) NOT NULL , WFItemPCFail NUMERIC(1) , WFItemPrvItem NUMERIC(10) , WFItemReturn NUMERIC(1) , WFItemClb NUMERIC(1) , WFItemMIIndex NUMERIC(4) , WFItemMIGrpId NUMERIC(10) , WFItemMIIsGrp NUMERIC(1) , WFItemDlgChnIdx NUMERIC(4) , WFItemParentId NUMERIC(10) , WFItemEvnTarget NUMERIC(10) , WFItemError NCHAR(10) NOT NULL , WFPrcId NUMERIC(6) NOT NULL , PRIMARY KEY(WFItemId))  " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// CREATE OR REPLACE lets this run when the trigger already exists, so it has no
			// try/catch. Before each inserted row it sets :new.WFItemId to the sequence's NEXTVAL,
			// replacing any value the insert supplied. With MINVALUE 1 and INCREMENT BY 1, a fresh
			// sequence gives 1 to the first row and 2 to the next.
			RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE OR REPLACE TRIGGER " + GXflowDBSchemaPrefix + "AN$81WFItemId BEFORE INSERT ON " + GXflowDBSchemaPrefix + "WFWrkItems FOR EACH ROW BEGIN SELECT " + GXflowDBSchemaPrefix + "WFItemId.NEXTVAL INTO :new.WFItemId FROM DUAL; END; " , dsDefault, 0, true) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each index below repeats one pattern: create it, and on failure drop the index by
			// name and create it again. A failed retry ends the method and skips the later
			// indexes.
			try
			{
				// Leads with WFItemStsAct, then WFItemUsrCod.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemStsAct ,WFItemUsrCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Removes the existing index of this name so the same definition can be recreated;
				// the columns of the old index are not checked.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK1 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemStsAct ,WFItemUsrCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Shares its leading columns WFStsCod and WFItemRscAsgType with UWFWRK8; the two
				// indexes differ from the third column on.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRscAsgType ,WFItemRolCod ,WFItemId ,WFInsPrcId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK2 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRscAsgType ,WFItemRolCod ,WFItemId ,WFInsPrcId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The only index here with a descending column: within one WFInsPrcId and
				// WFTaskCod, rows are ordered from the highest WFItemId down.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ,WFItemId DESC) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ,WFItemId DESC) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// UWFWRK4 through UWFWRK7 each cover a single nullable column, starting here with
				// WFItemPrvItem.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemPrvItem ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK4 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemPrvItem ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Single-column index on WFItemParentId.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemParentId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK5 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemParentId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Single-column index on WFItemEvnTarget.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemEvnTarget ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK6 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemEvnTarget ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Single-column index on WFItemMIGrpId.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemMIGrpId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK7 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemMIGrpId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Six columns: the first two match UWFWRK2, followed by WFPrcId and WFTaskCod,
				// which are also the two columns of UWFWRK9.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK8 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRscAsgType ,WFPrcId ,WFTaskCod ,WFInsPrcId ,WFItemId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK8 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK8 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFStsCod ,WFItemRscAsgType ,WFPrcId ,WFTaskCod ,WFInsPrcId ,WFItemId ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Leads with WFPrcId, which UWFWRK8 holds only in third place.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK9 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFPrcId ,WFTaskCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK9 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK9 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFPrcId ,WFTaskCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Leads with WFItemUsrCod, which UWFWRK1 holds only in second place. This is the
				// last step; the method returns after it.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK10 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemUsrCod ,WFStsCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK10 " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK10 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFItemUsrCod ,WFStsCod ) " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates the WFWrkItemAttributes table using the same create, drop-and-retry pattern as
		/// the work-item table, but with no sequence, trigger or extra index.
		/// </summary>
		public void CreateWFWrkItemAttributes( )
		{
			try
			{
				// The composite key allows one row per item and attribute name, so a second value
				// under the same name for the same item is rejected. NCHAR columns are
				// fixed-length, padding names to 30 characters and values to 254. WFItemId here
				// has no trigger, so the caller supplies it, and no foreign key to WFWrkItems is
				// declared.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWrkItemAttributes (WFItemId NUMERIC(10) NOT NULL , WFItemAttName NCHAR(30) NOT NULL , WFItemAttValue NCHAR(254) NOT NULL , PRIMARY KEY(WFItemId, WFItemAttName))  " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same fallback chain as for WFWrkItems: table, then view, then function, with the
				// last failure swallowed.
				try
				{
					RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP TABLE " + GXflowDBSchemaPrefix + "WFWrkItemAttributes " , dsDefault, 0, true) ;
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP VIEW " + GXflowDBSchemaPrefix + "WFWrkItemAttributes CASCADE CONSTRAINTS " , dsDefault, 0, true) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFWrkItemAttributes CASCADE CONSTRAINTS " , dsDefault, 0, true) ;
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry with no handler; a failure here propagates to the caller.
				RGZ = new GxCommand ((IGxDataProvider)dsDefault.Db, " CREATE TABLE " + GXflowDBSchemaPrefix + "WFWrkItemAttributes (WFItemId NUMERIC(10) NOT NULL , WFItemAttName NCHAR(30) NOT NULL , WFItemAttValue NCHAR(254) NOT NULL , PRIMARY KEY(WFItemId, WFItemAttName))  " , dsDefault, 0, true) ;
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
