/*
 * Deletes every CAMtdtaV row whose CAMtId equals the given string. execute stores the id, and
 * initialize builds a DataStoreProvider on pcamtvdlt__default with an empty result buffer.
 * ExecutePrivate runs the DELETE cursor, closes it, reports CAMtdtaV as updated to the smart cache
 * provider and calls cleanup. Which constructor created the instance decides whether it uses the
 * caller's context or opens and later closes its own.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class pcamtvdlt : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pcamtvdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pcamtvdlt()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// initialize runs first because it creates the cursor provider that ExecutePrivate needs.
		/// </summary>
		public void execute( string aP0_CAMtId )
		{
			this.AV8CAMtId = aP0_CAMtId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_CAMtId )
		{
			this.AV8CAMtId = aP0_CAMtId;
			SubmitImpl();
		}

		/// <summary>
		/// The id is bound as NChar of length 50, as P00FS2's ParDef declares.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00FS2 */
			pr_default.execute(0, new Object[] {AV8CAMtId});
			pr_default.close(0);
			// Reports CAMtdtaV as updated to the smart cache provider once the delete has run.
			pr_default.SmartCacheProvider.SetUpdated("CAMtdtaV") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				// Only an instance that opened its own context closes its connections.
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new pcamtvdlt__default(),
				new Object[][ ] {
					new Object[] {
					}
				}
			);
		}

		private string AV8CAMtId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// Read from configuration on first use and kept in a static field; "Default"
					// applies when the key is missing.
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// For schema "wf" the tables are written as "wf.[CAMtdtaV]"; with no schema, the prefix is
		/// empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public class pcamtvdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The only cursor is a DELETE, so it is an UpdateCursor and returns no rows.
			return new Cursor[] {new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Filters on CAMtId alone, so one call can remove several rows, all of those that
				 // share the id.
				 def = new CursorDef[] {
					  new CursorDef("P00FS2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAMtdtaV]  WHERE [CAMtId] = @AV8CAMtId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@AV8CAMtId",GXType.NChar,50,0)})
			 };
			}
		}
		/// <summary>
		/// Empty because the DELETE yields nothing to read.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
