/*
 * Looks up one configuration property of a workflow process, or of one of its tasks, and returns
 * it as text along with a numeric error code. Callers go through execute, executeUdp or
 * executeSubmit, which store the inputs in fields. initialize allocates one-element buffers and
 * hands them to a data-store provider built on the helper class at the end. ExecutePrivate then
 * normalizes the name, runs read-only cursors and sets the result field. The helper class holds
 * the SQL of five cursors and copies each row's columns into those buffers by position, so the
 * buffer order in initialize and the indexes in getResults must match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// Every value, from the inputs to the fetched columns and null flags, lives in instance fields
	/// that each call overwrites, so overlapping calls on one instance would share them.
	/// </summary>
	public class pwfgetpropertyvalue : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the configured data stores and sets
		/// IsMain, so cleanup closes the context's connections when the lookup ends.
		/// </summary>
		public pwfgetpropertyvalue()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// The workflow store name comes from GXflowDataStore, so that configuration setting is
			// read, or taken from the cache, before this lookup.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and its connections. IsMain is false, which
		/// keeps cleanup from closing connections the caller still uses.
		/// </summary>
		public pwfgetpropertyvalue(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Name of the data store that holds the workflow tables. It is read from the
		/// "GXflowDataStore" setting on first access and cached in a static field, so every
		/// instance in the process sees the first value read. When the setting is missing, the name
		/// is "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// The fallback is assigned only when GetValueOf reports false; otherwise
					// whatever it wrote through the out parameter is cached.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name from the "GXflowDBSchema" setting, cached statically in the same way as the
		/// store name; a missing setting gives the empty string.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Same lazy, static, read-once pattern for the "GXflowDeclareRI" setting, which is empty
		/// when absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds a qualifying prefix from the schema: a schema of "wf" yields "wf.", and no schema
		/// yields the empty string, so names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Main synchronous entry. The outputs are reset to "" and 0 before running, so a lookup
		/// that finds no row returns an empty value with error 0. The process id and task code
		/// select the row, and the property name chooses the column.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
				short aP1_WFTaskCod ,
				string aP2_parmPropertyName ,
				out string aP3_propertyValue ,
				out short aP4_WFError )
		{
			this.AV14WFPrcId = aP0_WFPrcId;
			this.AV15WFTaskCod = aP1_WFTaskCod;
			this.AV18parmPropertyName = aP2_parmPropertyName;
			this.AV17propertyValue = "" ;
			this.AV8WFError = 0 ;
			// initialize must come before ExecutePrivate, because it allocates the row buffers and
			// creates pr_default, which the lookup uses at once.
			initialize();
			ExecutePrivate();
			aP3_propertyValue=this.AV17propertyValue;
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Variant that returns the error code instead of filling an out parameter. It routes the
		/// error through the aP4_WFError field and returns AV8WFError, which holds the same value
		/// once execute finishes.
		/// </summary>
		public short executeUdp( int aP0_WFPrcId ,
				short aP1_WFTaskCod ,
				string aP2_parmPropertyName ,
				out string aP3_propertyValue )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_parmPropertyName, out aP3_propertyValue, out aP4_WFError );
			return AV8WFError ;
		}

		/// <summary>
		/// Takes the same inputs and outputs as execute, but runs through SubmitImpl from the base
		/// class instead of calling initialize and ExecutePrivate itself; the out values are read
		/// from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
				short aP1_WFTaskCod ,
				string aP2_parmPropertyName ,
				out string aP3_propertyValue ,
				out short aP4_WFError )
		{
			this.AV14WFPrcId = aP0_WFPrcId;
			this.AV15WFTaskCod = aP1_WFTaskCod;
			this.AV18parmPropertyName = aP2_parmPropertyName;
			this.AV17propertyValue = "" ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP3_propertyValue=this.AV17propertyValue;
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Resolves the property. It normalizes the name, then takes the process branch when the
		/// task code is 0 and the task branch otherwise. Each branch reads only the first matching
		/// row, maps the stored code to display text and closes its cursor before cleanup runs.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Upper-cases the name and strips spaces, dashes and underscores, so matching ignores
			// case and separators: "Send e-mail" and "send_email" both become "SENDEMAIL". Every
			// comparison below uses this normalized form.
			AV16propertyName = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Upper( AV18parmPropertyName), " ", ""), "-", ""), "_", "");
			// Task code 0 addresses the process itself rather than a task. Here ISADHOC is the
			// only known name, and any other name sets error 170. If no process row matches, the
			// loop body never runs and the result stays "" with error 0.
			if ( (0==AV15WFTaskCod) )
			{
				/* Using cursor P003S2 */
				pr_default.execute(0, new Object[] {AV14WFPrcId});
				// Cursor 0 filters on the process id. The loop stops at status 101, and the
				// unconditional break below limits it to the first row at most.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Only the ad hoc flag is used from this row; the process id is copied along
					// with it.
					A243WFPrcId = P003S2_A243WFPrcId[0] ;
					A457WFPrcAdHoc = P003S2_A457WFPrcAdHoc[0] ;
					n457WFPrcAdHoc = P003S2_n457WFPrcAdHoc[0] ;
					if ( StringUtil.StrCmp(AV16propertyName, "ISADHOC") == 0 )
					{
						// A stored "Y" maps to "True"; any other stored value maps to "False".
						AV17propertyValue = (StringUtil.StrCmp(A457WFPrcAdHoc, "Y")==0 ? "True" : "False");
					}
					else
					{
						// 170 is the only error code this procedure sets, and only on this
						// process-level path.
						AV8WFError = 170;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Closing cursor 0 here releases it whether the loop ran zero times or once.
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P003S3 */
				pr_default.execute(1, new Object[] {AV14WFPrcId, AV15WFTaskCod});
				// Cursor 1 reads the task row for this process id and task code. All of its
				// columns are copied into the A and n fields first, whatever property was asked
				// for, and only one row is used.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A241WFTaskCod = P003S3_A241WFTaskCod[0] ;
					A243WFPrcId = P003S3_A243WFPrcId[0] ;
					A630WFTaskVisible = P003S3_A630WFTaskVisible[0] ;
					A362WFTaskPrcNested = P003S3_A362WFTaskPrcNested[0] ;
					n362WFTaskPrcNested = P003S3_n362WFTaskPrcNested[0] ;
					A377WFTaskComm = P003S3_A377WFTaskComm[0] ;
					A378WFTaskObj = P003S3_A378WFTaskObj[0] ;
					A366WFTaskEMail = P003S3_A366WFTaskEMail[0] ;
					A577WFTaskWait = P003S3_A577WFTaskWait[0] ;
					n577WFTaskWait = P003S3_n577WFTaskWait[0] ;
					A514WFTaskLevAsd = P003S3_A514WFTaskLevAsd[0] ;
					A382WFTaskCmpAsync = P003S3_A382WFTaskCmpAsync[0] ;
					n382WFTaskCmpAsync = P003S3_n382WFTaskCmpAsync[0] ;
					A292WFTaskCnsApp = P003S3_A292WFTaskCnsApp[0] ;
					n292WFTaskCnsApp = P003S3_n292WFTaskCnsApp[0] ;
					A294WFTaskPreApp = P003S3_A294WFTaskPreApp[0] ;
					n294WFTaskPreApp = P003S3_n294WFTaskPreApp[0] ;
					A509WFTaskAutRsgn = P003S3_A509WFTaskAutRsgn[0] ;
					A513WFTaskAAPO = P003S3_A513WFTaskAAPO[0] ;
					n513WFTaskAAPO = P003S3_n513WFTaskAAPO[0] ;
					A521WFTaskAAULW = P003S3_A521WFTaskAAULW[0] ;
					n521WFTaskAAULW = P003S3_n521WFTaskAAULW[0] ;
					A517WFTaskAAPUsr = P003S3_A517WFTaskAAPUsr[0] ;
					n517WFTaskAAPUsr = P003S3_n517WFTaskAAPUsr[0] ;
					A522WFTaskAAA = P003S3_A522WFTaskAAA[0] ;
					n522WFTaskAAA = P003S3_n522WFTaskAAA[0] ;
					A519WFTaskAAP = P003S3_A519WFTaskAAP[0] ;
					n519WFTaskAAP = P003S3_n519WFTaskAAP[0] ;
					A516WFTaskAAOne = P003S3_A516WFTaskAAOne[0] ;
					n516WFTaskAAOne = P003S3_n516WFTaskAAOne[0] ;
					A540WFTaskDesNxt = P003S3_A540WFTaskDesNxt[0] ;
					A380WFTaskPCApp = P003S3_A380WFTaskPCApp[0] ;
					n380WFTaskPCApp = P003S3_n380WFTaskPCApp[0] ;
					A545WFTaskPCMsg = P003S3_A545WFTaskPCMsg[0] ;
					n545WFTaskPCMsg = P003S3_n545WFTaskPCMsg[0] ;
					A640WFTaskVisType = P003S3_A640WFTaskVisType[0] ;
					n640WFTaskVisType = P003S3_n640WFTaskVisType[0] ;
					A365WFTaskAloClb = P003S3_A365WFTaskAloClb[0] ;
					A642WFTaskClbType = P003S3_A642WFTaskClbType[0] ;
					n642WFTaskClbType = P003S3_n642WFTaskClbType[0] ;
					A639WFTaskClbPRst = P003S3_A639WFTaskClbPRst[0] ;
					n639WFTaskClbPRst = P003S3_n639WFTaskClbPRst[0] ;
					A548WFTaskClbApp = P003S3_A548WFTaskClbApp[0] ;
					n548WFTaskClbApp = P003S3_n548WFTaskClbApp[0] ;
					A541WFTaskAloDlg = P003S3_A541WFTaskAloDlg[0] ;
					A641WFTaskDlgType = P003S3_A641WFTaskDlgType[0] ;
					n641WFTaskDlgType = P003S3_n641WFTaskDlgType[0] ;
					A638WFTaskDlgPRst = P003S3_A638WFTaskDlgPRst[0] ;
					n638WFTaskDlgPRst = P003S3_n638WFTaskDlgPRst[0] ;
					A549WFTaskDlgApp = P003S3_A549WFTaskDlgApp[0] ;
					n549WFTaskDlgApp = P003S3_n549WFTaskDlgApp[0] ;
					A550WFTaskDlgMax = P003S3_A550WFTaskDlgMax[0] ;
					n550WFTaskDlgMax = P003S3_n550WFTaskDlgMax[0] ;
					A374WFTaskUndo = P003S3_A374WFTaskUndo[0] ;
					n374WFTaskUndo = P003S3_n374WFTaskUndo[0] ;
					A492WFTaskCmpApp = P003S3_A492WFTaskCmpApp[0] ;
					n492WFTaskCmpApp = P003S3_n492WFTaskCmpApp[0] ;
					A376WFTaskSkip = P003S3_A376WFTaskSkip[0] ;
					n376WFTaskSkip = P003S3_n376WFTaskSkip[0] ;
					A381WFTaskAdHoc = P003S3_A381WFTaskAdHoc[0] ;
					n381WFTaskAdHoc = P003S3_n381WFTaskAdHoc[0] ;
					A331WFTaskMulChoice = P003S3_A331WFTaskMulChoice[0] ;
					n331WFTaskMulChoice = P003S3_n331WFTaskMulChoice[0] ;
					A546WFTaskAHApp = P003S3_A546WFTaskAHApp[0] ;
					n546WFTaskAHApp = P003S3_n546WFTaskAHApp[0] ;
					A547WFTaskAssApp = P003S3_A547WFTaskAssApp[0] ;
					n547WFTaskAssApp = P003S3_n547WFTaskAssApp[0] ;
					A395WFTaskLopType = P003S3_A395WFTaskLopType[0] ;
					A407WFTaskLoopTestTime = P003S3_A407WFTaskLoopTestTime[0] ;
					A396WFTaskLopApp = P003S3_A396WFTaskLopApp[0] ;
					A397WFTaskLopMax = P003S3_A397WFTaskLopMax[0] ;
					A831WFTaskEstDur = P003S3_A831WFTaskEstDur[0] ;
					n831WFTaskEstDur = P003S3_n831WFTaskEstDur[0] ;
					// The chain below compares the normalized name in order, and the first match
					// wins. A name that matches no branch leaves the value "" and, unlike the
					// process branch, leaves the error at 0. Flag columns map "Y" to "True" and
					// anything else to "False"; application and message columns are returned
					// trimmed.
					if ( StringUtil.StrCmp(AV16propertyName, "VISIBLEINHISTORY") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A630WFTaskVisible, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "PROCESSINGMODE") == 0 )
					{
						// A stored "Y" is reported as "Nested"; every other value is reported as
						// "Chained".
						AV17propertyValue = (StringUtil.StrCmp(A362WFTaskPrcNested, "Y")==0 ? "Nested" : "Chained");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "OPTIONALROUTINGTYPE") == 0 )
					{
						/* Using cursor P003S4 */
						pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod});
						// The routing type lives in the WFNet table, so a second cursor runs
						// inside the task loop with the task row's keys. Only its first row
						// counts: "B" gives "Branch" and any other code gives "Split". With no
						// WFNet row the value stays "".
						while ( (pr_default.getStatus(2) != 101) )
						{
							A332WFNetPrcId = P003S4_A332WFNetPrcId[0] ;
							A333WFNetTaskCod = P003S4_A333WFNetTaskCod[0] ;
							A359WFNetOptType = P003S4_A359WFNetOptType[0] ;
							AV17propertyValue = (StringUtil.StrCmp(A359WFNetOptType, "B")==0 ? "Branch" : "Split");
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						// Cursor 2 is closed here, inside the task loop, before cursor 1 is closed
						// after that loop.
						pr_default.close(2);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "REQUESTCOMMENTS") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A377WFTaskComm, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "WORKWITHDOCUMENTS") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A378WFTaskObj, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "SENDEMAIL") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A366WFTaskEMail, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "STRONGSYNCHRONIZATION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A577WFTaskWait, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "SKIPPREDECESSORS") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A514WFTaskLevAsd, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ENABLEDEFERREDCOMPLETION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A382WFTaskCmpAsync, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CONSULTAPPLICATION") == 0 )
					{
						// The reader returns this column as a string of up to 40 characters; Trim
						// removes surrounding blanks so the caller gets just the name.
						AV17propertyValue = StringUtil.Trim( A292WFTaskCnsApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "PREVIEWAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A294WFTaskPreApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "REASSIGNWHENLOOP") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A509WFTaskAutRsgn, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ASSIGNTOPROCESSOWNER") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A513WFTaskAAPO, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "LOADBALANCING") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A521WFTaskAAULW, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ASSIGNTOPREVIOUSUSER") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A517WFTaskAAPUsr, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ASSIGNFROMAUSERINARELEVANTDATA") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A522WFTaskAAA, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ASSIGNTOTHESAMEUSERWHOEXECUTESAPREVIOUSTASK") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A519WFTaskAAP, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ASSIGNTODEFAULTUSER") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A516WFTaskAAOne, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "DISABLENEXT") == 0 || StringUtil.StrCmp(AV16propertyName, "DISABLEDNEXT") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A540WFTaskDesNxt, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "POSTCONDITIONALPROCEDURE") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A380WFTaskPCApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "POSTCONDITIONALMESSAGE") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A545WFTaskPCMsg);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "MESSAGE") == 0 )
					{
						// MESSAGE is a second name for the same message column that
						// POSTCONDITIONALMESSAGE returns.
						AV17propertyValue = StringUtil.Trim( A545WFTaskPCMsg);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "SECURITYINHISTORY") == 0 )
					{
						// Four visibility codes are mapped. A value outside A, N, R and T leaves
						// the result "".
						if ( StringUtil.StrCmp(A640WFTaskVisType, "A") == 0 )
						{
							AV17propertyValue = "All Roles";
						}
						else if ( StringUtil.StrCmp(A640WFTaskVisType, "N") == 0 )
						{
							AV17propertyValue = "None";
						}
						else if ( StringUtil.StrCmp(A640WFTaskVisType, "R") == 0 )
						{
							AV17propertyValue = "Selected Roles";
						}
						else if ( StringUtil.StrCmp(A640WFTaskVisType, "T") == 0 )
						{
							AV17propertyValue = "Task Roles";
						}
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ALLOWCOLABORATION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A365WFTaskAloClb, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "COLLABORATIONMODE") == 0 )
					{
						// Unlike the history-security mapping, this one has no N code. A, R and T
						// are mapped, and any other value leaves "".
						if ( StringUtil.StrCmp(A642WFTaskClbType, "A") == 0 )
						{
							AV17propertyValue = "All Roles";
						}
						else if ( StringUtil.StrCmp(A642WFTaskClbType, "R") == 0 )
						{
							AV17propertyValue = "Selected Roles";
						}
						else if ( StringUtil.StrCmp(A642WFTaskClbType, "T") == 0 )
						{
							AV17propertyValue = "Task Roles";
						}
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "FILTERBYORGANIZATIONALUNITINCOLLABORATION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A639WFTaskClbPRst, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CUSTOMCOLLABORATIONAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A548WFTaskClbApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ALLOWDELEGATION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A541WFTaskAloDlg, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "DELEGATIONMODE") == 0 )
					{
						if ( StringUtil.StrCmp(A641WFTaskDlgType, "A") == 0 )
						{
							AV17propertyValue = "All Roles";
						}
						else if ( StringUtil.StrCmp(A641WFTaskDlgType, "R") == 0 )
						{
							AV17propertyValue = "Selected Roles";
						}
						else if ( StringUtil.StrCmp(A641WFTaskDlgType, "T") == 0 )
						{
							AV17propertyValue = "Task Roles";
						}
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "DELEGATIONROLES") == 0 )
					{
						/* Using cursor P003S5 */
						pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod});
						// Collects every role row for this task into a comma list: each row
						// appends "," plus the code, so codes 3 and 12 build ",3,12". Unlike the
						// first-row loops, this one advances with readNext until status 101.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A643WFTaskDlgRolCod = P003S5_A643WFTaskDlgRolCod[0] ;
							// Str with width 10 and 0 decimals formats the int as a right-aligned
							// integer, and Trim drops the leading blanks, leaving "12" rather than
							// a padded field.
							AV17propertyValue = AV17propertyValue + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A643WFTaskDlgRolCod), 10, 0));
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// Starting at position 2 drops the leading comma, so ",3,12" becomes
						// "3,12".
						AV17propertyValue = StringUtil.Substring( AV17propertyValue, 2, StringUtil.Len( AV17propertyValue));
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "COLLABORATIONROLES") == 0 )
					{
						/* Using cursor P003S6 */
						pr_default.execute(4, new Object[] {A243WFPrcId, A241WFTaskCod});
						// Builds the same kind of list as DELEGATIONROLES, but over the
						// collaboration-role column of the same WFRoles table, through cursor 4.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A644WFTaskClbRolCod = P003S6_A644WFTaskClbRolCod[0] ;
							AV17propertyValue = AV17propertyValue + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A644WFTaskClbRolCod), 10, 0));
							pr_default.readNext(4);
						}
						pr_default.close(4);
						AV17propertyValue = StringUtil.Substring( AV17propertyValue, 2, StringUtil.Len( AV17propertyValue));
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "FILTERBYORGANIZATIONALUNITINDELEGATION") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A638WFTaskDlgPRst, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CUSTOMDELEGATIONAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A549WFTaskDlgApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "MAXIMUMLENGTHOFDELEGATIONCHAIN") == 0 )
					{
						// The delegation chain limit is formatted with width 4 and trimmed, so 5
						// becomes "5".
						AV17propertyValue = StringUtil.Trim( StringUtil.Str( (decimal)(A550WFTaskDlgMax), 4, 0));
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "UNDOABLE") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A374WFTaskUndo, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "COMPENSATIONAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A492WFTaskCmpApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ENABLESKIP") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A376WFTaskSkip, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "SELECTABLEFORADHOC") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A381WFTaskAdHoc, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "MULTICHOICE") == 0 )
					{
						AV17propertyValue = (StringUtil.StrCmp(A331WFTaskMulChoice, "Y")==0 ? "True" : "False");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CUSTOMADHOCAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A546WFTaskAHApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CUSTOMASSIGNAPPLICATION") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A547WFTaskAssApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "LOOPTYPE") == 0 )
					{
						// Loop type codes N, M and S map to None, Multi-Instance and Standard; any
						// other code leaves "".
						if ( StringUtil.StrCmp(A395WFTaskLopType, "N") == 0 )
						{
							AV17propertyValue = "None";
						}
						else if ( StringUtil.StrCmp(A395WFTaskLopType, "M") == 0 )
						{
							AV17propertyValue = "Multi-Instance";
						}
						else if ( StringUtil.StrCmp(A395WFTaskLopType, "S") == 0 )
						{
							AV17propertyValue = "Standard";
						}
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "TESTTIME") == 0 )
					{
						// Only "A" gives "After"; every other stored value gives "Before".
						AV17propertyValue = (StringUtil.StrCmp(A407WFTaskLoopTestTime, "A")==0 ? "After" : "Before");
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "CONDITIONPROCEDURE") == 0 )
					{
						AV17propertyValue = StringUtil.Trim( A396WFTaskLopApp);
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "MAXIMUMITERATIONS") == 0 )
					{
						// Uses the same width-4 formatting and trim as the delegation maximum.
						AV17propertyValue = StringUtil.Trim( StringUtil.Str( (decimal)(A397WFTaskLopMax), 4, 0));
					}
					else if ( StringUtil.StrCmp(AV16propertyName, "ESTIMATEDACTIVITYDURATION") == 0 || StringUtil.StrCmp(AV16propertyName, "ESTIMATEDDURATION") == 0 )
					{
						// Two names reach the duration column. The long value is formatted with
						// width 10 and 0 decimals, then trimmed.
						AV17propertyValue = StringUtil.Trim( StringUtil.Str( (decimal)(A831WFTaskEstDur), 10, 0));
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Cursor 1 is closed once the task branch is done, whether or not a task row was
				// found.
				pr_default.close(1);
			}
			// cleanup runs after both branches, once their cursors are closed.
			cleanup();
		}

		/// <summary>
		/// Closes the provider's cursors, then closes connections only when this instance created
		/// its own context (IsMain), and finally calls ExitApp from the base class.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Prepares a one-element array for every column each cursor returns and hands them to the
		/// provider. getResults writes element 0 of each array on every fetch, and ExecutePrivate
		/// copies those values into the A and n fields. The nth array in each inner group must line
		/// up with buf[n] in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV17propertyValue = "" ;
			AV16propertyName = "" ;
			P003S2_A243WFPrcId = new int[1] ;
			P003S2_A457WFPrcAdHoc = new string[] {""} ;
			P003S2_n457WFPrcAdHoc = new bool[] {false} ;
			A457WFPrcAdHoc = "" ;
			P003S3_A241WFTaskCod = new short[1] ;
			P003S3_A243WFPrcId = new int[1] ;
			P003S3_A630WFTaskVisible = new string[] {""} ;
			P003S3_A362WFTaskPrcNested = new string[] {""} ;
			P003S3_n362WFTaskPrcNested = new bool[] {false} ;
			P003S3_A377WFTaskComm = new string[] {""} ;
			P003S3_A378WFTaskObj = new string[] {""} ;
			P003S3_A366WFTaskEMail = new string[] {""} ;
			P003S3_A577WFTaskWait = new string[] {""} ;
			P003S3_n577WFTaskWait = new bool[] {false} ;
			P003S3_A514WFTaskLevAsd = new string[] {""} ;
			P003S3_A382WFTaskCmpAsync = new string[] {""} ;
			P003S3_n382WFTaskCmpAsync = new bool[] {false} ;
			P003S3_A292WFTaskCnsApp = new string[] {""} ;
			P003S3_n292WFTaskCnsApp = new bool[] {false} ;
			P003S3_A294WFTaskPreApp = new string[] {""} ;
			P003S3_n294WFTaskPreApp = new bool[] {false} ;
			P003S3_A509WFTaskAutRsgn = new string[] {""} ;
			P003S3_A513WFTaskAAPO = new string[] {""} ;
			P003S3_n513WFTaskAAPO = new bool[] {false} ;
			P003S3_A521WFTaskAAULW = new string[] {""} ;
			P003S3_n521WFTaskAAULW = new bool[] {false} ;
			P003S3_A517WFTaskAAPUsr = new string[] {""} ;
			P003S3_n517WFTaskAAPUsr = new bool[] {false} ;
			P003S3_A522WFTaskAAA = new string[] {""} ;
			P003S3_n522WFTaskAAA = new bool[] {false} ;
			P003S3_A519WFTaskAAP = new string[] {""} ;
			P003S3_n519WFTaskAAP = new bool[] {false} ;
			P003S3_A516WFTaskAAOne = new string[] {""} ;
			P003S3_n516WFTaskAAOne = new bool[] {false} ;
			P003S3_A540WFTaskDesNxt = new string[] {""} ;
			P003S3_A380WFTaskPCApp = new string[] {""} ;
			P003S3_n380WFTaskPCApp = new bool[] {false} ;
			P003S3_A545WFTaskPCMsg = new string[] {""} ;
			P003S3_n545WFTaskPCMsg = new bool[] {false} ;
			P003S3_A640WFTaskVisType = new string[] {""} ;
			P003S3_n640WFTaskVisType = new bool[] {false} ;
			P003S3_A365WFTaskAloClb = new string[] {""} ;
			P003S3_A642WFTaskClbType = new string[] {""} ;
			P003S3_n642WFTaskClbType = new bool[] {false} ;
			P003S3_A639WFTaskClbPRst = new string[] {""} ;
			P003S3_n639WFTaskClbPRst = new bool[] {false} ;
			P003S3_A548WFTaskClbApp = new string[] {""} ;
			P003S3_n548WFTaskClbApp = new bool[] {false} ;
			P003S3_A541WFTaskAloDlg = new string[] {""} ;
			P003S3_A641WFTaskDlgType = new string[] {""} ;
			P003S3_n641WFTaskDlgType = new bool[] {false} ;
			P003S3_A638WFTaskDlgPRst = new string[] {""} ;
			P003S3_n638WFTaskDlgPRst = new bool[] {false} ;
			P003S3_A549WFTaskDlgApp = new string[] {""} ;
			P003S3_n549WFTaskDlgApp = new bool[] {false} ;
			P003S3_A550WFTaskDlgMax = new short[1] ;
			P003S3_n550WFTaskDlgMax = new bool[] {false} ;
			P003S3_A374WFTaskUndo = new string[] {""} ;
			P003S3_n374WFTaskUndo = new bool[] {false} ;
			P003S3_A492WFTaskCmpApp = new string[] {""} ;
			P003S3_n492WFTaskCmpApp = new bool[] {false} ;
			P003S3_A376WFTaskSkip = new string[] {""} ;
			P003S3_n376WFTaskSkip = new bool[] {false} ;
			P003S3_A381WFTaskAdHoc = new string[] {""} ;
			P003S3_n381WFTaskAdHoc = new bool[] {false} ;
			P003S3_A331WFTaskMulChoice = new string[] {""} ;
			P003S3_n331WFTaskMulChoice = new bool[] {false} ;
			P003S3_A546WFTaskAHApp = new string[] {""} ;
			P003S3_n546WFTaskAHApp = new bool[] {false} ;
			P003S3_A547WFTaskAssApp = new string[] {""} ;
			P003S3_n547WFTaskAssApp = new bool[] {false} ;
			P003S3_A395WFTaskLopType = new string[] {""} ;
			P003S3_A407WFTaskLoopTestTime = new string[] {""} ;
			P003S3_A396WFTaskLopApp = new string[] {""} ;
			P003S3_A397WFTaskLopMax = new short[1] ;
			P003S3_A831WFTaskEstDur = new long[1] ;
			P003S3_n831WFTaskEstDur = new bool[] {false} ;
			A630WFTaskVisible = "";
			A362WFTaskPrcNested = "";
			A377WFTaskComm = "";
			A378WFTaskObj = "";
			A366WFTaskEMail = "";
			A577WFTaskWait = "";
			A514WFTaskLevAsd = "";
			A382WFTaskCmpAsync = "";
			A292WFTaskCnsApp = "";
			A294WFTaskPreApp = "";
			A509WFTaskAutRsgn = "";
			A513WFTaskAAPO = "";
			A521WFTaskAAULW = "";
			A517WFTaskAAPUsr = "";
			A522WFTaskAAA = "";
			A519WFTaskAAP = "";
			A516WFTaskAAOne = "";
			A540WFTaskDesNxt = "";
			A380WFTaskPCApp = "";
			A545WFTaskPCMsg = "";
			A640WFTaskVisType = "";
			A365WFTaskAloClb = "";
			A642WFTaskClbType = "";
			A639WFTaskClbPRst = "";
			A548WFTaskClbApp = "";
			A541WFTaskAloDlg = "";
			A641WFTaskDlgType = "";
			A638WFTaskDlgPRst = "";
			A549WFTaskDlgApp = "";
			A374WFTaskUndo = "";
			A492WFTaskCmpApp = "";
			A376WFTaskSkip = "";
			A381WFTaskAdHoc = "";
			A331WFTaskMulChoice = "";
			A546WFTaskAHApp = "";
			A547WFTaskAssApp = "";
			A395WFTaskLopType = "";
			A407WFTaskLoopTestTime = "";
			A396WFTaskLopApp = "";
			P003S4_A332WFNetPrcId = new int[1] ;
			P003S4_A333WFNetTaskCod = new short[1] ;
			P003S4_A359WFNetOptType = new string[] {""} ;
			A359WFNetOptType = "";
			P003S5_A243WFPrcId = new int[1] ;
			P003S5_A241WFTaskCod = new short[1] ;
			P003S5_A643WFTaskDlgRolCod = new int[1] ;
			P003S6_A243WFPrcId = new int[1] ;
			P003S6_A241WFTaskCod = new short[1] ;
			P003S6_A644WFTaskClbRolCod = new int[1] ;
			// Group order is cursor order: group 0 pairs with P003S2 and execute(0), group 1 with
			// P003S3 and execute(1), and so on up to group 4 with P003S6. Group 1 holds 73 arrays
			// because each nullable column adds a bool array right after its value.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfgetpropertyvalue__default(),
				new Object[][] {
					new Object[] {
					P003S2_A243WFPrcId, P003S2_A457WFPrcAdHoc, P003S2_n457WFPrcAdHoc
					}
					, new Object[] {
					P003S3_A241WFTaskCod, P003S3_A243WFPrcId, P003S3_A630WFTaskVisible, P003S3_A362WFTaskPrcNested, P003S3_n362WFTaskPrcNested, P003S3_A377WFTaskComm, P003S3_A378WFTaskObj, P003S3_A366WFTaskEMail, P003S3_A577WFTaskWait, P003S3_n577WFTaskWait,
					P003S3_A514WFTaskLevAsd, P003S3_A382WFTaskCmpAsync, P003S3_n382WFTaskCmpAsync, P003S3_A292WFTaskCnsApp, P003S3_n292WFTaskCnsApp, P003S3_A294WFTaskPreApp, P003S3_n294WFTaskPreApp, P003S3_A509WFTaskAutRsgn, P003S3_A513WFTaskAAPO, P003S3_n513WFTaskAAPO,
					P003S3_A521WFTaskAAULW, P003S3_n521WFTaskAAULW, P003S3_A517WFTaskAAPUsr, P003S3_n517WFTaskAAPUsr, P003S3_A522WFTaskAAA, P003S3_n522WFTaskAAA, P003S3_A519WFTaskAAP, P003S3_n519WFTaskAAP, P003S3_A516WFTaskAAOne, P003S3_n516WFTaskAAOne,
					P003S3_A540WFTaskDesNxt, P003S3_A380WFTaskPCApp, P003S3_n380WFTaskPCApp, P003S3_A545WFTaskPCMsg, P003S3_n545WFTaskPCMsg, P003S3_A640WFTaskVisType, P003S3_n640WFTaskVisType, P003S3_A365WFTaskAloClb, P003S3_A642WFTaskClbType, P003S3_n642WFTaskClbType,
					P003S3_A639WFTaskClbPRst, P003S3_n639WFTaskClbPRst, P003S3_A548WFTaskClbApp, P003S3_n548WFTaskClbApp, P003S3_A541WFTaskAloDlg, P003S3_A641WFTaskDlgType, P003S3_n641WFTaskDlgType, P003S3_A638WFTaskDlgPRst, P003S3_n638WFTaskDlgPRst, P003S3_A549WFTaskDlgApp,
					P003S3_n549WFTaskDlgApp, P003S3_A550WFTaskDlgMax, P003S3_n550WFTaskDlgMax, P003S3_A374WFTaskUndo, P003S3_n374WFTaskUndo, P003S3_A492WFTaskCmpApp, P003S3_n492WFTaskCmpApp, P003S3_A376WFTaskSkip, P003S3_n376WFTaskSkip, P003S3_A381WFTaskAdHoc,
					P003S3_n381WFTaskAdHoc, P003S3_A331WFTaskMulChoice, P003S3_n331WFTaskMulChoice, P003S3_A546WFTaskAHApp, P003S3_n546WFTaskAHApp, P003S3_A547WFTaskAssApp, P003S3_n547WFTaskAssApp, P003S3_A395WFTaskLopType, P003S3_A407WFTaskLoopTestTime, P003S3_A396WFTaskLopApp,
					P003S3_A397WFTaskLopMax, P003S3_A831WFTaskEstDur, P003S3_n831WFTaskEstDur
					}
					, new Object[] {
					P003S4_A332WFNetPrcId, P003S4_A333WFNetTaskCod, P003S4_A359WFNetOptType
					}
					, new Object[] {
					P003S5_A243WFPrcId, P003S5_A241WFTaskCod, P003S5_A643WFTaskDlgRolCod
					}
					, new Object[] {
					P003S6_A243WFPrcId, P003S6_A241WFTaskCod, P003S6_A644WFTaskClbRolCod
					}
				}
			);
		}

		/// <summary>
		/// AV14WFPrcId and AV15WFTaskCod key the lookup, and AV8WFError carries the error code back
		/// to the caller.
		/// </summary>
		private short AV15WFTaskCod ;
		private short AV8WFError ;
		/// <summary>
		/// A fields hold the current row's column values, copied out of the P003S buffers in
		/// ExecutePrivate.
		/// </summary>
		private short A241WFTaskCod ;
		private short A550WFTaskDlgMax ;
		private short A397WFTaskLopMax ;
		private short A333WFNetTaskCod ;
		private int AV14WFPrcId ;
		private int A243WFPrcId ;
		private int A332WFNetPrcId ;
		private int A643WFTaskDlgRolCod ;
		private int A644WFTaskClbRolCod ;
		private long A831WFTaskEstDur ;
		private string AV17propertyValue ;
		private string A457WFPrcAdHoc ;
		private string A630WFTaskVisible ;
		private string A362WFTaskPrcNested ;
		private string A377WFTaskComm ;
		private string A378WFTaskObj ;
		private string A366WFTaskEMail ;
		private string A577WFTaskWait ;
		private string A514WFTaskLevAsd ;
		private string A382WFTaskCmpAsync ;
		private string A292WFTaskCnsApp ;
		private string A294WFTaskPreApp ;
		private string A509WFTaskAutRsgn ;
		private string A513WFTaskAAPO ;
		private string A521WFTaskAAULW ;
		private string A517WFTaskAAPUsr ;
		private string A522WFTaskAAA ;
		private string A519WFTaskAAP ;
		private string A516WFTaskAAOne ;
		private string A540WFTaskDesNxt ;
		private string A380WFTaskPCApp ;
		private string A545WFTaskPCMsg ;
		private string A640WFTaskVisType ;
		private string A365WFTaskAloClb ;
		private string A642WFTaskClbType ;
		private string A639WFTaskClbPRst ;
		private string A548WFTaskClbApp ;
		private string A541WFTaskAloDlg ;
		private string A641WFTaskDlgType ;
		private string A638WFTaskDlgPRst ;
		private string A549WFTaskDlgApp ;
		private string A374WFTaskUndo ;
		private string A492WFTaskCmpApp ;
		private string A376WFTaskSkip ;
		private string A381WFTaskAdHoc ;
		private string A331WFTaskMulChoice ;
		private string A546WFTaskAHApp ;
		private string A547WFTaskAssApp ;
		private string A395WFTaskLopType ;
		private string A407WFTaskLoopTestTime ;
		private string A396WFTaskLopApp ;
		private string A359WFNetOptType ;
		/// <summary>
		/// Null indicators for the nullable columns, each set from its bool buffer together with
		/// the value.
		/// </summary>
		private bool n457WFPrcAdHoc ;
		private bool n362WFTaskPrcNested ;
		private bool n577WFTaskWait ;
		private bool n382WFTaskCmpAsync ;
		private bool n292WFTaskCnsApp ;
		private bool n294WFTaskPreApp ;
		private bool n513WFTaskAAPO ;
		private bool n521WFTaskAAULW ;
		private bool n517WFTaskAAPUsr ;
		private bool n522WFTaskAAA ;
		private bool n519WFTaskAAP ;
		private bool n516WFTaskAAOne ;
		private bool n380WFTaskPCApp ;
		private bool n545WFTaskPCMsg ;
		private bool n640WFTaskVisType ;
		private bool n642WFTaskClbType ;
		private bool n639WFTaskClbPRst ;
		private bool n548WFTaskClbApp ;
		private bool n641WFTaskDlgType ;
		private bool n638WFTaskDlgPRst ;
		private bool n549WFTaskDlgApp ;
		private bool n550WFTaskDlgMax ;
		private bool n374WFTaskUndo ;
		private bool n492WFTaskCmpApp ;
		private bool n376WFTaskSkip ;
		private bool n381WFTaskAdHoc ;
		private bool n331WFTaskMulChoice ;
		private bool n546WFTaskAHApp ;
		private bool n547WFTaskAssApp ;
		private bool n831WFTaskEstDur ;
		/// <summary>
		/// AV18parmPropertyName keeps the caller's raw name; AV16propertyName holds the normalized
		/// form used in every comparison.
		/// </summary>
		private string AV18parmPropertyName ;
		private string AV16propertyName ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize, this provider runs all five cursors. Cursor numbers 0 to 4 index
		/// both its buffer groups and the helper's definitions.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: one-element arrays per column, named by cursor and then by column, which
		/// getResults writes into by position.
		/// </summary>
		private int[] P003S2_A243WFPrcId ;
		private string[] P003S2_A457WFPrcAdHoc ;
		private bool[] P003S2_n457WFPrcAdHoc ;
		private short[] P003S3_A241WFTaskCod ;
		private int[] P003S3_A243WFPrcId ;
		private string[] P003S3_A630WFTaskVisible ;
		private string[] P003S3_A362WFTaskPrcNested ;
		private bool[] P003S3_n362WFTaskPrcNested ;
		private string[] P003S3_A377WFTaskComm ;
		private string[] P003S3_A378WFTaskObj ;
		private string[] P003S3_A366WFTaskEMail ;
		private string[] P003S3_A577WFTaskWait ;
		private bool[] P003S3_n577WFTaskWait ;
		private string[] P003S3_A514WFTaskLevAsd ;
		private string[] P003S3_A382WFTaskCmpAsync ;
		private bool[] P003S3_n382WFTaskCmpAsync ;
		private string[] P003S3_A292WFTaskCnsApp ;
		private bool[] P003S3_n292WFTaskCnsApp ;
		private string[] P003S3_A294WFTaskPreApp ;
		private bool[] P003S3_n294WFTaskPreApp ;
		private string[] P003S3_A509WFTaskAutRsgn ;
		private string[] P003S3_A513WFTaskAAPO ;
		private bool[] P003S3_n513WFTaskAAPO ;
		private string[] P003S3_A521WFTaskAAULW ;
		private bool[] P003S3_n521WFTaskAAULW ;
		private string[] P003S3_A517WFTaskAAPUsr ;
		private bool[] P003S3_n517WFTaskAAPUsr ;
		private string[] P003S3_A522WFTaskAAA ;
		private bool[] P003S3_n522WFTaskAAA ;
		private string[] P003S3_A519WFTaskAAP ;
		private bool[] P003S3_n519WFTaskAAP ;
		private string[] P003S3_A516WFTaskAAOne ;
		private bool[] P003S3_n516WFTaskAAOne ;
		private string[] P003S3_A540WFTaskDesNxt ;
		private string[] P003S3_A380WFTaskPCApp ;
		private bool[] P003S3_n380WFTaskPCApp ;
		private string[] P003S3_A545WFTaskPCMsg ;
		private bool[] P003S3_n545WFTaskPCMsg ;
		private string[] P003S3_A640WFTaskVisType ;
		private bool[] P003S3_n640WFTaskVisType ;
		private string[] P003S3_A365WFTaskAloClb ;
		private string[] P003S3_A642WFTaskClbType ;
		private bool[] P003S3_n642WFTaskClbType ;
		private string[] P003S3_A639WFTaskClbPRst ;
		private bool[] P003S3_n639WFTaskClbPRst ;
		private string[] P003S3_A548WFTaskClbApp ;
		private bool[] P003S3_n548WFTaskClbApp ;
		private string[] P003S3_A541WFTaskAloDlg ;
		private string[] P003S3_A641WFTaskDlgType ;
		private bool[] P003S3_n641WFTaskDlgType ;
		private string[] P003S3_A638WFTaskDlgPRst ;
		private bool[] P003S3_n638WFTaskDlgPRst ;
		private string[] P003S3_A549WFTaskDlgApp ;
		private bool[] P003S3_n549WFTaskDlgApp ;
		private short[] P003S3_A550WFTaskDlgMax ;
		private bool[] P003S3_n550WFTaskDlgMax ;
		private string[] P003S3_A374WFTaskUndo ;
		private bool[] P003S3_n374WFTaskUndo ;
		private string[] P003S3_A492WFTaskCmpApp ;
		private bool[] P003S3_n492WFTaskCmpApp ;
		private string[] P003S3_A376WFTaskSkip ;
		private bool[] P003S3_n376WFTaskSkip ;
		private string[] P003S3_A381WFTaskAdHoc ;
		private bool[] P003S3_n381WFTaskAdHoc ;
		private string[] P003S3_A331WFTaskMulChoice ;
		private bool[] P003S3_n331WFTaskMulChoice ;
		private string[] P003S3_A546WFTaskAHApp ;
		private bool[] P003S3_n546WFTaskAHApp ;
		private string[] P003S3_A547WFTaskAssApp ;
		private bool[] P003S3_n547WFTaskAssApp ;
		private string[] P003S3_A395WFTaskLopType ;
		private string[] P003S3_A407WFTaskLoopTestTime ;
		private string[] P003S3_A396WFTaskLopApp ;
		private short[] P003S3_A397WFTaskLopMax ;
		private long[] P003S3_A831WFTaskEstDur ;
		private bool[] P003S3_n831WFTaskEstDur ;
		private int[] P003S4_A332WFNetPrcId ;
		private short[] P003S4_A333WFNetTaskCod ;
		private string[] P003S4_A359WFNetOptType ;
		private int[] P003S5_A243WFPrcId ;
		private short[] P003S5_A241WFTaskCod ;
		private int[] P003S5_A643WFTaskDlgRolCod ;
		private int[] P003S6_A243WFPrcId ;
		private short[] P003S6_A241WFTaskCod ;
		private int[] P003S6_A644WFTaskClbRolCod ;
		private string aP3_propertyValue ;
		private short aP4_WFError ;
		/// <summary>
		/// Static caches for the configuration properties above. Null means not yet read, and the
		/// caches are shared by every instance in the process.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Supplies the SQL and row mapping for the procedure's cursors. getCursors exposes five
	/// for-each cursors in the order the procedure numbers them, and getResults copies the columns
	/// of a fetched row into the buffer groups built in initialize.
	/// </summary>
	public class pwfgetpropertyvalue__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps each one in a ForEachCursor at the same
		/// index, so def[2] becomes cursor 2, the WFNet lookup.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static and built on first use, so every helper instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The array is built only when it is still null; later calls reuse it.
			if ( def == null )
			 {
				 // The five queries read WITH (NOLOCK), so they do not wait on writers' locks and
				 // may see uncommitted rows. Each takes its keys as parameters: the process id as
				 // a six-digit Int32 and the task code as a four-digit Int16. P003S5 and P003S6
				 // read WFRoles with the same filter and differ only in the third column.
				 def = new CursorDef[] {
					 new CursorDef("P003S2", "SELECT [WFPrcId], [WFPrcAdHoc] FROM [WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new UpdateErrorHandler(nErrorHandler), new Object[] {
					new ParDef("WFPrcId",GXType.Int32,6,0)} )
					,new CursorDef("P003S3", "SELECT [WFTaskCod], [WFPrcId], [WFTaskVisible], [WFTaskPrcNested], [WFTaskComm], [WFTaskObj], [WFTaskEMail], [WFTaskWait], [WFTaskLevAsd], [WFTaskCmpAsync], [WFTaskCnsApp], [WFTaskPreApp], [WFTaskAutRsgn], [WFTaskAAPO], [WFTaskAAULW], [WFTaskAAPUsr], [WFTaskAAA], [WFTaskAAP], [WFTaskAAOne], [WFTaskDesNxt], [WFTaskPCApp], [WFTaskPCMsg], [WFTaskVisType], [WFTaskAloClb], [WFTaskClbType], [WFTaskClbPRst], [WFTaskClbApp], [WFTaskAloDlg], [WFTaskDlgType], [WFTaskDlgPRst], [WFTaskDlgApp], [WFTaskDlgMax], [WFTaskUndo], [WFTaskCmpApp], [WFTaskSkip], [WFTaskAdHoc], [WFTaskMulChoice], [WFTaskAHApp], [WFTaskAssApp], [WFTaskLopType], [WFTaskLoopTestTime], [WFTaskLopApp], [WFTaskLopMax], [WFTaskEstDur] FROM [WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new UpdateErrorHandler(nErrorHandler), new Object[] {
					new ParDef("WFPrcId",GXType.Int32,6,0) ,
					new ParDef("WFTaskCod",GXType.Int16,4,0)} )
					,new CursorDef("P003S4", "SELECT [WFPrcId], [WFNetTaskCod], [WFNetOptType] FROM [WFNet] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFNetTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFNetTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new UpdateErrorHandler(nErrorHandler), new Object[] {
					new ParDef("WFPrcId",GXType.Int32,6,0) ,
					new ParDef("WFTaskCod",GXType.Int16,4,0)} )
					,new CursorDef("P003S5", "SELECT [WFPrcId], [WFTaskCod], [WFTaskDlgRolCod] FROM [WFRoles] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new UpdateErrorHandler(nErrorHandler), new Object[] {
					new ParDef("WFPrcId",GXType.Int32,6,0) ,
					new ParDef("WFTaskCod",GXType.Int16,4,0)} )
					,new CursorDef("P003S6", "SELECT [WFPrcId], [WFTaskCod], [WFTaskClbRolCod] FROM [WFRoles] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId and [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new UpdateErrorHandler(nErrorHandler), new Object[] {
					new ParDef("WFPrcId",GXType.Int32,6,0) ,
					new ParDef("WFTaskCod",GXType.Int16,4,0)} )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, whose arrays are the group
		/// registered for that cursor in initialize. Column numbers are 1-based, and each nullable
		/// column's wasNull result goes in the slot right after its value.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
					// Process row: the id and the one-character ad hoc flag with its null
					// indicator.
					case 0 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((string[])buf[1])[0] = rslt.getString(2, 1);
					((bool[])buf[2])[0] = rslt.wasNull(2);
					break;
					// For the task row, the buffer index runs ahead of the column index because of
					// the null-flag slots. Column 4 goes to buf[3] and its flag to buf[4], and by
					// the end column 44 lands in buf[71] with its flag in buf[72]. The second
					// argument of getString is the field length: 1 for single-character codes and
					// 40 for application names and messages.
					case 1 :
					((short[])buf[0])[0] = rslt.getShort(1);
					((int[])buf[1])[0] = rslt.getInt(2);
					((string[])buf[2])[0] = rslt.getString(3, 1);
					((string[])buf[3])[0] = rslt.getString(4, 1);
					((bool[])buf[4])[0] = rslt.wasNull(4);
					((string[])buf[5])[0] = rslt.getString(5, 1);
					((string[])buf[6])[0] = rslt.getString(6, 1);
					((string[])buf[7])[0] = rslt.getString(7, 1);
					((string[])buf[8])[0] = rslt.getString(8, 1);
					((bool[])buf[9])[0] = rslt.wasNull(8);
					((string[])buf[10])[0] = rslt.getString(9, 1);
					((string[])buf[11])[0] = rslt.getString(10, 1);
					((bool[])buf[12])[0] = rslt.wasNull(10);
					((string[])buf[13])[0] = rslt.getString(11, 40);
					((bool[])buf[14])[0] = rslt.wasNull(11);
					((string[])buf[15])[0] = rslt.getString(12, 40);
					((bool[])buf[16])[0] = rslt.wasNull(12);
					((string[])buf[17])[0] = rslt.getString(13, 1);
					((string[])buf[18])[0] = rslt.getString(14, 1);
					((bool[])buf[19])[0] = rslt.wasNull(14);
					((string[])buf[20])[0] = rslt.getString(15, 1);
					((bool[])buf[21])[0] = rslt.wasNull(15);
					((string[])buf[22])[0] = rslt.getString(16, 1);
					((bool[])buf[23])[0] = rslt.wasNull(16);
					((string[])buf[24])[0] = rslt.getString(17, 1);
					((bool[])buf[25])[0] = rslt.wasNull(17);
					((string[])buf[26])[0] = rslt.getString(18, 1);
					((bool[])buf[27])[0] = rslt.wasNull(18);
					((string[])buf[28])[0] = rslt.getString(19, 1);
					((bool[])buf[29])[0] = rslt.wasNull(19);
					((string[])buf[30])[0] = rslt.getString(20, 1);
					((string[])buf[31])[0] = rslt.getString(21, 40);
					((bool[])buf[32])[0] = rslt.wasNull(21);
					((string[])buf[33])[0] = rslt.getString(22, 40);
					((bool[])buf[34])[0] = rslt.wasNull(22);
					((string[])buf[35])[0] = rslt.getString(23, 1);
					((bool[])buf[36])[0] = rslt.wasNull(23);
					((string[])buf[37])[0] = rslt.getString(24, 1);
					((string[])buf[38])[0] = rslt.getString(25, 1);
					((bool[])buf[39])[0] = rslt.wasNull(25);
					((string[])buf[40])[0] = rslt.getString(26, 1);
					((bool[])buf[41])[0] = rslt.wasNull(26);
					((string[])buf[42])[0] = rslt.getString(27, 40);
					((bool[])buf[43])[0] = rslt.wasNull(27);
					((string[])buf[44])[0] = rslt.getString(28, 1);
					((string[])buf[45])[0] = rslt.getString(29, 1);
					((bool[])buf[46])[0] = rslt.wasNull(29);
					((string[])buf[47])[0] = rslt.getString(30, 1);
					((bool[])buf[48])[0] = rslt.wasNull(30);
					((string[])buf[49])[0] = rslt.getString(31, 40);
					((bool[])buf[50])[0] = rslt.wasNull(31);
					((short[])buf[51])[0] = rslt.getShort(32);
					((bool[])buf[52])[0] = rslt.wasNull(32);
					((string[])buf[53])[0] = rslt.getString(33, 1);
					((bool[])buf[54])[0] = rslt.wasNull(33);
					((string[])buf[55])[0] = rslt.getString(34, 40);
					((bool[])buf[56])[0] = rslt.wasNull(34);
					((string[])buf[57])[0] = rslt.getString(35, 1);
					((bool[])buf[58])[0] = rslt.wasNull(35);
					((string[])buf[59])[0] = rslt.getString(36, 1);
					((bool[])buf[60])[0] = rslt.wasNull(36);
					((string[])buf[61])[0] = rslt.getString(37, 1);
					((bool[])buf[62])[0] = rslt.wasNull(37);
					((string[])buf[63])[0] = rslt.getString(38, 40);
					((bool[])buf[64])[0] = rslt.wasNull(38);
					((string[])buf[65])[0] = rslt.getString(39, 40);
					((bool[])buf[66])[0] = rslt.wasNull(39);
					((string[])buf[67])[0] = rslt.getString(40, 1);
					((string[])buf[68])[0] = rslt.getString(41, 1);
					((string[])buf[69])[0] = rslt.getString(42, 40);
					((short[])buf[70])[0] = rslt.getShort(43);
					((long[])buf[71])[0] = rslt.getLong(44);
					((bool[])buf[72])[0] = rslt.wasNull(44);
					break;
					// WFNet row: the process id, the task code and a one-character option type.
					case 2 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((string[])buf[2])[0] = rslt.getString(3, 1);
					break;
					// Cases 3 and 4 share one layout, keys then a role code; they differ only in
					// which WFRoles column the SQL selected.
					case 3 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((int[])buf[2])[0] = rslt.getInt(3);
					break;
					case 4 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((short[])buf[1])[0] = rslt.getShort(2);
					((int[])buf[2])[0] = rslt.getInt(3);
					break;
			}
		}

	}

}
