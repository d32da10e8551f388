/*
 * Records a workflow event for one work item and then notifies the event listeners that apply to
 * it. ExecutePrivate first asks pwfisenabledevent whether code 1309 is enabled and stops if not.
 * Otherwise it inserts a row into WFEvents through cursor 0 and keeps the generated id. It then
 * reads the item's process id through cursor 1 and walks the matching WFEvnListeners rows through
 * cursor 2, calling pwfcalllistener for each one. The pwffireunsatcondition__default helper
 * supplies the SQL, parameter definitions and result mapping for those three cursor indexes, and
 * initialize must run first because it builds pr_default over the buffer arrays that getResults
 * fills.
 */
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GXflow.Programs
{
	public class pwffireunsatcondition : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own context, so IsMain is true and
		/// cleanup later closes the connections it opened.
		/// </summary>
		public pwffireunsatcondition()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		
		/// <summary>
		/// Nested-call constructor: it shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public pwffireunsatcondition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);

		}

		/// <summary>
		/// A static cache shared by every instance; null means the configuration has not been read
		/// yet.
		/// </summary>
		static private string _GXflowDataStore = null;
		
		/// <summary>
		/// The default data store
		/// </summary>
		private string GXflowDataStore
		{  
            get
            {  
               if (_GXflowDataStore == null)
               {  
				    // When the key is absent from configuration, the value falls back to "Default"
				    // and is then cached.
				    if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore ))
                         _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
		static private string _GXflowDBSchema = null;
		
		/// <summary>
		/// The default db schema
		/// </summary>
		private string GXflowDBSchema
		{  
            get
            {  
               if (_GXflowDBSchema == null)
               {  
				    if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema ))
                         _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
		static private string _GXFlowDeclareRI = null;
		
		/// <summary>
		/// The Referential Integrity declaration
		/// </summary>
		private string GXFlowDeclareRI
		{  
            get
            {  
               if (_GXFlowDeclareRI == null)
               {  
				    if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI ))
                         _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
		/// <summary>
		/// The schema name in schema-qualified object references
		/// </summary>
		private string GXflowDBSchemaPrefix
		{  
            get
            {  
				// Example: schema "wf" yields "wf.", so the SQL names wf.[WFEvents]; an empty
				// schema leaves table names unqualified.
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
                return String.Empty;
            }
        }
		/// <summary>
		/// Synchronous entry point: it stores the item id, builds the cursors in initialize, then
		/// runs the body.
		/// </summary>
		public void execute( long aP0_WFItemId )
		{
			this.AV13WFItemId = aP0_WFItemId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the item id and hands execution to the base class SubmitImpl.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId )
		{
			this.AV13WFItemId = aP0_WFItemId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// When code 1309 is not enabled, nothing is inserted and no listener is called.
			if ( ! new GXflow.Programs.pwfisenabledevent(context).executeUdp(  1309) )
			{
				cleanup();
				return  ;
			}
			// These fields become the insert parameters. Type 20 is the same value the listener
			// query filters on.
			A315WFEvnType = 20;
			A307WFEvnTime = DateTimeUtil.Now( context);
			A305WFEvnSource = "Workflow Process Manager";
			A306WFEvnTarType = 1;
			// Example: item id 4711 is formatted right-aligned in 10 characters and trimmed to
			// "4711", fitting the 30-character WFEvnArg column.
			A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFItemId), 10, 0));
			A308WFEvnUser = "N/A";
			/* Using cursor P00DI2 */
			pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
			A302WFEvnId = P00DI2_A302WFEvnId[0];
			pr_default.close(0);

			// Marks WFEvents as changed for the smart cache so that cached reads of that table are
			// not reused.
			pr_default.SmartCacheProvider.SetUpdated("WFEvents");

			// Status 1 sets Gx_err and the GXM_noupdate message, but execution continues to the
			// listener lookup either way.
			if ( pr_default.getStatus(0) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The id is kept in AV12WFEvnId because that variable is passed by reference to every
			// listener call.
			AV12WFEvnId = A302WFEvnId;
			/* Using cursor P00DI3 */
			pr_default.execute(1, new Object[] {AV13WFItemId});
			// The unconditional break means only the first matching row is read. AV20WFEvnLisPrc
			// becomes that item's process id as trimmed text, or stays empty from initialize if no
			// row matches.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00DI3_A81WFItemId[0];
				A243WFPrcId = P00DI3_A243WFPrcId[0];
				AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00DI4 */
			pr_default.execute(2, new Object[] {AV20WFEvnLisPrc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A313WFEvnLisArg = P00DI4_A313WFEvnLisArg[0];
				A312WFEvnLisScope = P00DI4_A312WFEvnLisScope[0];
				A315WFEvnType = P00DI4_A315WFEvnType[0];
				A314WFEvnLisApp = P00DI4_A314WFEvnLisApp[0];
				// Both arguments are passed by reference, so any change the callee makes to
				// A314WFEvnLisApp or AV12WFEvnId carries into the later calls of this loop.
				new GXflow.Programs.pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV12WFEvnId) ;
				// Advances to the next listener row; the loop ends when the cursor status becomes
				// 101.
				pr_default.readNext(2);
			}
			pr_default.close(2);
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, closes connections only when it runs standalone, then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup()
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the fields and allocates the one-element output arrays that getResults writes
		/// into.
		/// </summary>
		public override void initialize()
		{
			A307WFEvnTime = (DateTime)(DateTime.MinValue);
			A305WFEvnSource = "";
			A303WFEvnArg = "";
			A308WFEvnUser = "";
			P00DI2_A302WFEvnId = new long[1] ;
			Gx_emsg = "";
			P00DI3_A81WFItemId = new long[1] ;
			P00DI3_A243WFPrcId = new int[1] ;
			AV20WFEvnLisPrc = "";
			P00DI4_A313WFEvnLisArg = new string[] {""} ;
			P00DI4_A312WFEvnLisScope = new short[1] ;
			P00DI4_A315WFEvnType = new short[1] ;
			P00DI4_A314WFEvnLisApp = new string[] {""} ;
			A313WFEvnLisArg = "";
			A314WFEvnLisApp = "";
			// Group i of these buffers belongs to cursor i, and the array order inside a group
			// matches the buf positions used in getResults.
			pr_default = new DataStoreProvider(context, new pwffireunsatcondition__default(),
				new Object[][] {
					new Object[] {
					P00DI2_A302WFEvnId
					}
					, new Object[] {
					P00DI3_A81WFItemId, P00DI3_A243WFPrcId
					}
					, new Object[] {
					P00DI4_A313WFEvnLisArg, P00DI4_A312WFEvnLisScope, P00DI4_A315WFEvnType, P00DI4_A314WFEvnLisApp
					}
				}
			);
		}

		private short A315WFEvnType ;
		private short A306WFEvnTarType ;
		private short A312WFEvnLisScope ;
		private int GX_INS91 ;
		private int A243WFPrcId ;
		private long AV13WFItemId ;
		private long A302WFEvnId ;
		private long AV12WFEvnId ;
		private long A81WFItemId ;
		private string A305WFEvnSource ;
		private string A303WFEvnArg ;
		private string Gx_emsg ;
		private string AV20WFEvnLisPrc ;
		private string A313WFEvnLisArg ;
		private string A314WFEvnLisApp ;
		private DateTime A307WFEvnTime ;
		private string A308WFEvnUser ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00DI2_A302WFEvnId ;
		private long[] P00DI3_A81WFItemId ;
		private int[] P00DI3_A243WFPrcId ;
		private string[] P00DI4_A313WFEvnLisArg ;
		private short[] P00DI4_A312WFEvnLisScope ;
		private short[] P00DI4_A315WFEvnType ;
		private string[] P00DI4_A314WFEvnLisApp ;
	}

	/// <summary>
	/// Describes the three cursors used by pwffireunsatcondition: their SQL, parameters, and how
	/// result columns map to buffers.
	/// </summary>
	public class pwffireunsatcondition__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		
		/// <summary>
		/// The default data store
		/// </summary>
		private string GXflowDataStore
		{  
            get
            {  
               if (_GXflowDataStore == null)
               {  
				    if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore ))
                         _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
		private static string _GXflowDBSchema = null;
		
		/// <summary>
		/// The default db schema
		/// </summary>
		private string GXflowDBSchema
		{  
            get
            {  
               if (_GXflowDBSchema == null)
               {  
				    if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema ))
                         _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
		private static string _GXFlowDeclareRI = null;
		
		/// <summary>
		/// The Referential Integrity declaration
		/// </summary>
		private string GXFlowDeclareRI
		{  
            get
            {  
               if (_GXFlowDeclareRI == null)
               {  
				    if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI ))
                         _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
		/// <summary>
		/// The schema name in schema-qualified object references
		/// </summary>
		private string GXflowDBSchemaPrefix
		{  
            get
            {  
				if ( GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
                return String.Empty;
            }
        }
		/// <summary>
		/// Static, so the definitions are built once and shared by all helper instances.
		/// </summary>
		private static ICursorDef[] def;
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order here fixes the indexes 0, 1 and 2 that pr_default.execute uses.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] { new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				,new ForEachCursor(def[2])};
		}

		private void cursorDefinitions()
		{
			// Built lazily on first use, so the schema prefix in the SQL is the one in effect at
			// that moment.
			if ( def == null )
			{
				Object[] prmP00DI2;
				prmP00DI2 = new Object[] {
				new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
				new ParDef("@WFEvnType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
				new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
				new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
				new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
				};
				Object[] prmP00DI3;
				prmP00DI3 = new Object[] {
				new ParDef("@AV13WFItemId",GXType.Int64,10,0)
				};
				Object[] prmP00DI4;
				prmP00DI4 = new Object[] {
				new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0)
				};
				// The listener query uses GxCacheFrequency.HARDLY_EVER, so its rows can be served
				// from the cache, while the insert and the item lookup have caching off.
				def= new CursorDef[] {
					new CursorDef("P00DI2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()" ,false, GxErrorMask.GX_NOMASK, false, this,prmP00DI2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DI3", "SELECT [WFItemId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV13WFItemId ORDER BY [WFItemId] " ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DI3, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DI4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 20) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] " ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DI4, 100,GxCacheFrequency.HARDLY_EVER ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer array for the given cursor index.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf)
		{
			switch ( cursor )
			{
				// Cursor 0 returns a single column, the identity produced by the insert.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// Listener argument and application are read with lengths 30 and 254, and the two
				// short columns are scope and event type.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] buf)
		{
			// Parameter binding is left to the base class, which uses the ParDef lists declared in
			// cursorDefinitions.
			base.setParameters(cursor , stmt, buf);
		}

	}

}
