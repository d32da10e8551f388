/*
 * Converts the extension of a template file name using a lookup table. The name is split at its
 * last dot, and CACvtFleExt is queried for a row whose CACfeFrmExt equals the extension; when a
 * row is found, the name is rebuilt with that row's CACfeToExt. The name travels by reference
 * through execute, sits in AV8CATplFleNme while ExecutePrivate runs, and is copied back, so it
 * returns unchanged when no row matches. pcacfecnvtplflenme__default defines the single cursor and
 * copies fetched columns into the arrays that initialize registers with the data store provider.
 */
using System ;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pcacfecnvtplflenme : GXProcedure
	{
		private short AV10CAPosExt ;
		private short AV11CALenExt ;
		private short AV12CALenFleNme ;
		private string AV9CACfeFrmExt ;
		private string A727CACfeFrmExt ;
		private string A728CACfeToExt ;
		private string AV8CATplFleNme ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GQ2_A727CACfeFrmExt ;
		private string[] P00GQ2_A728CACfeToExt ;
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pcacfecnvtplflenme( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and because IsMain
		/// is false, cleanup leaves the caller's connections open.
		/// </summary>
		public pcacfecnvtplflenme( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default, which the
		/// cursor loop uses.
		/// </summary>
		public void execute( ref string aP0_CATplFleNme )
		{
			this.AV8CATplFleNme = aP0_CATplFleNme;
			initialize();
			ExecutePrivate();
			aP0_CATplFleNme=this.AV8CATplFleNme;
		}

		public string executeUdp( )
		{
			execute(ref aP0_CATplFleNme);
			return AV8CATplFleNme ;
		}

		/// <summary>
		/// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
		/// parameter is copied back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref string aP0_CATplFleNme )
		{
			this.AV8CATplFleNme = aP0_CATplFleNme;
			SubmitImpl();
			aP0_CATplFleNme=this.AV8CATplFleNme;
		}

		protected override void ExecutePrivate( )
		{
			// Example for "report.docx": if StringSearchRev reports the last dot at position 7,
			// AV10CAPosExt is 8. The trimmed length 11 then gives AV11CALenExt = 11 - 8 + 1 = 4
			// ("docx") and AV12CALenFleNme = 11 - 4 = 7 ("report."), so the kept prefix still ends
			// with the dot.
			AV10CAPosExt = (short)(StringUtil.StringSearchRev( AV8CATplFleNme, ".", -1)+1);
			AV11CALenExt = (short)(StringUtil.Len( StringUtil.Trim( AV8CATplFleNme))-AV10CAPosExt+1);
			AV12CALenFleNme = (short)(StringUtil.Len( StringUtil.Trim( AV8CATplFleNme))-AV11CALenExt);
			if ( AV10CAPosExt != 0 )
			{
				// The extension is cut from the trimmed name and is the only parameter of cursor
				// P00GQ2, declared as NChar of length 50.
				AV9CACfeFrmExt = StringUtil.Substring( StringUtil.Trim( AV8CATplFleNme), AV10CAPosExt, AV11CALenExt);
				/* Using cursor P00GQ2 */
				pr_default.execute(0, new Object[] {AV9CACfeFrmExt});
				// Status 101 means no row was fetched; the loop body runs at most once, so only
				// the first matching row is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A727CACfeFrmExt = P00GQ2_A727CACfeFrmExt[0];
					A728CACfeToExt = P00GQ2_A728CACfeToExt[0];
					// Keeps the first AV12CALenFleNme characters, dot included, and appends the
					// trimmed target extension, e.g. "report." + "pdf".
					AV8CATplFleNme = StringUtil.Substring( StringUtil.Trim( AV8CATplFleNme), 1, AV12CALenFleNme) + StringUtil.Trim( A728CACfeToExt);
					/* Exiting from a For First loop. */
					if (true) break;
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

		/// <summary>
		/// The single-element arrays created here are the buffers getResults fills; their order in
		/// the DataStoreProvider call matches buf[0] and buf[1] there.
		/// </summary>
		public override void initialize( )
		{
			AV9CACfeFrmExt = "";
			P00GQ2_A727CACfeFrmExt = new string[] {""} ;
			P00GQ2_A728CACfeToExt = new string[] {""} ;
			A727CACfeFrmExt = "";
			A728CACfeToExt = "";
			pr_default = new DataStoreProvider(context, new pcacfecnvtplflenme__default(),
				new Object[][] {
					new Object[] {
					P00GQ2_A727CACfeFrmExt, P00GQ2_A728CACfeToExt
					}
				}
			);
		}

		private string aP0_CATplFleNme ;
		/// <summary>
		/// Read from configuration on first use and kept in a static field for all instances; falls
		/// back to "Default" when the key is missing.
		/// </summary>
		private static String _GXflowDataStore = null ;
		private static String _GXflowDataStore_get( )
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}

		private string GXflowDataStore
		{
			get
			{
				return _GXflowDataStore_get( ) ;
			}
		}
		private static String _GXflowDBSchema = null ;
		private static String _GXflowDBSchema_get( )
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}

		private string GXflowDBSchema
		{
			get
			{
				return _GXflowDBSchema_get( ) ;
			}
		}
		private static String _GXFlowDeclareRI = null ;
		private static String _GXFlowDeclareRI_get( )
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}

		private string GXFlowDeclareRI
		{
			get
			{
				return _GXFlowDeclareRI_get( ) ;
			}
		}

		/// <summary>
		/// Yields "schema." when a schema is configured, so the cursor SQL names
		/// schema.[CACvtFleExt]; otherwise table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty ;
			}
		}
	}

	public class pcacfecnvtplflenme__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Index 0 of the returned array is the cursor number 0 that pr_default.execute, getStatus
		/// and close refer to.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def ;
		private static String _GXflowDataStore = null ;
		private static String _GXflowDataStore_get( )
		{
			if ( _GXflowDataStore == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}

		private string GXflowDataStore
		{
			get
			{
				return _GXflowDataStore_get( ) ;
			}
		}
		private static String _GXflowDBSchema = null ;
		private static String _GXflowDBSchema_get( )
		{
			if ( _GXflowDBSchema == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}

		private string GXflowDBSchema
		{
			get
			{
				return _GXflowDBSchema_get( ) ;
			}
		}
		private static String _GXFlowDeclareRI = null ;
		private static String _GXFlowDeclareRI_get( )
		{
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}

		private string GXFlowDeclareRI
		{
			get
			{
				return _GXFlowDeclareRI_get( ) ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty ;
			}
		}

		/// <summary>
		/// def is static, so the SQL text, including the schema prefix read at that moment, is
		/// fixed for the process after the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GQ2 ;
				prmP00GQ2 = new Object[] {
				new ParDef("@AV9CACfeFrmExt",GXType.NChar,50,0)
				} ;
				def= new CursorDef[] {
				new CursorDef("P00GQ2", "SELECT [CACfeFrmExt], [CACfeToExt] FROM " + GXflowDBSchemaPrefix + "[CACvtFleExt] WITH (NOLOCK) WHERE [CACfeFrmExt] = @AV9CACfeFrmExt ORDER BY [CACfeFrmExt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GQ2,1, GxCacheFrequency.ALMOST_NEVER,false,true )
				} ;
			}
		}

		/// <summary>
		/// Cursor 0 copies column 1 (CACfeFrmExt) and column 2 (CACfeToExt), each read as a string
		/// of up to 50 characters, into the first slot of the two registered arrays.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
														  IFieldSetter stmt ,
														  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
