/*
 * Creates work items for the event tasks attached to a task. Given a process and task code, it
 * reads every task of that process whose class is 'E', whose event type is not 'CO' and whose
 * event target is that task code, then calls pwfnewworkitem once per row.
 * pwfcreateattachedevents__default supplies the SQL and copies result columns into buffers; the
 * procedure's initialize hands those buffers to a DataStoreProvider, and ExecutePrivate reads rows
 * into them one at a time. The first creation error stops the loop and is returned as WFError, and
 * 0 means no call reported an error.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Cursor helper for the procedure below: the provider asks it for cursor definitions by index
	/// and calls getResults to copy each fetched row.
	/// </summary>
	public class pwfcreateattachedevents__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by all instances; the schema prefix
		/// is fixed at that first build.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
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
					{
						_GXflowDBSchema = "";
					}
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
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Returns the schema plus a dot (schema "wf" yields "wf.[WFTask]"), or nothing when no
		/// schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// The provider opens connections on the data store named in configuration, "Default" when
		/// unset.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Position in the returned array is the cursor number, so the ForEachCursor over def[0] is
		/// cursor 0, the one ExecutePrivate runs.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00ER2;
				// Parameter order matches the placeholders: process id first, then the task code
				// compared against WFTaskEvnTarget.
				prmP00ER2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@AV11WFPrcId", GXType.Int32, 6, 0) ,
				new GeneXus.Data.NTier.ParDef("@AV12WFTaskCod", GXType.Int16, 4, 0)
				};
				// NOLOCK reads without taking shared locks, so rows being changed by other
				// transactions can be seen.
				def= new CursorDef[] {
					new CursorDef("P00ER2", "SELECT [WFTaskEvnType], [WFTaskEvnTarget], [WFTaskCls], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE ([WFPrcId] = @AV11WFPrcId) AND ([WFTaskEvnType] <> 'CO') AND ([WFTaskCls] = 'E') AND ([WFTaskEvnTarget] = @AV12WFTaskCod) ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ER2,100, GxCacheFrequency.HARDLY_EVER ,true,false )
			};
			}
		}
		/// <summary>
		/// Copies columns 1 to 5 into element 0 of each buffer, in the same order as the arrays
		/// passed to the DataStoreProvider in initialize. Changing either order puts values into
		/// the wrong fields.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter val, object[] buf) {base.setParameters(cursor, val, buf);}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
  }

	public class pwfcreateattachedevents : GXProcedure
	{
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
		/// <summary>
		/// Standalone run: builds its own context and data stores, resolves the GAM and workflow
		/// stores, and marks itself as owner so cleanup closes connections.
		/// </summary>
		public pwfcreateattachedevents( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public pwfcreateattachedevents( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		public void execute( int aP0_WFPrcId ,
							 short aP1_WFTaskCod ,
							 long aP2_WFInsPrcId ,
							 long aP3_WFItemId ,
							 out short aP4_WFError )
		{
			this.AV11WFPrcId = aP0_WFPrcId;
			this.AV12WFTaskCod = aP1_WFTaskCod;
			this.AV9WFInsPrcId = aP2_WFInsPrcId;
			this.AV10WFItemId = aP3_WFItemId;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code, which the field aP4_WFError and AV8WFError both hold after
		/// execute.
		/// </summary>
		public short executeUdp( int aP0_WFPrcId ,
								 short aP1_WFTaskCod ,
								 long aP2_WFInsPrcId ,
								 long aP3_WFItemId )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFInsPrcId, aP3_WFItemId, out aP4_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( int aP0_WFPrcId ,
								   short aP1_WFTaskCod ,
								   long aP2_WFInsPrcId ,
								   long aP3_WFItemId ,
								   out short aP4_WFError )
		{
			this.AV11WFPrcId = aP0_WFPrcId;
			this.AV12WFTaskCod = aP1_WFTaskCod;
			this.AV9WFInsPrcId = aP2_WFInsPrcId;
			this.AV10WFItemId = aP3_WFItemId;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP4_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P00ER2 */
			pr_default.execute(0, new Object[] {AV11WFPrcId, AV12WFTaskCod});
			// Reads rows until the cursor status becomes 101; if nothing matches, no work item is
			// created and WFError stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-element buffers, which the next readNext
				// overwrites.
				A323WFTaskEvnType = P00ER2_A323WFTaskEvnType[0];
				A405WFTaskEvnTarget = P00ER2_A405WFTaskEvnTarget[0];
				A245WFTaskCls = P00ER2_A245WFTaskCls[0];
				A243WFPrcId = P00ER2_A243WFPrcId[0];
				A241WFTaskCod = P00ER2_A241WFTaskCod[0];
				// Passes the row's process id and task code, the instance id, the triggering task
				// code, "WFENGINE", the current item id and 0. The new item id it returns is not
				// used further.
				new pwfnewworkitem(context ).execute(  A243WFPrcId,  A241WFTaskCod,  AV9WFInsPrcId,  AV12WFTaskCod,  "WFENGINE",  AV10WFItemId,  0, out  AV13newWFItemId, out  AV8WFError) ;
				// On the first error the loop stops, so later matching tasks get no work item; the
				// cursor is closed before returning so it is not left open.
				if ( AV8WFError > 0 )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{

			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element row buffers and wires them, with the helper, into the provider
		/// before any cursor runs; ExecutePrivate depends on this having happened.
		/// </summary>
		public override void initialize( )
		{
			P00ER2_A323WFTaskEvnType = new string[] {""} ;
			P00ER2_A405WFTaskEvnTarget = new short[1] ;
			P00ER2_A245WFTaskCls = new string[] {""} ;
			P00ER2_A243WFPrcId = new int[1] ;
			P00ER2_A241WFTaskCod = new short[1] ;
			A323WFTaskEvnType = "";
			A245WFTaskCls = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfcreateattachedevents__default(), new Object[][] {new Object[] {P00ER2_A323WFTaskEvnType, P00ER2_A405WFTaskEvnTarget, P00ER2_A245WFTaskCls, P00ER2_A243WFPrcId, P00ER2_A241WFTaskCod}
         }
         );
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short AV12WFTaskCod ;
		private short AV8WFError ;
		private short A405WFTaskEvnTarget ;
		private short A241WFTaskCod ;
		private int AV11WFPrcId ;
		private int A243WFPrcId ;
		private long AV9WFInsPrcId ;
		private long AV10WFItemId ;
		private long AV13newWFItemId ;
		private string A323WFTaskEvnType ;
		private string A245WFTaskCls ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00ER2_A323WFTaskEvnType ;
		private short[] P00ER2_A405WFTaskEvnTarget ;
		private string[] P00ER2_A245WFTaskCls ;
		private int[] P00ER2_A243WFPrcId ;
		private short[] P00ER2_A241WFTaskCod ;
		private short aP4_WFError ;
	}

}
