/*
 * Rebuilds the DWFItems table with a new column layout, and provides the entry point that runs the
 * reorganization. A caller builds reorg either standalone, which creates its own context and loads
 * the data stores, or with an existing context, and then calls execute. That runs
 * ExecuteReorganization only when PreviousCheck returns true. ReorganizeDWFItems creates the new
 * table under the temporary name GXA0004 and runs dwfitemsconversion. It then drops the old
 * DWFItems, renames the temporary table into its place, and adds the primary key and three
 * indexes. Every statement goes through the data store in dsDefault and the reused command field
 * RGZ, and every table or index name is qualified by the configured schema prefix.
 */
using System;
using System.Drawing.Imaging ;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data.ADO;

namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Standalone constructor: it owns a fresh context and marks the run as main, so it is the
		/// one used when the reorganization runs as its own program.
		/// </summary>
		public reorg( )
		{
			context = new GxContext();
			// The data stores must be loaded into the new context before the named store is looked
			// up on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Constructor for running inside a caller's context; IsMain is false, and the store is
		/// taken from that shared context by the same configured name.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// initialize runs before any check or statement, so the reorganization always starts
			// from freshly set state.
			initialize() ;
			executePrivate();
		}

		void executePrivate( )
		{
			// The reorganization runs only when PreviousCheck returns true; otherwise execute
			// returns without touching the database.
			if (PreviousCheck())
			{
				ExecuteReorganization();
			}
		}

		void FirstActions( )
		{
		}

		/// <summary>
		/// Moves DWFItems to a new layout by building a replacement table, converting into it and
		/// swapping it in; each step depends on the one before it, so the order of statements must
		/// be kept.
		/// </summary>
		public void ReorganizeDWFItems( )
		{
			string cmdBuffer ;
			/* Create the new table DWFItems */
			try
			{
				// Creates the replacement table under the temporary name GXA0004 with all 16
				// columns NOT NULL; DWFDur is DECIMAL(11, 6), which gives five digits before the
				// point and six after.
				cmdBuffer = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0004 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				// No error is masked for the create, so a failure reaches the catch block below.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// After a failed create, any leftover GXA0004 is dropped and the table is created
				// again; the not-found mask lets the drop pass when no such table exists, and a
				// failure of the second create is not caught in this method.
				cmdBuffer = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0004 ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0004 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId SMALLINT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			/* Convert the existing data */
			new dwfitemsconversion(context ).execute( ) ;
			cmdBuffer = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItems ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
			// Not-found is masked so the swap still proceeds when no DWFItems table is present.
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The rename gives the converted table the final name; the key and indexes below are
			// added only afterwards, so they attach to DWFItems.
			cmdBuffer = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0004 TO "+GXflowDBSchemaPrefix+"DWFItems ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key spans 11 columns, from DWFYearId through DWFRolCod; DWFDur, DWFCnt, DWFDL,
			// DWFWr and DWFDayWeekId stay outside it, so converted rows must be unique on the 11
			// key columns.
			cmdBuffer = " ALTER TABLE "+GXflowDBSchemaPrefix+"DWFItems ADD CONSTRAINT PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod) ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Indices for table DWFItems */
			try
			{
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IDWFITEMS indexes DWFPrcName, DWFPrcVerId and DWFTaskCod, in that order.
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IDWFITEMS2 leads with DWFYearId and DWFMonthId and ends with DWFDayId, across
				// six columns.
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		protected short ErrCode;
		/// <summary>
		/// Each of these counters has an int array below with the same name after the prefix, for
		/// example DWFItemsCount and P00012_ADWFItemsCount.
		/// </summary>
		protected int DWFItemsCount;
		protected int WFInstPrcCount;
		protected int DWFRolesCount;
		protected int DWFUsrRolesCount;
		protected int WFAttMapCount;
		protected int WFAttributesCount;
		protected int WFCategProcCount;
		protected int WFCnfRolesCount;
		protected int WFCnfTasksCount;
		protected int WFDocRolCount;
		protected int WFDocRo1Count;
		protected int WFDocTskRolCount;
		protected int WFDocTs1Count;
		protected int WFDocCount;
		protected int WFNetCount;
		protected int WFNet1Count;
		protected int WFNet2Count;
		protected int WFNumeratorCount;
		protected int WFPrcAttributesCount;
		protected int WFPrcCommentsCount;
		protected int WFProcessCount;
		protected int WFPrcXMLCount;
		protected int WFProjProcessCount;
		protected int WFRolesCount;
		protected int WFRH1Count;
		protected int WFRHCount;
		protected int WFTaskCount;
		protected int WFTask1Count;
		protected int WFTask2Count;
		protected int WFTask3Count;
		protected int WFTask4Count;
		protected int WFTaskAppCount;
		protected int WFTaskAppMapCount;
		protected int WFTaskAttributesCount;
		protected int WFRoles1Count;
		protected int WFURRstCount;
		protected int WFUsersCount;
		protected int WFURRCount;
		protected int WFWorklistCount;
		protected int WFWrkItemsCount;
		protected int DWFInstanceCount;
		/// <summary>
		/// Each string field here has a bool companion named with a leading n, for example
		/// tablename and ntablename.
		/// </summary>
		protected string scmdbuf;
		protected string sSchemaVar;
		protected string sTableName;
		protected string sMySchemaName;
		protected string sMyColumnName;
		protected bool ntablename;
		protected bool nschemaname;
		protected bool ncolumnname;
		protected bool ntabid;
		protected bool ntabid1;
		protected string tablename ;
		protected string schemaname ;
		protected string columnname ;
		protected string tabid ;
		protected string tabid1 ;
		/// <summary>
		/// Data store resolved by a constructor from the configured store name; every command in
		/// ReorganizeDWFItems runs against its Db.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Reused for each statement: a new command is built, executed and dropped before the field
		/// is reassigned.
		/// </summary>
		protected GxCommand RGZ;
		protected IDataStoreProvider pr_default ;
		protected int[] P00012_ADWFItemsCount ;
		protected int[] P00023_AWFInstPrcCount ;
		protected int[] P00034_ADWFRolesCount ;
		protected int[] P00045_ADWFUsrRolesCount ;
		protected int[] P00056_AWFAttMapCount ;
		protected int[] P00067_AWFAttributesCount ;
		protected int[] P00078_AWFCategProcCount ;
		protected int[] P00089_AWFCnfRolesCount ;
		protected int[] P000910_AWFCnfTasksCount ;
		protected int[] P000A11_AWFDocRolCount ;
		protected int[] P000B12_AWFDocRo1Count ;
		protected int[] P000C13_AWFDocTskRolCount ;
		protected int[] P000D14_AWFDocTs1Count ;
		protected int[] P000E15_AWFDocCount ;
		protected int[] P000F16_AWFNetCount ;
		protected int[] P000G17_AWFNet1Count ;
		protected int[] P000H18_AWFNet2Count ;
		protected int[] P000I19_AWFNumeratorCount ;
		protected int[] P000J20_AWFPrcAttributesCount ;
		protected int[] P000K21_AWFPrcCommentsCount ;
		protected int[] P000L22_AWFProcessCount ;
		protected int[] P000M23_AWFPrcXMLCount ;
		protected int[] P000N24_AWFProjProcessCount ;
		protected int[] P000O25_AWFRolesCount ;
		protected int[] P000P26_AWFRH1Count ;
		protected int[] P000Q27_AWFRHCount ;
		protected int[] P000R28_AWFTaskCount ;
		protected int[] P000S29_AWFTask1Count ;
		protected int[] P000T30_AWFTask2Count ;
		protected int[] P000U31_AWFTask3Count ;
		protected int[] P000V32_AWFTask4Count ;
		protected int[] P000W33_AWFTaskAppCount ;
		protected int[] P000X34_AWFTaskAppMapCount ;
		protected int[] P000Y35_AWFTaskAttributesCount ;
		protected int[] P000Z36_AWFRoles1Count ;
		protected int[] P001037_AWFURRstCount ;
		protected int[] P001138_AWFUsersCount ;
		protected int[] P001239_AWFURRCount ;
		protected int[] P001340_AWFWorklistCount ;
		protected int[] P001441_AWFWrkItemsCount ;
		protected int[] P001542_ADWFInstanceCount ;
		/// <summary>
		/// The P001643 arrays come in string and bool pairs for table and schema names; the P001744
		/// arrays add column and tabid pairs in the same shape.
		/// </summary>
		protected string[] P001643_Atablename ;
		protected bool[] P001643_ntablename ;
		protected string[] P001643_Aschemaname ;
		protected bool[] P001643_nschemaname ;
		protected string[] P001744_Atablename ;
		protected bool[] P001744_ntablename ;
		protected string[] P001744_Aschemaname ;
		protected bool[] P001744_nschemaname ;
		protected string[] P001744_Acolumnname ;
		protected bool[] P001744_ncolumnname ;
		protected string[] P001744_Atabid ;
		protected bool[] P001744_ntabid ;
		protected string[] P001744_Atabid1 ;
		protected bool[] P001744_ntabid1 ;
		/// <summary>
		/// Reads the GXflowDataStore setting on first use and falls back to "Default" when it is
		/// absent; the result is cached, so later changes to configuration are not seen.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf ("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore= "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Configured schema name, cached after the first read; an absent setting yields an empty
		/// string, which makes GXflowDBSchemaPrefix empty.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf ("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema= "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Reads the GXflowDeclareRI setting once, with an empty string when it is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf ("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI= "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifies object names with the schema: with GXflowDBSchema "wf", the temporary table
		/// becomes wf.GXA0004; with an empty schema, it stays GXA0004.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

	}

}
