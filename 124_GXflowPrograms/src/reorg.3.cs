/*
 * Rebuilds three workflow tables (WFSubMenus, WFPref and WFPrefGrp) by creating a staging table,
 * running a conversion object, dropping the old table and renaming the staging table into its
 * place. Each method then adds the primary key and recreates the secondary indexes.
 * ReorganizeWFSubMenus also inserts a placeholder WFCApp row for each submenu id that has none.
 * The methods do not call each other and share the partial class's RGZ command field, dsDefault
 * data store, GXflowDBSchemaPrefix and context. Within each method the statement order is fixed:
 * staging table, conversion, drop, rename, key, indexes.
 */
using System;
using GeneXus.Svc;
using GeneXus.Application;
using GeneXus.Programs;

namespace GXflow.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Moves WFSubMenus into a staging table named GXA0093 and swaps it in under the old name.
		/// No statement outside the try blocks is caught, so a failing DROP, RENAME, ALTER or
		/// INSERT throws out of the method and leaves every later step undone.
		/// </summary>
		public  void ReorganizeWFSubMenus( )
		{
			string GXStmt;
			// If the CREATE throws, for example because GXA0093 is left over from an earlier run,
			// the catch drops it and creates it again. A rerun therefore starts from an empty
			// staging table.
			try
			{
				// The staging table ends with the same IN clause as the other staging tables in
				// this file. WFSubMenuIconId is its only column without NOT NULL, and DECIMAL(10)
				// has no scale, so it holds whole numbers of up to ten digits.
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0093 (WFMenuId CHAR(100) NOT NULL , WFSubMenuId CHAR(100) NOT NULL , WFSubMenuVis SMALLINT NOT NULL , WFSubMenuOrd SMALLINT NOT NULL , WFSubMenuIconId DECIMAL( 10) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				// The mask is reset to GX_NOMASK before the flags are ORed in, so no flags carry
				// over from the previous statement's command.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				// Every statement gets its own GxCommand, which is dropped right after it runs.
				// RGZ therefore holds a single command at a time.
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// In this retry the DROP uses GX_MASKOBJEXIST, while the CREATE statements use
				// GX_MASKNOTFOUND. Every DROP in this file pairs with the same mask.
				GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0093 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This is the same definition as the first attempt. If this CREATE also throws,
				// nothing catches it and the method ends here.
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0093 (WFMenuId CHAR(100) NOT NULL , WFSubMenuId CHAR(100) NOT NULL , WFSubMenuVis SMALLINT NOT NULL , WFSubMenuOrd SMALLINT NOT NULL , WFSubMenuIconId DECIMAL( 10) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs while both the old WFSubMenus and the new GXA0093 exist. It must
			// stay before the DROP that follows.
			new wfsubmenusconversion(context).execute( );
			// DROP TABLE discards every row of WFSubMenus. Anything the conversion did not place
			// in GXA0093 is gone after this point.
			GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFSubMenus "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// After the rename, every later statement in this method addresses the converted table
			// through the name WFSubMenus.
			GXStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0093 TO WFSubMenus "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key is added only once the rows are in place. If the staging data holds two rows
			// with the same (WFMenuId, WFSubMenuId) pair, this ALTER fails and, being outside any
			// try, stops the method before the WFCApp insert and the indexes.
			GXStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFSubMenus ADD CONSTRAINT PRIMARY KEY(WFMenuId, WFSubMenuId) "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Inserts one WFCApp row, with four empty strings, for each submenu id missing there.
			// DISTINCT is needed because the key is composite, so one WFSubMenuId can appear under
			// several menus. For example, submenu ids A, A and B, with B already in WFCApp, insert
			// a single row for A. NOT EXISTS makes a repeat run insert nothing new.
			GXStmt = " INSERT INTO " + GXflowDBSchemaPrefix + "WFCApp (WFCAppId, WFCAppDsc, WFCAppName, WFCAppObj, WFCAppParm) SELECT DISTINCT WFSubMenuId, '', '', '', '' FROM " + GXflowDBSchemaPrefix + "WFSubMenus T WHERE NOT EXISTS (SELECT 1 FROM " + GXflowDBSchemaPrefix + "WFCApp WHERE WFCAppId = T.WFSubMenuId) "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each index uses the same create, then drop-and-recreate-on-exception pattern as the
			// staging table. An index of this name that already exists is replaced rather than
			// stopping the method.
			try
			{
				// Covers WFMenuId, then visibility, then order. Rows of one menu can be read in
				// that sequence. It is created without UNIQUE, so the index itself allows
				// duplicates.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFMENU1 ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFMenuId ,WFSubMenuVis ,WFSubMenuOrd ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// DROP INDEX names only the prefixed index, not the table.
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFMENU1 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFMENU1 ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFMenuId ,WFSubMenuVis ,WFSubMenuOrd ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Indexes WFSubMenuIconId. That column is nullable, so rows without an icon are
				// indexed as well.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFSubMenuIconId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFSubMenuIconId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key leads with WFMenuId. This index gives WFSubMenuId a key of its
				// own.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS1 ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFSubMenuId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS1 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFSUBMENUS1 ON " + GXflowDBSchemaPrefix + "WFSubMenus (WFSubMenuId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFPref through staging table GXA0114 in the same order as the submenu method:
		/// stage, convert, drop, rename, key, indexes. It has no follow-up insert into another
		/// table.
		/// </summary>
		public  void ReorganizeWFPref( )
		{
			string GXStmt;
			try
			{
				// There are eighteen columns. WFPrefIsPwd, the last one, is the only one without
				// NOT NULL. Every other CHAR or SMALLINT column must have a value in each
				// converted row, or the conversion's inserts into this table will fail.
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0114 (WFPrefId SMALLINT NOT NULL , WFPrefName CHAR(100) NOT NULL , WFPrefDsc CHAR(254) NOT NULL , WFPrefType CHAR(1) NOT NULL , WFPrefScope CHAR(20) NOT NULL , WFPrefValue CHAR(100) NOT NULL , WFPrefDefValue CHAR(100) NOT NULL , WFPrefDef CHAR(1) NOT NULL , WFPrefEnb CHAR(1) NOT NULL , WFPrefEnbDef CHAR(1) NOT NULL , WFPrefVis CHAR(1) NOT NULL , WFPrefGrpId SMALLINT NOT NULL , WFPrefOrder SMALLINT NOT NULL , WFPrefCtrlType CHAR(1) NOT NULL , WFPrefDepId SMALLINT NOT NULL , WFPrefDepVal CHAR(100) NOT NULL , WFPrefPro CHAR(1) NOT NULL , WFPrefIsPwd CHAR(1) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// This drops any GXA0114 left from an earlier attempt and creates it again. A
				// second failure in this catch propagates to the caller.
				GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0114 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0114 (WFPrefId SMALLINT NOT NULL , WFPrefName CHAR(100) NOT NULL , WFPrefDsc CHAR(254) NOT NULL , WFPrefType CHAR(1) NOT NULL , WFPrefScope CHAR(20) NOT NULL , WFPrefValue CHAR(100) NOT NULL , WFPrefDefValue CHAR(100) NOT NULL , WFPrefDef CHAR(1) NOT NULL , WFPrefEnb CHAR(1) NOT NULL , WFPrefEnbDef CHAR(1) NOT NULL , WFPrefVis CHAR(1) NOT NULL , WFPrefGrpId SMALLINT NOT NULL , WFPrefOrder SMALLINT NOT NULL , WFPrefCtrlType CHAR(1) NOT NULL , WFPrefDepId SMALLINT NOT NULL , WFPrefDepVal CHAR(100) NOT NULL , WFPrefPro CHAR(1) NOT NULL , WFPrefIsPwd CHAR(1) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs with both WFPref and GXA0114 present. Moving it after the DROP
			// would leave the old table gone before it runs.
			new wfprefconversion(context).execute( );
			// This DROP is unguarded. Whatever it raises ends the method before the rename, and
			// GXA0114 is left holding the converted rows.
			GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPref "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// From here the converted table is addressed as WFPref.
			GXStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0114 TO WFPref "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// WFPrefId alone is the key. Duplicate ids in the converted rows make this ALTER
			// throw, and none of the three indexes below are then created.
			GXStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFPref ADD CONSTRAINT PRIMARY KEY(WFPrefId) "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// Indexes WFPrefType together with WFPrefScope. It is not declared UNIQUE, so
				// several preferences may share a type and scope pair.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF1 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefType ,WFPrefScope ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// The failed create is retried after dropping the index by name. An exception from
				// the retry leaves UWFPREF2 and UWFPREF3 uncreated.
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPREF1 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF1 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefType ,WFPrefScope ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Orders preferences by WFPrefGrpId and then WFPrefOrder, so the rows of one group
				// can be read in order.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF2 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefGrpId ,WFPrefOrder ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPREF2 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF2 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefGrpId ,WFPrefOrder ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Single-column index on WFPrefDepId, which is declared NOT NULL, so every row has
				// a value in it.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF3 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefDepId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPREF3 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREF3 ON " + GXflowDBSchemaPrefix + "WFPref (WFPrefDepId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFPrefGrp through staging table GXA0116, following the same sequence as the two
		/// methods above.
		/// </summary>
		public  void ReorganizeWFPrefGrp( )
		{
			string GXStmt;
			try
			{
				// WFPrefGrpIconId is the only nullable column. WFPrefGrpParGrpId is a NOT NULL
				// SMALLINT like WFPrefGrpId, so every group row must carry a value there.
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0116 (WFPrefGrpId SMALLINT NOT NULL , WFPrefGrpName CHAR(100) NOT NULL , WFPrefGrpDsc CHAR(254) NOT NULL , WFPrefGrpType CHAR(1) NOT NULL , WFPrefGrpOrder SMALLINT NOT NULL , WFPrefGrpParGrpId SMALLINT NOT NULL , WFPrefGrpIconId DECIMAL( 10) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// Clears a leftover GXA0116 before the second CREATE. Only this first CREATE is
				// retried; later steps get no second attempt.
				GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0116 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0116 (WFPrefGrpId SMALLINT NOT NULL , WFPrefGrpName CHAR(100) NOT NULL , WFPrefGrpDsc CHAR(254) NOT NULL , WFPrefGrpType CHAR(1) NOT NULL , WFPrefGrpOrder SMALLINT NOT NULL , WFPrefGrpParGrpId SMALLINT NOT NULL , WFPrefGrpIconId DECIMAL( 10) ) IN testpg16  "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The conversion runs before WFPrefGrp is dropped, while both tables are still
			// present.
			new wfprefgrpconversion(context).execute( );
			// After this DROP the old rows exist only where the conversion put them in GXA0116.
			GXStmt = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPrefGrp "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The rename gives the converted table the name that the ALTER and the indexes below
			// refer to.
			GXStmt = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0116 TO WFPrefGrp "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// WFPrefGrpId is the key. Repeated ids in the converted data make this ALTER throw and
			// end the method before any index is built.
			GXStmt = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFPrefGrp ADD CONSTRAINT PRIMARY KEY(WFPrefGrpId) "; 
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
			RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
			RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// Indexes group type and then order. It is created without UNIQUE, so groups of
				// one type may share an order value.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFPrefGrp (WFPrefGrpType ,WFPrefGrpOrder ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPREFGRP1 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFPrefGrp (WFPrefGrpType ,WFPrefGrpOrder ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Indexes the nullable WFPrefGrpIconId. This is the last index, so when the method
				// returns normally the table, its key and both indexes are in place.
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFPrefGrp (WFPrefGrpIconId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				GXStmt = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPREFGRP1 "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				GXStmt = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPREFGRP1 ON " + GXflowDBSchemaPrefix + "WFPrefGrp (WFPrefGrpIconId ) "; 
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, GXStmt, dsDefault, (short)(0), true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK;
				RGZ.ErrorMask |= GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK | GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
