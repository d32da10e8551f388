/*
 * Writes a day-of-week value back onto each DWFItems row, in the same way as the DWFInstance pass.
 * Cursor 0 is opened and read row by row, and for each row cursor 1 is run with the day-of-week
 * followed by the eleven values identifying that row. Rows arrive through one-element arrays that
 * the provider fills on each fetch, so initialize must run before ExecutePrivate to create them
 * and pr_default. Each update also flags DWFItems as updated in the provider's smart cache.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	public class dwfitemsloadredundancy : GXProcedure
	{
		private short A52DWFDayWeekId ;
		private short A51DWFDayId ;
		private short A50DWFMonthId ;
		private short A49DWFYearId ;
		/// <summary>
		/// Task and role codes are passed to cursor 1 after the nine values shared with the
		/// instance pass.
		/// </summary>
		private short A59DWFTaskCod ;
		private short O52DWFDayWeekId ;
		private int A55DWFPrcVerId ;
		private int A60DWFRolCod ;
		private long A58DWFInsPrcId ;
		private string A53DWFPrjName ;
		private string A54DWFPrcName ;
		private string A56DWFUsrCod ;
		private string A57DWFStsId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers read after each fetch; slot 0 holds only the current row.
		/// </summary>
		private short[] DWFITEMSLO2_A52DWFDayWeekId ;
		private string[] DWFITEMSLO2_A53DWFPrjName ;
		private short[] DWFITEMSLO2_A51DWFDayId ;
		private short[] DWFITEMSLO2_A50DWFMonthId ;
		private short[] DWFITEMSLO2_A49DWFYearId ;
		private string[] DWFITEMSLO2_A54DWFPrcName ;
		private int[] DWFITEMSLO2_A55DWFPrcVerId ;
		private string[] DWFITEMSLO2_A56DWFUsrCod ;
		private string[] DWFITEMSLO2_A57DWFStsId ;
		private long[] DWFITEMSLO2_A58DWFInsPrcId ;
		private short[] DWFITEMSLO2_A59DWFTaskCod ;
		private int[] DWFITEMSLO2_A60DWFRolCod ;
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor; IsMain=true makes cleanup close the connections it opened.
		/// </summary>
		public dwfitemsloadredundancy()
		{
			context=new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain=true;
			context.SetDefaultTheme("kbaux",false);
		}
		/// <summary>
		/// Nested constructor; IsMain=false leaves the caller's connections open.
		/// </summary>
		public dwfitemsloadredundancy(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute()
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor DWFITEMSLO2 */
			pr_default.execute(0);
			// Status 101 on cursor 0 ends the loop; with no rows nothing is updated.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The first two provider slots are the same array, so A52DWFDayWeekId receives
				// whichever value is written into it last during the fetch.
				A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
				A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
				A53DWFPrjName = DWFITEMSLO2_A53DWFPrjName[0];
				A51DWFDayId = DWFITEMSLO2_A51DWFDayId[0];
				A50DWFMonthId = DWFITEMSLO2_A50DWFMonthId[0];
				A49DWFYearId = DWFITEMSLO2_A49DWFYearId[0];
				A54DWFPrcName = DWFITEMSLO2_A54DWFPrcName[0];
				A55DWFPrcVerId = DWFITEMSLO2_A55DWFPrcVerId[0];
				A56DWFUsrCod = DWFITEMSLO2_A56DWFUsrCod[0];
				A57DWFStsId = DWFITEMSLO2_A57DWFStsId[0];
				A58DWFInsPrcId = DWFITEMSLO2_A58DWFInsPrcId[0];
				A59DWFTaskCod = DWFITEMSLO2_A59DWFTaskCod[0];
				A60DWFRolCod = DWFITEMSLO2_A60DWFRolCod[0];
				O52DWFDayWeekId = A52DWFDayWeekId;
				A52DWFDayWeekId = DWFITEMSLO2_A52DWFDayWeekId[0];
				O52DWFDayWeekId = A52DWFDayWeekId;
				A52DWFDayWeekId = O52DWFDayWeekId;
				O52DWFDayWeekId = A52DWFDayWeekId;
				/* Using cursor DWFITEMSLO3 */
				pr_default.execute(1, new Object[] {A52DWFDayWeekId, A49DWFYearId, A50DWFMonthId, A51DWFDayId, A53DWFPrjName, A54DWFPrcName, A55DWFPrcVerId, A56DWFUsrCod, A57DWFStsId, A58DWFInsPrcId, A59DWFTaskCod, A60DWFRolCod});
				// Cursor 1 gets twelve values, day-of-week first, and is closed before the next
				// row is read.
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("DWFItems");
				// Moves cursor 0 to the next row, refreshing every buffer.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			DWFITEMSLO2_A52DWFDayWeekId = new short[1] ;
			DWFITEMSLO2_A53DWFPrjName = new string[] {""} ;
			DWFITEMSLO2_A51DWFDayId = new short[1] ;
			DWFITEMSLO2_A50DWFMonthId = new short[1] ;
			DWFITEMSLO2_A49DWFYearId = new short[1] ;
			DWFITEMSLO2_A54DWFPrcName = new string[] {""} ;
			DWFITEMSLO2_A55DWFPrcVerId = new int[1] ;
			DWFITEMSLO2_A56DWFUsrCod = new string[] {""} ;
			DWFITEMSLO2_A57DWFStsId = new string[] {""} ;
			DWFITEMSLO2_A58DWFInsPrcId = new long[1] ;
			DWFITEMSLO2_A59DWFTaskCod = new short[1] ;
			DWFITEMSLO2_A60DWFRolCod = new int[1] ;
			A53DWFPrjName = "";
			A54DWFPrcName = "";
			A56DWFUsrCod = "";
			A57DWFStsId = "";
			// Thirteen entries for cursor 0, with DWFITEMSLO2_A52DWFDayWeekId at positions 0 and
			// 1; the empty array belongs to cursor 1, which returns no rows.
			pr_default = new DataStoreProvider(context, new dwfitemsloadredundancy__default(),
				new Object[][] {
					new Object[] {
					DWFITEMSLO2_A52DWFDayWeekId, DWFITEMSLO2_A52DWFDayWeekId, DWFITEMSLO2_A53DWFPrjName, DWFITEMSLO2_A51DWFDayId, DWFITEMSLO2_A50DWFMonthId, DWFITEMSLO2_A49DWFYearId, DWFITEMSLO2_A54DWFPrcName, DWFITEMSLO2_A55DWFPrcVerId, DWFITEMSLO2_A56DWFUsrCod, DWFITEMSLO2_A57DWFStsId,
					DWFITEMSLO2_A58DWFInsPrcId, DWFITEMSLO2_A59DWFTaskCod, DWFITEMSLO2_A60DWFRolCod
					}
					, new Object[] {
					}
				}
			);
		}
	}
}
