/*
 * Creates the GXflow workflow tables in the default data store, each under a name prefixed with
 * GXflowDBSchemaPrefix. Every Create method first runs CREATE TABLE. If that throws, it tries in
 * turn to drop a table, then a view, then a function of the same name, stopping at the first drop
 * that succeeds and ignoring a failure of the last one. It then reissues the identical CREATE,
 * whose failure is not caught. All steps share the RGZ command field and dsDefault. No foreign
 * keys are declared, so the tables can be created in any order.
 */
using GeneXus;
using GeneXus.Reorg;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GXflow.Programs;

namespace GXflow.Programs {
	public partial class reorg : GXReorganization{
		/// <summary>
		/// Builds the WFInsTask table. The catch branch runs only when the first CREATE fails, so
		/// an existing object with this name is dropped and replaced, and any rows in it are lost.
		/// </summary>
		public void CreateWFInsTask()
		{
			string sDDL;
			try
			{
				// The key (WFITInsPrcId, WFITTaskCod, WFITType) allows one WFITItem per type per
				// task code per process id. A second row with, for example, ids 42, 7 and type 'A'
				// is rejected even if its item differs. NUMERIC(4) caps task codes at four digits.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFInsTask (WFITInsPrcId NUMERIC(10) NOT NULL , WFITTaskCod NUMERIC(4) NOT NULL , WFITType NCHAR(1) NOT NULL , WFITItem NVARCHAR2(100) NOT NULL , PRIMARY KEY(WFITInsPrcId, WFITTaskCod, WFITType))  ";
				// RGZ is a shared field reassigned for each statement, so every command must be
				// executed and dropped before the next one is built.
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases the command after execution; each of the later steps repeats this
				// build, execute, drop sequence.
				RGZ.Drop();
			}
			catch
			{
				// First fallback: assumes the name is held by a table. If this DROP throws, the
				// next guess is tried.
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFInsTask ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						// Second fallback, reached only when DROP TABLE also failed: the name may
						// belong to a view.
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFInsTask CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Last fallback, for a function of the same name. It uses
							// GX_MASKOBJEXIST instead of GX_NOMASK, and its empty catch means a
							// failure here does not stop the retry below.
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFInsTask CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// This retry uses the same DDL text as the first attempt and is not guarded, so an
				// error here propagates to the caller. Any change to the column list must be made
				// in both strings.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFInsTask (WFITInsPrcId NUMERIC(10) NOT NULL , WFITTaskCod NUMERIC(4) NOT NULL , WFITType NCHAR(1) NOT NULL , WFITItem NVARCHAR2(100) NOT NULL , PRIMARY KEY(WFITInsPrcId, WFITTaskCod, WFITType))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFInsPrcAttibutes, a name/value store per process id, and uses the same drop
		/// cascade as CreateWFInsTask before a final unguarded CREATE.
		/// </summary>
		public void CreateWFInsPrcAttibutes()
		{
			string sDDL;
			try
			{
				// The key (WFInsPrcId, WFInsPrcAttName) permits one value per attribute name per
				// process. Name and value are fixed-width NCHAR(30) and NCHAR(254), so shorter
				// strings are stored padded to that width.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFInsPrcAttibutes (WFInsPrcId NUMERIC(10) NOT NULL , WFInsPrcAttName NCHAR(30) NOT NULL , WFInsPrcAttValue NCHAR(254) NOT NULL , PRIMARY KEY(WFInsPrcId, WFInsPrcAttName))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Replaces an existing table of this name; its attribute rows are discarded.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFInsPrcAttibutes ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFInsPrcAttibutes CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Same fallback order and ignored final failure as in the other
							// methods.
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFInsPrcAttibutes CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Must match the first CREATE exactly, or a rebuilt table would differ from a
				// freshly created one.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFInsPrcAttibutes (WFInsPrcId NUMERIC(10) NOT NULL , WFInsPrcAttName NCHAR(30) NOT NULL , WFInsPrcAttValue NCHAR(254) NOT NULL , PRIMARY KEY(WFInsPrcId, WFInsPrcAttName))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFIcons, keyed by a numeric id, with text columns for name, description and URL
		/// plus a binary column.
		/// </summary>
		public void CreateWFIcons()
		{
			string sDDL;
			try
			{
				// WFIconBlob is the only column without NOT NULL, so an icon row can omit binary
				// data and rely on the other columns alone. The description and URL columns are
				// limited to 254 characters.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFIcons (WFIconId NUMERIC(10) NOT NULL , WFIconName NVARCHAR2(100) NOT NULL , WFIconDsc NVARCHAR2(254) NOT NULL , WFIconUrl NVARCHAR2(254) NOT NULL , WFIconBlob BLOB , PRIMARY KEY(WFIconId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// An existing WFIcons table, including any stored blobs, is dropped here
					// before recreation.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFIcons ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFIcons CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFIcons CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry with the same definition as the first attempt.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFIcons (WFIconId NUMERIC(10) NOT NULL , WFIconName NVARCHAR2(100) NOT NULL , WFIconDsc NVARCHAR2(254) NOT NULL , WFIconUrl NVARCHAR2(254) NOT NULL , WFIconBlob BLOB , PRIMARY KEY(WFIconId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFFailAut, with one row per user and time value.
		/// </summary>
		public void CreateWFFailAut()
		{
			string sDDL;
			try
			{
				// Both columns form the key, so two inserts for the same user with equal
				// WFFailAutTime values collide. Rows for one user at distinct times are all
				// accepted.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFailAut (WFFailAutUser NVARCHAR2(100) NOT NULL , WFFailAutTime DATE NOT NULL , PRIMARY KEY(WFFailAutUser, WFFailAutTime))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Rows already recorded in an existing table are lost when it is replaced.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFFailAut ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFFailAut CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFFailAut CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry; failure here propagates out of the method.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFailAut (WFFailAutUser NVARCHAR2(100) NOT NULL , WFFailAutTime DATE NOT NULL , PRIMARY KEY(WFFailAutUser, WFFailAutTime))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnTypes and then a separate index on its description, each with its own
		/// recovery path.
		/// </summary>
		public void CreateWFEvnTypes()
		{
			string sDDL;
			try
			{
				// WFEvnType is a two-digit numeric key (at most 99 distinct positive codes).
				// WFEvnTypeDsc is the one nullable column here.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTypes (WFEvnType NUMERIC(2) NOT NULL , WFEvnTypeDsc NCHAR(40) , PRIMARY KEY(WFEvnType))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnTypes ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnTypes CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnTypes CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry of the table creation; if it throws, the index step below is
				// never reached.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTypes (WFEvnType NUMERIC(2) NOT NULL , WFEvnTypeDsc NCHAR(40) , PRIMARY KEY(WFEvnType))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index step runs after the table exists, whether the table was created on the
			// first try or rebuilt in the catch.
			try
			{
				// A plain CREATE INDEX, not UNIQUE, so duplicate descriptions remain allowed.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFEVNTYPE1 ON " + GXflowDBSchemaPrefix + "WFEvnTypes (WFEvnTypeDsc ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Fallback when the index already exists: drop it and create it again. Unlike the
				// table cascade, this drop has no catch, so its failure escapes and skips the
				// recreate.
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFEVNTYPE1 ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Same index text as the first attempt, prefixed in both the index name and the
				// table name.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFEVNTYPE1 ON " + GXflowDBSchemaPrefix + "WFEvnTypes (WFEvnTypeDsc ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnTargets, a two-digit code paired with a required 40-character description.
		/// </summary>
		public void CreateWFEvnTargets()
		{
			string sDDL;
			try
			{
				// Unlike WFEvnTypes, the description here is NOT NULL and has no index.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType NUMERIC(2) NOT NULL , WFEvnTarDsc NCHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Drop cascade identical to the other tables: table, then view, then function.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnTargets CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnTargets CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry with the original definition.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType NUMERIC(2) NOT NULL , WFEvnTarDsc NCHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnState, one row per id holding an old and a new single-character state.
		/// </summary>
		public void CreateWFEvnState()
		{
			string sDDL;
			try
			{
				// With WFStaEvnId as the sole key, each id records exactly one old-to-new
				// transition, for example 'A' to 'B'. A second transition for the same id is
				// rejected.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnState (WFStaEvnId NUMERIC(10) NOT NULL , WFStaEvnOldSta NCHAR(1) NOT NULL , WFStaEvnNewSta NCHAR(1) NOT NULL , PRIMARY KEY(WFStaEvnId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Existing transition rows are discarded when the table is replaced.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnState ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnState CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnState CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry; the column definitions must stay in step with the first CREATE.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnState (WFStaEvnId NUMERIC(10) NOT NULL , WFStaEvnOldSta NCHAR(1) NOT NULL , WFStaEvnNewSta NCHAR(1) NOT NULL , PRIMARY KEY(WFStaEvnId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnPtys, which pairs an id with an old and new priority, each a single digit.
		/// </summary>
		public void CreateWFEvnPtys()
		{
			string sDDL;
			try
			{
				// NUMERIC(1) limits both priorities to one digit. A value such as 10 is rejected
				// by the database rather than truncated by this code.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnPtys (WFPtyEvnId NUMERIC(10) NOT NULL , WFPtyEvnOldPty NUMERIC(1) NOT NULL , WFPtyEvnNewPty NUMERIC(1) NOT NULL , PRIMARY KEY(WFPtyEvnId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Same replacement cascade as the other tables.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnPtys ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnPtys CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnPtys CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry; failure propagates.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnPtys (WFPtyEvnId NUMERIC(10) NOT NULL , WFPtyEvnOldPty NUMERIC(1) NOT NULL , WFPtyEvnNewPty NUMERIC(1) NOT NULL , PRIMARY KEY(WFPtyEvnId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnLisParams, whose key extends the four-column key of WFEvnListeners with a
		/// parameter name.
		/// </summary>
		public void CreateWFEvnLisParams()
		{
			string sDDL;
			try
			{
				// The five-column key lets one listener tuple (type, scope, argument, app) hold
				// many parameters, each name appearing once. No foreign key ties these rows to
				// WFEvnListeners, so the database does not enforce that a matching listener
				// exists.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg NCHAR(30) NOT NULL , WFEvnLisApp NCHAR(254) NOT NULL , WFEvnLisParmName NVARCHAR2(100) NOT NULL , WFEvnLisParmType NCHAR(1) NOT NULL , WFEvnLisParmValue NCHAR(50) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp, WFEvnLisParmName))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Existing parameter rows are dropped with the table.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnLisParams CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Final guess for the name; a failure here is ignored and the CREATE
							// below still runs.
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnLisParams CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry with the same five-column key.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg NCHAR(30) NOT NULL , WFEvnLisApp NCHAR(254) NOT NULL , WFEvnLisParmName NVARCHAR2(100) NOT NULL , WFEvnLisParmType NCHAR(1) NOT NULL , WFEvnLisParmValue NCHAR(50) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp, WFEvnLisParmName))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds WFEvnListeners, keyed by event type, scope, argument and app, with no further
		/// columns.
		/// </summary>
		public void CreateWFEvnListeners()
		{
			string sDDL;
			try
			{
				// Every column is part of the key, so each row is just a unique combination.
				// Inserting the same four values twice is rejected.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg NCHAR(30) NOT NULL , WFEvnLisApp NCHAR(254) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// An existing listeners table is dropped before recreation, which removes all
					// registered combinations.
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners ";
					RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEvnListeners CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Last fallback, using GX_MASKOBJEXIST like the other function drops.
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEvnListeners CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
							RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch{}
					}
				}
				// Unguarded retry; this is the final statement of the file's last method, and its
				// errors reach the caller.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnListeners (WFEvnType NUMERIC(2) NOT NULL , WFEvnLisScope NUMERIC(2) NOT NULL , WFEvnLisArg NCHAR(30) NOT NULL , WFEvnLisApp NCHAR(254) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL,dsDefault);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
