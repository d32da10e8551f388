/*
 * Changes the priority of one workflow work item and reports the outcome through workflow events.
 * execute stores the item id and the requested priority, and initialize binds the fetch buffers to
 * the cursors that pwfdtwisetpty__default supplies. ExecutePrivate then reads the item row under
 * an update lock, writes its priority, fires either a priority-change event or an error event,
 * commits and cleans up. A priority outside 1 to 3, a missing item, or an item whose WFItemStsAct
 * is 0 each end with a nonzero error code. The helper class builds the three SQL statements once
 * and copies fetched columns into the procedure's buffers.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfdtwisetpty : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public pwfdtwisetpty()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and IsMain
		/// false stops cleanup from closing the caller's connections.
		/// </summary>
		public pwfdtwisetpty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the cursor fills.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							 short aP1_parmWFItemPty )
		{
			this.AV8WFItemId = aP0_WFItemId;
			this.AV9parmWFItemPty = aP1_parmWFItemPty;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFItemId ,
								   short aP1_parmWFItemPty )
		{
			AV8WFItemId = aP0_WFItemId;
			AV9parmWFItemPty = aP1_parmWFItemPty;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			AV11WFError = 0;
			AV13WFItemPty = AV9parmWFItemPty;
			// Only priorities 1, 2 and 3 are accepted; a value such as 0 or 4 skips the lookup and
			// sets error 112.
			if ( ( AV13WFItemPty > 0 ) && ( AV13WFItemPty <= 3 ) )
			{
				// AV14GXLvl7 records whether a row was found; if it is still 0 after the loop,
				// error 102 is set.
				AV14GXLvl7 = 0;
				/* Using cursor P001A2 */
				pr_default.execute(0, new Object[] {AV8WFItemId});
				// The body runs at most once, because every path through it ends in break, so only
				// the first matching row is handled.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A81WFItemId = P001A2_A81WFItemId[0];
					A258WFItemStsAct = P001A2_A258WFItemStsAct[0];
					A500WFItemPty = P001A2_A500WFItemPty[0];
					AV14GXLvl7 = 1;
					// When WFItemStsAct is 0, the row is rewritten with its current priority,
					// error 150 is set and the requested priority is not applied; AV12oldPriority
					// is not assigned on this path.
					if ( A258WFItemStsAct == 0 )
					{
						AV11WFError = 150;
						/* Using cursor P001A3 */
						pr_default.execute(1, new Object[] {A500WFItemPty, A81WFItemId});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The previous priority is kept so the change event can report both values;
					// for example, raising a priority-2 item to 3 passes 2 and 3.
					AV12oldPriority = A500WFItemPty;
					A500WFItemPty = AV13WFItemPty;
					/* Using cursor P001A4 */
					pr_default.execute(2, new Object[] {A500WFItemPty, A81WFItemId});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closing cursor 0 ends the read; the UPDLOCK hint keeps the row's update lock for
				// the rest of the transaction, which the commit below ends.
				pr_default.close(0);
				if ( AV14GXLvl7 == 0 )
				{
					AV11WFError = 102;
				}
			}
			else
			{
				AV11WFError = 112;
			}
			// The acting user comes from the GXFlowUsrCod cookie; an empty or all-blank value
			// becomes "N/A" so that both events carry a user code.
			AV10WFUsrCod = this.context.GetCookie( "GXFlowUsrCod");
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10WFUsrCod), "") == 0 )
			{
				AV10WFUsrCod = "N/A";
			}
			// Exactly one event fires: the priority-change event on success, or otherwise the
			// error event with the code set above.
			if ( AV11WFError == 0 )
			{
				new GXflow.Programs.pwffirewiptychgevent(context ).execute( AV8WFItemId, AV10WFUsrCod, AV12oldPriority, AV13WFItemPty) ;
			}
			else
			{
				new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Process Manager", 1, AV11WFError, AV10WFUsrCod) ;
			}
			// The commit runs after the events on both the success and error paths, so any update
			// made above is committed either way.
			new GXflow.Programs.pwfcommit(context ).execute( 0) ;
			cleanup();
		}

		public override void cleanup()
		{
			// Closes this procedure's cursors, closes connections only when the run is standalone,
			// then calls ExitApp.
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			P001A2_A81WFItemId = new long[1] ;
			P001A2_A258WFItemStsAct = new short[1] ;
			P001A2_A500WFItemPty = new short[1] ;
			AV10WFUsrCod = "";
			// Cursor 0's buffers are listed in the order getResults fills them; the two update
			// cursors return no columns, so their entries are empty.
			pr_default = new DataStoreProvider(context, new pwfdtwisetpty__default(),
				new Object[][] {
					new Object[] {
					P001A2_A81WFItemId, P001A2_A258WFItemStsAct, P001A2_A500WFItemPty
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private string GXflowDataStore
		{
			get
			{
				// Resolved once per process from configuration and cached in a static field,
				// falling back to "Default".
				if( _GXflowDataStore == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
				  {
					  _GXflowDataStore = "Default";
				  }
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
				  {
					  _GXflowDBSchema = "";
				  }
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
				  {
					  _GXFlowDeclareRI = "";
				  }
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A configured schema is joined to the table name with a dot; an empty schema adds
				// nothing.
				if(GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private short AV9parmWFItemPty ;
		private short AV11WFError ;
		private short AV13WFItemPty ;
		private short AV14GXLvl7 ;
		private short A258WFItemStsAct ;
		private short A500WFItemPty ;
		private short AV12oldPriority ;
		private long AV8WFItemId ;
		private long A81WFItemId ;
		private string AV10WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P001A2_A81WFItemId ;
		private short[] P001A2_A258WFItemStsAct ;
		private short[] P001A2_A500WFItemPty ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Supplies the statements used above: cursor 0 reads the item with UPDLOCK, and cursors 1 and
	/// 2 are identical UPDATE statements that set WFItemPty by WFItemId.
	/// </summary>
	public class pwfdtwisetpty__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]
			{
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			// Built once into the static def array, so the schema prefix is read at that moment
			// and reused by later instances.
			if (def == null)
			{
				Object[] prmP001A2;
				 prmP001A2 = new Object[] {
				new ParDef("@AV8WFItemId",GXType.Int64,10,0)
				};
				Object[] prmP001A3;
				 prmP001A3 = new Object[] {
				new ParDef("@WFItemPty",GXType.Int16,1,0) ,
				new ParDef("@WFItemId",GXType.Int64,10,0)
				};
				Object[] prmP001A4;
				 prmP001A4 = new Object[] {
				new ParDef("@WFItemPty",GXType.Int16,1,0) ,
				new ParDef("@WFItemId",GXType.Int64,10,0)
				};
				def= new CursorDef[] {
					  new CursorDef("P001A2", "SELECT [WFItemId], [WFItemStsAct], [WFItemPty] FROM " + this.GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE [WFItemId] = @AV8WFItemId ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A2, 1,GxCacheFrequency.OFF,true,true) 
					 ,new CursorDef("P001A3", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemPty]=@WFItemPty  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001A3)
					,new CursorDef("P001A4", "UPDATE " + this.GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemPty]=@WFItemPty  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001A4)
				};
			}
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
{
			switch ( cursor )
			{
				// Columns arrive in SELECT order (item id, WFItemStsAct, priority) and are copied
				// into element 0 of the matching buffer arrays.
				case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
}

		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
				  {
					  _GXflowDataStore = "Default";
				  }
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
				  {
					  _GXflowDBSchema = "";
				  }
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
				  {
					  _GXFlowDeclareRI = "";
				  }
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if(GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
