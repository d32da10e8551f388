/*
 * Creates six tables in the default data store, one per method, by sending DDL strings through the
 * shared RGZ command field. Each method first tries CREATE TABLE. If that throws, it tries to drop
 * a table of the same prefixed name; only if that drop fails does it try a view, and only if that
 * fails, a function. Failures of these drops are swallowed, and then the same CREATE TABLE runs
 * again; an error there leaves the method. Some tables then get secondary indexes, each with its
 * own create, drop and re-create path, and these must come after their table exists.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Reorg;
namespace GXflow.Programs {
public partial class reorg : GeneXus.Reorg.GXReorganization
{
      	/// <summary>
      	/// Builds CACtyp and then its three secondary indexes, in that order, because each CREATE
      	/// INDEX names the table and would fail if the table were absent.
      	/// </summary>
      	public void CreateCACtyp( )
      	{
			// sDDL is local and reassigned before every command, so after an exception it still
			// holds the text of the statement that was last tried.
			string sDDL = "" ;
         try
         {
				// The primary key is (CACtypAppId, CACtypId). Only CACtypPathFdr and CACtypSchReq
				// may be null. NUMERIC(1) flag columns hold a single digit, and CACtypTmeOut, at
				// NUMERIC(6), tops out at 999999. The name is the prefix glued straight to the
				// text, so a prefix of "S." yields S.CACtyp; the prefix must carry its own
				// separator.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CACtypDsc NCHAR(254) NOT NULL , CACtypSto NUMERIC(1) NOT NULL , CACtypRssReq NUMERIC(1) NOT NULL , CACtypAudReq NUMERIC(1) NOT NULL , CACtypVerReq NUMERIC(1) NOT NULL , CACtypTmeOut NUMERIC(6) NOT NULL , CACtypPathFdr NVARCHAR2(400) , CATypAppId NUMERIC(10) NOT NULL , CATypId NUMERIC(6) NOT NULL , CACtypSigReq NUMERIC(1) NOT NULL , CACtypSchReq NUMERIC(1) , PRIMARY KEY(CACtypAppId, CACtypId))  " ;
				// RGZ is overwritten for every statement, so only the most recent command is
				// reachable through it.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				// Apart from GX_NOMASK, only the lock-loop flag is set, so the fallback in the
				// catch below depends on a failing CREATE surfacing as an exception.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// The command is dropped right after it runs, before RGZ is pointed at the next
				// statement.
				RGZ.Drop();
         }
         catch
         {
            // Reached when the first CREATE failed. The fallback tries to clear the name as a
            // table first, then as a view, then as a function, moving to the next kind only when
            // the previous drop throws.
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CACtyp " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Runs only if DROP TABLE threw. It is the same drop pattern, with CASCADE
                  // CONSTRAINTS appended.
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CACtyp CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // This is the last attempt. Its error mask swaps GX_NOMASK for
                     // GX_MASKNOTFOUND, and any exception it raises is discarded by the empty
                     // catch, so control always reaches the re-create below.
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CACtyp CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// The second CREATE sits outside the nested tries. If it throws, the exception
				// leaves CreateCACtyp and none of the indexes below are built.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CACtypDsc NCHAR(254) NOT NULL , CACtypSto NUMERIC(1) NOT NULL , CACtypRssReq NUMERIC(1) NOT NULL , CACtypAudReq NUMERIC(1) NOT NULL , CACtypVerReq NUMERIC(1) NOT NULL , CACtypTmeOut NUMERIC(6) NOT NULL , CACtypPathFdr NVARCHAR2(400) , CATypAppId NUMERIC(10) NOT NULL , CATypId NUMERIC(6) NOT NULL , CACtypSigReq NUMERIC(1) NOT NULL , CACtypSchReq NUMERIC(1) , PRIMARY KEY(CACtypAppId, CACtypId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         // Each index has its own try, so when ICACTYP2's first CREATE fails, ICACTYP4 and
         // UCACTYP1 are still attempted. Only an error inside a recovery path stops the method.
         try
         {
				// With prefix "S." this reads CREATE INDEX S.ICACTYP2 ON S.CACtyp (CATypAppId,
				// CATypId). Both the index and its table carry the prefix.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 ON " + GXflowDBSchemaPrefix + "CACtyp (CATypAppId ,CATypId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				// Recovery drops whatever index holds the name, under GX_MASKNOTFOUND, and then
				// creates it again with the columns above. Neither step is wrapped, so an
				// exception from either one propagates to the caller.
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP2 ON " + GXflowDBSchemaPrefix + "CACtyp (CATypAppId ,CATypId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         try
         {
				// ICACTYP4 covers the (CATplAppId, CATplId) pair, which mirrors the NOT NULL
				// columns of the same names in the table.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 ON " + GXflowDBSchemaPrefix + "CACtyp (CATplAppId ,CATplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYP4 ON " + GXflowDBSchemaPrefix + "CACtyp (CATplAppId ,CATplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         try
         {
				// Despite its name, UCACTYP1 is made with plain CREATE INDEX rather than CREATE
				// UNIQUE INDEX. It therefore does not reject two rows sharing the same CACtypAppId
				// and CACtypDsc; row uniqueness comes only from the primary key.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 ON " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId ,CACtypDsc ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				// Same drop-then-create recovery as the two indexes above. It is the final
				// statement, so success here completes CreateCACtyp.
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACTYP1 ON " + GXflowDBSchemaPrefix + "CACtyp (CACtypAppId ,CACtypDsc ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds CAConMdV and one secondary index, using the same create, drop-fallback and
      /// re-create sequence as CreateCACtyp.
      /// </summary>
      public void CreateCAConMdV( )
      {
			string sDDL = "" ;
         try
         {
				// Every column is NOT NULL, and all six except CAConMtvVal form the key. For
				// example, (1,'ENG',2,7,'M',10) and (1,'ENG',2,7,'M',11) can both exist, while a
				// second row with the first key is rejected. CAConLng is NCHAR(3), so shorter
				// codes are stored padded to three characters.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMdV (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConMtAppId NUMERIC(10) NOT NULL , CAConMtVMtId NCHAR(50) NOT NULL , CAMtvId NUMERIC(10) NOT NULL , CAConMtvVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAConMtAppId, CAConMtVMtId, CAMtvId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
            // The fallback order is table, then view, then function, the same as for CACtyp. Each
            // later drop runs only when the one before it throws.
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CAConMdV " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CAConMdV CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Last drop attempt, under GX_MASKNOTFOUND. Its failure is swallowed so that
                     // the re-create is always reached.
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAConMdV CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// A failure in this repeated CREATE escapes the method before ICACONM3 is
				// attempted.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMdV (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConMtAppId NUMERIC(10) NOT NULL , CAConMtVMtId NCHAR(50) NOT NULL , CAMtvId NUMERIC(10) NOT NULL , CAConMtvVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAConMtAppId, CAConMtVMtId, CAMtvId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         try
         {
				// ICACONM3 indexes the last three key columns. Queries that fix those columns
				// without CAConId cannot use the primary key's leading order, but they can use
				// this index.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACONM3 ON " + GXflowDBSchemaPrefix + "CAConMdV (CAConMtAppId ,CAConMtVMtId ,CAMtvId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				// Recovery drops the index under GX_MASKNOTFOUND and then re-creates it. An
				// exception from either step leaves CreateCAConMdV.
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "ICACONM3 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACONM3 ON " + GXflowDBSchemaPrefix + "CAConMdV (CAConMtAppId ,CAConMtVMtId ,CAMtvId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds CAConMdMV only. This method has no index phase, so it ends once the table exists.
      /// </summary>
      public void CreateCAConMdMV( )
      {
			string sDDL = "" ;
         try
         {
				// Unlike CAConMd, the key includes the value column CACmtMVal. Many values can
				// therefore be stored for one (CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId):
				// rows ending in 'a' and 'b' both fit, but a second 'a' is rejected.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMdMV (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CACmtMVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtMVal))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CAConMdMV " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only after DROP TABLE threw, as in the other methods.
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CAConMdMV CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAConMdMV CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// The final CREATE. If it throws, the exception goes to the caller, because
				// nothing here catches it.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMdMV (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CACmtMVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId, CACmtMVal))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds CAConMd and its index ICACONM5, in the same order and with the same recovery as the
      /// other table methods.
      /// </summary>
      public void CreateCAConMd( )
      {
			string sDDL = "" ;
         try
         {
				// The key stops at CAMtId, so each (CAConId, CAConLng, CAConVers, CAMtAppId,
				// CAMtId) holds exactly one CACmtVal. Inserting a second value for
				// (1,'ENG',2,7,'M') violates the primary key, which is where this table differs
				// from CAConMdMV.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMd (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CACmtVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CAConMd " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CAConMd CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Function drop with GX_MASKNOTFOUND. The empty catch below makes any failure
                     // here harmless to the flow.
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAConMd CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// Must succeed for ICACONM5 to be attempted; an exception here skips the index.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConMd (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CACmtVal NCHAR(254) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAMtAppId, CAMtId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         try
         {
				// ICACONM5 covers (CAMtAppId, CAMtId), the two trailing key columns, for access
				// that does not begin with the content columns.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACONM5 ON " + GXflowDBSchemaPrefix + "CAConMd (CAMtAppId ,CAMtId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				// The same drop-then-create recovery used for every index in these methods. Errors
				// here are not caught.
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "ICACONM5 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACONM5 ON " + GXflowDBSchemaPrefix + "CAConMd (CAMtAppId ,CAMtId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds CAConKw with no secondary indexes.
      /// </summary>
      public void CreateCAConKw( )
      {
			string sDDL = "" ;
         try
         {
				// The key is (CAConId, CAConLng, CAConVers, CACkwKeyWord), so the same keyword may
				// recur across versions. (1,'ENG',2,'x') and (1,'ENG',3,'x') coexist, but a repeat
				// of (1,'ENG',2,'x') is rejected. CACkwCnt is NUMERIC(4), so at most 9999.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConKw (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CACkwKeyWord NCHAR(254) NOT NULL , CACkwCnt NUMERIC(4) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CACkwKeyWord))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CAConKw " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Runs only after the table drop failed. The view drop is tried next, then the
                  // function drop.
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CAConKw CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAConKw CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// Last statement of the method. Its exception, if any, propagates because there is
				// no surrounding try.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConKw (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CACkwKeyWord NCHAR(254) NOT NULL , CACkwCnt NUMERIC(4) NOT NULL , PRIMARY KEY(CAConId, CAConLng, CAConVers, CACkwKeyWord))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
      /// <summary>
      /// Builds CAConBlob and the index UCACONBLOB1, following the same sequence as the other
      /// methods.
      /// </summary>
      public void CreateCAConBlob( )
      {
			string sDDL = "" ;
         try
         {
				// CAConBlobId is NUMERIC(4), so each (CAConId, CAConLng, CAConVers) can hold blob
				// ids up to 9999. The BLOB and CAConFleNme columns are required, while CAConCertId
				// and CAConDigSign may be null.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConBlob (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConBlobId NUMERIC(4) NOT NULL , CAConBlob BLOB NOT NULL , CAConFleNme NVARCHAR2(400) NOT NULL , CAConCertId NUMERIC(10) , CAConDigSign NVARCHAR2(2000) , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAConBlobId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
            try
            {
               sDDL =  " DROP TABLE " + GXflowDBSchemaPrefix + "CAConBlob " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL =  " DROP VIEW " + GXflowDBSchemaPrefix + "CAConBlob CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Function drop under GX_MASKNOTFOUND, with any exception discarded so the
                     // re-create below always runs.
                     sDDL = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAConBlob CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
                  }
                  catch
                  {
                  }                  
               }               
            }
				// If this repeated CREATE throws, UCACONBLOB1 is never attempted.
				sDDL =  " CREATE TABLE " + GXflowDBSchemaPrefix + "CAConBlob (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConBlobId NUMERIC(4) NOT NULL , CAConBlob BLOB NOT NULL , CAConFleNme NVARCHAR2(400) NOT NULL , CAConCertId NUMERIC(10) , CAConDigSign NVARCHAR2(2000) , PRIMARY KEY(CAConId, CAConLng, CAConVers, CAConBlobId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         try
         {
				// A plain, non-unique index on the nullable CAConCertId column. Despite the name,
				// it does not stop several blobs from sharing one CAConCertId.
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACONBLOB1 ON " + GXflowDBSchemaPrefix + "CAConBlob (CAConCertId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
         catch
         {
				// Recovery for the final index: drop under GX_MASKNOTFOUND, then re-create. Both
				// run unguarded, so an error ends CreateCAConBlob with an exception.
				sDDL =  " DROP INDEX " + GXflowDBSchemaPrefix + "UCACONBLOB1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =  " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACONBLOB1 ON " + GXflowDBSchemaPrefix + "CAConBlob (CAConCertId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
         }
      }
}
}
