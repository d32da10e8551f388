/*
 * Builds the workflow tables WFTask, WFState1 and WFStates under the prefix held in
 * GXflowDBSchemaPrefix, as part of the reorg reorganization class, using Oracle-style DDL types
 * such as NVARCHAR2, NCHAR and NUMERIC. Each method first tries a plain CREATE TABLE. If that
 * throws, it tries to remove whatever object already holds the name: first as a table, then as a
 * view, then as a function, stopping at the first drop that succeeds. It then issues the same
 * CREATE again. Indexes follow one at a time, each by create or, on failure, drop then create.
 * Every statement goes through the shared RGZ command field on dsDefault and is built, executed
 * and dropped before the next one, so the statements run strictly in sequence.
 */
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Deploy.AzureCloud.Utils;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using com.elderen.distributed;
namespace GXflow.Programs {
	public partial class reorg : GXReorganization {
		/// <summary>
		/// Creates WFTask, keyed by the pair (WFPrcId, WFTaskCod), and then its five indexes
		/// UWFTASK1 to UWFTASK5 in that order. An exception from the recreate in the catch, or from
		/// any index drop or recreate, leaves the method, so any indexes after that point are not
		/// built.
		/// </summary>
		public void CreateWFTask( )
			{
				// cmdBuffer is reassigned before every command, and each GxCommand takes the
				// string at construction, so a command always runs the statement written just
				// before it.
				string cmdBuffer = "" ;
				try
				{
					// This column list and key must match the copy in the catch below character
					// for character; editing one without the other would give a different table
					// depending on whether the name was already taken.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFTask (WFPrcId NUMERIC(6) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName NVARCHAR2(100) , WFTaskDsc NVARCHAR2(254) , WFTaskType NCHAR(1) NOT NULL , WFTaskApp NCHAR(100) , WFTaskUndo NCHAR(1) , WFTaskComTrn NCHAR(100) , WFTaskSkip NCHAR(1) , WFTaskNRol NUMERIC(6) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp NCHAR(100) , WFTaskPreApp NCHAR(100) , WFTaskCnsHTMLApp NCHAR(100) , WFTaskCnsApp NCHAR(100) , WFTaskCns NCHAR(1) NOT NULL , WFTaskMsvApp NCHAR(100) , WFTaskHTMLApp NCHAR(100) , WFTaskComm NCHAR(1) NOT NULL , WFTaskCls NCHAR(1) NOT NULL , WFTaskObj NCHAR(1) NOT NULL , WFTaskEMail NCHAR(1) NOT NULL , WFTaskExeAuto NCHAR(1) NOT NULL , WFTaskNxtAuto NCHAR(1) NOT NULL , WFTaskDesNxt NCHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead NCHAR(1) NOT NULL , WFTaskSbmCal NCHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt NCHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData NCHAR(1) , WFTaskDlnIdData NCHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln NCHAR(1) NOT NULL , WFTaskAutRsgn NCHAR(1) NOT NULL , WFTaskSndEml NCHAR(1) NOT NULL , WFTaskRolUp NCHAR(1) NOT NULL , WFTaskLoc NCHAR(1) , WFTaskPrcDefURN NUMERIC(6) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested NCHAR(1) , WFTaskAAPO NCHAR(1) , WFTaskAAPUsr NCHAR(1) , WFTaskAAP NCHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW NCHAR(1) , WFTaskAAA NCHAR(1) , WFTaskAAAttId NCHAR(50) , WFTaskLevAsd NCHAR(1) NOT NULL , WFTaskPCApp NCHAR(100) , WFTaskPCMsg NCHAR(80) , WFTaskMasOp NCHAR(1) , WFTaskAloClb NCHAR(1) NOT NULL , WFTaskAAOne NCHAR(1) , WFTaskWait NCHAR(1) , WFTaskVisible NCHAR(1) NOT NULL , WFTaskVisType NCHAR(1) , WFTaskAloDlg NCHAR(1) NOT NULL , WFTaskDlgPRst NCHAR(1) , WFTaskDlgType NCHAR(1) , WFTaskEstDur  NUMERIC(10) , WFTaskAdHoc NCHAR(1) , WFTaskAHSel NCHAR(1) , WFTaskAHApp NCHAR(100) , WFTaskAHHTMLApp NCHAR(100) , WFTaskAssApp NCHAR(100) , WFTaskAssHTMLApp NCHAR(100) , WFTaskMulChoice NCHAR(1) , WFTaskClbType NCHAR(1) , WFTaskClbPRst NCHAR(1) , WFTaskClbApp NCHAR(100) , WFTaskClbHTMLApp NCHAR(100) , WFTaskDlgApp NCHAR(100) , WFTaskDlgHTMLApp NCHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData NCHAR(50) , WFTaskBchAsync NCHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync NCHAR(1) , WFTaskCmpApp NCHAR(100) , WFTaskUID NCHAR(40) , WFTaskEvnType NCHAR(2) NOT NULL , WFTaskEvnThr NUMERIC(1) NOT NULL , WFTaskParentId NUMERIC(4) NOT NULL , WFTaskLopType NCHAR(1) NOT NULL , WFTaskLoopTestTime NCHAR(1) NOT NULL , WFTaskLopApp NCHAR(100) NOT NULL , WFTaskLopMax NUMERIC(4) NOT NULL , WFTaskHasAttEvn NUMERIC(1) NOT NULL , WFTaskEvnTarget NUMERIC(4) NOT NULL , WFTaskEvnInt NUMERIC(1) NOT NULL , WFTaskEvnError NCHAR(10) NOT NULL , WFTaskGatType NCHAR(1) NOT NULL , WFTaskGatExcType NCHAR(1) NOT NULL , WFTaskIsForComp NUMERIC(1) NOT NULL , WFTaskIsSubTrn NUMERIC(1) NOT NULL , WFTaskMIOrd NCHAR(1) NOT NULL , WFTaskMIFlowCond NCHAR(1) NOT NULL , WFTaskMICpxFlowCnd NCHAR(100) NOT NULL , WFTaskCpxIncCond NCHAR(100) NOT NULL , WFTaskCpxOutCond NCHAR(100) NOT NULL , WFTaskAHOrd NCHAR(1) NOT NULL , WFTaskEvnTimType NCHAR(1) NOT NULL , WFTaskEvnCmpTarget NUMERIC(4) NOT NULL , WFTaskPrcDefUID NCHAR(40) NOT NULL , WFTaskGatDir NCHAR(1) NOT NULL , WFTaskEvnTimDef NCHAR(2) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod)) " ;
					// RGZ is shared by every step of every method here, so each statement is run
					// and dropped before RGZ is pointed at a new command.
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						// The create runs without the GX_MASKNOTFOUND flag that the last drop
						// attempts use, and the catch below relies on a failure here surfacing as
						// an exception.
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						// ExecuteStmt runs the DDL at once; if it throws, Drop on the next line is
						// skipped and control goes straight to the catch.
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					// Reached when the first create fails, for instance because the name is
					// already taken. The drops are tried as table, then view, then function, and
					// each later one runs only if the one before it threw. If WFTask exists as a
					// table, DROP TABLE succeeds and the view and function attempts are skipped.
					try
					{
						// A successful drop discards every row the old table held, so the
						// recreated WFTask starts empty.
						cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFTask " ;
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
					}
					catch
					{
						try
						{
							// Tried only when DROP TABLE threw, which covers a view standing under
							// the same name.
							cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFTask CASCADE CONSTRAINTS " ;
							RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
						}
						catch
						{
							try
							{
								// Last attempt, run with GX_MASKNOTFOUND in place of GX_NOMASK. If
								// it still throws, the empty catch swallows the error and the
								// recreate below runs anyway.
								cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFTask CASCADE CONSTRAINTS " ;
								RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
									RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
									RGZ.ExecuteStmt();
									RGZ.Drop();
							}
							catch
							{
							}
						}
					}
					// Runs after whichever drop succeeded, or after all of them failed. It sits
					// outside every inner try, so if the name is still taken the exception leaves
					// CreateWFTask and no index is created.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFTask (WFPrcId NUMERIC(6) NOT NULL , WFTaskCod NUMERIC(4) NOT NULL , WFTaskName NVARCHAR2(100) , WFTaskDsc NVARCHAR2(254) , WFTaskType NCHAR(1) NOT NULL , WFTaskApp NCHAR(100) , WFTaskUndo NCHAR(1) , WFTaskComTrn NCHAR(100) , WFTaskSkip NCHAR(1) , WFTaskNRol NUMERIC(6) , WFTaskWhoNot NUMERIC(1) , WFTaskPreHTMLApp NCHAR(100) , WFTaskPreApp NCHAR(100) , WFTaskCnsHTMLApp NCHAR(100) , WFTaskCnsApp NCHAR(100) , WFTaskCns NCHAR(1) NOT NULL , WFTaskMsvApp NCHAR(100) , WFTaskHTMLApp NCHAR(100) , WFTaskComm NCHAR(1) NOT NULL , WFTaskCls NCHAR(1) NOT NULL , WFTaskObj NCHAR(1) NOT NULL , WFTaskEMail NCHAR(1) NOT NULL , WFTaskExeAuto NCHAR(1) NOT NULL , WFTaskNxtAuto NCHAR(1) NOT NULL , WFTaskDesNxt NCHAR(1) NOT NULL , WFTaskAmtRoles NUMERIC(4) NOT NULL , WFTaskDead NCHAR(1) NOT NULL , WFTaskSbmCal NCHAR(1) NOT NULL , WFTaskCalId NUMERIC(4) , WFTaskTimUnt NCHAR(1) NOT NULL , WFTaskWrn NUMERIC(7,1) NOT NULL , WFTaskDln NUMERIC(7,1) NOT NULL , WFTaskDlnData NCHAR(1) , WFTaskDlnIdData NCHAR(50) , WFTaskIncPty NUMERIC(1) , WFTaskConAftDln NCHAR(1) NOT NULL , WFTaskAutRsgn NCHAR(1) NOT NULL , WFTaskSndEml NCHAR(1) NOT NULL , WFTaskRolUp NCHAR(1) NOT NULL , WFTaskLoc NCHAR(1) , WFTaskPrcDefURN NUMERIC(6) NOT NULL , WFTaskStartTask NUMERIC(4) , WFTaskPrcNested NCHAR(1) , WFTaskAAPO NCHAR(1) , WFTaskAAPUsr NCHAR(1) , WFTaskAAP NCHAR(1) , WFTaskAAPTaskCod NUMERIC(4) , WFTaskAAULW NCHAR(1) , WFTaskAAA NCHAR(1) , WFTaskAAAttId NCHAR(50) , WFTaskLevAsd NCHAR(1) NOT NULL , WFTaskPCApp NCHAR(100) , WFTaskPCMsg NCHAR(80) , WFTaskMasOp NCHAR(1) , WFTaskAloClb NCHAR(1) NOT NULL , WFTaskAAOne NCHAR(1) , WFTaskWait NCHAR(1) , WFTaskVisible NCHAR(1) NOT NULL , WFTaskVisType NCHAR(1) , WFTaskAloDlg NCHAR(1) NOT NULL , WFTaskDlgPRst NCHAR(1) , WFTaskDlgType NCHAR(1) , WFTaskEstDur  NUMERIC(10) , WFTaskAdHoc NCHAR(1) , WFTaskAHSel NCHAR(1) , WFTaskAHApp NCHAR(100) , WFTaskAHHTMLApp NCHAR(100) , WFTaskAssApp NCHAR(100) , WFTaskAssHTMLApp NCHAR(100) , WFTaskMulChoice NCHAR(1) , WFTaskClbType NCHAR(1) , WFTaskClbPRst NCHAR(1) , WFTaskClbApp NCHAR(100) , WFTaskClbHTMLApp NCHAR(100) , WFTaskDlgApp NCHAR(100) , WFTaskDlgHTMLApp NCHAR(100) , WFTaskDlgMax NUMERIC(4) , WFTaskDim NUMERIC(1) , WFTaskCnt NUMERIC(4) , WFTaskCntData NCHAR(50) , WFTaskBchAsync NCHAR(1) , WFTaskAsyncMaxWait NUMERIC(10) , WFTaskCmpAsync NCHAR(1) , WFTaskCmpApp NCHAR(100) , WFTaskUID NCHAR(40) , WFTaskEvnType NCHAR(2) NOT NULL , WFTaskEvnThr NUMERIC(1) NOT NULL , WFTaskParentId NUMERIC(4) NOT NULL , WFTaskLopType NCHAR(1) NOT NULL , WFTaskLoopTestTime NCHAR(1) NOT NULL , WFTaskLopApp NCHAR(100) NOT NULL , WFTaskLopMax NUMERIC(4) NOT NULL , WFTaskHasAttEvn NUMERIC(1) NOT NULL , WFTaskEvnTarget NUMERIC(4) NOT NULL , WFTaskEvnInt NUMERIC(1) NOT NULL , WFTaskEvnError NCHAR(10) NOT NULL , WFTaskGatType NCHAR(1) NOT NULL , WFTaskGatExcType NCHAR(1) NOT NULL , WFTaskIsForComp NUMERIC(1) NOT NULL , WFTaskIsSubTrn NUMERIC(1) NOT NULL , WFTaskMIOrd NCHAR(1) NOT NULL , WFTaskMIFlowCond NCHAR(1) NOT NULL , WFTaskMICpxFlowCnd NCHAR(100) NOT NULL , WFTaskCpxIncCond NCHAR(100) NOT NULL , WFTaskCpxOutCond NCHAR(100) NOT NULL , WFTaskAHOrd NCHAR(1) NOT NULL , WFTaskEvnTimType NCHAR(1) NOT NULL , WFTaskEvnCmpTarget NUMERIC(4) NOT NULL , WFTaskPrcDefUID NCHAR(40) NOT NULL , WFTaskGatDir NCHAR(1) NOT NULL , WFTaskEvnTimDef NCHAR(2) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod)) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				/* Indices for table WFTask  */
				try
				{
					// UWFTASK1 indexes WFTaskType, and both the index name and the table name
					// carry the schema prefix. Each index follows one pattern: try to create it;
					// if that throws, drop the index name and create it again, so an index left
					// from an earlier run is replaced by this definition.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskType ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					// This drop has no try of its own, so if it throws, the exception leaves the
					// method and UWFTASK2 to UWFTASK5 are not built. It uses GX_MASKNOTFOUND
					// rather than GX_NOMASK.
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					// Same DDL as in the try above; keep both copies in step when changing the
					// indexed columns.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK1 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskType ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				try
				{
					// UWFTASK2 leads with WFPrcId and then WFTaskName, so it can serve lookups by
					// process alone or by process and name; UWFTASK3 below covers WFTaskName on
					// its own.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 ON "+GXflowDBSchemaPrefix+"WFTask (WFPrcId ,WFTaskName ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK2 ON "+GXflowDBSchemaPrefix+"WFTask (WFPrcId ,WFTaskName ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				try
				{
					// WFTaskName is a nullable NVARCHAR2(100), and this index is not declared
					// UNIQUE, so rows with a null or repeated name are still accepted.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskName ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK3 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskName ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				try
				{
					// A four-column index in the order WFTaskCls, WFTaskEvnType, WFPrcId,
					// WFTaskCod. Its last two columns are the full primary key, so each index
					// entry matches exactly one row.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK4 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskCls ,WFTaskEvnType ,WFPrcId ,WFTaskCod ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK4 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK4 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskCls ,WFTaskEvnType ,WFPrcId ,WFTaskCod ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				try
				{
					// WFTaskUID is a nullable NCHAR(40), and this index is not declared UNIQUE, so
					// duplicate or null UIDs are still accepted by the database.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK5 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskUID ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					// Last index step of the method; an error from this drop or from the recreate
					// after it propagates to the caller.
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"UWFTASK5 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"UWFTASK5 ON "+GXflowDBSchemaPrefix+"WFTask (WFTaskUID ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
			}

			/// <summary>
			/// Creates WFState1, keyed by the pair (WFStsCod, WFLngId), and then the index IWFSTA11
			/// on WFLngId, using the same create, drop and recreate pattern as CreateWFTask.
			/// </summary>
			public void CreateWFState1( )
			{
				string cmdBuffer = "" ;
				try
				{
					// WFStsCod is NCHAR(1) and WFLngId is NCHAR(3). Under the composite key, one
					// code may have several rows, one per WFLngId value, but no two rows may share
					// both values; all three columns are NOT NULL.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFState1 (WFStsCod NCHAR(1) NOT NULL , WFLngId NCHAR(3) NOT NULL , WFStsDsc NCHAR(20) NOT NULL , PRIMARY KEY(WFStsCod, WFLngId))  " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					// Same fallback chain as for WFTask: table, then view, then function, each
					// tried only if the one before threw.
					try
					{
						cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFState1 " ;
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFState1 CASCADE CONSTRAINTS " ;
							RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
						}
						catch
						{
							try
							{
								// Runs with GX_MASKNOTFOUND; an error from it is caught and
								// ignored, and control moves on to the recreate.
								cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFState1 CASCADE CONSTRAINTS " ;
								RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
									RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
									RGZ.ExecuteStmt();
									RGZ.Drop();
							}
							catch
							{
							}
						}
					}
					// An error from this recreate leaves the method before IWFSTA11 is attempted.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFState1 (WFStsCod NCHAR(1) NOT NULL , WFLngId NCHAR(3) NOT NULL , WFStsDsc NCHAR(20) NOT NULL , PRIMARY KEY(WFStsCod, WFLngId))  " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				/* Indices for table WFState1  */
				try
				{
					// The primary key leads with WFStsCod, so on its own it does not help a search
					// by WFLngId alone; this index covers that case.
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"IWFSTA11 ON "+GXflowDBSchemaPrefix+"WFState1 (WFLngId ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					// Not guarded by a try of its own: if this drop fails, the method ends with an
					// exception and IWFSTA11 is not recreated.
					cmdBuffer=" DROP INDEX "+GXflowDBSchemaPrefix+"IWFSTA11 " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					cmdBuffer=" CREATE INDEX "+GXflowDBSchemaPrefix+"IWFSTA11 ON "+GXflowDBSchemaPrefix+"WFState1 (WFLngId ) " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
			}

			/// <summary>
			/// Creates WFStates with one row per single-character WFStsCod and a NOT NULL
			/// NUMERIC(1) WFStsAct column. No index beyond the primary key is built, so this method
			/// ends after the table step.
			/// </summary>
			public void CreateWFStates( )
			{
				string cmdBuffer = "" ;
				try
				{
					// WFStsCod is also the leading key column of WFState1, but no foreign key
					// between the two tables is declared here, so nothing in the database makes
					// the two sets of codes agree.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFStates (WFStsCod NCHAR(1) NOT NULL , WFStsAct NUMERIC(1) NOT NULL , PRIMARY KEY(WFStsCod))  " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
				catch
				{
					try
					{
						// Reached only if the first CREATE threw. When this drop succeeds, every
						// existing WFStates row is discarded.
						cmdBuffer=" DROP TABLE "+GXflowDBSchemaPrefix+"WFStates " ;
						RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP VIEW "+GXflowDBSchemaPrefix+"WFStates CASCADE CONSTRAINTS " ;
							RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
								RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
						}
						catch
						{
							try
							{
								// If this last drop also fails, the error is swallowed and the
								// recreate below decides the outcome: it throws out of
								// CreateWFStates if the name is still in use.
								cmdBuffer=" DROP FUNCTION "+GXflowDBSchemaPrefix+"WFStates CASCADE CONSTRAINTS " ;
								RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
									RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
									RGZ.ExecuteStmt();
									RGZ.Drop();
							}
							catch
							{
							}
						}
					}
					// Must match the DDL in the try above, or the table's shape would depend on
					// which path ran.
					cmdBuffer=" CREATE TABLE "+GXflowDBSchemaPrefix+"WFStates (WFStsCod NCHAR(1) NOT NULL , WFStsAct NUMERIC(1) NOT NULL , PRIMARY KEY(WFStsCod))  " ;
					RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,(int)(0), true, false, null) ;
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
				}
			}
}
}
