/*
 * Looks up a CACon row for a given CAConId whose CAConLng is 'IND' and reports it as an
 * "id@version" string, or as "@" with error 614 when nothing matches. pwfdtdrgetdocinstbyid holds
 * the inputs and outputs and runs the query. pwfdtdrgetdocinstbyid__default gives the data store
 * provider the SQL text, the parameter definitions and the mapping of result columns into buffers.
 * A CAConVers of 0 drops the version filter, so the highest version is taken; any other value
 * selects that exact version. execute calls initialize before ExecutePrivate, so the provider and
 * result buffers exist before the cursor opens.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwfdtdrgetdocinstbyid : GXProcedure
	{
		/// <summary>
		/// These configuration values are cached in static fields shared by every instance; each
		/// getter below reads its setting on first use and keeps it after that.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			// When the GXflowDataStore setting is absent, the value falls back to "Default", and
			// the constructors use that name to pick the data store.
			get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;}
		}
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;}
		}
		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;  }
		}

		/// <summary>
		/// Standalone entry point: it creates and owns a new context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pwfdtdrgetdocinstbyid()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public pwfdtdrgetdocinstbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The outputs are reset before the query so a failed lookup still returns defined values;
		/// initialize must come before ExecutePrivate because it creates pr_default and the buffers
		/// the cursor fills.
		/// </summary>
		public void execute( string aP0_WFSH ,
			long aP1_CAConId ,
			int aP2_CAConVers ,
			out string aP3_docInstState ,
			out short aP4_WFError )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV15CAConId = aP1_CAConId;
			this.AV16CAConVers = aP2_CAConVers;
			this.AV14docInstState = "" ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_docInstState=this.AV14docInstState;
			aP4_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code directly (0 on success, 614 when no row matches) and passes the
		/// state string through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
			long aP1_CAConId ,
			int aP2_CAConVers ,
			out string aP3_docInstState )
		{
			execute(aP0_WFSH, aP1_CAConId, aP2_CAConVers, out aP3_docInstState, out aP4_WFError);
			return AV8WFError ;
		}

		/// <summary>
		/// Copies the inputs and resets the outputs, then hands execution to SubmitImpl instead of
		/// calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_WFSH ,
			long aP1_CAConId ,
			int aP2_CAConVers ,
			out string aP3_docInstState ,
			out short aP4_WFError )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV15CAConId = aP1_CAConId;
			this.AV16CAConVers = aP2_CAConVers;
			this.AV14docInstState = "" ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP3_docInstState=this.AV14docInstState;
			aP4_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate()
		{
			// This flag stays 0 unless the loop below sees a row, which is how a missing record is
			// detected after the cursor closes.
			AV17GXLvl13 = 0;
			// The constraint values must stay in the order and types that getDynamicStatement
			// casts them to (int, int, long, long, string) before it calls conditional_P00732.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV16CAConVers ,
			                                     A330CAConVers ,
			                                     AV15CAConId ,
			                                     A328CAConId ,
			                                     A338CAConLng } ,
			                                     new int[]{
			                                     3, 3, 4, 4
			                                     }
			});
			/* Using cursor P00732 */
			pr_default.execute(0, new Object[] {AV15CAConId, AV16CAConVers});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A330CAConVers = P00732_A330CAConVers[0];
				A338CAConLng = P00732_A338CAConLng[0];
				A328CAConId = P00732_A328CAConId[0];
				AV17GXLvl13 = 1;
				// Both numbers are formatted with no decimals and trimmed of padding; for example,
				// CAConId 1234 with version 2 gives "1234@2".
				AV14docInstState = StringUtil.Trim( StringUtil.Str( (decimal)(A328CAConId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A330CAConVers), 10, 0));
				// Only the first row is used; because of TOP 1 and the descending version sort, it
				// is the highest matching version.
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			pr_default.close(0);
			// No matching row was found, so the state becomes "@" and error 614 is returned.
			if ( AV17GXLvl13 == 0 )
			{
				AV14docInstState = "@";
				AV8WFError = 614;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this procedure created its own context,
		/// then exits.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV14docInstState = "";
			A338CAConLng = "";
			// These are single-element buffers: getResults writes each column into index 0, and
			// their order here must match buf[0], buf[1] and buf[2] in getResults.
			P00732_A330CAConVers = new int[1] ;
			P00732_A338CAConLng = new string[] {""} ;
			P00732_A328CAConId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfdtdrgetdocinstbyid__default(),
				new Object[][] {
					new Object[] {
					P00732_A330CAConVers, P00732_A338CAConLng, P00732_A328CAConId
					}
				}
			);
		}

		private string A338CAConLng ;
		private string AV9WFSH ;
		private short AV8WFError ;
		private short AV17GXLvl13 ;
		private int AV16CAConVers ;
		private int A330CAConVers ;
		private long AV15CAConId ;
		private long A328CAConId ;
		private string AV14docInstState ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private int[] P00732_A330CAConVers ;
		private string[] P00732_A338CAConLng ;
		private long[] P00732_A328CAConId ;

		private string aP3_docInstState;
		private short aP4_WFError;
	}

	/// <summary>
	/// Describes this procedure's single cursor to the data store provider: which data store to
	/// use, how its SQL is built, its parameters, and how result columns land in the buffers.
	/// </summary>
	public class pwfdtdrgetdocinstbyid__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;}
		}
		private string GXflowDBSchema
		{
			get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;}
		}
		private string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;}
		}

		private string GXflowDBSchemaPrefix
		{
			// Gives "schema." when GXflowDBSchema is set (for example "wf" gives "wf.") and an
			// empty string otherwise, so the table name is qualified only when a schema is
			// configured.
			get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;  }
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the SQL for cursor 0 at run time. The id and 'IND' conditions always apply, and
		/// the version condition is added only when AV16CAConVers is nonzero. It returns the text
		/// together with a flag array that has one slot per declared parameter.
		/// </summary>
		protected Object[] conditional_P00732(IGxContext context, int AV16CAConVers, int A330CAConVers, long AV15CAConId, long A328CAConId, string A338CAConLng )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int14 = new short[2];
			Object[] GXv_Object15 = new Object[2];

			scmdbuf = "SELECT TOP 1 [CAConVers], [CAConLng], [CAConId] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK)";
			AddWhere(sWhereString, "([CAConId] = @AV15CAConId and [CAConLng] = 'IND')");
			if ( ! (0==AV16CAConVers) )
			{
				AddWhere(sWhereString, "([CAConVers] = @AV16CAConVers)");
			}
			else
			{
				// Marks the second declared parameter, @AV16CAConVers, which this branch leaves
				// out of the WHERE clause.
				GXv_int14[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Sorting versions in descending order lets TOP 1 pick the latest version when no
			// version filter applies.
			scmdbuf += " ORDER BY [CAConId], [CAConLng], [CAConVers] DESC";
			GXv_Object15[0] = scmdbuf;
			GXv_Object15[1] = GXv_int14;
			return GXv_Object15 ;
		}

		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch (cursor)
			{
					case 0 :
						// Unpacks the constraint array passed to dynParam in ExecutePrivate;
						// changing that array's order or types breaks these casts.
						return conditional_P00732(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first call and reused by every instance after
			// that.
			if ( def == null )
			{
				Object[] prmP00732;
				 prmP00732 = new Object[] {
				new ParDef("@AV15CAConId",GXType.Decimal,10,0) ,
				new ParDef("@AV16CAConVers",GXType.Int32,6,0)
				};
				// The SQL for this cursor comes from conditional_P00732 through
				// getDynamicStatement; these parameter definitions match the @AV15CAConId and
				// @AV16CAConVers names used there.
				def= new CursorDef[] {
						new CursorDef("P00732", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732,1,GxCacheFrequency.OFF,false,true )
					 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column ordinals follow the SELECT list: CAConVers, then CAConLng read with
				// length 3, then CAConId.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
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
