/*
 * Looks up one WFSessions row by session key and, if one is found, stores a JSON item in the
 * caller's CacheAPI under the trimmed key. The item holds that row's trimmed user code and
 * connection time. execute calls initialize, which builds the data-store provider and its result
 * buffers, then ExecutePrivate, which runs the query and then cleanup. The helper class
 * pwfloadsessionscache__default supplies the SQL text, its parameter and the mapping of result
 * columns into the buffers the procedure reads. A blank key leaves the cache untouched.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;

namespace GXflow.Programs
{
	public class pwfloadsessionscache : GXProcedure
	{
		/// <summary>
		/// The setting is read once and kept in a static field shared by all instances; when the
		/// key is absent the getter returns "Default".
		/// </summary>
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		/// <summary>
		/// A configured schema such as wf becomes the prefix wf., so the table is addressed as
		/// wf.[WFSessions]; an empty schema adds no prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }

		/// <summary>
		/// Standalone use: creates its own context, loads its data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public pwfloadsessionscache()
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public pwfloadsessionscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore) context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the query fills; the cache reference is copied back to the caller afterwards.
		/// </summary>
		public void execute( String aP0_WFSH ,
		                     ref GeneXus.Utils.CacheAPI aP1_cache )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV8cache = aP1_cache;
			initialize();
			ExecutePrivate();
			aP1_cache=this.AV8cache;
		}

		public GeneXus.Utils.CacheAPI executeUdp( String aP0_WFSH )
		{
			execute(aP0_WFSH, ref aP1_cache);
			return AV8cache ;
		}

		public void executeSubmit( String aP0_WFSH ,
		                           ref GeneXus.Utils.CacheAPI aP1_cache )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV8cache = aP1_cache;
			SubmitImpl();
			aP1_cache=this.AV8cache;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim runs first, so a key made only of spaces counts as empty and no query runs.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WFSH)) )
			{
				/* Using cursor P00PK2 */
				pr_default.execute(0, new Object[] {AV9WFSH});
				// If no row matches, the status is already 101 and the body never runs, so nothing
				// is cached.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A597WFSH = P00PK2_A597WFSH[0];
					A80WFUsrCod = P00PK2_A80WFUsrCod[0];
					A598WFSHConTime = P00PK2_A598WFSHConTime[0];
					AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
					AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
					// The value for the third argument of Set comes from pwfgetsettingnumeric
					// called with 1 and is cast to int. The cache key is the trimmed stored key,
					// not the raw input.
					AV8cache.Set(StringUtil.Trim( A597WFSH), AV10sessionCache.ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp( 1)));
					/* Only the first matching session is loaded. */
					break;
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// These one-element arrays are the result buffers: getResults writes the current row
			// into element 0 of each, and ExecutePrivate copies them into the A fields.
			P00PK2_A597WFSH = new String[] {""} ;
			P00PK2_A80WFUsrCod = new String[] {""} ;
			P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
			A597WFSH = "";
			A80WFUsrCod = "";
			A598WFSHConTime = (DateTime)(DateTime.MinValue);
			AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfloadsessionscache__default(),
				new Object[][] {
					new Object[] {
					P00PK2_A597WFSH, P00PK2_A80WFUsrCod, P00PK2_A598WFSHConTime
					}
				}
			);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private DateTime A598WFSHConTime ;
		private String AV9WFSH ;
		private String A597WFSH ;
		private String A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] P00PK2_A597WFSH ;
		private String[] P00PK2_A80WFUsrCod ;
		private DateTime[] P00PK2_A598WFSHConTime ;
		private SdtWFSDTSessionCacheItem AV10sessionCache ;
		private GeneXus.Utils.CacheAPI AV8cache ;
		private GeneXus.Utils.CacheAPI aP1_cache ;
	}

	public class pwfloadsessionscache__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance; the schema prefix read at that moment stays fixed.
		/// </summary>
		private static CursorDef[] def;
		private String GXflowDataStore
		{ get { return (string)(_GXflowDataStore == null ? (Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default") : _GXflowDataStore); } }
		private String GXflowDBSchema
		{ get { return (String)(_GXflowDBSchema == null ? (Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "") : _GXflowDBSchema); } }
		private String GXFlowDeclareRI
		{ get { return (String)(_GXFlowDeclareRI == null ? (Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "") : _GXFlowDeclareRI); } }
		private String GXflowDBSchemaPrefix
		{ get { return GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty; } }
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[1];
				// NOLOCK reads the session row without taking shared locks; the single parameter
				// is bound from AV9WFSH.
				def[0] = new CursorDef("P00PK2", "SELECT [WFSH], [WFUsrCod], [WFSHConTime] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV9WFSH ORDER BY [WFSH] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV9WFSH",GXType.NVarChar,200,100)}, 1, GxCacheFrequency.OFF, true, true );
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column order here must match the SELECT list and the buffer order given to
				// DataStoreProvider in initialize.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
