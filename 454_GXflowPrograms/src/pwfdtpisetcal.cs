/*
 * Sets the calendar of one workflow process instance: the WFInstPrc row whose WFInsPrcId equals
 * the given instance id gets its WFInsPrcCal column set to the given calendar id. execute stores
 * both arguments, builds the data store provider in initialize and then runs ExecutePrivate.
 * ExecutePrivate fires the single UPDATE cursor defined by the pwfdtpisetcal__default helper,
 * flags the table as changed for the smart cache, commits through pwfcommit and then releases
 * resources. The update returns no rows, and an id that matches no row changes nothing.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core;
namespace GXflow.Programs
{
	public  class pwfdtpisetcal : GXProcedure
	{
		/// <summary>
		/// Read once from the configuration key GXflowDataStore and cached in a static field shared
		/// by every instance; when the key is absent the name falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name from GXflowDBSchema, cached statically; a missing key yields an empty
		/// string, meaning no schema qualifier.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" gives "wf.", so the table is addressed as wf.[WFInstPrc]; an empty schema
		/// gives no prefix.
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
		/// Standalone entry: creates and owns its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public pwfdtpisetcal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call: runs inside the caller's context, and IsMain false leaves that context's
		/// connections open for the caller.
		/// </summary>
		public pwfdtpisetcal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
		}

		public void execute( long aP0_WFInsPrcId ,
							 short aP1_WFCalId )
		{
			this.A242WFInsPrcId = aP0_WFInsPrcId;
			this.AV9WFCalId = aP1_WFCalId;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Unlike execute, this does not call initialize itself; it only stores the arguments and
		/// hands off to SubmitImpl.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   short aP1_WFCalId )
		{
			this.A242WFInsPrcId = aP0_WFInsPrcId;
			this.AV9WFCalId = aP1_WFCalId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00332 */
			pr_default.execute(0, new Object[] {AV9WFCalId, A242WFInsPrcId});
			pr_default.close(0);
			// Marks WFInstPrc as updated so that cached reads of that table are not served from
			// before this change.
			pr_default.SmartCacheProvider.SetUpdated("WFInstPrc");
			// The commit runs on this same context and comes before cleanup, which may close the
			// connections.
			new pwfcommit(context ).execute(  0) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only the instance that created its own context closes the connections; a nested call
			// leaves them to its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Cursor 0 is the helper's UPDATE; its result-buffer entry is empty because an update
			// returns no columns.
			pr_default = new DataStoreProvider(context, new pwfdtpisetcal__default(),
			   new Object[][] {
				   new Object[] {
				   }
			   }
			);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV9WFCalId ;
		private short A441WFInsPrcCal ;
		private long A242WFInsPrcId ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the SQL text and parameter definitions for the procedure's single cursor.
	/// </summary>
	public class pwfdtpisetcal__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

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
		/// Returns the configured store name, so the statement runs against the same store as
		/// dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])};
		}

		/// <summary>
		/// def is static, so the SQL text, including the schema prefix read at that moment, is
		/// built once per process and reused by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00332", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcCal]=@WFInsPrcCal  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00332)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static CursorDef[] def;
		private Object[] prmP00332;
		/// <summary>
		/// Positional parameter definitions: the calendar as a 4-digit Int16, then the instance id
		/// as a 10-digit Int64.
		/// </summary>
		public  pwfdtpisetcal__default( )
		{
			prmP00332 = new Object[] {
			new ParDef("@WFInsPrcCal",GXType.Int16,4,0) ,
			new ParDef("@WFInsPrcId",GXType.Int64,10,0)
			};
		}

		void IDataStoreHelper.setParameters(int id, IFieldSetter setter, object[] parms)
		{
			setParameters(id, setter, parms);
		}
	}

}
