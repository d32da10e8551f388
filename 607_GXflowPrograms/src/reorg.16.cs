/*
 * Creates the database objects for several workflow tables under GXflowDBSchemaPrefix: tables,
 * secondary indexes, and for DFParm a sequence and an insert trigger. Every object uses the same
 * recovery pattern: try the CREATE, and if it throws, remove whatever holds the name and run the
 * CREATE again. Tables are removed by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION in
 * turn. All statements go through the shared RGZ command field against dsDefault, which is rebuilt
 * for each statement. Inside a method, a table is created before its indexes, and in CreateDFParm
 * the sequence and table come before the trigger that uses both.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlTypes;
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds the rule-condition table and then its two secondary indexes. The index steps run
		/// only after the table step has finished without throwing, so the indexes are always built
		/// on the table this method just created.
		/// </summary>
		public void CreateDFRuleElemFormCnd( )
		{
			string sDDL = "";
			try
			{
				// The primary key's first five columns are the full key of DFRuleElemForm, with
				// DFRuleElemFormCndId added as the sixth. The DFRuleElemFormCndPrev* columns are
				// the only nullable ones. This statement is repeated in the catch block below, so
				// any schema change must be made to both copies.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormCndId NUMERIC(6) NOT NULL , DFRuleElemFormCndElemId NUMERIC(6) NOT NULL , DFRuleElemFormCndElemVer NUMERIC(6) NOT NULL , DFRuleElemFormCndOpe NUMERIC(4) NOT NULL , DFRuleElemFormCndOpn NCHAR(200) NOT NULL , DFRuleElemFormCndPrev NUMERIC(6) , DFRuleElemFormCndPrevOpe NUMERIC(1) , DFRuleElemFormCndPrevFormId NUMERIC(6) , DFRuleElemFormCndPrevFormVer NUMERIC(6) , DFRuleElemFormCndPrevElemId NUMERIC(6) , DFRuleElemFormCndPrevElemVer NUMERIC(6) , DFRuleElemFormCndPrevElemFrmId NUMERIC(6) , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId))  ";
				// Each statement gets a fresh GxCommand on the default data store's connection,
				// stored in the shared RGZ field and overwritten by the next statement.
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				// The mask combines GX_NOMASK with GX_MASKOBJEXIST. The drop-function and
				// drop-index steps below use GX_MASKNOTFOUND instead of GX_NOMASK.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				// Drop is reached only when ExecuteStmt returned without throwing.
				RGZ.Drop( );
			}
			catch
			{
				// Any exception from the first CREATE lands here, whatever its cause. The code
				// then tries to free the name, first by treating it as a table.
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					// This is reached only if DROP TABLE threw, for example when the name belongs
					// to a view and not a table.
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						// This is the last removal attempt. Its empty catch swallows any failure,
						// so control always reaches the second CREATE below, even if nothing could
						// be dropped.
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							// This drop runs under GX_MASKNOTFOUND rather than GX_NOMASK, unlike
							// the table and view drops above.
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				// The second CREATE is not wrapped in a try. If the name is still taken or the DDL
				// is rejected, the exception leaves the method and the index steps are skipped.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormCndId NUMERIC(6) NOT NULL , DFRuleElemFormCndElemId NUMERIC(6) NOT NULL , DFRuleElemFormCndElemVer NUMERIC(6) NOT NULL , DFRuleElemFormCndOpe NUMERIC(4) NOT NULL , DFRuleElemFormCndOpn NCHAR(200) NOT NULL , DFRuleElemFormCndPrev NUMERIC(6) , DFRuleElemFormCndPrevOpe NUMERIC(1) , DFRuleElemFormCndPrevFormId NUMERIC(6) , DFRuleElemFormCndPrevFormVer NUMERIC(6) , DFRuleElemFormCndPrevElemId NUMERIC(6) , DFRuleElemFormCndPrevElemVer NUMERIC(6) , DFRuleElemFormCndPrevElemFrmId NUMERIC(6) , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId, DFRuleElemFormCndId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			// Each index follows a create, drop, create-again sequence, so a stale index with the
			// same name is replaced.
			try
			{
				// The index covers the nullable DFRuleElemFormCndPrev* columns in the order
				// PrevFormId, PrevFormVer, PrevElemId, PrevElemVer, PrevElemFrmId, Prev. This
				// order serves lookups that filter on a leading subset of those columns.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFRuleElemFormCndPrevFormId ,DFRuleElemFormCndPrevFormVer ,DFRuleElemFormCndPrevElemId ,DFRuleElemFormCndPrevElemVer ,DFRuleElemFormCndPrevElemFrmId ,DFRuleElemFormCndPrev ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				// Unlike the table path, this drop has no try of its own. An exception from it
				// leaves the method and skips the re-create and any later index.
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFRuleElemFormCndPrevFormId ,DFRuleElemFormCndPrevFormVer ,DFRuleElemFormCndPrevElemId ,DFRuleElemFormCndPrevElemVer ,DFRuleElemFormCndPrevElemFrmId ,DFRuleElemFormCndPrev ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			try
			{
				// The second index leads with DFFormId and DFFormVer and then the condition's own
				// element id and version. It therefore serves lookups by form and referenced
				// element, which the primary key order does not match.
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId ,DFFormVer ,DFRuleElemFormCndElemId ,DFRuleElemFormCndElemVer ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
				sDDL = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDFRULEELEMFORMCND2 ON " + GXflowDBSchemaPrefix + "DFRuleElemFormCnd (DFFormId ,DFFormVer ,DFRuleElemFormCndElemId ,DFRuleElemFormCndElemVer ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
		}

		/// <summary>
		/// Builds the rule-element-form table with the same create, remove, re-create pattern as
		/// the other tables. It has no secondary indexes.
		/// </summary>
		public void CreateDFRuleElemForm( )
		{
			string sDDL = "";
			try
			{
				// The five-column key identifies one rule per form, form version, element and
				// element version. DFRuleElemFormFnc and DFRuleElemFormParm are fixed-length
				// NCHAR, so stored values are padded to 20 and 200 characters.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormFnc NCHAR(20) NOT NULL , DFRuleElemFormParm NCHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFRuleElemForm CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFRuleElemForm CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				// This copy must stay identical to the CREATE above. It runs only after the
				// removal chain and is not guarded, so its failure propagates to the caller.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRuleElemForm (DFFormId NUMERIC(6) NOT NULL , DFFormVer NUMERIC(6) NOT NULL , DFElemId NUMERIC(6) NOT NULL , DFElemVer NUMERIC(6) NOT NULL , DFRuleElemFormId NUMERIC(6) NOT NULL , DFRuleElemFormFnc NCHAR(20) NOT NULL , DFRuleElemFormParm NCHAR(200) NOT NULL , PRIMARY KEY(DFFormId, DFFormVer, DFElemId, DFElemVer, DFRuleElemFormId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
		}

		/// <summary>
		/// Builds the value table with the shared create, remove, re-create pattern.
		/// </summary>
		public void CreateDFRstVal( )
		{
			string sDDL = "";
			try
			{
				// The composite key (DFRstId, DFRstVal) allows many values per DFRstId but each
				// value only once for that id. For example, (5, 'A') and (5, 'B') can coexist, but
				// a second (5, 'A') row cannot.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRstVal (DFRstId NUMERIC(6) NOT NULL , DFRstVal NCHAR(200) NOT NULL , DFRstValDsc NCHAR(200) NOT NULL , PRIMARY KEY(DFRstId, DFRstVal))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRstVal ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFRstVal CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFRstVal CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRstVal (DFRstId NUMERIC(6) NOT NULL , DFRstVal NCHAR(200) NOT NULL , DFRstValDsc NCHAR(200) NOT NULL , PRIMARY KEY(DFRstId, DFRstVal))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
		}

		/// <summary>
		/// Builds DFRst and then a unique index on its code column, using the same table and index
		/// patterns as CreateDFRuleElemFormCnd.
		/// </summary>
		public void CreateDFRst( )
		{
			string sDDL = "";
			try
			{
				// DFRstType is NUMERIC(1), so it holds a single digit. DFRstCode is NCHAR(20) and
				// becomes the unique lookup key through UDFRST below.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRst (DFRstId NUMERIC(6) NOT NULL , DFRstName NCHAR(40) NOT NULL , DFRstType NUMERIC(1) NOT NULL , DFRstCode NCHAR(20) NOT NULL , PRIMARY KEY(DFRstId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFRst ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFRst CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFRst CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFRst (DFRstId NUMERIC(6) NOT NULL , DFRstName NCHAR(40) NOT NULL , DFRstType NUMERIC(1) NOT NULL , DFRstCode NCHAR(20) NOT NULL , PRIMARY KEY(DFRstId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			// The unique index is built right after the table step, so the table was just created.
			// No existing rows can hold duplicate codes that would make the index creation fail.
			try
			{
				// The uniqueness on DFRstCode is separate from the primary key on DFRstId. Two
				// rows with different ids but the same code are rejected once this index exists.
				sDDL = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UDFRST ON " + GXflowDBSchemaPrefix + "DFRst (DFRstCode ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				// This runs under GX_MASKNOTFOUND and is not wrapped in a try. A failure here
				// propagates instead of reaching the second CREATE.
				sDDL = " DROP INDEX " + GXflowDBSchemaPrefix + "UDFRST ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
				sDDL = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UDFRST ON " + GXflowDBSchemaPrefix + "DFRst (DFRstCode ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
		}

		/// <summary>
		/// Creates a sequence, the DFParm table and a trigger that fills DFParm ids from the
		/// sequence. The trigger statement comes last because it names both the sequence and the
		/// table.
		/// </summary>
		public void CreateDFParm( )
		{
			string sDDL = "";
			try
			{
				// The sequence starts at 1 and rises by 1, so the first three inserted rows get
				// ids 1, 2 and 3. DFParmId is NUMERIC(6), which holds at most 999999.
				sDDL = " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "DFParmId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				// If creating the sequence throws, an existing sequence of that name is dropped
				// and created again. Numbering therefore restarts at 1.
				sDDL = " DROP SEQUENCE " + GXflowDBSchemaPrefix + "DFParmId ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
				sDDL = " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "DFParmId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			// The table step uses the same remove chain of table, view and function as the other
			// methods.
			try
			{
				// DFParmIsMetaData is a one-digit numeric column, and DFParmName and DFParmVal are
				// fixed-length NCHAR columns.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFParm (DFParmId NUMERIC(6) NOT NULL , DFParmName NCHAR(40) NOT NULL , DFParmVal NCHAR(200) NOT NULL , DFParmIsMetaData NUMERIC(1) NOT NULL , PRIMARY KEY(DFParmId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFParm ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFParm CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFParm CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFParm (DFParmId NUMERIC(6) NOT NULL , DFParmName NCHAR(40) NOT NULL , DFParmVal NCHAR(200) NOT NULL , DFParmIsMetaData NUMERIC(1) NOT NULL , PRIMARY KEY(DFParmId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			// The trigger uses Oracle syntax, with :new and FROM DUAL. Before each inserted row is
			// stored, it assigns the sequence's NEXTVAL to DFParmId unconditionally, replacing any
			// value the insert supplied. CREATE OR REPLACE lets this statement run again over an
			// existing trigger, which is why it has no try and recovery path.
			sDDL = " CREATE OR REPLACE TRIGGER " + GXflowDBSchemaPrefix + "AN$158DFParmId BEFORE INSERT ON " + GXflowDBSchemaPrefix + "DFParm FOR EACH ROW BEGIN SELECT " + GXflowDBSchemaPrefix + "DFParmId.NEXTVAL INTO :new.DFParmId FROM DUAL; END; ";
			RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
			RGZ.ExecuteStmt( );
			RGZ.Drop( );
		}

		/// <summary>
		/// Builds the DFNum table with the same create, remove, re-create pattern. It has no
		/// sequence or secondary index.
		/// </summary>
		public void CreateDFNum( )
		{
			string sDDL = "";
			try
			{
				// The key (DFNumTbl, DFNumIdLvl1) allows one DFNumLastId value per table name and
				// first-level id pair. For example, ('X', 1) and ('X', 2) are separate rows, each
				// with its own last id.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFNum (DFNumTbl NCHAR(40) NOT NULL , DFNumIdLvl1 NUMERIC(6) NOT NULL , DFNumLastId NUMERIC(6) NOT NULL , PRIMARY KEY(DFNumTbl, DFNumIdLvl1))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE " + GXflowDBSchemaPrefix + "DFNum ";
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
					RGZ.ExecuteStmt( );
					RGZ.Drop( );
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW " + GXflowDBSchemaPrefix + "DFNum CASCADE CONSTRAINTS ";
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
						RGZ.ExecuteStmt( );
						RGZ.Drop( );
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFNum CASCADE CONSTRAINTS ";
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST ;
							RGZ.ExecuteStmt( );
							RGZ.Drop( );
						}
						catch
						{
						}
					}
				}
				// This is the same DDL as the first attempt, and both copies must change together.
				// Its failure leaves the method uncaught.
				sDDL = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFNum (DFNumTbl NCHAR(40) NOT NULL , DFNumIdLvl1 NUMERIC(6) NOT NULL , DFNumLastId NUMERIC(6) NOT NULL , PRIMARY KEY(DFNumTbl, DFNumIdLvl1))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, sDDL, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt( );
				RGZ.Drop( );
			}
		}

	}
}
