/*
 * Deletes the CAConKw rows whose CAConId, CAConLng and CAConVers match a key structure, then flags
 * CAConKw as changed in the smart cache of the GXflow data store. The procedure copies the key
 * fields into member variables and runs cursor P00FO2 through a data store provider, and the
 * helper class supplies the DELETE text and binds its three parameters. Both execute and
 * executeSubmit call initialize before executePrivate, because initialize creates the provider
 * that executePrivate uses.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus Program : pcaconkwdlt
	/// </summary>
	public class pcaconkwdlt : GXProcedure
	{
		public pcaconkwdlt( )
		{
			// Standalone use: the instance builds and owns its context, so IsMain is true and
			// cleanup later closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pcaconkwdlt( IGxContext context )
		{
			// Runs inside a caller's context, and IsMain false keeps cleanup from closing
			// connections the caller still uses.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			// The job gets its own context, seeded from this one's submit configuration, and runs
			// on a thread-pool thread, so this call returns before the delete happens.
			pcaconkwdlt job = new pcaconkwdlt();
			job.AV8CAConIdKey = aP0_CAConIdKey;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(job));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcaconkwdlt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log and then rethrown.
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9CAConId = AV8CAConIdKey.gxTpr_Caconid;
			AV10CAConLng = AV8CAConIdKey.gxTpr_Caconlng;
			AV11CAConVers = AV8CAConIdKey.gxTpr_Caconvers;
			/* Using cursor P00FO2 */
			pr_default.execute(0, new Object[] {AV9CAConId, AV10CAConLng, AV11CAConVers});
			pr_default.close(0);
			// Runs after the cursor is closed, so the cache is flagged only once the DELETE has
			// executed, even when it removed no rows.
			dsDefault.SmartCacheProvider.SetUpdated("CAConKw" ) ;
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

		protected void CloseOpenCursors( )
		{
			/* Close open cursors */
		}

		public override void initialize( )
		{
			AV10CAConLng = "";
			// The helper's cursor list has one entry, so index 0 in executePrivate selects P00FO2.
			pr_default = new DataStoreProvider(context, new pcaconkwdlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		protected long AV9CAConId ;
		protected int AV11CAConVers ;
		protected string AV10CAConLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtCAConIdKeySDT AV8CAConIdKey ;
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;

		private string GXflowDataStore {
			get {
				// The configuration lookup runs once per class, and a missing GXflowDataStore key
				// falls back to "Default".
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				// A schema of "wf" yields "wf.", and an empty schema yields no prefix.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

	public class pcaconkwdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built only on the first call to cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
			   new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FO2;
				// Each entry describes one placeholder, in the order the placeholders appear in
				// the DELETE.
				prmP00FO2 = new Object[] {
				new Object[] {"AV9CAConId",GXType.Int64,10,0} ,
				new Object[] {"AV10CAConLng",GXType.VarChar,3,0} ,
				new Object[] {"AV11CAConVers",GXType.Int32,6,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00FO2", "DELETE FROM CAConKw  WHERE CAConId = ? and CAConLng = ? and CAConVers = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FO2)
				};
			}
		}

		/// <summary>
		/// The DELETE returns no rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
		  IFieldGetter rslt ,
		  Object[] buf )
		{
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts expect parms to hold a long, a string and an int in that order, as
					// passed by executePrivate.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;

		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

}
