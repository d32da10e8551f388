/*
 * Deletes one submenu entry from a menu and closes the gap it leaves in the WFSubMenuOrd
 * numbering. executePrivate reads the matching row with a locking SELECT, keeps its order value
 * and deletes the row. It then decrements the order of every later entry in the same menu and
 * calls pwfremovechildpermission with the same menu and submenu ids. When no row matches, nothing
 * is changed and the run ends at once. initialize must come before executePrivate, because it
 * registers the P00NC2 buffer arrays that getResults fills for cursor 0; the three cursors are
 * defined in pwfremovemenucomponent__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class pwfremovemenucomponent : GXProcedure
	{
		public pwfremovemenucomponent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfremovemenucomponent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFMenuId ,
                             string aP1_WFSubMenuId )
		{
			this.A794WFMenuId = aP0_WFMenuId;
			this.AV9WFSubMenuId = aP1_WFSubMenuId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the removal on a thread-pool thread, using a new instance whose context takes the
		/// submit configuration from this one; the caller does not wait.
		/// </summary>
		public void executeSubmit( string aP0_WFMenuId ,
                                   string aP1_WFSubMenuId )
		{
			pwfremovemenucomponent objpwfremovemenucomponent;
			objpwfremovemenucomponent = new pwfremovemenucomponent();
			objpwfremovemenucomponent.A794WFMenuId = aP0_WFMenuId;
			objpwfremovemenucomponent.AV9WFSubMenuId = aP1_WFSubMenuId;
			objpwfremovemenucomponent.context.SetSubmitInitialConfig(context);
			objpwfremovemenucomponent.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfremovemenucomponent);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfremovemenucomponent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		/// <summary>
		/// Example: entries with orders 1, 2, 3 and 4; removing the one at 2 deletes it and turns 3
		/// and 4 into 2 and 3, leaving 1, 2, 3.
		/// </summary>
		private void executePrivate( )
		{
			AV13GXLvl2 = 0;
			/* Using cursor P00NC2 */
			pr_default.execute(0, new Object[] {A794WFMenuId, AV9WFSubMenuId, A794WFMenuId, AV9WFSubMenuId});
			// The loop runs while the cursor status is not 101, the value it has when no row is
			// left; the break at the end makes it handle at most one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A791WFSubMenuId = P00NC2_A791WFSubMenuId[0];
				A792WFSubMenuOrd = P00NC2_A792WFSubMenuOrd[0];
				AV13GXLvl2 = 1;
				// AV10order keeps the entry's position for the shift after the loop; the DELETE
				// that follows uses the submenu id read from the row.
				AV10order = A792WFSubMenuOrd;
				/* Using cursor P00NC3 */
				pr_default.execute(1, new Object[] {A794WFMenuId, A791WFSubMenuId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus") ;
				break;
			}
			pr_default.close(0);
			// No matching row: return before the shift and the permission removal, so the menu's
			// entries keep their order values.
			if ( AV13GXLvl2 == 0 )
			{
				cleanup();
				return;
			}
			/* Using cursor P00NC4 */
			pr_default.execute(2, new Object[] {A794WFMenuId, AV10order});
			pr_default.close(2);
			// Flagged again because the shift of WFSubMenuOrd in cursor 2 changed other rows of
			// the same table.
			dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus") ;
			// pwfremovechildpermission gets this context and the original menu and submenu
			// arguments, and runs only after the order shift.
			new pwfremovechildpermission(context ).execute( A794WFMenuId, AV9WFSubMenuId) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each P00NC2_ array has one element, the slot getResults overwrites for every fetched
		/// row; the arrays are passed to the provider in the SELECT's column order, while cursors 1
		/// and 2 only change rows and need no buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00NC2_A794WFMenuId = new string[] {""} ;
			P00NC2_A791WFSubMenuId = new string[] {""} ;
			P00NC2_A792WFSubMenuOrd = new short[1] ;
			A791WFSubMenuId = "";
			pr_default = new DataStoreProvider(context, new pwfremovemenucomponent__default(),
				new Object[][] {
					new Object[] {
					P00NC2_A794WFMenuId, P00NC2_A791WFSubMenuId, P00NC2_A792WFSubMenuOrd
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13GXLvl2 ;
		private short A792WFSubMenuOrd ;
		private short AV10order ;
		private string A794WFMenuId ;
		private string AV9WFSubMenuId ;
		private string scmdbuf ;
		private string A791WFSubMenuId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00NC2_A794WFMenuId ;
		private string[] P00NC2_A791WFSubMenuId ;
		private short[] P00NC2_A792WFSubMenuOrd ;
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
	
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
	
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
	
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				return string.Empty;
			}
		}
	
	}

	public class pwfremovemenucomponent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and shared by every instance, since def is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00NC2;
				 prmP00NC2 = new Object[] {
				new Object[] {"WFMenuId", GXType.NChar,100,0} ,
				new Object[] {"AV9WFSubMenuId", GXType.NChar,100,0} ,
				new Object[] {"WFMenuId", GXType.NChar,100,0} ,
				new Object[] {"AV9WFSubMenuId", GXType.NChar,100,0}
				} ;
				 Object[] prmP00NC3;
				 prmP00NC3 = new Object[] {
				new Object[] {"WFMenuId", GXType.NChar,100,0} ,
				new Object[] {"WFSubMenuId", GXType.NChar,100,0}
				} ;
				 Object[] prmP00NC4;
				 prmP00NC4 = new Object[] {
				new Object[] {"WFMenuId", GXType.NChar,100,0} ,
				new Object[] {"AV10order", GXType.Int16,4,0}
				} ;
				 // P00NC2 repeats the menu and submenu condition, so its four placeholders take
				 // those two values twice, and FOR UPDATE locks the row between the read and the
				 // DELETE; P00NC4 shifts every entry of the menu whose order is greater than the
				 // removed one.
				 def = new CursorDef[] {
						new CursorDef("P00NC2", "SELECT WFMenuId, WFSubMenuId, WFSubMenuOrd FROM WFSubMenus WHERE (WFMenuId = ? AND WFSubMenuId = ?) AND (WFMenuId = ? and WFSubMenuId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NC2,1, GxCacheFrequency.ALMOST_NEVER,true,false )
						,new CursorDef("P00NC3", "DELETE FROM WFSubMenus  WHERE WFMenuId = ? AND WFSubMenuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NC3)
						,new CursorDef("P00NC4", "UPDATE WFSubMenus SET WFSubMenuOrd=WFSubMenuOrd - 1  WHERE WFMenuId = ? and WFSubMenuOrd > ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NC4)
					 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Fills slot 0 of each buffer array from columns 1 to 3 of the current row,
					// reading strings with the length of 100 declared for the NChar columns.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// Cursor 0 binds menu id, submenu id, menu id, submenu id, the order in which
					// executePrivate passes them.
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}
	
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
	
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
	
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
	
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Names the data store the cursors run against, resolved through the same configuration
		/// key and default as in the procedure class.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

	}

}
