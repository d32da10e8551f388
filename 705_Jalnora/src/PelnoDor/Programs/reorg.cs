/*
 * Reshapes the tables of schema ARTF43777 in a SQL Server database by running fixed DDL and
 * data-fix statements through the GeneXus reorganization base class. execute calls initialize,
 * which binds one-element result buffers to the 41 cursors of a reorg__default provider, and then
 * ExecutePrivate, which runs PreviousCheck and, only if it passes, ExecuteReorganization. That
 * path counts the rows of 34 tables, registers one public Reorganize method per table under ids 1
 * to 34 with progress messages under the same ids, and submits them. Every Reorganize method sends
 * its statements one at a time through the shared RGZ command field.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace PelnoDor.Programs{
	/// <summary>
	/// Reorganization
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Must be 0 for ExecuteReorganization to do anything. Any other value skips the counts and
		/// the whole table reorganization without a message.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Holds the current row of a constraint cursor loop. Each loop copies parent_obj, constid,
		/// xtype and their n-prefixed flags from the matching P000xx buffers before it builds its
		/// DROP CONSTRAINT statement, so these fields only reflect the last row read.
		/// </summary>
		protected int parent_obj ;
		/// <summary>
		/// TablesCount fills one of these per table from count cursors 6 to 39 and passes it to
		/// PrintRecordCount. The values are only printed; no Reorganize method reads them.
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
		/// PreviousCheck sets this to the schema name and passes it to ColumnExist. It must match
		/// the schema written into every statement, or the pre-checks would inspect a different
		/// schema from the one being altered.
		/// </summary>
		protected String sSchemaVar ;
		/// <summary>
		/// initialize resets these three to empty. Inside ColumnExist, the parameters with the same
		/// names hide them, so that method never reads or writes these fields.
		/// </summary>
		protected String sTableName ;
		protected String sMySchemaName ;
		protected String sMyColumnName ;
		/// <summary>
		/// Flags that accompany the value fields below. Each loop copies them from the cursor's
		/// n-prefixed arrays alongside the values, and initialize resets them to false.
		/// </summary>
		protected bool nconstid ;
		protected bool nxtype ;
		protected bool nparent_obj ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		/// <summary>
		/// Name of the constraint in the current row. It is the only row value that reaches SQL,
		/// through QuoteName, when the DROP CONSTRAINT statement is built.
		/// </summary>
		protected String constid ;
		protected String xtype ;
		protected String tablename ;
		protected String schemaname ;
		protected String columnname ;
		/// <summary>
		/// The "Default" data store. Its Db connection and the store itself are passed to every
		/// GxCommand, so all statements and cursors in this class run against this one database.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// One command object reused for every statement. Each step overwrites it with a new
		/// GxCommand, sets the error mask, executes it and drops it, so a step's command is gone by
		/// the time the next step starts.
		/// </summary>
		protected GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Cursor provider built in initialize. The integer passed to execute, getStatus, readNext
		/// and close picks one cursor by its position in the buffer table given to the constructor,
		/// from 0 to 40.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0, which ReorganizeDFUserRst walks. The provider writes each fetched
		/// row into element 0, so the loop has to copy them before readNext overwrites them.
		/// </summary>
		protected String[] P00012_Aconstid ;
		protected bool[] P00012_nconstid ;
		protected String[] P00012_Axtype ;
		protected bool[] P00012_nxtype ;
		protected int[] P00012_Aparent_obj ;
		protected bool[] P00012_nparent_obj ;
		/// <summary>
		/// Buffers for cursor 1, read by ReorganizeWFEvnLisParams in the same copy-then-readNext
		/// way as cursor 0.
		/// </summary>
		protected String[] P00023_Aconstid ;
		protected bool[] P00023_nconstid ;
		protected String[] P00023_Axtype ;
		protected bool[] P00023_nxtype ;
		protected int[] P00023_Aparent_obj ;
		protected bool[] P00023_nparent_obj ;
		/// <summary>
		/// Buffers for cursor 2, read by ReorganizeWFPref1 before it rebuilds WFPrefVal and adds
		/// the primary key.
		/// </summary>
		protected String[] P00034_Aconstid ;
		protected bool[] P00034_nconstid ;
		protected String[] P00034_Axtype ;
		protected bool[] P00034_nxtype ;
		protected int[] P00034_Aparent_obj ;
		protected bool[] P00034_nparent_obj ;
		/// <summary>
		/// Buffers for cursor 3, read by ReorganizeWFProject before it alters WFPrjName and adds
		/// the primary key.
		/// </summary>
		protected String[] P00045_Aconstid ;
		protected bool[] P00045_nconstid ;
		protected String[] P00045_Axtype ;
		protected bool[] P00045_nxtype ;
		protected int[] P00045_Aparent_obj ;
		protected bool[] P00045_nparent_obj ;
		/// <summary>
		/// Buffers for cursor 4, read by ReorganizeWFProjObjects.
		/// </summary>
		protected String[] P00056_Aconstid ;
		protected bool[] P00056_nconstid ;
		protected String[] P00056_Axtype ;
		protected bool[] P00056_nxtype ;
		protected int[] P00056_Aparent_obj ;
		protected bool[] P00056_nparent_obj ;
		/// <summary>
		/// Buffers for cursor 5, read by ReorganizeWFProjProcess after it drops index
		/// UWFPROJPROCESS.
		/// </summary>
		protected String[] P00067_Aconstid ;
		protected bool[] P00067_nconstid ;
		protected String[] P00067_Axtype ;
		protected bool[] P00067_nxtype ;
		protected int[] P00067_Aparent_obj ;
		protected bool[] P00067_nparent_obj ;
		/// <summary>
		/// One-element result buffers for count cursors 6 to 39, one cursor per table, in the order
		/// TablesCount uses them. For example, cursor 6 writes into P00078_ADFFormInstCount[0] and
		/// cursor 39 writes into P001441_ADFFormCount[0].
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
		/// Buffers for cursor 40, the column lookup used by ColumnExist. A row arriving at all is
		/// what matters; the copied names are not compared afterwards.
		/// </summary>
		protected String[] P001542_Atablename ;
		protected bool[] P001542_ntablename ;
		protected String[] P001542_Aschemaname ;
		protected bool[] P001542_nschemaname ;
		protected String[] P001542_Acolumnname ;
		protected bool[] P001542_ncolumnname ;

		/// <summary>
		/// Entry used when the reorganization runs as the main program. It creates and loads its
		/// own context, while pr_default and the buffers stay null until initialize runs.
		/// </summary>
		public reorg( )
		{
			context = new GxContext( );
			// Data stores must be loaded into the new context before GetDataStore can find
			// "Default" on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = @context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("kbaux", false);

		}

		/// <summary>
		/// Entry used when another program shares its context. It sets IsMain to false and, unlike
		/// the parameterless constructor, does not load data stores, so it relies on the caller's
		/// context already holding "Default".
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = @context.GetDataStore("Default");

		}

		/// <summary>
		/// Public start point. Calling ExecutePrivate without initialize first would hit a null
		/// pr_default in TablesCount or PreviousCheck, because initialize is what builds the
		/// provider and its buffers.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Gates the whole run on PreviousCheck. When that returns false, the check error has
		/// already been reported through SetCheckError and no table is counted or altered.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Called by ExecuteReorganization after the counts and before the precedence messages are
		/// set. Its body is empty, so it changes nothing in the run.
		/// </summary>
		private void FirstActions( )
		{
		}

		/// <summary>
		/// Converts DFFormInst.DFFormInstSignedBy to smallint NOT NULL. The data fix has to run
		/// first, because the ALTER converts every stored value.
		/// </summary>
		public void ReorganizeDFFormInst( )
		{
			{
				// ISNUMERIC returns 0 for text that does not read as a number, so a value such as
				// 'abc' becomes '0' while '42' is kept. A value that passes ISNUMERIC but falls
				// outside the smallint range, or a NULL, which this WHERE does not touch, still
				// makes the ALTER below raise.
				String cmdBuffer = " UPDATE ARTF43777.[DFFormInst] SET [DFFormInstSignedBy] = '0' WHERE ISNUMERIC([DFFormInstSignedBy])=0 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// NOT NULL needs every row to have a value after the update above. The statement
				// uses GX_NOMASK with the loop-lock flag, like all non-drop statements here.
				String cmdBuffer = " ALTER TABLE ARTF43777.[DFFormInst] ALTER COLUMN [DFFormInstSignedBy] smallint NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Turns DFUserRst.DFUserExtId into a smallint key column. The order is fixed: clean the
		/// data, drop the constraints the cursor returns, alter the type, then add the three-column
		/// primary key.
		/// </summary>
		public void ReorganizeDFUserRst( )
		{
			{
				// Same rule as in ReorganizeDFFormInst: non-numeric ids collapse to '0'. Two rows
				// that differ only in a non-numeric DFUserExtId, say 'a' and 'b' with equal
				// DFUserRstId and DFUserRstVal, both become 0, and the ADD PRIMARY KEY below then
				// raises on the duplicate.
				String cmdBuffer = " UPDATE ARTF43777.[DFUserRst] SET [DFUserExtId] = '0' WHERE ISNUMERIC([DFUserExtId])=0 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Opens cursor 0 and drops each constraint it returns for this table. SQL Server
			// refuses to alter a column that a constraint depends on, so these drops must finish
			// before the ALTER COLUMN. If no rows come back, the loop body never runs.
			pr_default.execute(0);
			// The loop ends when the cursor status becomes 101. The body reads only buffer element
			// 0, which holds the current row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				constid = P00012_Aconstid[0];
				nconstid = P00012_nconstid[0];
				xtype = P00012_Axtype[0];
				nxtype = P00012_nxtype[0];
				parent_obj = P00012_Aparent_obj[0];
				nparent_obj = P00012_nparent_obj[0];
				{
					// QuoteName brackets the name and doubles any ']', so a name taken from the
					// database cannot break out of the statement text.
					String cmdBuffer = "ALTER TABLE ARTF43777.[DFUserRst] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				// Advances the cursor and overwrites the P00012 buffers with the next row, or sets
				// the status that ends the loop.
				pr_default.readNext(0);
			}
			// The cursor has to be closed here so that cursor 0 can be opened again on a later
			// call.
			pr_default.close(0);
			{
				// Runs after both the data fix and the constraint drops. It fails if any value is
				// NULL or does not fit smallint.
				String cmdBuffer = " ALTER TABLE ARTF43777.[DFUserRst] ALTER COLUMN [DFUserExtId] smallint NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Recreates a key over the three columns. It needs the constraint drops above,
				// because SQL Server allows only one primary key per table, and it needs the
				// three-column combination to be unique in every row.
				String cmdBuffer = " ALTER TABLE ARTF43777.[DFUserRst] ADD PRIMARY KEY([DFUserExtId], [DFUserRstId], [DFUserRstVal]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Widens or redefines WFInstPrc.WFPrcName as varchar(254) NOT NULL. As with the other
		/// single-ALTER methods below, rows holding NULL, or values longer than 254 characters,
		/// make the statement raise.
		/// </summary>
		public void ReorganizeWFInstPrc( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFInstPrc] ALTER COLUMN [WFPrcName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method: DWFRoles.DWFRolDsc becomes varchar(254) NOT NULL under the same
		/// preconditions as ReorganizeWFInstPrc.
		/// </summary>
		public void ReorganizeDWFRoles( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[DWFRoles] ALTER COLUMN [DWFRolDsc] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for DWFTask.DWFTaskName; no index or constraint is dropped
		/// first, so none may depend on that column.
		/// </summary>
		public void ReorganizeDWFTask( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[DWFTask] ALTER COLUMN [DWFTaskName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for DWFUsers.DWFUsrName, with the same NOT NULL and length
		/// preconditions.
		/// </summary>
		public void ReorganizeDWFUsers( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[DWFUsers] ALTER COLUMN [DWFUsrName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFActions.WFActName.
		/// </summary>
		public void ReorganizeWFActions( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFActions] ALTER COLUMN [WFActName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFApp.WFAppProjName.
		/// </summary>
		public void ReorganizeWFApp( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFApp] ALTER COLUMN [WFAppProjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFAppParm.WFAppParmName.
		/// </summary>
		public void ReorganizeWFAppParm( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFAppParm] ALTER COLUMN [WFAppParmName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Unlike the neighbouring methods, this one declares WFCalName as NULL, so existing NULL
		/// values are allowed and only the length has to fit.
		/// </summary>
		public void ReorganizeWFCalendars( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFCalendars] ALTER COLUMN [WFCalName] varchar(254) NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFCApp.WFCAppName, with the NOT NULL and length
		/// preconditions.
		/// </summary>
		public void ReorganizeWFCApp( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFCApp] ALTER COLUMN [WFCAppName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFDynApp.WFDynAppName.
		/// </summary>
		public void ReorganizeWFDynApp( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFDynApp] ALTER COLUMN [WFDynAppName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFDynAppFields.WFDynAppFldName.
		/// </summary>
		public void ReorganizeWFDynAppFields( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFDynAppFields] ALTER COLUMN [WFDynAppFldName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Changes two WFEngine columns in sequence. If the first ALTER raises, the second is never
		/// sent.
		/// </summary>
		public void ReorganizeWFEngine( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFEngine] ALTER COLUMN [WFEngSMTPSrv] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFEngine] ALTER COLUMN [WFEngMailName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds the WFEvnLisParams key. It drops what cursor 1 returns, alters
		/// WFEvnLisParmName, then adds a primary key over five columns, the last of which is the
		/// altered column.
		/// </summary>
		public void ReorganizeWFEvnLisParams( )
		{
			// Same cursor loop as in ReorganizeDFUserRst, on cursor 1. The drops must come before
			// the ALTER COLUMN because a constraint on the column would block it.
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				constid = P00023_Aconstid[0];
				nconstid = P00023_nconstid[0];
				xtype = P00023_Axtype[0];
				nxtype = P00023_nxtype[0];
				parent_obj = P00023_Aparent_obj[0];
				nparent_obj = P00023_nparent_obj[0];
				{
					String cmdBuffer = "ALTER TABLE ARTF43777.[WFEvnLisParams] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFEvnLisParams] ALTER COLUMN [WFEvnLisParmName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Needs WFEvnLisParmName already NOT NULL, which the previous statement ensures,
				// and needs every five-column combination to be unique.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFEvnLisParams] ADD PRIMARY KEY([WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp], [WFEvnLisParmName]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFIcons.WFIconName.
		/// </summary>
		public void ReorganizeWFIcons( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFIcons] ALTER COLUMN [WFIconName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFMenus.WFMenuName.
		/// </summary>
		public void ReorganizeWFMenus( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFMenus] ALTER COLUMN [WFMenuName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Single-statement method for WFNotTpl.WFNotTplName.
		/// </summary>
		public void ReorganizeWFNotTpl( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFNotTpl] ALTER COLUMN [WFNotTplName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds three WFPref value columns as varchar(1000) NOT NULL through a helper column
		/// GX_AUX, then alters WFPrefName. Each round adds GX_AUX, copies the data, drops the old
		/// column and renames GX_AUX to the old name. A round must complete its rename before the
		/// next one starts, because every round reuses the names GX_AUX and GX_AUXWFPref_DEFAULT.
		/// </summary>
		public void ReorganizeWFPref( )
		{
			{
				// SQL Server can add a NOT NULL column to a table that already has rows only with
				// a default. The named default constraint fills existing rows with '' and can then
				// be dropped by name.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Removes the temporary default so that the final column carries none. Without
				// this step, the same constraint name could not be created again in the next
				// round.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// RTRIM drops trailing spaces, so 'abc   ' is copied as 'abc'. Because GX_AUX is
				// NOT NULL, every row's WFPrefValue must be non-null here, or the update raises.
				String cmdBuffer = " UPDATE ARTF43777.[WFPref] SET [GX_AUX] = RTRIM([WFPrefValue]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// The old column can only be dropped after its data has been copied. From here
				// until the rename, the table has no column named WFPrefValue.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP COLUMN [WFPrefValue] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Calls the sp_rename stored procedure with schema.table.column as @objname and COLUMN
			// as @objtype, which gives the rebuilt column the original name. This call goes
			// through RGZ as a stored procedure rather than as text.
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,"sp_rename",dsDefault, 0, true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "ARTF43777.[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			{
				// Second round, for WFPrefDefValue. It can reuse GX_AUX only because the previous
				// rename has freed that name.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Same NOT NULL precondition on WFPrefDefValue as in the first round.
				String cmdBuffer = " UPDATE ARTF43777.[WFPref] SET [GX_AUX] = RTRIM([WFPrefDefValue]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP COLUMN [WFPrefDefValue] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,"sp_rename",dsDefault, 0, true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "ARTF43777.[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefDefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			{
				// Third round, for WFPrefDepVal, with the same four steps and rename.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref_DEFAULT DEFAULT '' " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP CONSTRAINT GX_AUXWFPref_DEFAULT " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " UPDATE ARTF43777.[WFPref] SET [GX_AUX] = RTRIM([WFPrefDepVal]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] DROP COLUMN [WFPrefDepVal] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,"sp_rename",dsDefault, 0, true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "ARTF43777.[WFPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefDepVal");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			{
				// Runs after all three rebuilds; it changes only the type and nullability of
				// WFPrefName.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref] ALTER COLUMN [WFPrefName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFPref1.WFPrefVal the same way as the WFPref rounds, and then makes it part of
		/// the primary key. The cursor drops come first because a key on WFPrefVal would block
		/// dropping that column.
		/// </summary>
		public void ReorganizeWFPref1( )
		{
			// Cursor 2 loop, the same pattern as in ReorganizeDFUserRst.
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				constid = P00034_Aconstid[0];
				nconstid = P00034_nconstid[0];
				xtype = P00034_Axtype[0];
				nxtype = P00034_nxtype[0];
				parent_obj = P00034_Aparent_obj[0];
				nparent_obj = P00034_nparent_obj[0];
				{
					String cmdBuffer = "ALTER TABLE ARTF43777.[WFPref1] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			{
				// Adds the helper column under a default named GX_AUXWFPref1_DEFAULT, which is
				// dropped by that name on the next step.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref1] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFPref1_DEFAULT DEFAULT '' " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref1] DROP CONSTRAINT GX_AUXWFPref1_DEFAULT " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Every WFPrefVal must be non-null for this copy into the NOT NULL helper column.
				String cmdBuffer = " UPDATE ARTF43777.[WFPref1] SET [GX_AUX] = RTRIM([WFPrefVal]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref1] DROP COLUMN [WFPrefVal] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,"sp_rename",dsDefault, 0, true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "ARTF43777.[WFPref1].GX_AUX");
			RGZ.AddParameter("@newname", "WFPrefVal");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			{
				// Adds the key after the rename, so it uses the new column. RTRIM can merge values
				// that differed only in trailing spaces; in SQL Server those already compare as
				// equal, so uniqueness on (WFPrefId, WFPrefVal) is not changed by the trim.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPref1] ADD PRIMARY KEY([WFPrefId], [WFPrefVal]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Alters WFPrefGrpName, then makes sure that two indexes exist on WFPrefGrp. Neither index
		/// includes the altered column.
		/// </summary>
		public void ReorganizeWFPrefGrp( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFPrefGrp] ALTER COLUMN [WFPrefGrpName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The condition is always true, so the try block always runs. If CREATE INDEX raises,
			// for example because the index already exists, the catch drops the index and creates
			// it again. If that second CREATE also raises, the exception leaves the method.
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPREFGRP2] ON ARTF43777.[WFPrefGrp] ([WFPrefGrpType] ,[WFPrefGrpParGrpId] ,[WFPrefGrpOrder] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// This DROP carries GX_MASKNOTFOUND in place of GX_NOMASK. It is the same flag
					// pair used by every DROP INDEX in this class.
					String cmdBuffer = " DROP INDEX [UWFPREFGRP2] ON ARTF43777.[WFPrefGrp] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPREFGRP2] ON ARTF43777.[WFPrefGrp] ([WFPrefGrpType] ,[WFPrefGrpParGrpId] ,[WFPrefGrpOrder] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
			if ( true )
			{
				try
				{
					// Same create-or-drop-and-recreate pattern as above, for UWFPREFGRP3.
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPREFGRP3] ON ARTF43777.[WFPrefGrp] ([WFPrefGrpParGrpId] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFPREFGRP3] ON ARTF43777.[WFPrefGrp] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPREFGRP3] ON ARTF43777.[WFPrefGrp] ([WFPrefGrpParGrpId] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Adds WFPrcBPMN, then changes two columns that are covered by indexes UWFPRC1 and
		/// UWFPRC4. Those indexes are dropped before the ALTERs and recreated after them, because
		/// SQL Server refuses to alter a column an index depends on.
		/// </summary>
		public void ReorganizeWFProcess( )
		{
			{
				// Adding a nullable column needs no default. PreviousCheck has already confirmed
				// that this column does not exist, so the ADD does not fail on a duplicate name.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProcess] ADD [WFPrcBPMN] varchar(MAX) NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Must run before the ALTER of WFPrcName and WFPrcPrjName, since UWFPRC1 covers
				// both. Uses the drop-index error mask like every DROP INDEX here.
				String cmdBuffer = " DROP INDEX [UWFPRC1] ON ARTF43777.[WFProcess] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " DROP INDEX [UWFPRC4] ON ARTF43777.[WFProcess] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Both ALTERs need every row to be non-null and at most 254 characters long.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProcess] ALTER COLUMN [WFPrcName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProcess] ALTER COLUMN [WFPrcPrjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					// UNIQUE makes the create raise if two rows share WFPrcPrjName, WFPrcName and
					// WFPrcVerId. In that case the catch drops the index and creates it again,
					// which raises again on the same data.
					String cmdBuffer = " CREATE UNIQUE NONCLUSTERED INDEX [UWFPRC1] ON ARTF43777.[WFProcess] ([WFPrcPrjName] ,[WFPrcName] ,[WFPrcVerId] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFPRC1] ON ARTF43777.[WFProcess] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE UNIQUE NONCLUSTERED INDEX [UWFPRC1] ON ARTF43777.[WFProcess] ([WFPrcPrjName] ,[WFPrcName] ,[WFPrcVerId] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPRC4] ON ARTF43777.[WFProcess] ([WFPrcEnb] ,[WFPrcName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFPRC4] ON ARTF43777.[WFProcess] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPRC4] ON ARTF43777.[WFProcess] ([WFPrcEnb] ,[WFPrcName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
			if ( true )
			{
				try
				{
					// UWFPRC6 was not dropped earlier in this method, so if it already exists the
					// first create raises and the catch branch replaces it.
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPRC6] ON ARTF43777.[WFProcess] ([WFPrcVerId] DESC) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFPRC6] ON ARTF43777.[WFProcess] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPRC6] ON ARTF43777.[WFProcess] ([WFPrcVerId] DESC) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// IWFPROCESSDEF2 covers WFPrjName, so it is dropped before that column is altered and
		/// recreated afterwards.
		/// </summary>
		public void ReorganizeWFProcessDef( )
		{
			{
				// Drop-index mask, the same as every DROP INDEX here. It runs first, before either
				// ALTER.
				String cmdBuffer = " DROP INDEX [IWFPROCESSDEF2] ON ARTF43777.[WFProcessDef] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProcessDef] ALTER COLUMN [WFPrcDefName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProcessDef] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Recreates the index dropped at the start. The catch branch covers the case where the
			// create raises.
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [IWFPROCESSDEF2] ON ARTF43777.[WFProcessDef] ([WFPrjName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [IWFPROCESSDEF2] ON ARTF43777.[WFProcessDef] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [IWFPROCESSDEF2] ON ARTF43777.[WFProcessDef] ([WFPrjName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Makes WFPrjName the primary key of WFProject. It drops what cursor 3 returns, alters the
		/// column to NOT NULL, then adds the key.
		/// </summary>
		public void ReorganizeWFProject( )
		{
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				constid = P00045_Aconstid[0];
				nconstid = P00045_nconstid[0];
				xtype = P00045_Axtype[0];
				nxtype = P00045_nxtype[0];
				parent_obj = P00045_Aparent_obj[0];
				nparent_obj = P00045_nparent_obj[0];
				{
					String cmdBuffer = "ALTER TABLE ARTF43777.[WFProject] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProject] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// A primary key needs the column to be NOT NULL, which the ALTER above ensures,
				// and needs every project name to be unique.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProject] ADD PRIMARY KEY([WFPrjName]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same sequence on WFProjObjects, with cursor 4 and a three-column key that starts with
		/// WFPrjName.
		/// </summary>
		public void ReorganizeWFProjObjects( )
		{
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				constid = P00056_Aconstid[0];
				nconstid = P00056_nconstid[0];
				xtype = P00056_Axtype[0];
				nxtype = P00056_nxtype[0];
				parent_obj = P00056_Aparent_obj[0];
				nparent_obj = P00056_nparent_obj[0];
				{
					String cmdBuffer = "ALTER TABLE ARTF43777.[WFProjObjects] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProjObjects] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Needs every (WFPrjName, WFPrjObjTyp, WFPrjObjName) combination to be unique.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProjObjects] ADD PRIMARY KEY([WFPrjName], [WFPrjObjTyp], [WFPrjObjName]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Combines both dependency kinds: the index UWFPROJPROCESS and the constraints from cursor
		/// 5 are removed before the two ALTERs, and the index and a two-column primary key are
		/// added back afterwards.
		/// </summary>
		public void ReorganizeWFProjProcess( )
		{
			{
				// Dropped first because it covers WFPrjPrcName, one of the columns altered below.
				String cmdBuffer = " DROP INDEX [UWFPROJPROCESS] ON ARTF43777.[WFProjProcess] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				constid = P00067_Aconstid[0];
				nconstid = P00067_nconstid[0];
				xtype = P00067_Axtype[0];
				nxtype = P00067_nxtype[0];
				parent_obj = P00067_Aparent_obj[0];
				nparent_obj = P00067_nparent_obj[0];
				{
					String cmdBuffer = "ALTER TABLE ARTF43777.[WFProjProcess] DROP CONSTRAINT " + QuoteName( constid) ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProjProcess] ALTER COLUMN [WFPrjName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProjProcess] ALTER COLUMN [WFPrjPrcName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPROJPROCESS] ON ARTF43777.[WFProjProcess] ([WFPrjPrcName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFPROJPROCESS] ON ARTF43777.[WFProjProcess] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFPROJPROCESS] ON ARTF43777.[WFProjProcess] ([WFPrjPrcName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
			{
				// Comes last, after the index has been restored, and needs every (WFPrjName,
				// WFPrjPrcName) pair to be unique.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFProjProcess] ADD PRIMARY KEY([WFPrjName], [WFPrjPrcName]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops UWFROLES1, which covers WFRolDsc, alters WFRolDsc and WFRolExtId, then recreates
		/// UWFROLES1 as a unique index.
		/// </summary>
		public void ReorganizeWFRoles( )
		{
			{
				String cmdBuffer = " DROP INDEX [UWFROLES1] ON ARTF43777.[WFRoles] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFRoles] ALTER COLUMN [WFRolDsc] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFRoles] ALTER COLUMN [WFRolExtId] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					// The unique create raises if two roles share a WFRolDsc. The catch branch
					// retries the same statement after a drop, so duplicate descriptions still end
					// the method with an exception.
					String cmdBuffer = " CREATE UNIQUE NONCLUSTERED INDEX [UWFROLES1] ON ARTF43777.[WFRoles] ([WFRolDsc] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFROLES1] ON ARTF43777.[WFRoles] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE UNIQUE NONCLUSTERED INDEX [UWFROLES1] ON ARTF43777.[WFRoles] ([WFRolDsc] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Both WFTask indexes contain WFTaskName, so both are dropped before the ALTER and both
		/// are recreated afterwards.
		/// </summary>
		public void ReorganizeWFTask( )
		{
			{
				String cmdBuffer = " DROP INDEX [UWFTASK2] ON ARTF43777.[WFTask] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " DROP INDEX [UWFTASK3] ON ARTF43777.[WFTask] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Declares WFTaskName as NULL, so existing NULLs are kept; only the length has to
				// fit 254.
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFTask] ALTER COLUMN [WFTaskName] varchar(254) NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFTASK2] ON ARTF43777.[WFTask] ([WFPrcId] ,[WFTaskName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFTASK2] ON ARTF43777.[WFTask] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFTASK2] ON ARTF43777.[WFTask] ([WFPrcId] ,[WFTaskName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFTASK3] ON ARTF43777.[WFTask] ([WFTaskName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFTASK3] ON ARTF43777.[WFTask] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFTASK3] ON ARTF43777.[WFTask] ([WFTaskName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// UWFUSR3 covers WFUsrName, so it is dropped before the two ALTERs and recreated on
		/// WFUsrName afterwards.
		/// </summary>
		public void ReorganizeWFUsers( )
		{
			{
				String cmdBuffer = " DROP INDEX [UWFUSR3] ON ARTF43777.[WFUsers] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFUsers] ALTER COLUMN [WFUsrName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFUsers] ALTER COLUMN [WFUsrLoginName] varchar(254) NOT NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFUSR3] ON ARTF43777.[WFUsers] ([WFUsrName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFUSR3] ON ARTF43777.[WFUsers] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFUSR3] ON ARTF43777.[WFUsers] ([WFUsrName] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Rebuilds WFUsrPref.WFUsrPrefValue through GX_AUX with the same four steps and rename as
		/// ReorganizeWFPref. It then drops IWFUSRPREF1 and creates UWFUSRPREF2 on (WFPrefId,
		/// WFUsrCod).
		/// </summary>
		public void ReorganizeWFUsrPref( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFUsrPref] ADD [GX_AUX] varchar(1000) NOT NULL CONSTRAINT GX_AUXWFUsrPref_DEFAULT DEFAULT '' " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFUsrPref] DROP CONSTRAINT GX_AUXWFUsrPref_DEFAULT " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				// Every WFUsrPrefValue must be non-null here, since GX_AUX is NOT NULL.
				String cmdBuffer = " UPDATE ARTF43777.[WFUsrPref] SET [GX_AUX] = RTRIM([WFUsrPrefValue]) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFUsrPref] DROP COLUMN [WFUsrPrefValue] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,"sp_rename",dsDefault, 0, true, false, null);
			RGZ.CommandType = System.Data.CommandType.StoredProcedure;
			RGZ.AddParameter("@objname", "ARTF43777.[WFUsrPref].GX_AUX");
			RGZ.AddParameter("@newname", "WFUsrPrefValue");
			RGZ.AddParameter("@objtype", "COLUMN");
			RGZ.ExecuteStmt();
			{
				// Runs after the rename. It carries the drop-index mask, like every DROP INDEX
				// here.
				String cmdBuffer = " DROP INDEX [IWFUSRPREF1] ON ARTF43777.[WFUsrPref] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					// Create-or-drop-and-recreate pattern; this index is not unique, so duplicate
					// keys do not make it raise.
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFUSRPREF2] ON ARTF43777.[WFUsrPref] ([WFPrefId] ,[WFUsrCod] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFUSRPREF2] ON ARTF43777.[WFUsrPref] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFUSRPREF2] ON ARTF43777.[WFUsrPref] ([WFPrefId] ,[WFUsrCod] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Adds a nullable smallint to WFWrkItems, so existing rows get NULL. PreviousCheck refuses
		/// the run beforehand if WFItemHasCom already exists.
		/// </summary>
		public void ReorganizeWFWrkItems( )
		{
			{
				String cmdBuffer = " ALTER TABLE ARTF43777.[WFWrkItems] ADD [WFItemHasCom] smallint NULL  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Only makes sure that index UWFURR12 exists on WFURR; no column changes.
		/// </summary>
		public void ReorganizeWFURR( )
		{
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFURR12] ON ARTF43777.[WFURR] ([WFRstCod] ,[WFRstValue] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFURR12] ON ARTF43777.[WFURR] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFURR12] ON ARTF43777.[WFURR] ([WFRstCod] ,[WFRstValue] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Only makes sure that index UWFLNG2 exists on WFLanguage.
		/// </summary>
		public void ReorganizeWFLanguage( )
		{
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFLNG2] ON ARTF43777.[WFLanguage] ([WFLngDsc] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UWFLNG2] ON ARTF43777.[WFLanguage] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UWFLNG2] ON ARTF43777.[WFLanguage] ([WFLngDsc] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Drops UFORMULARIO up front, so in a normal run the create that follows succeeds and the
		/// catch branch serves only when the index is still present.
		/// </summary>
		public void ReorganizeDFForm( )
		{
			{
				String cmdBuffer = " DROP INDEX [UFORMULARIO] ON ARTF43777.[DFForm] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			if ( true )
			{
				try
				{
					String cmdBuffer = " CREATE NONCLUSTERED INDEX [UFORMULARIO] ON ARTF43777.[DFForm] ([DFFormGuid] ,[DFFormVer] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					String cmdBuffer = " DROP INDEX [UFORMULARIO] ON ARTF43777.[DFForm] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
					cmdBuffer = " CREATE NONCLUSTERED INDEX [UFORMULARIO] ON ARTF43777.[DFForm] ([DFFormGuid] ,[DFFormVer] ) " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
			}
		}

		/// <summary>
		/// Prints the row count of each of the 34 tables before any change, unless the run is
		/// resuming.
		/// </summary>
		private void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				// Each count uses three steps on its own cursor: execute fills element 0 of the
				// buffer, the value is copied, and close frees the cursor. For DFFormInst, cursor
				// 6 writes into P00078_ADFFormInstCount[0], and that value is printed under the
				// name "DFFormInst".
				pr_default.execute(6);
				DFFormInstCount = P00078_ADFFormInstCount[0];
				pr_default.close(6);
				PrintRecordCount("DFFormInst", DFFormInstCount);
				pr_default.execute(7);
				DFUserRstCount = P00089_ADFUserRstCount[0];
				pr_default.close(7);
				PrintRecordCount("DFUserRst", DFUserRstCount);
				pr_default.execute(8);
				WFInstPrcCount = P000910_AWFInstPrcCount[0];
				pr_default.close(8);
				PrintRecordCount("WFInstPrc", WFInstPrcCount);
				pr_default.execute(9);
				DWFRolesCount = P000A11_ADWFRolesCount[0];
				pr_default.close(9);
				PrintRecordCount("DWFRoles", DWFRolesCount);
				pr_default.execute(10);
				DWFTaskCount = P000B12_ADWFTaskCount[0];
				pr_default.close(10);
				PrintRecordCount("DWFTask", DWFTaskCount);
				pr_default.execute(11);
				DWFUsersCount = P000C13_ADWFUsersCount[0];
				pr_default.close(11);
				PrintRecordCount("DWFUsers", DWFUsersCount);
				pr_default.execute(12);
				WFActionsCount = P000D14_AWFActionsCount[0];
				pr_default.close(12);
				PrintRecordCount("WFActions", WFActionsCount);
				pr_default.execute(13);
				WFAppCount = P000E15_AWFAppCount[0];
				pr_default.close(13);
				PrintRecordCount("WFApp", WFAppCount);
				pr_default.execute(14);
				WFAppParmCount = P000F16_AWFAppParmCount[0];
				pr_default.close(14);
				PrintRecordCount("WFAppParm", WFAppParmCount);
				pr_default.execute(15);
				WFCalendarsCount = P000G17_AWFCalendarsCount[0];
				pr_default.close(15);
				PrintRecordCount("WFCalendars", WFCalendarsCount);
				pr_default.execute(16);
				WFCAppCount = P000H18_AWFCAppCount[0];
				pr_default.close(16);
				PrintRecordCount("WFCApp", WFCAppCount);
				pr_default.execute(17);
				WFDynAppCount = P000I19_AWFDynAppCount[0];
				pr_default.close(17);
				PrintRecordCount("WFDynApp", WFDynAppCount);
				pr_default.execute(18);
				WFDynAppFieldsCount = P000J20_AWFDynAppFieldsCount[0];
				pr_default.close(18);
				PrintRecordCount("WFDynAppFields", WFDynAppFieldsCount);
				pr_default.execute(19);
				WFEngineCount = P000K21_AWFEngineCount[0];
				pr_default.close(19);
				PrintRecordCount("WFEngine", WFEngineCount);
				pr_default.execute(20);
				WFEvnLisParamsCount = P000L22_AWFEvnLisParamsCount[0];
				pr_default.close(20);
				PrintRecordCount("WFEvnLisParams", WFEvnLisParamsCount);
				pr_default.execute(21);
				WFIconsCount = P000M23_AWFIconsCount[0];
				pr_default.close(21);
				PrintRecordCount("WFIcons", WFIconsCount);
				pr_default.execute(22);
				WFMenusCount = P000N24_AWFMenusCount[0];
				pr_default.close(22);
				PrintRecordCount("WFMenus", WFMenusCount);
				pr_default.execute(23);
				WFNotTplCount = P000O25_AWFNotTplCount[0];
				pr_default.close(23);
				PrintRecordCount("WFNotTpl", WFNotTplCount);
				pr_default.execute(24);
				WFPrefCount = P000P26_AWFPrefCount[0];
				pr_default.close(24);
				PrintRecordCount("WFPref", WFPrefCount);
				pr_default.execute(25);
				WFPref1Count = P000Q27_AWFPref1Count[0];
				pr_default.close(25);
				PrintRecordCount("WFPref1", WFPref1Count);
				pr_default.execute(26);
				WFPrefGrpCount = P000R28_AWFPrefGrpCount[0];
				pr_default.close(26);
				PrintRecordCount("WFPrefGrp", WFPrefGrpCount);
				pr_default.execute(27);
				WFProcessCount = P000S29_AWFProcessCount[0];
				pr_default.close(27);
				PrintRecordCount("WFProcess", WFProcessCount);
				pr_default.execute(28);
				WFProcessDefCount = P000T30_AWFProcessDefCount[0];
				pr_default.close(28);
				PrintRecordCount("WFProcessDef", WFProcessDefCount);
				pr_default.execute(29);
				WFProjectCount = P000U31_AWFProjectCount[0];
				pr_default.close(29);
				PrintRecordCount("WFProject", WFProjectCount);
				pr_default.execute(30);
				WFProjObjectsCount = P000V32_AWFProjObjectsCount[0];
				pr_default.close(30);
				PrintRecordCount("WFProjObjects", WFProjObjectsCount);
				pr_default.execute(31);
				WFProjProcessCount = P000W33_AWFProjProcessCount[0];
				pr_default.close(31);
				PrintRecordCount("WFProjProcess", WFProjProcessCount);
				pr_default.execute(32);
				WFRolesCount = P000X34_AWFRolesCount[0];
				pr_default.close(32);
				PrintRecordCount("WFRoles", WFRolesCount);
				pr_default.execute(33);
				WFTaskCount = P000Y35_AWFTaskCount[0];
				pr_default.close(33);
				PrintRecordCount("WFTask", WFTaskCount);
				pr_default.execute(34);
				WFUsersCount = P000Z36_AWFUsersCount[0];
				pr_default.close(34);
				PrintRecordCount("WFUsers", WFUsersCount);
				pr_default.execute(35);
				WFUsrPrefCount = P001037_AWFUsrPrefCount[0];
				pr_default.close(35);
				PrintRecordCount("WFUsrPref", WFUsrPrefCount);
				pr_default.execute(36);
				WFWrkItemsCount = P001138_AWFWrkItemsCount[0];
				pr_default.close(36);
				PrintRecordCount("WFWrkItems", WFWrkItemsCount);
				pr_default.execute(37);
				WFURRCount = P001239_AWFURRCount[0];
				pr_default.close(37);
				PrintRecordCount("WFURR", WFURRCount);
				pr_default.execute(38);
				WFLanguageCount = P001340_AWFLanguageCount[0];
				pr_default.close(38);
				PrintRecordCount("WFLanguage", WFLanguageCount);
				pr_default.execute(39);
				DFFormCount = P001441_ADFFormCount[0];
				pr_default.close(39);
				PrintRecordCount("DFForm", DFFormCount);
			}
		}

		/// <summary>
		/// Returns false, after recording a check error, when the run must not proceed. Checks are
		/// made in order: the DBMS version is tested first unless resuming, then MustRunCheck can
		/// skip the rest, then two columns that later methods add must be absent.
		/// </summary>
		private bool PreviousCheck( )
		{
			// Compares the version that GXUtil reports for "DEFAULT" with 10 and rejects lower
			// values. The message receives the text "2012" as its argument.
			if ( ! IsResumeMode( ) && ( GeneXus.Utils.GXUtil.DbmsVersion( context, "DEFAULT") < 10 ) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   object[]  {"2012"}));
				return false;
			}
			// When the base class reports that no check is needed, the column checks are skipped
			// and the run proceeds.
			if ( ! MustRunCheck( ) )
			{
				return true;
			}
			sSchemaVar = "ARTF43777";
			// ReorganizeWFProcess adds WFPrcBPMN. If the column is already there, the ADD would
			// raise partway through, so the run stops here instead.
			if ( ColumnExist( "WFProcess", sSchemaVar, "WFPrcBPMN") )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrcBPMN", "WFProcess"}));
				return false;
			}
			// Same guard for WFItemHasCom, which ReorganizeWFWrkItems adds.
			if ( ColumnExist( "WFWrkItems", sSchemaVar, "WFItemHasCom") )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFItemHasCom", "WFWrkItems"}));
				return false;
			}
			return true ;
		}

		/// <summary>
		/// Answers whether the column exists by running cursor 40 with the table, schema and column
		/// names as parameters. Any returned row counts as a match; no rows, including an unknown
		/// table or schema, gives false.
		/// </summary>
		private bool ColumnExist( String sTableName ,
		                          String sMySchemaName ,
		                          String sMyColumnName )
		{
			bool bReturn ;
			bReturn = false;
			// The parameters go in this order: table, schema, column. Swapping them would look up
			// a different object.
			pr_default.execute(40, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(40) != 101) )
			{
				tablename = P001542_Atablename[0];
				ntablename = P001542_ntablename[0];
				schemaname = P001542_Aschemaname[0];
				nschemaname = P001542_nschemaname[0];
				columnname = P001542_Acolumnname[0];
				ncolumnname = P001542_ncolumnname[0];
				// Stays true once any row arrives. The loop still reads to the end so that close
				// runs on a drained cursor.
				bReturn = true;
				pr_default.readNext(40);
			}
			pr_default.close(40);
			return bReturn ;
		}

		/// <summary>
		/// Wraps a name in square brackets for use as a SQL Server identifier. Trailing spaces are
		/// trimmed and each ']' is doubled: "PK_a]b  " becomes "[PK_a]]b]". A null name becomes
		/// "[]".
		/// </summary>
		private static String QuoteName( String name )
		{
			return "[" + (name ?? "").TrimEnd().Replace("]", "]]") + "]" ;
		}

		/// <summary>
		/// Registers each public Reorganize method by its name under ids 1 to 34. Each string must
		/// match a method name exactly, so renaming a method means changing its string here too,
		/// and each id matches the SetMsg id for the same table in SetPrecedencetables.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeDFFormInst");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeDFUserRst");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFInstPrc");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeDWFRoles");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeDWFTask");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeDWFUsers");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFActions");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFApp");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFAppParm");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFCalendars");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFCApp");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFDynApp");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(13, "ReorganizeWFDynAppFields");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(14, "ReorganizeWFEngine");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(15, "ReorganizeWFEvnLisParams");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFIcons");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFMenus");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFNotTpl");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(19, "ReorganizeWFPref");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(20, "ReorganizeWFPref1");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(21, "ReorganizeWFPrefGrp");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(22, "ReorganizeWFProcess");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(23, "ReorganizeWFProcessDef");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(24, "ReorganizeWFProject");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(25, "ReorganizeWFProjObjects");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(26, "ReorganizeWFProjProcess");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(27, "ReorganizeWFRoles");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(28, "ReorganizeWFTask");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(29, "ReorganizeWFUsers");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(30, "ReorganizeWFUsrPref");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(31, "ReorganizeWFWrkItems");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(32, "ReorganizeWFURR");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(33, "ReorganizeWFLanguage");
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(34, "ReorganizeDFForm");
		}

		/// <summary>
		/// Empty. ExecuteTablesReorganization calls it between registration and submission, and it
		/// registers nothing.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registration must finish before SubmitAll, so that all 34 blocks are known when they are
		/// submitted.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Called before ExecuteTablesReorganization, so that every block's message is set before
		/// the blocks are submitted.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		/// <summary>
		/// Assigns each block id a GXM_fileupdate message naming its table, with an empty second
		/// argument. Ids and table names follow the same order as ExecuteOnlyTablesReorganization.
		/// </summary>
		private void SetPrecedencetables( )
		{
			GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFFormInst", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFUserRst", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFTask", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFUsers", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFActions", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFApp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAppParm", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCalendars", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCApp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynApp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynAppFields", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEngine", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnLisParams", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFIcons", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFMenus", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNotTpl", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPref", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPref1", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrefGrp", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcessDef", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjObjects", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjProcess", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrPref", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURR", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFLanguage", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DFForm", ""}));
		}

		/// <summary>
		/// Empty; it sets no messages.
		/// </summary>
		private void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Runs the counts, then stops there if the base class reports count-only mode. Otherwise
		/// it runs FirstActions, sets the messages and submits the table blocks.
		/// </summary>
		private void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount();
				// In count-only mode, TablesCount has already printed the figures and no DDL is
				// sent.
				if ( ! PrintOnlyRecordCount() )
				{
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		/// <summary>
		/// Public wrapper around cleanup for callers outside the class.
		/// </summary>
		public void UtilsCleanup( )
		{
			cleanup();
		}

		/// <summary>
		/// Delegates to the base class's CloseCursors; pr_default's cursors are meant to be
		/// released through that call.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
		}

		/// <summary>
		/// Must run before any cursor use. It resets the row fields and creates every one-element
		/// buffer and then pr_default, whose constructor receives those buffer arrays.
		/// </summary>
		public override void initialize( )
		{
			// String row fields start as "" and flags as false, so the fields never hold null
			// before a cursor writes them.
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
			// The outer array's positions are the cursor numbers: 0 to 5 are the constraint
			// cursors, 6 to 39 the count cursors, and 40 the column lookup. Inserting or
			// reordering an entry shifts every later cursor number used in the methods above.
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
	}

}
