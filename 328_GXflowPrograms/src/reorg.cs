/*
 * Upgrades an existing set of workflow tables in place by sending T-SQL statements to the data
 * store named by the GXflowDataStore setting, with the optional GXflowDBSchema schema put in front
 * of every table name. execute first calls initialize, which builds the cursor provider and its
 * result buffers, and then PreviousCheck, which stops the run if the DBMS version is too low or if
 * a column that the upgrade adds already exists. ExecuteReorganization then prints a row count for
 * each table. Unless only counts were requested, it labels blocks 1 to 34 with SetMsg, registers
 * the 34 Reorganize methods under the same numbers, and runs them through ReorgExecute.SubmitAll.
 * Each Reorganize method builds SQL strings and runs each statement through the shared RGZ
 * command; several first walk a cursor to drop constraints by name. Column types change either
 * directly with ALTER COLUMN or by copying data into a temporary GX_AUX column that is then
 * renamed over the original.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Resources;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Synchronization;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Options;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Xml;
using GeneXus.Printer;
using GeneXus.Printer.Options;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Expressions;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// Derives from GXReorganization, whose members IsResumeMode, MustRunCheck, SetCheckError,
	/// PrintRecordCount, SetMsg and ReorgExecute are called here. One instance holds a single RGZ
	/// command field, a single cursor provider and one set of scratch fields, and every Reorganize
	/// method writes to them. Any change that runs two of these methods on the same instance at
	/// once has to account for that shared state.
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Gates ExecuteReorganization, which only proceeds while this is 0. This class never
		/// assigns it, so here it keeps its default of 0.
		/// </summary>
		protected short ErrCode ;
		protected int parent_obj ;
		/// <summary>
		/// Row counts, one per reorganized table, each taken by TablesCount from a one-element
		/// cursor buffer before any table is changed. They stay 0 when TablesCount skips its work
		/// in resume mode.
		/// </summary>
		protected int DFFormInstCount ;
		protected int DFUserRstCount ;
		protected int WFInstPrcCount ;
		protected int DWFRolesCount ;
		protected int DWFTaskCount ;
		protected int DWFUsersCount ;
		protected int WFActionsCount ;
		protected int WFAppCount ;
		protected int WFAppParmCount ;
		protected int WFCalendarsCount ;
		protected int WFCAppCount ;
		protected int WFDynAppCount ;
		protected int WFDynAppFieldsCount ;
		protected int WFEngineCount ;
		protected int WFEvnLisParamsCount ;
		protected int WFIconsCount ;
		protected int WFMenusCount ;
		protected int WFNotTplCount ;
		protected int WFPrefCount ;
		protected int WFPref1Count ;
		protected int WFPrefGrpCount ;
		protected int WFProcessCount ;
		protected int WFProcessDefCount ;
		protected int WFProjectCount ;
		protected int WFProjObjectsCount ;
		protected int WFProjProcessCount ;
		protected int WFRolesCount ;
		protected int WFTaskCount ;
		protected int WFUsersCount ;
		protected int WFUsrPrefCount ;
		protected int WFWrkItemsCount ;
		protected int WFURRCount ;
		protected int WFLanguageCount ;
		protected int DFFormCount ;
		/// <summary>
		/// Holds the configured schema name for the two ColumnExist checks in PreviousCheck. It is
		/// empty when the GXflowDBSchema setting is absent, and that empty string goes to cursor 40
		/// unchanged.
		/// </summary>
		protected String sSchemaVar ;
		protected String sTableName ;
		protected String sMySchemaName ;
		protected String sMyColumnName ;
		protected bool nconstid ;
		protected bool nxtype ;
		protected bool nparent_obj ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		/// <summary>
		/// Constraint name from the current row of whichever constraint cursor (0 to 5) is open. It
		/// is replaced on every row and appended directly to an ALTER TABLE ... DROP CONSTRAINT
		/// string.
		/// </summary>
		protected String constid ;
		protected String xtype ;
		protected String tablename ;
		protected String schemaname ;
		protected String columnname ;
		/// <summary>
		/// The store named by GXflowDataStore. Every GxCommand in the Reorganize methods is built
		/// on its Db, so all DDL and UPDATE statements in this class go to this one store.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// One command slot reused by every statement. Each step assigns a new GxCommand here and
		/// executes it before the next step overwrites the field.
		/// </summary>
		protected GxCommand RGZ ;
		/// <summary>
		/// Created in initialize and null before that. ColumnExist, TablesCount and the Reorganize
		/// methods that open cursors all depend on initialize having run first, which execute
		/// ensures.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers for cursor 0. After execute or readNext, element 0 holds the
		/// current row. The groups P00023, P00034, P00045, P00056 and P00067 serve cursors 1 to 5
		/// the same way.
		/// </summary>
		protected String[] P00012_Aconstid ;
		protected bool[] P00012_nconstid ;
		protected String[] P00012_Axtype ;
		protected bool[] P00012_nxtype ;
		protected int[] P00012_Aparent_obj ;
		protected bool[] P00012_nparent_obj ;
		protected String[] P00023_Aconstid ;
		protected bool[] P00023_nconstid ;
		protected String[] P00023_Axtype ;
		protected bool[] P00023_nxtype ;
		protected int[] P00023_Aparent_obj ;
		protected bool[] P00023_nparent_obj ;
		protected String[] P00034_Aconstid ;
		protected bool[] P00034_nconstid ;
		protected String[] P00034_Axtype ;
		protected bool[] P00034_nxtype ;
		protected int[] P00034_Aparent_obj ;
		protected bool[] P00034_nparent_obj ;
		protected String[] P00045_Aconstid ;
		protected bool[] P00045_nconstid ;
		protected String[] P00045_Axtype ;
		protected bool[] P00045_nxtype ;
		protected int[] P00045_Aparent_obj ;
		protected bool[] P00045_nparent_obj ;
		protected String[] P00056_Aconstid ;
		protected bool[] P00056_nconstid ;
		protected String[] P00056_Axtype ;
		protected bool[] P00056_nxtype ;
		protected int[] P00056_Aparent_obj ;
		protected bool[] P00056_nparent_obj ;
		protected String[] P00067_Aconstid ;
		protected bool[] P00067_nconstid ;
		protected String[] P00067_Axtype ;
		protected bool[] P00067_nxtype ;
		protected int[] P00067_Aparent_obj ;
		protected bool[] P00067_nparent_obj ;
		/// <summary>
		/// Count buffers for cursors 6 to 39, declared in the same order that TablesCount reads
		/// them. Each is read once at element 0 right after its cursor executes.
		/// </summary>
		protected int[] P00078_ADFFormInstCount ;
		protected int[] P00089_ADFUserRstCount ;
		protected int[] P000910_AWFInstPrcCount ;
		protected int[] P000A11_ADWFRolesCount ;
		protected int[] P000B12_ADWFTaskCount ;
		protected int[] P000C13_ADWFUsersCount ;
		protected int[] P000D14_AWFActionsCount ;
		protected int[] P000E15_AWFAppCount ;
		protected int[] P000F16_AWFAppParmCount ;
		protected int[] P000G17_AWFCalendarsCount ;
		protected int[] P000H18_AWFCAppCount ;
		protected int[] P000I19_AWFDynAppCount ;
		protected int[] P000J20_AWFDynAppFieldsCount ;
		protected int[] P000K21_AWFEngineCount ;
		protected int[] P000L22_AWFEvnLisParamsCount ;
		protected int[] P000M23_AWFIconsCount ;
		protected int[] P000N24_AWFMenusCount ;
		protected int[] P000O25_AWFNotTplCount ;
		protected int[] P000P26_AWFPrefCount ;
		protected int[] P000Q27_AWFPref1Count ;
		protected int[] P000R28_AWFPrefGrpCount ;
		protected int[] P000S29_AWFProcessCount ;
		protected int[] P000T30_AWFProcessDefCount ;
		protected int[] P000U31_AWFProjectCount ;
		protected int[] P000V32_AWFProjObjectsCount ;
		protected int[] P000W33_AWFProjProcessCount ;
		protected int[] P000X34_AWFRolesCount ;
		protected int[] P000Y35_AWFTaskCount ;
		protected int[] P000Z36_AWFUsersCount ;
		protected int[] P001037_AWFUsrPrefCount ;
		protected int[] P001138_AWFWrkItemsCount ;
		protected int[] P001239_AWFURRCount ;
		protected int[] P001340_AWFLanguageCount ;
		protected int[] P001441_ADFFormCount ;
		/// <summary>
		/// Buffers for cursor 40, which ColumnExist opens. The values are copied out, but the
		/// result only depends on whether at least one row arrives.
		/// </summary>
		protected String[] P001542_Atablename ;
		protected bool[] P001542_ntablename ;
		protected String[] P001542_Aschemaname ;
		protected bool[] P001542_nschemaname ;
		protected String[] P001542_Acolumnname ;
		protected bool[] P001542_ncolumnname ;

		/// <summary>
		/// Reads the GXflowDataStore setting once and caches it in a static field shared by all
		/// instances. When the setting is missing, the name Default is used, so both constructors
		/// and the DBMS version check in PreviousCheck then work against the store called Default.
		/// </summary>
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore == null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore; }
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema setting, or the empty string when it is unset. It is
		/// cached statically like the store name and passed to ColumnExist as it is.
		/// </summary>
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema; }
		}

		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI; }
		}

		/// <summary>
		/// Builds the qualifier placed in front of every bracketed table name. With the schema set
		/// to dbo, "[WFPref]" becomes "dbo.[WFPref]". With an empty schema the prefix is empty and
		/// the statement reads just "[WFPref]".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"."; else return String.Empty; }
		}

		/// <summary>
		/// Standalone construction: creates a context of its own, calls LoadDataStores on it before
		/// reading dsDefault from it, marks the instance as main and sets the kbaux theme.
		/// </summary>
		public reorg( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("kbaux", false);
		} 

		/// <summary>
		/// Embedded construction: reuses the caller's context without loading data stores or
		/// setting a theme, and leaves IsMain false. The caller's context has to be able to return
		/// the store named by GXflowDataStore.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must come before ExecutePrivate, because it creates pr_default and the
		/// buffers that PreviousCheck, TablesCount and the Reorganize methods read.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// When PreviousCheck returns false, no statement from this class changes the database, and
		/// the reason has already been passed to SetCheckError.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Called by ExecuteReorganization after TablesCount and before SetPrecedence. It has no
		/// steps.
		/// </summary>
		void FirstActions( )
		{
		}

		/// <summary>
		/// Turns DFFormInstSignedBy into a smallint NOT NULL column in two steps. The UPDATE has to
		/// run first, because the ALTER converts every existing value and stops on the first one it
		/// cannot convert.
		/// </summary>
		public void ReorganizeDFFormInst( )
		{
			String strSQLStr;
			// Sets every value that ISNUMERIC rejects to '0'. ISNUMERIC(NULL) is 0, so NULLs also
			// become '0', which the NOT NULL in the next step requires. For example, 'abc' and
			// NULL become '0', while '12' stays and later converts to 12.
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[DFFormInst] SET [DFFormInstSignedBy] = '0' WHERE ISNUMERIC([DFFormInstSignedBy])=0 " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			// Every statement in this class except DROP INDEX gets GX_NOMASK together with
			// GX_MASKLOOPLOCK. The DROP INDEX statements use GX_MASKNOTFOUND in place of
			// GX_NOMASK, and they run unconditionally, including on the fallback paths right after
			// a failed create.
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// A value that passed the ISNUMERIC filter but is not a whole number in the smallint
			// range, such as '40000' or '1.5', makes this conversion fail and ends the method
			// here.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DFFormInst] ALTER COLUMN [DFFormInstSignedBy] smallint NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Gives DFUserRst a smallint NOT NULL DFUserExtId and a three-column primary key. The
		/// order is: clean the data, drop the existing constraints, convert the column, add the
		/// key.
		/// </summary>
		public void ReorganizeDFUserRst( )
		{
			String strSQLStr;
			// Same cleanup as in ReorganizeDFFormInst, for DFUserExtId. Non-numeric values and
			// NULLs become '0' so that the smallint conversion below can succeed.
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[DFUserRst] SET [DFUserExtId] = '0' WHERE ISNUMERIC([DFUserExtId])=0 " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P00012 */
			pr_default.execute(0);
			// A status of 101 from getStatus ends the loop. readNext at the bottom refills the
			// P00012 buffers and updates the status for the next test.
			while ( (pr_default.getStatus(0) != 101) )
			{
				constid = P00012_Aconstid[0] ;
				nconstid = P00012_nconstid[0] ;
				xtype = P00012_Axtype[0] ;
				nxtype = P00012_nxtype[0] ;
				parent_obj = P00012_Aparent_obj[0] ;
				nparent_obj = P00012_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[DFUserRst] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(0);
			}
			pr_default.close(0);
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DFUserRst] ALTER COLUMN [DFUserExtId] smallint NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Creates the key over the converted DFUserExtId plus DFUserRstId and DFUserRstVal.
			// Rows that were distinct only because of different non-numeric text become duplicates
			// once all that text is '0'. For example, ('abc', 1, 'x') and ('def', 1, 'x') both
			// become (0, 1, 'x'), and then this statement fails.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DFUserRst] ADD PRIMARY KEY([DFUserExtId], [DFUserRstId], [DFUserRstVal]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFInstPrc( )
		{
			String strSQLStr;
			// Sets WFPrcName to varchar(254) NOT NULL. The ALTER fails if any existing row is NULL
			// or holds more than 254 characters, since T-SQL raises an error here rather than
			// truncating.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFInstPrc] ALTER COLUMN [WFPrcName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeDWFRoles( )
		{
			String strSQLStr;
			// Same varchar(254) NOT NULL change for DWFRolDsc, with the same limits on NULLs and
			// length.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DWFRoles] ALTER COLUMN [DWFRolDsc] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeDWFTask( )
		{
			String strSQLStr;
			// DWFTaskName gets the same varchar(254) NOT NULL definition, so NULL values or values
			// longer than 254 characters stop the statement.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DWFTask] ALTER COLUMN [DWFTaskName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeDWFUsers( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[DWFUsers] ALTER COLUMN [DWFUsrName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFActions( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFActions] ALTER COLUMN [WFActName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFApp( )
		{
			String strSQLStr;
			// WFAppProjName becomes varchar(254) NOT NULL; existing rows must already meet both
			// limits.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFApp] ALTER COLUMN [WFAppProjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFAppParm( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFAppParm] ALTER COLUMN [WFAppParmName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFCalendars( )
		{
			String strSQLStr;
			// Unlike most columns changed here, WFCalName becomes nullable. Existing NULLs are
			// accepted, and only a value longer than 254 characters can make it fail.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFCalendars] ALTER COLUMN [WFCalName] varchar(254) NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFCApp( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFCApp] ALTER COLUMN [WFCAppName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFDynApp( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFDynApp] ALTER COLUMN [WFDynAppName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFDynAppFields( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFDynAppFields] ALTER COLUMN [WFDynAppFldName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFEngine( )
		{
			String strSQLStr;
			// The two WFEngine columns are altered in separate statements. If the first fails, the
			// method ends before WFEngMailName is touched.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFEngine] ALTER COLUMN [WFEngSMTPSrv] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFEngine] ALTER COLUMN [WFEngMailName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Gives WFEvnLisParams a five-column primary key that ends with WFEvnLisParmName. Existing
		/// constraints from cursor 1 are dropped first, so that the column can be altered and the
		/// new key added.
		/// </summary>
		public void ReorganizeWFEvnLisParams( )
		{
			String strSQLStr;
			/* Using cursor P00023 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				constid = P00023_Aconstid[0] ;
				nconstid = P00023_nconstid[0] ;
				xtype = P00023_Axtype[0] ;
				nxtype = P00023_nxtype[0] ;
				parent_obj = P00023_Aparent_obj[0] ;
				nparent_obj = P00023_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[WFEvnLisParams] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(1);
			}
			pr_default.close(1);
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFEvnLisParams] ALTER COLUMN [WFEvnLisParmName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Added only after the column change, so the key is built on the varchar(254) NOT NULL
			// definition. Duplicate five-value combinations in existing rows make it fail.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFEvnLisParams] ADD PRIMARY KEY([WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFIcons( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFIcons] ALTER COLUMN [WFIconName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFMenus( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFMenus] ALTER COLUMN [WFMenuName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFNotTpl( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFNotTpl] ALTER COLUMN [WFNotTplName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFPrefValue, WFPrefDefValue and WFPrefDepVal as varchar(1000) NOT NULL, one
		/// after another, through a temporary GX_AUX column: add GX_AUX, drop its default, copy the
		/// trimmed data, drop the old column, rename GX_AUX to the old name. Each rename frees the
		/// names GX_AUX and GX_AUXWFPref_DEFAULT for the next round. The rebuilt columns end up at
		/// the end of the table's column list.
		/// </summary>
		public void ReorganizeWFPref( )
		{
			String strSQLStr;
			// Adding a NOT NULL column needs a default so that existing rows get a value. Every
			// existing row starts with an empty string in GX_AUX.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Removes the default again, so the final column has none and the constraint name can
			// be used again in the next round. Without this drop, the next ADD would fail on the
			// duplicate constraint name.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Copies each old value with trailing blanks removed; for example, 'abc   ' becomes
			// 'abc'. RTRIM(NULL) is NULL, so this step needs every WFPrefValue to be non-NULL,
			// because GX_AUX does not allow NULL.
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [GX_AUX] = RTRIM([WFPrefValue]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// From here until the rename, the copied data exists only in GX_AUX. A failure in
			// between leaves the table without a WFPrefValue column.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP COLUMN [WFPrefValue] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// sp_rename is the standard T-SQL procedure for renaming, and "COLUMN" tells it the
			// object is a column. With a schema of dbo, @objname is "dbo.[WFPref].GX_AUX". With no
			// schema it is "[WFPref].GX_AUX".
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false);
			RGZ.CommandType = CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", GXflowDBSchemaPrefix + "[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			// Second round, the same steps for WFPrefDefValue. This only works because the
			// previous rename freed the GX_AUX name.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [GX_AUX] = RTRIM([WFPrefDefValue]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP COLUMN [WFPrefDefValue] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false);
			RGZ.CommandType = CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", GXflowDBSchemaPrefix + "[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefDefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			// Third round, for WFPrefDepVal, with the same NOT NULL requirement on its existing
			// values.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [GX_AUX] = RTRIM([WFPrefDepVal]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] DROP COLUMN [WFPrefDepVal] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false);
			RGZ.CommandType = CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", GXflowDBSchemaPrefix + "[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefDepVal");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			// WFPrefName is changed last, with a plain ALTER COLUMN, because it keeps its name and
			// only its definition changes.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref] ALTER COLUMN [WFPrefName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFPrefVal through GX_AUX, as in ReorganizeWFPref, and then adds a primary key
		/// over WFPrefId and the rebuilt WFPrefVal. The constraints from cursor 2 are dropped
		/// before anything else, because T-SQL does not drop a column that a constraint still
		/// references.
		/// </summary>
		public void ReorganizeWFPref1( )
		{
			String strSQLStr;
			/* Using cursor P00034 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				constid = P00034_Aconstid[0] ;
				nconstid = P00034_nconstid[0] ;
				xtype = P00034_Axtype[0] ;
				nxtype = P00034_nxtype[0] ;
				parent_obj = P00034_Aparent_obj[0] ;
				nparent_obj = P00034_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref1] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Uses the constraint name GX_AUXWFPref1_DEFAULT, separate from the one in WFPref. The
			// add, drop-default, copy, drop-column and rename steps follow in the same order as
			// there.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref1] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref1_DEFAULT DEFAULT '' " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref1] DROP CONSTRAINT GX_AUXWFPref1_DEFAULT " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[WFPref1] SET [GX_AUX] = RTRIM([WFPrefVal]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref1] DROP COLUMN [WFPrefVal] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false);
			RGZ.CommandType = CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", GXflowDBSchemaPrefix + "[WFPref1].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefVal");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			// The key can only be added after the rename, because it names WFPrefVal. Two rows
			// that become equal after RTRIM, such as 'a ' and 'a' with the same WFPrefId, make it
			// fail.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPref1] ADD PRIMARY KEY([WFPrefId], [WFPrefVal]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		public void ReorganizeWFPrefGrp( )
		{
			String strSQLStr;
			// None of the indexes created below contains WFPrefGrpName, so no index is dropped
			// before this ALTER.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFPrefGrp] ALTER COLUMN [WFPrefGrpName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Create-with-fallback pattern, used for every index in this class. The create runs
			// inside try. If it throws, for example because an index with that name already
			// exists, the catch drops the index and creates it once more. A second failure inside
			// the catch is not caught and leaves the method.
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPREFGRP2] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] ([WFPrefGrpType] ,[WFPrefGrpParGrpId] ,[WFPrefGrpOrder] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPREFGRP2] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPREFGRP2] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] ([WFPrefGrpType] ,[WFPrefGrpParGrpId] ,[WFPrefGrpOrder] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The same fallback protects UWFPREFGRP3. Its success does not depend on whether
				// UWFPREFGRP2 was created on the first attempt or in its catch.
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPREFGRP3] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] ([WFPrefGrpParGrpId] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPREFGRP3] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPREFGRP3] ON " + GXflowDBSchemaPrefix + "[WFPrefGrp] ([WFPrefGrpParGrpId] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds WFPrcBPMN and changes WFPrcName and WFPrcPrjName to varchar(254) NOT NULL. The
		/// indexes that include those two columns are dropped beforehand, because T-SQL rejects
		/// ALTER COLUMN on a column used by an index, and they are recreated afterward.
		/// </summary>
		public void ReorganizeWFProcess( )
		{
			String strSQLStr;
			// PreviousCheck refuses to start when WFPrcBPMN already exists, because this ADD would
			// then fail. The new column allows NULL, so existing rows get NULL.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProcess] ADD [WFPrcBPMN] varchar(MAX) NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// UWFPRC1 and UWFPRC4 both include WFPrcName, so both must be gone before the ALTER
			// COLUMN statements below.
			strSQLStr = " DROP INDEX [UWFPRC1] ON " + GXflowDBSchemaPrefix + "[WFProcess] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " DROP INDEX [UWFPRC4] ON " + GXflowDBSchemaPrefix + "[WFProcess] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProcess] ALTER COLUMN [WFPrcName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProcess] ALTER COLUMN [WFPrcPrjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// UNIQUE index: duplicate (WFPrcPrjName, WFPrcName, WFPrcVerId) rows make this
				// create fail. The catch then drops and retries, and the retry fails the same way.
				strSQLStr = " CREATE UNIQUE NONCLUSTERED INDEX [UWFPRC1] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcPrjName] ,[WFPrcName] ,[WFPrcVerId] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPRC1] ON " + GXflowDBSchemaPrefix + "[WFProcess] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE UNIQUE NONCLUSTERED INDEX [UWFPRC1] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcPrjName] ,[WFPrcName] ,[WFPrcVerId] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPRC4] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcEnb] ,[WFPrcName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPRC4] ON " + GXflowDBSchemaPrefix + "[WFProcess] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPRC4] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcEnb] ,[WFPrcName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// UWFPRC6 covers only WFPrcVerId, so it is not dropped before the ALTERs. If it
				// already exists, the create fails and the catch rebuilds it.
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPRC6] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcVerId] DESC) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPRC6] ON " + GXflowDBSchemaPrefix + "[WFProcess] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPRC6] ON " + GXflowDBSchemaPrefix + "[WFProcess] ([WFPrcVerId] DESC) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops IWFPROCESSDEF2, alters WFPrcDefName and WFPrjName, and then rebuilds the index on
		/// WFPrjName. The drop comes first because the index covers a column that is altered.
		/// </summary>
		public void ReorganizeWFProcessDef( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [IWFPROCESSDEF2] ON " + GXflowDBSchemaPrefix + "[WFProcessDef] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProcessDef] ALTER COLUMN [WFPrcDefName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProcessDef] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [IWFPROCESSDEF2] ON " + GXflowDBSchemaPrefix + "[WFProcessDef] ([WFPrjName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [IWFPROCESSDEF2] ON " + GXflowDBSchemaPrefix + "[WFProcessDef] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [IWFPROCESSDEF2] ON " + GXflowDBSchemaPrefix + "[WFProcessDef] ([WFPrjName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops the constraints returned by cursor 3, changes WFPrjName to varchar(254) NOT NULL,
		/// and makes WFPrjName the single-column primary key. Duplicate names in existing rows make
		/// the final statement fail.
		/// </summary>
		public void ReorganizeWFProject( )
		{
			String strSQLStr;
			/* Using cursor P00045 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				constid = P00045_Aconstid[0] ;
				nconstid = P00045_nconstid[0] ;
				xtype = P00045_Axtype[0] ;
				nxtype = P00045_nxtype[0] ;
				parent_obj = P00045_Aparent_obj[0] ;
				nparent_obj = P00045_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProject] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(3);
			}
			pr_default.close(3);
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProject] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProject] ADD PRIMARY KEY([WFPrjName]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Same drop-alter-key sequence for WFProjObjects, using cursor 4. The new key covers
		/// WFPrjName, WFPrjObjTyp and WFPrjObjName.
		/// </summary>
		public void ReorganizeWFProjObjects( )
		{
			String strSQLStr;
			/* Using cursor P00056 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				constid = P00056_Aconstid[0] ;
				nconstid = P00056_nconstid[0] ;
				xtype = P00056_Axtype[0] ;
				nxtype = P00056_nxtype[0] ;
				parent_obj = P00056_Aparent_obj[0] ;
				nparent_obj = P00056_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjObjects] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(4);
			}
			pr_default.close(4);
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjObjects] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjObjects] ADD PRIMARY KEY([WFPrjName], [WFPrjObjTyp], [WFPrjObjName]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Drops UWFPROJPROCESS and the constraints from cursor 5, alters both name columns, and
		/// then rebuilds the index and a primary key over WFPrjName and WFPrjPrcName. The index has
		/// to be dropped before WFPrjPrcName is altered.
		/// </summary>
		public void ReorganizeWFProjProcess( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [UWFPROJPROCESS] ON " + GXflowDBSchemaPrefix + "[WFProjProcess] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P00067 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				constid = P00067_Aconstid[0] ;
				nconstid = P00067_nconstid[0] ;
				xtype = P00067_Axtype[0] ;
				nxtype = P00067_nxtype[0] ;
				parent_obj = P00067_Aparent_obj[0] ;
				nparent_obj = P00067_nparent_obj[0] ;
				strSQLStr = "ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjProcess] DROP CONSTRAINT " + constid ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.readNext(5);
			}
			pr_default.close(5);
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjProcess] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjProcess] ALTER COLUMN [WFPrjPrcName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPROJPROCESS] ON " + GXflowDBSchemaPrefix + "[WFProjProcess] ([WFPrjPrcName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFPROJPROCESS] ON " + GXflowDBSchemaPrefix + "[WFProjProcess] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFPROJPROCESS] ON " + GXflowDBSchemaPrefix + "[WFProjProcess] ([WFPrjPrcName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Added after the index, on the altered columns. It fails if any existing (WFPrjName,
			// WFPrjPrcName) pair occurs twice.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFProjProcess] ADD PRIMARY KEY([WFPrjName], [WFPrjPrcName]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// UWFROLES1 covers WFRolDsc, so it is dropped before that column is altered. It is
		/// recreated as a UNIQUE index afterward.
		/// </summary>
		public void ReorganizeWFRoles( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [UWFROLES1] ON " + GXflowDBSchemaPrefix + "[WFRoles] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFRoles] ALTER COLUMN [WFRolDsc] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFRoles] ALTER COLUMN [WFRolExtId] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// Being unique, this index fails on repeated WFRolDsc values. That includes rows
				// whose text only became equal under the new definition.
				strSQLStr = " CREATE UNIQUE NONCLUSTERED INDEX [UWFROLES1] ON " + GXflowDBSchemaPrefix + "[WFRoles] ([WFRolDsc] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFROLES1] ON " + GXflowDBSchemaPrefix + "[WFRoles] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE UNIQUE NONCLUSTERED INDEX [UWFROLES1] ON " + GXflowDBSchemaPrefix + "[WFRoles] ([WFRolDsc] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Both UWFTASK2 and UWFTASK3 include WFTaskName, so both are dropped before it is altered
		/// and recreated after.
		/// </summary>
		public void ReorganizeWFTask( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [UWFTASK2] ON " + GXflowDBSchemaPrefix + "[WFTask] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " DROP INDEX [UWFTASK3] ON " + GXflowDBSchemaPrefix + "[WFTask] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// WFTaskName is made nullable, so NULL values pass, and only text longer than 254
			// characters can stop the ALTER.
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFTask] ALTER COLUMN [WFTaskName] varchar(254) NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFTASK2] ON " + GXflowDBSchemaPrefix + "[WFTask] ([WFPrcId] ,[WFTaskName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFTASK2] ON " + GXflowDBSchemaPrefix + "[WFTask] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFTASK2] ON " + GXflowDBSchemaPrefix + "[WFTask] ([WFPrcId] ,[WFTaskName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFTASK3] ON " + GXflowDBSchemaPrefix + "[WFTask] ([WFTaskName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFTASK3] ON " + GXflowDBSchemaPrefix + "[WFTask] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFTASK3] ON " + GXflowDBSchemaPrefix + "[WFTask] ([WFTaskName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// UWFUSR3 is dropped because it covers WFUsrName. WFUsrLoginName is altered too, and only
		/// UWFUSR3 is recreated afterward.
		/// </summary>
		public void ReorganizeWFUsers( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [UWFUSR3] ON " + GXflowDBSchemaPrefix + "[WFUsers] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFUsers] ALTER COLUMN [WFUsrName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFUsers] ALTER COLUMN [WFUsrLoginName] varchar(254) NOT NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFUSR3] ON " + GXflowDBSchemaPrefix + "[WFUsers] ([WFUsrName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFUSR3] ON " + GXflowDBSchemaPrefix + "[WFUsers] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFUSR3] ON " + GXflowDBSchemaPrefix + "[WFUsers] ([WFUsrName] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFUsrPrefValue as varchar(1000) NOT NULL through GX_AUX, with the same five
		/// steps as ReorganizeWFPref. It then drops IWFUSRPREF1 and creates UWFUSRPREF2 over
		/// WFPrefId and WFUsrCod.
		/// </summary>
		public void ReorganizeWFUsrPref( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFUsrPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFUsrPref_DEFAULT DEFAULT '' " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFUsrPref] DROP CONSTRAINT GX_AUXWFUsrPref_DEFAULT " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// RTRIM removes trailing blanks, so 'on  ' is stored as 'on'. A NULL WFUsrPrefValue
			// would violate the NOT NULL on GX_AUX and stop the method here.
			strSQLStr = " UPDATE " + GXflowDBSchemaPrefix + "[WFUsrPref] SET [GX_AUX] = RTRIM([WFUsrPrefValue]) " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFUsrPref] DROP COLUMN [WFUsrPrefValue] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false);
			RGZ.CommandType = CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", GXflowDBSchemaPrefix + "[WFUsrPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFUsrPrefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			// IWFUSRPREF1 is dropped and not created again in this method. Only UWFUSRPREF2 is
			// built afterward.
			strSQLStr = " DROP INDEX [IWFUSRPREF1] ON " + GXflowDBSchemaPrefix + "[WFUsrPref] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFUSRPREF2] ON " + GXflowDBSchemaPrefix + "[WFUsrPref] ([WFPrefId] ,[WFUsrCod] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFUSRPREF2] ON " + GXflowDBSchemaPrefix + "[WFUsrPref] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFUSRPREF2] ON " + GXflowDBSchemaPrefix + "[WFUsrPref] ([WFPrefId] ,[WFUsrCod] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds the nullable smallint WFItemHasCom, so every existing work item gets NULL.
		/// PreviousCheck stops the run beforehand if the column already exists, which would make
		/// this ADD fail.
		/// </summary>
		public void ReorganizeWFWrkItems( )
		{
			String strSQLStr;
			strSQLStr = " ALTER TABLE " + GXflowDBSchemaPrefix + "[WFWrkItems] ADD [WFItemHasCom] smallint NULL  " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Only builds UWFURR12 over WFRstCod and WFRstValue. No column is altered, so nothing has
		/// to be dropped first.
		/// </summary>
		public void ReorganizeWFURR( )
		{
			String strSQLStr;
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFURR12] ON " + GXflowDBSchemaPrefix + "[WFURR] ([WFRstCod] ,[WFRstValue] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFURR12] ON " + GXflowDBSchemaPrefix + "[WFURR] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFURR12] ON " + GXflowDBSchemaPrefix + "[WFURR] ([WFRstCod] ,[WFRstValue] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Only builds UWFLNG2 over WFLngDsc, with the usual fallback when the create throws.
		/// </summary>
		public void ReorganizeWFLanguage( )
		{
			String strSQLStr;
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFLNG2] ON " + GXflowDBSchemaPrefix + "[WFLanguage] ([WFLngDsc] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UWFLNG2] ON " + GXflowDBSchemaPrefix + "[WFLanguage] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UWFLNG2] ON " + GXflowDBSchemaPrefix + "[WFLanguage] ([WFLngDsc] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops UFORMULARIO before creating it over DFFormGuid and DFFormVer. Because the index is
		/// normally gone by then, the try usually succeeds, and the catch only runs if the create
		/// fails for another reason.
		/// </summary>
		public void ReorganizeDFForm( )
		{
			String strSQLStr;
			strSQLStr = " DROP INDEX [UFORMULARIO] ON " + GXflowDBSchemaPrefix + "[DFForm] " ;
			RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				strSQLStr = " CREATE NONCLUSTERED INDEX [UFORMULARIO] ON " + GXflowDBSchemaPrefix + "[DFForm] ([DFFormGuid] ,[DFFormVer] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				strSQLStr = " DROP INDEX [UFORMULARIO] ON " + GXflowDBSchemaPrefix + "[DFForm] " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				strSQLStr = " CREATE NONCLUSTERED INDEX [UFORMULARIO] ON " + GXflowDBSchemaPrefix + "[DFForm] ([DFFormGuid] ,[DFFormVer] ) " ;
				RGZ = new GxCommand(dsDefault.Db, strSQLStr, dsDefault, 0, true, false);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Prints one row count per table, in block order, before any change is made. Resume mode
		/// skips all counts, so the count fields then keep their initial value of 0.
		/// </summary>
		void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00078 */
				pr_default.execute(6);
				// Cursor 6 returns a single value. Element 0 of its buffer holds the count after
				// execute, and the cursor is closed right away because only that one row is read.
				// Cursors 7 to 39 below follow the same three steps.
				DFFormInstCount = P00078_ADFFormInstCount[0] ;
				pr_default.close(6);
				PrintRecordCount("DFFormInst", DFFormInstCount);
				/* Using cursor P00089 */
				pr_default.execute(7);
				DFUserRstCount = P00089_ADFUserRstCount[0] ;
				pr_default.close(7);
				PrintRecordCount("DFUserRst", DFUserRstCount);
				/* Using cursor P000910 */
				pr_default.execute(8);
				WFInstPrcCount = P000910_AWFInstPrcCount[0] ;
				pr_default.close(8);
				PrintRecordCount("WFInstPrc", WFInstPrcCount);
				/* Using cursor P000A11 */
				pr_default.execute(9);
				DWFRolesCount = P000A11_ADWFRolesCount[0] ;
				pr_default.close(9);
				PrintRecordCount("DWFRoles", DWFRolesCount);
				/* Using cursor P000B12 */
				pr_default.execute(10);
				DWFTaskCount = P000B12_ADWFTaskCount[0] ;
				pr_default.close(10);
				PrintRecordCount("DWFTask", DWFTaskCount);
				/* Using cursor P000C13 */
				pr_default.execute(11);
				DWFUsersCount = P000C13_ADWFUsersCount[0] ;
				pr_default.close(11);
				PrintRecordCount("DWFUsers", DWFUsersCount);
				/* Using cursor P000D14 */
				pr_default.execute(12);
				WFActionsCount = P000D14_AWFActionsCount[0] ;
				pr_default.close(12);
				PrintRecordCount("WFActions", WFActionsCount);
				/* Using cursor P000E15 */
				pr_default.execute(13);
				WFAppCount = P000E15_AWFAppCount[0] ;
				pr_default.close(13);
				PrintRecordCount("WFApp", WFAppCount);
				/* Using cursor P000F16 */
				pr_default.execute(14);
				WFAppParmCount = P000F16_AWFAppParmCount[0] ;
				pr_default.close(14);
				PrintRecordCount("WFAppParm", WFAppParmCount);
				/* Using cursor P000G17 */
				pr_default.execute(15);
				WFCalendarsCount = P000G17_AWFCalendarsCount[0] ;
				pr_default.close(15);
				PrintRecordCount("WFCalendars", WFCalendarsCount);
				/* Using cursor P000H18 */
				pr_default.execute(16);
				WFCAppCount = P000H18_AWFCAppCount[0] ;
				pr_default.close(16);
				PrintRecordCount("WFCApp", WFCAppCount);
				/* Using cursor P000I19 */
				pr_default.execute(17);
				WFDynAppCount = P000I19_AWFDynAppCount[0] ;
				pr_default.close(17);
				PrintRecordCount("WFDynApp", WFDynAppCount);
				/* Using cursor P000J20 */
				pr_default.execute(18);
				WFDynAppFieldsCount = P000J20_AWFDynAppFieldsCount[0] ;
				pr_default.close(18);
				PrintRecordCount("WFDynAppFields", WFDynAppFieldsCount);
				/* Using cursor P000K21 */
				pr_default.execute(19);
				WFEngineCount = P000K21_AWFEngineCount[0] ;
				pr_default.close(19);
				PrintRecordCount("WFEngine", WFEngineCount);
				/* Using cursor P000L22 */
				pr_default.execute(20);
				WFEvnLisParamsCount = P000L22_AWFEvnLisParamsCount[0] ;
				pr_default.close(20);
				PrintRecordCount("WFEvnLisParams", WFEvnLisParamsCount);
				/* Using cursor P000M23 */
				pr_default.execute(21);
				WFIconsCount = P000M23_AWFIconsCount[0] ;
				pr_default.close(21);
				PrintRecordCount("WFIcons", WFIconsCount);
				/* Using cursor P000N24 */
				pr_default.execute(22);
				WFMenusCount = P000N24_AWFMenusCount[0] ;
				pr_default.close(22);
				PrintRecordCount("WFMenus", WFMenusCount);
				/* Using cursor P000O25 */
				pr_default.execute(23);
				WFNotTplCount = P000O25_AWFNotTplCount[0] ;
				pr_default.close(23);
				PrintRecordCount("WFNotTpl", WFNotTplCount);
				/* Using cursor P000P26 */
				pr_default.execute(24);
				WFPrefCount = P000P26_AWFPrefCount[0] ;
				pr_default.close(24);
				PrintRecordCount("WFPref", WFPrefCount);
				/* Using cursor P000Q27 */
				pr_default.execute(25);
				WFPref1Count = P000Q27_AWFPref1Count[0] ;
				pr_default.close(25);
				PrintRecordCount("WFPref1", WFPref1Count);
				/* Using cursor P000R28 */
				pr_default.execute(26);
				WFPrefGrpCount = P000R28_AWFPrefGrpCount[0] ;
				pr_default.close(26);
				PrintRecordCount("WFPrefGrp", WFPrefGrpCount);
				/* Using cursor P000S29 */
				pr_default.execute(27);
				WFProcessCount = P000S29_AWFProcessCount[0] ;
				pr_default.close(27);
				PrintRecordCount("WFProcess", WFProcessCount);
				/* Using cursor P000T30 */
				pr_default.execute(28);
				WFProcessDefCount = P000T30_AWFProcessDefCount[0] ;
				pr_default.close(28);
				PrintRecordCount("WFProcessDef", WFProcessDefCount);
				/* Using cursor P000U31 */
				pr_default.execute(29);
				WFProjectCount = P000U31_AWFProjectCount[0] ;
				pr_default.close(29);
				PrintRecordCount("WFProject", WFProjectCount);
				/* Using cursor P000V32 */
				pr_default.execute(30);
				WFProjObjectsCount = P000V32_AWFProjObjectsCount[0] ;
				pr_default.close(30);
				PrintRecordCount("WFProjObjects", WFProjObjectsCount);
				/* Using cursor P000W33 */
				pr_default.execute(31);
				WFProjProcessCount = P000W33_AWFProjProcessCount[0] ;
				pr_default.close(31);
				PrintRecordCount("WFProjProcess", WFProjProcessCount);
				/* Using cursor P000X34 */
				pr_default.execute(32);
				WFRolesCount = P000X34_AWFRolesCount[0] ;
				pr_default.close(32);
				PrintRecordCount("WFRoles", WFRolesCount);
				/* Using cursor P000Y35 */
				pr_default.execute(33);
				WFTaskCount = P000Y35_AWFTaskCount[0] ;
				pr_default.close(33);
				PrintRecordCount("WFTask", WFTaskCount);
				/* Using cursor P000Z36 */
				pr_default.execute(34);
				WFUsersCount = P000Z36_AWFUsersCount[0] ;
				pr_default.close(34);
				PrintRecordCount("WFUsers", WFUsersCount);
				/* Using cursor P001037 */
				pr_default.execute(35);
				WFUsrPrefCount = P001037_AWFUsrPrefCount[0] ;
				pr_default.close(35);
				PrintRecordCount("WFUsrPref", WFUsrPrefCount);
				/* Using cursor P001138 */
				pr_default.execute(36);
				WFWrkItemsCount = P001138_AWFWrkItemsCount[0] ;
				pr_default.close(36);
				PrintRecordCount("WFWrkItems", WFWrkItemsCount);
				/* Using cursor P001239 */
				pr_default.execute(37);
				WFURRCount = P001239_AWFURRCount[0] ;
				pr_default.close(37);
				PrintRecordCount("WFURR", WFURRCount);
				/* Using cursor P001340 */
				pr_default.execute(38);
				WFLanguageCount = P001340_AWFLanguageCount[0] ;
				pr_default.close(38);
				PrintRecordCount("WFLanguage", WFLanguageCount);
				/* Using cursor P001441 */
				pr_default.execute(39);
				DFFormCount = P001441_ADFFormCount[0] ;
				pr_default.close(39);
				PrintRecordCount("DFForm", DFFormCount);
			}
		}

		/// <summary>
		/// Returns true only when the run may go ahead, and passes each refusal to SetCheckError.
		/// The version test runs only outside resume mode. The column tests run only when
		/// MustRunCheck is true, so when MustRunCheck is false the method returns true after at
		/// most the version test.
		/// </summary>
		bool PreviousCheck( )
		{
			if ( ! IsResumeMode( ) )
			{
				// If the version reported for the GXflowDataStore store is below 10, the run stops
				// with the bad-version message before any counting or DDL takes place.
				if ( GeneXus.Utils.GXUtil.DbmsVersion( context, GXflowDataStore) < 10 )
				{
					SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   object[]  {"2012"}));
					return false ;
				}
			}
			if ( ! MustRunCheck( ) )
			{
				return true ;
			}
			sSchemaVar = (string)(GXflowDBSchema);
			// ReorganizeWFProcess adds WFPrcBPMN with a plain ADD, which fails if the column
			// exists. Running the upgrade a second time on a database that already has it
			// therefore stops here, with the column-exist message.
			if ( ColumnExist("WFProcess", sSchemaVar, "WFPrcBPMN") )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrcBPMN", "WFProcess"}));
				return false ;
			}
			// The same guard for WFItemHasCom, which ReorganizeWFWrkItems adds. The first column
			// found to exist stops the check, so at most one of these two messages is reported.
			if ( ColumnExist("WFWrkItems", sSchemaVar, "WFItemHasCom") )
			{
				SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFItemHasCom", "WFWrkItems"}));
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Asks cursor 40 for rows that match the table, schema and column names, and returns true
		/// as soon as at least one row has been read. With no rows it returns false.
		/// </summary>
		bool ColumnExist( String sTableName ,
		                  String sMySchemaName ,
		                  String sMyColumnName )
		{
			bool ret = false;
			/* Using cursor P001542 */
			pr_default.execute(40, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(40) != 101) )
			{
				tablename = P001542_Atablename[0] ;
				ntablename = P001542_ntablename[0] ;
				schemaname = P001542_Aschemaname[0] ;
				nschemaname = P001542_nschemaname[0] ;
				columnname = P001542_Acolumnname[0] ;
				ncolumnname = P001542_ncolumnname[0] ;
				// Any row means the column exists. The loop keeps reading until status 101 so that
				// the cursor is fully consumed before close.
				ret = true ;
				pr_default.readNext(40);
			}
			pr_default.close(40);
			return ret ;
		}

		/// <summary>
		/// Registers each Reorganize method by its exact name under a block number. The numbers 1
		/// to 34 match the SetMsg numbers in SetPrecedencetables, so renaming a method or
		/// renumbering a block means updating both places.
		/// </summary>
		void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeDFFormInst", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeDFUserRst", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFInstPrc", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeDWFRoles", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeDWFTask", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeDWFUsers", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFActions", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFApp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFAppParm", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFCalendars", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFCApp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFDynApp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(13, "ReorganizeWFDynAppFields", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(14, "ReorganizeWFEngine", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(15, "ReorganizeWFEvnLisParams", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFIcons", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFMenus", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFNotTpl", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(19, "ReorganizeWFPref", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(20, "ReorganizeWFPref1", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(21, "ReorganizeWFPrefGrp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(22, "ReorganizeWFProcess", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(23, "ReorganizeWFProcessDef", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(24, "ReorganizeWFProject", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(25, "ReorganizeWFProjObjects", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(26, "ReorganizeWFProjProcess", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(27, "ReorganizeWFRoles", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(28, "ReorganizeWFTask", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(29, "ReorganizeWFUsers", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(30, "ReorganizeWFUsrPref", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(31, "ReorganizeWFWrkItems", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(32, "ReorganizeWFURR", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(33, "ReorganizeWFLanguage", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(34, "ReorganizeDFForm", new Object[]{ });
		}

		/// <summary>
		/// Registration hook for blocks that would add referential constraints. It registers
		/// nothing, so SubmitAll receives only the 34 table blocks.
		/// </summary>
		void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Both registration steps finish before SubmitAll is called, so all blocks are known when
		/// the run is submitted.
		/// </summary>
		void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Labels are set up for the table blocks and then for the constraint blocks. The
		/// constraint step is empty here.
		/// </summary>
		void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		void SetPrecedencetables( )
		{
			// Block 1's message names DFFormInst. Each SetMsg number is the block number of the
			// matching RegisterBlockForSubmit call, with an empty second message argument.
			SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFFormInst", ""}));
			SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFUserRst", ""}));
			SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
			SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFRoles", ""}));
			SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFTask", ""}));
			SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFUsers", ""}));
			SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFActions", ""}));
			SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFApp", ""}));
			SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAppParm", ""}));
			SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCalendars", ""}));
			SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCApp", ""}));
			SetMsg(12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynApp", ""}));
			SetMsg(13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynAppFields", ""}));
			SetMsg(14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEngine", ""}));
			SetMsg(15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnLisParams", ""}));
			SetMsg(16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFIcons", ""}));
			SetMsg(17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFMenus", ""}));
			SetMsg(18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNotTpl", ""}));
			SetMsg(19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPref", ""}));
			SetMsg(20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPref1", ""}));
			SetMsg(21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrefGrp", ""}));
			SetMsg(22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
			SetMsg(23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcessDef", ""}));
			SetMsg(24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject", ""}));
			SetMsg(25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjObjects", ""}));
			SetMsg(26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjProcess", ""}));
			SetMsg(27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
			SetMsg(28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
			SetMsg(29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
			SetMsg(30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrPref", ""}));
			SetMsg(31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems", ""}));
			SetMsg(32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURR", ""}));
			SetMsg(33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFLanguage", ""}));
			SetMsg(34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFForm", ""}));
		}

		/// <summary>
		/// Has no steps, to match the empty ExecuteOnlyRisReorganization.
		/// </summary>
		void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Counts come first, so the printed numbers describe the tables before any change. When
		/// PrintOnlyRecordCount is true, the run stops after counting and no statement from this
		/// class alters a table.
		/// </summary>
		void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount();
				if ( ! PrintOnlyRecordCount( ) )
				{
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		/// <summary>
		/// Public wrapper that just calls cleanup.
		/// </summary>
		public void UtilsCleanup( )
		{
			cleanup();
		}

		/// <summary>
		/// Closes the cursors through CloseCursors. The Reorganize methods and ColumnExist close
		/// their own cursors when they finish normally, so this also covers a cursor left open when
		/// an exception cut a loop short.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
		}

		/// <summary>
		/// Resets the scratch fields and allocates every one-element buffer before handing the
		/// buffers to a new DataStoreProvider. It has to run before any cursor is used, which
		/// execute ensures by calling it first.
		/// </summary>
		public override void initialize( )
		{
			// Starting values for the scratch copies of cursor rows. Each cursor loop overwrites
			// them, so they only matter until the first row arrives.
			constid = "";
			nconstid = false;
			xtype = "";
			nxtype = false;
			P00012_Aconstid = new String[] {""} ;
			P00012_nconstid = new bool[] {false} ;
			P00012_Axtype = new String[] {""} ;
			P00012_nxtype = new bool[] {false} ;
			P00012_Aparent_obj = new int[1] ;
			P00012_nparent_obj = new bool[] {false} ;
			P00023_Aconstid = new String[] {""} ;
			P00023_nconstid = new bool[] {false} ;
			P00023_Axtype = new String[] {""} ;
			P00023_nxtype = new bool[] {false} ;
			P00023_Aparent_obj = new int[1] ;
			P00023_nparent_obj = new bool[] {false} ;
			P00034_Aconstid = new String[] {""} ;
			P00034_nconstid = new bool[] {false} ;
			P00034_Axtype = new String[] {""} ;
			P00034_nxtype = new bool[] {false} ;
			P00034_Aparent_obj = new int[1] ;
			P00034_nparent_obj = new bool[] {false} ;
			P00045_Aconstid = new String[] {""} ;
			P00045_nconstid = new bool[] {false} ;
			P00045_Axtype = new String[] {""} ;
			P00045_nxtype = new bool[] {false} ;
			P00045_Aparent_obj = new int[1] ;
			P00045_nparent_obj = new bool[] {false} ;
			P00056_Aconstid = new String[] {""} ;
			P00056_nconstid = new bool[] {false} ;
			P00056_Axtype = new String[] {""} ;
			P00056_nxtype = new bool[] {false} ;
			P00056_Aparent_obj = new int[1] ;
			P00056_nparent_obj = new bool[] {false} ;
			P00067_Aconstid = new String[] {""} ;
			P00067_nconstid = new bool[] {false} ;
			P00067_Axtype = new String[] {""} ;
			P00067_nxtype = new bool[] {false} ;
			P00067_Aparent_obj = new int[1] ;
			P00067_nparent_obj = new bool[] {false} ;
			P00078_ADFFormInstCount = new int[1] ;
			P00089_ADFUserRstCount = new int[1] ;
			P000910_AWFInstPrcCount = new int[1] ;
			P000A11_ADWFRolesCount = new int[1] ;
			P000B12_ADWFTaskCount = new int[1] ;
			P000C13_ADWFUsersCount = new int[1] ;
			P000D14_AWFActionsCount = new int[1] ;
			P000E15_AWFAppCount = new int[1] ;
			P000F16_AWFAppParmCount = new int[1] ;
			P000G17_AWFCalendarsCount = new int[1] ;
			P000H18_AWFCAppCount = new int[1] ;
			P000I19_AWFDynAppCount = new int[1] ;
			P000J20_AWFDynAppFieldsCount = new int[1] ;
			P000K21_AWFEngineCount = new int[1] ;
			P000L22_AWFEvnLisParamsCount = new int[1] ;
			P000M23_AWFIconsCount = new int[1] ;
			P000N24_AWFMenusCount = new int[1] ;
			P000O25_AWFNotTplCount = new int[1] ;
			P000P26_AWFPrefCount = new int[1] ;
			P000Q27_AWFPref1Count = new int[1] ;
			P000R28_AWFPrefGrpCount = new int[1] ;
			P000S29_AWFProcessCount = new int[1] ;
			P000T30_AWFProcessDefCount = new int[1] ;
			P000U31_AWFProjectCount = new int[1] ;
			P000V32_AWFProjObjectsCount = new int[1] ;
			P000W33_AWFProjProcessCount = new int[1] ;
			P000X34_AWFRolesCount = new int[1] ;
			P000Y35_AWFTaskCount = new int[1] ;
			P000Z36_AWFUsersCount = new int[1] ;
			P001037_AWFUsrPrefCount = new int[1] ;
			P001138_AWFWrkItemsCount = new int[1] ;
			P001239_AWFURRCount = new int[1] ;
			P001340_AWFLanguageCount = new int[1] ;
			P001441_ADFFormCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			sMyColumnName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			columnname = "";
			ncolumnname = false;
			P001542_Atablename = new String[] {""} ;
			P001542_ntablename = new bool[] {false} ;
			P001542_Aschemaname = new String[] {""} ;
			P001542_nschemaname = new bool[] {false} ;
			P001542_Acolumnname = new String[] {""} ;
			P001542_ncolumnname = new bool[] {false} ;
			// The position of each inner array matches the cursor number used with pr_default
			// elsewhere in this class: 0 to 5 for the constraint cursors, 6 to 39 for the counts
			// and 40 for ColumnExist. Inserting or removing an entry shifts every later number,
			// and every execute, readNext and close call would then have to follow.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_Aconstid, P00012_Axtype, P00012_Aparent_obj
					}
					, new Object[] {
					P00023_Aconstid, P00023_Axtype, P00023_Aparent_obj
					}
					, new Object[] {
					P00034_Aconstid, P00034_Axtype, P00034_Aparent_obj
					}
					, new Object[] {
					P00045_Aconstid, P00045_Axtype, P00045_Aparent_obj
					}
					, new Object[] {
					P00056_Aconstid, P00056_Axtype, P00056_Aparent_obj
					}
					, new Object[] {
					P00067_Aconstid, P00067_Axtype, P00067_Aparent_obj
					}
					, new Object[] {
					P00078_ADFFormInstCount
					}
					, new Object[] {
					P00089_ADFUserRstCount
					}
					, new Object[] {
					P000910_AWFInstPrcCount
					}
					, new Object[] {
					P000A11_ADWFRolesCount
					}
					, new Object[] {
					P000B12_ADWFTaskCount
					}
					, new Object[] {
					P000C13_ADWFUsersCount
					}
					, new Object[] {
					P000D14_AWFActionsCount
					}
					, new Object[] {
					P000E15_AWFAppCount
					}
					, new Object[] {
					P000F16_AWFAppParmCount
					}
					, new Object[] {
					P000G17_AWFCalendarsCount
					}
					, new Object[] {
					P000H18_AWFCAppCount
					}
					, new Object[] {
					P000I19_AWFDynAppCount
					}
					, new Object[] {
					P000J20_AWFDynAppFieldsCount
					}
					, new Object[] {
					P000K21_AWFEngineCount
					}
					, new Object[] {
					P000L22_AWFEvnLisParamsCount
					}
					, new Object[] {
					P000M23_AWFIconsCount
					}
					, new Object[] {
					P000N24_AWFMenusCount
					}
					, new Object[] {
					P000O25_AWFNotTplCount
					}
					, new Object[] {
					P000P26_AWFPrefCount
					}
					, new Object[] {
					P000Q27_AWFPref1Count
					}
					, new Object[] {
					P000R28_AWFPrefGrpCount
					}
					, new Object[] {
					P000S29_AWFProcessCount
					}
					, new Object[] {
					P000T30_AWFProcessDefCount
					}
					, new Object[] {
					P000U31_AWFProjectCount
					}
					, new Object[] {
					P000V32_AWFProjObjectsCount
					}
					, new Object[] {
					P000W33_AWFProjProcessCount
					}
					, new Object[] {
					P000X34_AWFRolesCount
					}
					, new Object[] {
					P000Y35_AWFTaskCount
					}
					, new Object[] {
					P000Z36_AWFUsersCount
					}
					, new Object[] {
					P001037_AWFUsrPrefCount
					}
					, new Object[] {
					P001138_AWFWrkItemsCount
					}
					, new Object[] {
					P001239_AWFURRCount
					}
					, new Object[] {
					P001340_AWFLanguageCount
					}
					, new Object[] {
					P001441_ADFFormCount
					}
					, new Object[] {
					P001542_Atablename, P001542_Aschemaname, P001542_Acolumnname
					}
				}
			);
		}

		/// <summary>
		/// Static caches for the three configuration properties, shared by all instances in the
		/// process. Once one of them holds a value, later instances reuse it without reading the
		/// configuration again.
		/// </summary>
		static string _GXflowDataStore ;		static string _GXflowDBSchema ;		static string _GXFlowDeclareRI ;	}
}
