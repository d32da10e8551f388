/*
 * Copies workflow task rows from the WFTask table into the GXA0002 table on a PostgreSQL data
 * store. Cursor 0 reads every WFTask row, ordered by WFPrcId then WFTaskCod. Cursor 1 inserts one
 * GXA0002 row through 109 bound placeholders. getResults copies one fetched row of cursor 0 into
 * caller-supplied typed arrays, and setParameters binds cursor 1 from a flat object array. The two
 * layouts follow different column orders, so a caller copying a row must move each value from its
 * buf slot to its parms slot. The store name and schema are read from configuration once and kept
 * in static fields that every instance shares.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;
namespace GXflow.Programs
{
	/// <summary>
	/// Cursor numbers passed to getResults and setParameters are positions in def, so 0 is
	/// WFTASKCONV2 and 1 is WFTASKCONV3. Reordering def would mean changing both switch statements
	/// to match.
	/// </summary>
	public class wftaskconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor table shared by all instances of this helper. It stays null until
		/// cursorDefinitions first runs and is never rebuilt by this class afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Cached GXflowDataStore setting. Null means not read yet; once a value or the fallback is
		/// stored, the configuration is not consulted again.
		/// </summary>
		private static string _GXflowDataStore=null;
		/// <summary>
		/// Cached GXflowDBSchema setting. It becomes an empty string when the key is absent, so it
		/// is never null after the first read.
		/// </summary>
		private static string _GXflowDBSchema=null;
		/// <summary>
		/// Cached GXflowDeclareRI setting, using the same null-means-unread rule as the two fields
		/// above.
		/// </summary>
		private static string _GXFlowDeclareRI=null;
		/// <summary>
		/// Store name for these cursors. Falls back to "Default" when the configuration has no
		/// GXflowDataStore key.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore==null)
				{
					// GetValueOf returns false when the key is missing, and in that case the out
					// value is overwritten with the default before it is cached.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Schema used to qualify both table names in the SQL. An empty value leaves the names
		/// unqualified.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema==null)
				{
					// An absent setting is stored as an empty string, which GXflowDBSchemaPrefix
					// treats as no schema.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Lazily read GXflowDeclareRI setting, an empty string when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Text placed before each table name. With schema wf, the select reads wf.WFTask and the
		/// insert targets wf.GXA0002; with no schema, both names stay bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Only an exact empty string means no schema. Any other value, even one made of
				// spaces, gets a dot appended.
				if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"."; else return string.Empty;

			}
		}

		/// <summary>
		/// Reports the configured data store name, or "Default" when the setting is absent. The
		/// value is read once per process and reused.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the two cursor definitions into the static def array. Because the schema prefix
		/// is concatenated into the SQL text here, a schema change after the first build does not
		/// reach the statements.
		/// </summary>
		private void cursorDefinitions()
		{
			// Guards against rebuilding. Once def is set, later calls return without touching it.
			if (def == null)
			{
				// The select binds nothing, so its parameter list is empty.
				Object[] prmWFTASKCONV2 = new Object[] {};
				// Insert parameter metadata: each entry holds the placeholder name, PostgreSQL
				// type, length and scale. Its order matches the VALUES list and the positions
				// bound by setParameters, so position 1 is AV2WFPrcId and position 109 is
				// AV110WFTaskPrcDefUID. AV32WFTaskWrn and AV33WFTaskDln are the only entries with
				// a scale of 1.
				Object[] prmWFTASKCONV3 = new Object[] {
					new Object[] {"AV2WFPrcId", NpgsqlDbType.Integer, 6, 0},
					new Object[] {"AV3WFTaskCod", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV4WFTaskName", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV5WFTaskDsc", NpgsqlDbType.Text, 254, 0},
					new Object[] {"AV6WFTaskType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV7WFTaskApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV8WFTaskUndo", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV9WFTaskComTrn", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV10WFTaskSkip", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV11WFTaskNRol", NpgsqlDbType.Integer, 6, 0},
					new Object[] {"AV12WFTaskWhoNot", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV13WFTaskPreHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV14WFTaskPreApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV15WFTaskCnsHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV16WFTaskCnsApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV17WFTaskCns", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV18WFTaskMsvApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV19WFTaskHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV20WFTaskComm", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV21WFTaskCls", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV22WFTaskObj", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV23WFTaskEMail", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV24WFTaskExeAuto", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV25WFTaskNxtAuto", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV26WFTaskDesNxt", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV27WFTaskAmtRoles", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV28WFTaskDead", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV29WFTaskSbmCal", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV30WFTaskCalId", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV31WFTaskTimUnt", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV32WFTaskWrn", NpgsqlDbType.Numeric, 8, 1},
					new Object[] {"AV33WFTaskDln", NpgsqlDbType.Numeric, 8, 1},
					new Object[] {"AV34WFTaskDlnData", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV35WFTaskDlnIdData", NpgsqlDbType.Text, 50, 0},
					new Object[] {"AV36WFTaskIncPty", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV37WFTaskConAftDln", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV38WFTaskAutRsgn", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV39WFTaskSndEml", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV40WFTaskRolUp", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV41WFTaskLoc", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV42WFTaskPrcDefURN", NpgsqlDbType.Integer, 6, 0},
					new Object[] {"AV43WFTaskStartTask", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV44WFTaskPrcNested", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV45WFTaskAAPO", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV46WFTaskAAPUsr", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV47WFTaskAAP", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV48WFTaskAAPTaskCod", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV49WFTaskAAULW", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV50WFTaskAAA", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV51WFTaskAAAttId", NpgsqlDbType.Text, 50, 0},
					new Object[] {"AV52WFTaskLevAsd", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV53WFTaskPCApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV54WFTaskPCMsg", NpgsqlDbType.Text, 80, 0},
					new Object[] {"AV55WFTaskMasOp", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV56WFTaskAloClb", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV57WFTaskAAOne", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV58WFTaskWait", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV59WFTaskVisible", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV60WFTaskVisType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV61WFTaskAloDlg", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV62WFTaskDlgPRst", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV63WFTaskDlgType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV64WFTaskEstDur", NpgsqlDbType.Real, 10, 0},
					new Object[] {"AV65WFTaskAdHoc", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV66WFTaskAHSel", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV67WFTaskAHApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV68WFTaskAHHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV69WFTaskAssApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV70WFTaskAssHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV71WFTaskMulChoice", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV72WFTaskClbType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV73WFTaskClbPRst", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV74WFTaskClbApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV75WFTaskClbHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV76WFTaskDlgApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV77WFTaskDlgHTMLApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV78WFTaskDlgMax", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV79WFTaskDim", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV80WFTaskCnt", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV81WFTaskCntData", NpgsqlDbType.Text, 50, 0},
					new Object[] {"AV82WFTaskBchAsync", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV83WFTaskAsyncMaxWait", NpgsqlDbType.Real, 10, 0},
					new Object[] {"AV84WFTaskCmpAsync", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV85WFTaskCmpApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV86WFTaskUID", NpgsqlDbType.Text, 40, 0},
					new Object[] {"AV87WFTaskEvnType", NpgsqlDbType.Text, 2, 0},
					new Object[] {"AV88WFTaskEvnThr", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV89WFTaskParentId", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV90WFTaskLopType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV91WFTaskLoopTestTime", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV92WFTaskLopApp", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV93WFTaskLopMax", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV94WFTaskHasAttEvn", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV95WFTaskEvnTarget", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV96WFTaskEvnInt", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV97WFTaskEvnError", NpgsqlDbType.Text, 10, 0},
					new Object[] {"AV98WFTaskGatType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV99WFTaskGatExcType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV100WFTaskIsForComp", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV101WFTaskIsSubTrn", NpgsqlDbType.Smallint, 1, 0},
					new Object[] {"AV102WFTaskMIOrd", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV103WFTaskMIFlowCond", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV104WFTaskMICpxFlowCnd", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV105WFTaskCpxIncCond", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV106WFTaskCpxOutCond", NpgsqlDbType.Text, 100, 0},
					new Object[] {"AV107WFTaskAHOrd", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV108WFTaskEvnTimType", NpgsqlDbType.Text, 1, 0},
					new Object[] {"AV109WFTaskEvnCmpTarget", NpgsqlDbType.Smallint, 4, 0},
					new Object[] {"AV110WFTaskPrcDefUID", NpgsqlDbType.Text, 40, 0}
				};
				// Position 0 selects 108 WFTask columns in a fixed order that getResults reads by
				// ordinal. Position 1 inserts 109 GXA0002 columns, including WFTaskPrcDefUID,
				// which the select does not read. Adding or moving a column in either statement
				// means editing the matching switch case, and for the insert, the metadata above
				// as well.
				def =  new CursorDef[] {
					new CursorDef("WFTASKCONV2", "SELECT WFTaskComTrn, WFTaskUndo, WFTaskApp, WFTaskType, WFTaskDsc, WFTaskName, WFTaskCod, WFPrcId, WFTaskEvnCmpTarget, WFTaskEvnTimType, WFTaskAHOrd, WFTaskCpxOutCond, WFTaskCpxIncCond, WFTaskMICpxFlowCnd, WFTaskMIFlowCond, WFTaskMIOrd, WFTaskIsSubTrn, WFTaskIsForComp, WFTaskGatExcType, WFTaskGatType, WFTaskEvnError, WFTaskEvnInt, WFTaskEvnTarget, WFTaskHasAttEvn, WFTaskLopMax, WFTaskLopApp, WFTaskLoopTestTime, WFTaskLopType, WFTaskParentId, WFTaskEvnThr, WFTaskEvnType, WFTaskUID, WFTaskCmpApp, WFTaskCmpAsync, WFTaskAsyncMaxWait, WFTaskBchAsync, WFTaskCntData, WFTaskCnt, WFTaskDim, WFTaskDlgMax, WFTaskDlgHTMLApp, WFTaskDlgApp, WFTaskClbHTMLApp, WFTaskClbApp, WFTaskClbPRst, WFTaskClbType, WFTaskMulChoice, WFTaskAssHTMLApp, WFTaskAssApp, WFTaskAHHTMLApp, WFTaskAHApp, WFTaskAHSel, WFTaskAdHoc, WFTaskEstDur, WFTaskDlgType, WFTaskDlgPRst, WFTaskAloDlg, WFTaskVisType, WFTaskVisible, WFTaskWait, WFTaskAAOne, WFTaskAloClb, WFTaskMasOp, WFTaskPCMsg, WFTaskPCApp, WFTaskLevAsd, WFTaskAAAttId, WFTaskAAA, WFTaskAAULW, WFTaskAAPTaskCod, WFTaskAAP, WFTaskAAPUsr, WFTaskAAPO, WFTaskPrcNested, WFTaskStartTask, WFTaskPrcDefURN, WFTaskLoc, WFTaskRolUp, WFTaskSndEml, WFTaskAutRsgn, WFTaskConAftDln, WFTaskIncPty, WFTaskDlnIdData, WFTaskDlnData, WFTaskDln, WFTaskWrn, WFTaskTimUnt, WFTaskCalId, WFTaskSbmCal, WFTaskDead, WFTaskAmtRoles, WFTaskDesNxt, WFTaskNxtAuto, WFTaskExeAuto, WFTaskEMail, WFTaskObj, WFTaskCls, WFTaskComm, WFTaskHTMLApp, WFTaskMsvApp, WFTaskCns, WFTaskCnsApp, WFTaskCnsHTMLApp, WFTaskPreApp, WFTaskPreHTMLApp, WFTaskWhoNot, WFTaskNRol, WFTaskSkip FROM "+GXflowDBSchemaPrefix+"WFTask ORDER BY WFPrcId, WFTaskCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmWFTASKCONV2, 100, 2, true, false ),
					new CursorDef("WFTASKCONV3", " INSERT INTO "+GXflowDBSchemaPrefix+"GXA0002(WFPrcId, WFTaskCod, WFTaskName, WFTaskDsc, WFTaskType, WFTaskApp, WFTaskUndo, WFTaskComTrn, WFTaskSkip, WFTaskNRol, WFTaskWhoNot, WFTaskPreHTMLApp, WFTaskPreApp, WFTaskCnsHTMLApp, WFTaskCnsApp, WFTaskCns, WFTaskMsvApp, WFTaskHTMLApp, WFTaskComm, WFTaskCls, WFTaskObj, WFTaskEMail, WFTaskExeAuto, WFTaskNxtAuto, WFTaskDesNxt, WFTaskAmtRoles, WFTaskDead, WFTaskSbmCal, WFTaskCalId, WFTaskTimUnt, WFTaskWrn, WFTaskDln, WFTaskDlnData, WFTaskDlnIdData, WFTaskIncPty, WFTaskConAftDln, WFTaskAutRsgn, WFTaskSndEml, WFTaskRolUp, WFTaskLoc, WFTaskPrcDefURN, WFTaskStartTask, WFTaskPrcNested, WFTaskAAPO, WFTaskAAPUsr, WFTaskAAP, WFTaskAAPTaskCod, WFTaskAAULW, WFTaskAAA, WFTaskAAAttId, WFTaskLevAsd, WFTaskPCApp, WFTaskPCMsg, WFTaskMasOp, WFTaskAloClb, WFTaskAAOne, WFTaskWait, WFTaskVisible, WFTaskVisType, WFTaskAloDlg, WFTaskDlgPRst, WFTaskDlgType, WFTaskEstDur, WFTaskAdHoc, WFTaskAHSel, WFTaskAHApp, WFTaskAHHTMLApp, WFTaskAssApp, WFTaskAssHTMLApp, WFTaskMulChoice, WFTaskClbType, WFTaskClbPRst, WFTaskClbApp, WFTaskClbHTMLApp, WFTaskDlgApp, WFTaskDlgHTMLApp, WFTaskDlgMax, WFTaskDim, WFTaskCnt, WFTaskCntData, WFTaskBchAsync, WFTaskAsyncMaxWait, WFTaskCmpAsync, WFTaskCmpApp, WFTaskUID, WFTaskEvnType, WFTaskEvnThr, WFTaskParentId, WFTaskLopType, WFTaskLoopTestTime, WFTaskLopApp, WFTaskLopMax, WFTaskHasAttEvn, WFTaskEvnTarget, WFTaskEvnInt, WFTaskEvnError, WFTaskGatType, WFTaskGatExcType, WFTaskIsForComp, WFTaskIsSubTrn, WFTaskMIOrd, WFTaskMIFlowCond, WFTaskMICpxFlowCnd, WFTaskCpxIncCond, WFTaskCpxOutCond, WFTaskAHOrd, WFTaskEvnTimType, WFTaskEvnCmpTarget, WFTaskPrcDefUID) VALUES(:AV2WFPrcId, :AV3WFTaskCod, :AV4WFTaskName, :AV5WFTaskDsc, :AV6WFTaskType, :AV7WFTaskApp, :AV8WFTaskUndo, :AV9WFTaskComTrn, :AV10WFTaskSkip, :AV11WFTaskNRol, :AV12WFTaskWhoNot, :AV13WFTaskPreHTMLApp,  :AV14WFTaskPreApp, :AV15WFTaskCnsHTMLApp, :AV16WFTaskCnsApp, :AV17WFTaskCns, :AV18WFTaskMsvApp, :AV19WFTaskHTMLApp, :AV20WFTaskComm, :AV21WFTaskCls, :AV22WFTaskObj, :AV23WFTaskEMail, :AV24WFTaskExeAuto, :AV25WFTaskNxtAuto, :AV26WFTaskDesNxt, :AV27WFTaskAmtRoles, :AV28WFTaskDead, :AV29WFTaskSbmCal, :AV30WFTaskCalId, :AV31WFTaskTimUnt, :AV32WFTaskWrn, :AV33WFTaskDln, :AV34WFTaskDlnData, :AV35WFTaskDlnIdData, :AV36WFTaskIncPty, :AV37WFTaskConAftDln, :AV38WFTaskAutRsgn, :AV39WFTaskSndEml, :AV40WFTaskRolUp, :AV41WFTaskLoc, :AV42WFTaskPrcDefURN, :AV43WFTaskStartTask, :AV44WFTaskPrcNested, :AV45WFTaskAAPO, :AV46WFTaskAAPUsr, :AV47WFTaskAAP, :AV48WFTaskAAPTaskCod, :AV49WFTaskAAULW, :AV50WFTaskAAA, :AV51WFTaskAAAttId, :AV52WFTaskLevAsd, :AV53WFTaskPCApp, :AV54WFTaskPCMsg, :AV55WFTaskMasOp, :AV56WFTaskAloClb, :AV57WFTaskAAOne, :AV58WFTaskWait, :AV59WFTaskVisible, :AV60WFTaskVisType, :AV61WFTaskAloDlg, :AV62WFTaskDlgPRst, :AV63WFTaskDlgType, :AV64WFTaskEstDur, :AV65WFTaskAdHoc, :AV66WFTaskAHSel, :AV67WFTaskAHApp, :AV68WFTaskAHHTMLApp, :AV69WFTaskAssApp, :AV70WFTaskAssHTMLApp, :AV71WFTaskMulChoice, :AV72WFTaskClbType, :AV73WFTaskClbPRst, :AV74WFTaskClbApp, :AV75WFTaskClbHTMLApp, :AV76WFTaskDlgApp, :AV77WFTaskDlgHTMLApp, :AV78WFTaskDlgMax, :AV79WFTaskDim, :AV80WFTaskCnt, :AV81WFTaskCntData, :AV82WFTaskBchAsync, :AV83WFTaskAsyncMaxWait, :AV84WFTaskCmpAsync, :AV85WFTaskCmpApp, :AV86WFTaskUID, :AV87WFTaskEvnType, :AV88WFTaskEvnThr, :AV89WFTaskParentId, :AV90WFTaskLopType, :AV91WFTaskLoopTestTime, :AV92WFTaskLopApp, :AV93WFTaskLopMax, :AV94WFTaskHasAttEvn, :AV95WFTaskEvnTarget, :AV96WFTaskEvnInt, :AV97WFTaskEvnError, :AV98WFTaskGatType, :AV99WFTaskGatExcType, :AV100WFTaskIsForComp, :AV101WFTaskIsSubTrn, :AV102WFTaskMIOrd, :AV103WFTaskMIFlowCond, :AV104WFTaskMICpxFlowCnd, :AV105WFTaskCpxIncCond, :AV106WFTaskCpxOutCond, :AV107WFTaskAHOrd, :AV108WFTaskEvnTimType, :AV109WFTaskEvnCmpTarget, :AV110WFTaskPrcDefUID)", GxErrorMask.GX_NOMASK, prmWFTASKCONV3 )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf, where each slot is a one-element typed
		/// array filled in place. Slots follow select order, but a nullable column takes two slots:
		/// its value, then its wasNull flag. So slot = ordinal - 1 + nullable columns before it.
		/// Example: WFTaskType, ordinal 4, follows three nullable columns and lands in buf[6];
		/// WFTaskCod, ordinal 7, follows five and lands in buf[11].
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Only cursor 0 returns rows. Any other cursor number falls through and leaves buf
			// untouched.
			switch ( cursor )
			{
				// Reads ordinals 1 to 108 into buf[0] through buf[166]. Each cast such as
				// (string[]) buf[0] throws if the caller's array has another element type.
				// WFTaskAsyncMaxWait (ordinal 35) and WFTaskEstDur (54) need long arrays,
				// WFTaskDln and WFTaskWrn need decimal arrays, and WFTaskPrcDefURN (76) needs a
				// short array.
				case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((string[]) buf[2])[0] = rslt.getString(2, 1);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((string[]) buf[4])[0] = rslt.getString(3, 100);
				((bool[]) buf[5])[0] = rslt.wasNull(3);
				((string[]) buf[6])[0] = rslt.getString(4, 1);
				((string[]) buf[7])[0] = rslt.getString(5, 254);
				((bool[]) buf[8])[0] = rslt.wasNull(5);
				((string[]) buf[9])[0] = rslt.getString(6, 100);
				((bool[]) buf[10])[0] = rslt.wasNull(6);
				((short[]) buf[11])[0] = rslt.getShort(7);
				((int[]) buf[12])[0] = rslt.getInt(8);
				((short[]) buf[13])[0] = rslt.getShort(9);
				((string[]) buf[14])[0] = rslt.getString(10, 1);
				((string[]) buf[15])[0] = rslt.getString(11, 1);
				((string[]) buf[16])[0] = rslt.getString(12, 100);
				((string[]) buf[17])[0] = rslt.getString(13, 100);
				((string[]) buf[18])[0] = rslt.getString(14, 100);
				((string[]) buf[19])[0] = rslt.getString(15, 1);
				((string[]) buf[20])[0] = rslt.getString(16, 1);
				((short[]) buf[21])[0] = rslt.getShort(17);
				((short[]) buf[22])[0] = rslt.getShort(18);
				((string[]) buf[23])[0] = rslt.getString(19, 1);
				((string[]) buf[24])[0] = rslt.getString(20, 1);
				((string[]) buf[25])[0] = rslt.getString(21, 10);
				((short[]) buf[26])[0] = rslt.getShort(22);
				((short[]) buf[27])[0] = rslt.getShort(23);
				((short[]) buf[28])[0] = rslt.getShort(24);
				((short[]) buf[29])[0] = rslt.getShort(25);
				((string[]) buf[30])[0] = rslt.getString(26, 100);
				((string[]) buf[31])[0] = rslt.getString(27, 1);
				((string[]) buf[32])[0] = rslt.getString(28, 1);
				((short[]) buf[33])[0] = rslt.getShort(29);
				((short[]) buf[34])[0] = rslt.getShort(30);
				((string[]) buf[35])[0] = rslt.getString(31, 2);
				((string[]) buf[36])[0] = rslt.getString(32, 40);
				((bool[]) buf[37])[0] = rslt.wasNull(32);
				((string[]) buf[38])[0] = rslt.getString(33, 100);
				((bool[]) buf[39])[0] = rslt.wasNull(33);
				((string[]) buf[40])[0] = rslt.getString(34, 1);
				((bool[]) buf[41])[0] = rslt.wasNull(34);
				((long[]) buf[42])[0] = rslt.getLong(35);
				((bool[]) buf[43])[0] = rslt.wasNull(35);
				((string[]) buf[44])[0] = rslt.getString(36, 1);
				((bool[]) buf[45])[0] = rslt.wasNull(36);
				((string[]) buf[46])[0] = rslt.getString(37, 50);
				((bool[]) buf[47])[0] = rslt.wasNull(37);
				((short[]) buf[48])[0] = rslt.getShort(38);
				((bool[]) buf[49])[0] = rslt.wasNull(38);
				((short[]) buf[50])[0] = rslt.getShort(39);
				((bool[]) buf[51])[0] = rslt.wasNull(39);
				((short[]) buf[52])[0] = rslt.getShort(40);
				((bool[]) buf[53])[0] = rslt.wasNull(40);
				((string[]) buf[54])[0] = rslt.getString(41, 100);
				((bool[]) buf[55])[0] = rslt.wasNull(41);
				((string[]) buf[56])[0] = rslt.getString(42, 100);
				((bool[]) buf[57])[0] = rslt.wasNull(42);
				((string[]) buf[58])[0] = rslt.getString(43, 100);
				((bool[]) buf[59])[0] = rslt.wasNull(43);
				((string[]) buf[60])[0] = rslt.getString(44, 100);
				((bool[]) buf[61])[0] = rslt.wasNull(44);
				((string[]) buf[62])[0] = rslt.getString(45, 1);
				((bool[]) buf[63])[0] = rslt.wasNull(45);
				((string[]) buf[64])[0] = rslt.getString(46, 1);
				((bool[]) buf[65])[0] = rslt.wasNull(46);
				((string[]) buf[66])[0] = rslt.getString(47, 1);
				((bool[]) buf[67])[0] = rslt.wasNull(47);
				((string[]) buf[68])[0] = rslt.getString(48, 100);
				((bool[]) buf[69])[0] = rslt.wasNull(48);
				((string[]) buf[70])[0] = rslt.getString(49, 100);
				((bool[]) buf[71])[0] = rslt.wasNull(49);
				((string[]) buf[72])[0] = rslt.getString(50, 100);
				((bool[]) buf[73])[0] = rslt.wasNull(50);
				((string[]) buf[74])[0] = rslt.getString(51, 100);
				((bool[]) buf[75])[0] = rslt.wasNull(51);
				((string[]) buf[76])[0] = rslt.getString(52, 1);
				((bool[]) buf[77])[0] = rslt.wasNull(52);
				((string[]) buf[78])[0] = rslt.getString(53, 1);
				((bool[]) buf[79])[0] = rslt.wasNull(53);
				((long[]) buf[80])[0] = rslt.getLong(54);
				((bool[]) buf[81])[0] = rslt.wasNull(54);
				((string[]) buf[82])[0] = rslt.getString(55, 1);
				((bool[]) buf[83])[0] = rslt.wasNull(55);
				((string[]) buf[84])[0] = rslt.getString(56, 1);
				((bool[]) buf[85])[0] = rslt.wasNull(56);
				((string[]) buf[86])[0] = rslt.getString(57, 1);
				((string[]) buf[87])[0] = rslt.getString(58, 1);
				((bool[]) buf[88])[0] = rslt.wasNull(58);
				((string[]) buf[89])[0] = rslt.getString(59, 1);
				((string[]) buf[90])[0] = rslt.getString(60, 1);
				((bool[]) buf[91])[0] = rslt.wasNull(60);
				((string[]) buf[92])[0] = rslt.getString(61, 1);
				((bool[]) buf[93])[0] = rslt.wasNull(61);
				((string[]) buf[94])[0] = rslt.getString(62, 1);
				((string[]) buf[95])[0] = rslt.getString(63, 1);
				((bool[]) buf[96])[0] = rslt.wasNull(63);
				((string[]) buf[97])[0] = rslt.getString(64, 80);
				((bool[]) buf[98])[0] = rslt.wasNull(64);
				((string[]) buf[99])[0] = rslt.getString(65, 100);
				((bool[]) buf[100])[0] = rslt.wasNull(65);
				((string[]) buf[101])[0] = rslt.getString(66, 1);
				((string[]) buf[102])[0] = rslt.getString(67, 50);
				((bool[]) buf[103])[0] = rslt.wasNull(67);
				((string[]) buf[104])[0] = rslt.getString(68, 1);
				((bool[]) buf[105])[0] = rslt.wasNull(68);
				((string[]) buf[106])[0] = rslt.getString(69, 1);
				((bool[]) buf[107])[0] = rslt.wasNull(69);
				((short[]) buf[108])[0] = rslt.getShort(70);
				((bool[]) buf[109])[0] = rslt.wasNull(70);
				((string[]) buf[110])[0] = rslt.getString(71, 1);
				((bool[]) buf[111])[0] = rslt.wasNull(71);
				((string[]) buf[112])[0] = rslt.getString(72, 1);
				((bool[]) buf[113])[0] = rslt.wasNull(72);
				((string[]) buf[114])[0] = rslt.getString(73, 1);
				((bool[]) buf[115])[0] = rslt.wasNull(73);
				((string[]) buf[116])[0] = rslt.getString(74, 1);
				((bool[]) buf[117])[0] = rslt.wasNull(74);
				((short[]) buf[118])[0] = rslt.getShort(75);
				((bool[]) buf[119])[0] = rslt.wasNull(75);
				((short[]) buf[120])[0] = rslt.getShort(76);
				((string[]) buf[121])[0] = rslt.getString(77, 1);
				((bool[]) buf[122])[0] = rslt.wasNull(77);
				((string[]) buf[123])[0] = rslt.getString(78, 1);
				((string[]) buf[124])[0] = rslt.getString(79, 1);
				((string[]) buf[125])[0] = rslt.getString(80, 1);
				((string[]) buf[126])[0] = rslt.getString(81, 1);
				((short[]) buf[127])[0] = rslt.getShort(82);
				((bool[]) buf[128])[0] = rslt.wasNull(82);
				((string[]) buf[129])[0] = rslt.getString(83, 50);
				((bool[]) buf[130])[0] = rslt.wasNull(83);
				((string[]) buf[131])[0] = rslt.getString(84, 1);
				((bool[]) buf[132])[0] = rslt.wasNull(84);
				((decimal[]) buf[133])[0] = rslt.getDecimal(85);
				((decimal[]) buf[134])[0] = rslt.getDecimal(86);
				((string[]) buf[135])[0] = rslt.getString(87, 1);
				((short[]) buf[136])[0] = rslt.getShort(88);
				((bool[]) buf[137])[0] = rslt.wasNull(88);
				((string[]) buf[138])[0] = rslt.getString(89, 1);
				((string[]) buf[139])[0] = rslt.getString(90, 1);
				((short[]) buf[140])[0] = rslt.getShort(91);
				((string[]) buf[141])[0] = rslt.getString(92, 1);
				((string[]) buf[142])[0] = rslt.getString(93, 1);
				((string[]) buf[143])[0] = rslt.getString(94, 1);
				((string[]) buf[144])[0] = rslt.getString(95, 1);
				((string[]) buf[145])[0] = rslt.getString(96, 1);
				((string[]) buf[146])[0] = rslt.getString(97, 1);
				((string[]) buf[147])[0] = rslt.getString(98, 1);
				((string[]) buf[148])[0] = rslt.getString(99, 100);
				((bool[]) buf[149])[0] = rslt.wasNull(99);
				((string[]) buf[150])[0] = rslt.getString(100, 100);
				((bool[]) buf[151])[0] = rslt.wasNull(100);
				((string[]) buf[152])[0] = rslt.getString(101, 1);
				((string[]) buf[153])[0] = rslt.getString(102, 100);
				((bool[]) buf[154])[0] = rslt.wasNull(102);
				((string[]) buf[155])[0] = rslt.getString(103, 100);
				((bool[]) buf[156])[0] = rslt.wasNull(103);
				((string[]) buf[157])[0] = rslt.getString(104, 100);
				((bool[]) buf[158])[0] = rslt.wasNull(104);
				((string[]) buf[159])[0] = rslt.getString(105, 100);
				((bool[]) buf[160])[0] = rslt.wasNull(105);
				((short[]) buf[161])[0] = rslt.getShort(106);
				((bool[]) buf[162])[0] = rslt.wasNull(106);
				((int[]) buf[163])[0] = rslt.getInt(107);
				((bool[]) buf[164])[0] = rslt.wasNull(107);
				((string[]) buf[165])[0] = rslt.getString(108, 1);
				((bool[]) buf[166])[0] = rslt.wasNull(108);
				// Columns with no flag slot, among them WFTaskType, WFTaskCod and WFPrcId, give
				// the caller no way to tell a database null from the value returned for it.
				break;
			}
		}

		/// <summary>
		/// Binds the insert's 109 placeholders from parms in the VALUES order of WFTASKCONV3, not
		/// in select order. parms is flat: a nullable parameter takes a bool flag followed by its
		/// value, and a plain one takes only its value. With 59 nullable and 50 plain parameters,
		/// that gives 168 slots. Example: parameter 3, WFTaskName, reads its flag from parms[2] and
		/// its value from parms[3], while cursor 0 returned that column in buf[9] with its flag in
		/// buf[10].
		/// </summary>
		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			// Only cursor 1 takes parameters. The select has none, so other cursor numbers bind
			// nothing.
			switch ( cursor )
			{
				case 1 :
				// WFPrcId and WFTaskCod are always bound. Each cast is an unbox, so the slots must
				// hold a boxed int and a boxed short respectively, or the cast throws.
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				// When a flag is true, the slot after it is never read, so it may hold any value
				// of any type.
				if ( ((bool) parms[2]) )
				{
					// Nulls are typed with SqlDbType names even though the metadata uses
					// NpgsqlDbType. The name follows the column kind: Char for text, and Int,
					// SmallInt or Decimal for numbers.
					stmt.setNull( 3 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				if ( ((bool) parms[4]) )
				{
					stmt.setNull( 4 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[5]);
				}
				// WFTaskType has no flag, so its value sits right after the WFTaskDsc pair: (5 -
				// 1) + 2 nullable before = parms[6].
				stmt.SetParameter(5, (string)parms[6]);
				if ( ((bool) parms[7]) )
				{
					stmt.setNull( 6 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(6, (string)parms[8]);
				}
				if ( ((bool) parms[9]) )
				{
					stmt.setNull( 7 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(7, (string)parms[10]);
				}
				if ( ((bool) parms[11]) )
				{
					stmt.setNull( 8 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(8, (string)parms[12]);
				}
				if ( ((bool) parms[13]) )
				{
					stmt.setNull( 9 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(9, (string)parms[14]);
				}
				// WFTaskNRol is the only parameter whose null is typed SqlDbType.Int. Its value
				// slot, parms[16], must hold a boxed int.
				if ( ((bool) parms[15]) )
				{
					stmt.setNull( 10 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(10, (int)parms[16]);
				}
				if ( ((bool) parms[17]) )
				{
					stmt.setNull( 11 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(11, (short)parms[18]);
				}
				if ( ((bool) parms[19]) )
				{
					stmt.setNull( 12 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(12, (string)parms[20]);
				}
				if ( ((bool) parms[21]) )
				{
					stmt.setNull( 13 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(13, (string)parms[22]);
				}
				if ( ((bool) parms[23]) )
				{
					stmt.setNull( 14 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(14, (string)parms[24]);
				}
				if ( ((bool) parms[25]) )
				{
					stmt.setNull( 15 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(15, (string)parms[26]);
				}
				// WFTaskCns is always bound, so parms[27] must hold a string.
				stmt.SetParameter(16, (string)parms[27]);
				if ( ((bool) parms[28]) )
				{
					stmt.setNull( 17 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(17, (string)parms[29]);
				}
				if ( ((bool) parms[30]) )
				{
					stmt.setNull( 18 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(18, (string)parms[31]);
				}
				// Parameters 19 to 28 have no flags, so parameter n reads parms[n + 13].
				// WFTaskAmtRoles at parms[39] must be a boxed short.
				stmt.SetParameter(19, (string)parms[32]);
				stmt.SetParameter(20, (string)parms[33]);
				stmt.SetParameter(21, (string)parms[34]);
				stmt.SetParameter(22, (string)parms[35]);
				stmt.SetParameter(23, (string)parms[36]);
				stmt.SetParameter(24, (string)parms[37]);
				stmt.SetParameter(25, (string)parms[38]);
				// WFTaskAmtRoles is unboxed as short, matching the short that getResults stores
				// for it in buf[140].
				stmt.SetParameter(26, (short)parms[39]);
				stmt.SetParameter(27, (string)parms[40]);
				stmt.SetParameter(28, (string)parms[41]);
				// WFTaskCalId is nullable here and in cursor 0, where its value and flag arrive in
				// buf[136] and buf[137].
				if ( ((bool) parms[42]) )
				{
					stmt.setNull( 29 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(29, (short)parms[43]);
				}
				stmt.SetParameter(30, (string)parms[44]);
				// WFTaskWrn and WFTaskDln are unboxed as decimal and always bound. This matches
				// the decimal reads getResults makes for them into buf[134] and buf[133].
				stmt.SetParameter(31, (decimal)parms[45]);
				stmt.SetParameter(32, (decimal)parms[46]);
				if ( ((bool) parms[47]) )
				{
					stmt.setNull( 33 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(33, (string)parms[48]);
				}
				if ( ((bool) parms[49]) )
				{
					stmt.setNull( 34 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(34, (string)parms[50]);
				}
				if ( ((bool) parms[51]) )
				{
					stmt.setNull( 35 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(35, (short)parms[52]);
				}
				// Parameters 36 to 39 are bound unconditionally, parameter n reading parms[n +
				// 17].
				stmt.SetParameter(36, (string)parms[53]);
				stmt.SetParameter(37, (string)parms[54]);
				stmt.SetParameter(38, (string)parms[55]);
				stmt.SetParameter(39, (string)parms[56]);
				if ( ((bool) parms[57]) )
				{
					stmt.setNull( 40 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(40, (string)parms[58]);
				}
				// WFTaskPrcDefURN must be a boxed int here, while getResults stores the same
				// column as a short in buf[120]. A caller copying the row has to widen it to int
				// before storing it in parms[59].
				stmt.SetParameter(41, (int)parms[59]);
				if ( ((bool) parms[60]) )
				{
					stmt.setNull( 42 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(42, (short)parms[61]);
				}
				if ( ((bool) parms[62]) )
				{
					stmt.setNull( 43 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(43, (string)parms[63]);
				}
				if ( ((bool) parms[64]) )
				{
					stmt.setNull( 44 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(44, (string)parms[65]);
				}
				if ( ((bool) parms[66]) )
				{
					stmt.setNull( 45 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(45, (string)parms[67]);
				}
				if ( ((bool) parms[68]) )
				{
					stmt.setNull( 46 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(46, (string)parms[69]);
				}
				if ( ((bool) parms[70]) )
				{
					stmt.setNull( 47 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(47, (short)parms[71]);
				}
				if ( ((bool) parms[72]) )
				{
					stmt.setNull( 48 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(48, (string)parms[73]);
				}
				if ( ((bool) parms[74]) )
				{
					stmt.setNull( 49 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(49, (string)parms[75]);
				}
				if ( ((bool) parms[76]) )
				{
					stmt.setNull( 50 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(50, (string)parms[77]);
				}
				// WFTaskPCMsg has no flag here, although cursor 0 returns one for it in buf[98].
				stmt.SetParameter(51, (string)parms[78]);
				if ( ((bool) parms[79]) )
				{
					stmt.setNull( 52 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(52, (string)parms[80]);
				}
				if ( ((bool) parms[81]) )
				{
					stmt.setNull( 53 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(53, (string)parms[82]);
				}
				if ( ((bool) parms[83]) )
				{
					stmt.setNull( 54 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(54, (string)parms[84]);
				}
				// Plain parameters between nullable ones shift the offset: WFTaskAloClb reads
				// parms[85], then WFTaskWait parms[90] and WFTaskVisType parms[93].
				stmt.SetParameter(55, (string)parms[85]);
				if ( ((bool) parms[86]) )
				{
					stmt.setNull( 56 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(56, (string)parms[87]);
				}
				if ( ((bool) parms[88]) )
				{
					stmt.setNull( 57 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(57, (string)parms[89]);
				}
				stmt.SetParameter(58, (string)parms[90]);
				if ( ((bool) parms[91]) )
				{
					stmt.setNull( 59 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(59, (string)parms[92]);
				}
				stmt.SetParameter(60, (string)parms[93]);
				if ( ((bool) parms[94]) )
				{
					stmt.setNull( 61 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(61, (string)parms[95]);
				}
				if ( ((bool) parms[96]) )
				{
					stmt.setNull( 62 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(62, (string)parms[97]);
				}
				// WFTaskEstDur is unboxed as long, and its null is typed Decimal. getResults also
				// reads this column as long into buf[80], so copying it needs no conversion.
				if ( ((bool) parms[98]) )
				{
					stmt.setNull( 63 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(63, (long)parms[99]);
				}
				if ( ((bool) parms[100]) )
				{
					stmt.setNull( 64 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(64, (string)parms[101]);
				}
				if ( ((bool) parms[102]) )
				{
					stmt.setNull( 65 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(65, (string)parms[103]);
				}
				if ( ((bool) parms[104]) )
				{
					stmt.setNull( 66 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(66, (string)parms[105]);
				}
				if ( ((bool) parms[106]) )
				{
					stmt.setNull( 67 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(67, (string)parms[107]);
				}
				if ( ((bool) parms[108]) )
				{
					stmt.setNull( 68 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(68, (string)parms[109]);
				}
				if ( ((bool) parms[110]) )
				{
					stmt.setNull( 69 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(69, (string)parms[111]);
				}
				if ( ((bool) parms[112]) )
				{
					stmt.setNull( 70 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(70, (string)parms[113]);
				}
				if ( ((bool) parms[114]) )
				{
					stmt.setNull( 71 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(71, (string)parms[115]);
				}
				if ( ((bool) parms[116]) )
				{
					stmt.setNull( 72 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(72, (string)parms[117]);
				}
				if ( ((bool) parms[118]) )
				{
					stmt.setNull( 73 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(73, (string)parms[119]);
				}
				if ( ((bool) parms[120]) )
				{
					stmt.setNull( 74 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(74, (string)parms[121]);
				}
				if ( ((bool) parms[122]) )
				{
					stmt.setNull( 75 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(75, (string)parms[123]);
				}
				if ( ((bool) parms[124]) )
				{
					stmt.setNull( 76 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(76, (string)parms[125]);
				}
				if ( ((bool) parms[126]) )
				{
					stmt.setNull( 77 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(77, (short)parms[127]);
				}
				if ( ((bool) parms[128]) )
				{
					stmt.setNull( 78 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(78, (short)parms[129]);
				}
				if ( ((bool) parms[130]) )
				{
					stmt.setNull( 79 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(79, (short)parms[131]);
				}
				if ( ((bool) parms[132]) )
				{
					stmt.setNull( 80 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(80, (string)parms[133]);
				}
				if ( ((bool) parms[134]) )
				{
					stmt.setNull( 81 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(81, (string)parms[135]);
				}
				// WFTaskAsyncMaxWait uses the same long pattern as WFTaskEstDur. Its row value
				// comes from buf[42], and its flag from buf[43].
				if ( ((bool) parms[136]) )
				{
					stmt.setNull( 82 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(82, (long)parms[137]);
				}
				if ( ((bool) parms[138]) )
				{
					stmt.setNull( 83 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(83, (string)parms[139]);
				}
				if ( ((bool) parms[140]) )
				{
					stmt.setNull( 84 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(84, (string)parms[141]);
				}
				if ( ((bool) parms[142]) )
				{
					stmt.setNull( 85 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(85, (string)parms[143]);
				}
				// From WFTaskUID onward every parameter is bound with no flag, so parameter n
				// reads parms[n + 58], ending at parms[167]. The null flag cursor 0 returns for
				// WFTaskUID in buf[37] has no slot here.
				stmt.SetParameter(86, (string)parms[144]);
				stmt.SetParameter(87, (short)parms[145]);
				stmt.SetParameter(88, (short)parms[146]);
				stmt.SetParameter(89, (string)parms[147]);
				stmt.SetParameter(90, (string)parms[148]);
				stmt.SetParameter(91, (string)parms[149]);
				stmt.SetParameter(92, (short)parms[150]);
				stmt.SetParameter(93, (short)parms[151]);
				stmt.SetParameter(94, (short)parms[152]);
				stmt.SetParameter(95, (short)parms[153]);
				stmt.SetParameter(96, (string)parms[154]);
				stmt.SetParameter(97, (string)parms[155]);
				stmt.SetParameter(98, (string)parms[156]);
				stmt.SetParameter(99, (short)parms[157]);
				stmt.SetParameter(100, (short)parms[158]);
				stmt.SetParameter(101, (string)parms[159]);
				stmt.SetParameter(102, (string)parms[160]);
				stmt.SetParameter(103, (string)parms[161]);
				stmt.SetParameter(104, (string)parms[162]);
				stmt.SetParameter(105, (string)parms[163]);
				stmt.SetParameter(106, (string)parms[164]);
				stmt.SetParameter(107, (string)parms[165]);
				stmt.SetParameter(108, (short)parms[166]);
				// WFTaskPrcDefUID is not among the columns cursor 0 reads, so its value has to
				// come from somewhere other than the fetched row.
				stmt.SetParameter(109, (string)parms[167]);
				// A placeholder added to WFTASKCONV3 needs an entry in the parameter metadata and
				// a bind here at the matching position and parms slot.
				break;
			}
		}

	}

}
