/*
 * Looks up a CACtyp row by its description among rows whose CACtypAppId is 1, and returns that
 * row's CACtypId. When no row matches, it returns 0 with error code 612. The procedure copies its
 * inputs into fields, has initialize build a data-store provider over the __default helper, then
 * runs the helper's only cursor and copies the first row's id into the output. The buffer arrays
 * handed to the provider in initialize must stay in the same order as the SELECT columns that
 * getResults reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfdtdrgetdocdefbyname : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and sets IsMain so
		/// cleanup also closes the connections.
		/// </summary>
		public pwfdtdrgetdocdefbyname( )
		{
			context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores(context);
         	dsGAM = context.GetDataStore("GAM");
         	dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
            context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfdtdrgetdocdefbyname( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
         	dsGAM = context.GetDataStore("GAM");
         	dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Outputs are reset to 0 first. initialize must run before ExecutePrivate because it
		/// creates pr_default and the row buffers the cursor fills.
		/// </summary>
		public void execute( string aP0_WFSH ,
                           string aP1_CACtypDsc ,
                           out long aP2_CACtypId ,
                           out short aP3_WFError )
		{
			this.AV11WFSH = aP0_WFSH;
			this.AV14CACtypDsc = aP1_CACtypDsc;
			this.AV15CACtypId = 0 ;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_CACtypId=this.AV15CACtypId;
			aP3_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Same lookup, but the error code comes back as the return value; its out slot is this
		/// object's own aP3_WFError field.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
                                 string aP1_CACtypDsc ,
                                 out long aP2_CACtypId )
		{
			execute(aP0_WFSH, aP1_CACtypDsc, out aP2_CACtypId, out aP3_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( string aP0_WFSH ,
                                 string aP1_CACtypDsc ,
                                 out long aP2_CACtypId ,
                                 out short aP3_WFError )
		{
			this.AV11WFSH = aP0_WFSH;
			this.AV14CACtypDsc = aP1_CACtypDsc;
			this.AV15CACtypId = 0 ;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP2_CACtypId=this.AV15CACtypId;
			aP3_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			// AV16GXLvl11 records whether the loop body ran; it stays 0 when the description
			// matches no row, which selects the 612 path below.
			AV16GXLvl11 = 0;
			/* Using cursor P00722 */
			pr_default.execute(0, new Object[] {AV14CACtypDsc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is used: the SQL asks for TOP 1 and the loop breaks after one
				// pass, so no readNext is needed. For example, a row (AppId 1, Dsc 'Invoice', Id
				// 42) with input 'Invoice' gives outputs 42 and error 0.
				A425CACtypDsc = P00722_A425CACtypDsc[0];
				A427CACtypAppId = P00722_A427CACtypAppId[0];
				A421CACtypId = P00722_A421CACtypId[0];
				AV16GXLvl11 = 1;
				AV15CACtypId = A421CACtypId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// On no match the id is set to 0 explicitly, so callers get (0, 612).
			if ( AV16GXLvl11 == 0 )
			{
				AV15CACtypId = 0 ;
				AV10WFError = 612 ;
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
			// One-element arrays act as row buffers: getResults writes slot 0 of each, in the
			// order they are listed in the Object[] below.
			P00722_A425CACtypDsc = new string[] {""} ;
			P00722_A427CACtypAppId = new long[1] ;
			P00722_A421CACtypId = new long[1] ;
			A425CACtypDsc = "";
			pr_default = new DataStoreProvider(context, new pwfdtdrgetdocdefbyname__default(),
				new Object[][] {
					new Object[] {
					P00722_A425CACtypDsc, P00722_A427CACtypAppId, P00722_A421CACtypId
					}
				}
			);
		}

		/// <summary>
		/// Settings are read from configuration once and cached in static fields shared by every
		/// instance. A missing GXflowDataStore falls back to "Default", the other two to an empty
		/// string.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				   		_GXflowDataStore = "Default";
				}
				return _GXflowDataStore; 
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				   		_GXflowDBSchema = "";
				}
				return _GXflowDBSchema; 
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				   		_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}
		/// <summary>
		/// A configured schema 'wf' gives 'wf.', so the table becomes wf.[CACtyp]; with no schema
		/// the name stays unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private short AV10WFError ;
		private short AV16GXLvl11 ;
		private long AV15CACtypId ;
		private long A427CACtypAppId ;
		private long A421CACtypId ;
		private string AV14CACtypDsc ;
		private string A425CACtypDsc ;
		private string AV11WFSH ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00722_A425CACtypDsc ;
		private long[] P00722_A427CACtypAppId ;
		private long[] P00722_A421CACtypId ;
		private long aP2_CACtypId ;
		private short aP3_WFError ;
	}

	public class pwfdtdrgetdocdefbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				   		_GXflowDataStore = "Default";
				}
				return _GXflowDataStore; 
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				   		_GXflowDBSchema = "";
				}
				return _GXflowDBSchema; 
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
				   	if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				   		_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI; 
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Same configured name the procedure uses to fetch dsDefault.
		/// </summary>
		public override string getDataStoreName()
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

		/// <summary>
		/// def is static and built on the first getCursors call, so the schema prefix in the SQL is
		/// fixed from then on for the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00722;
				 prmP00722 = new Object[] {
				new ParDef("@AV14CACtypDsc",GXType.VarChar,254,0)
				};
				// The VarChar length of 254 matches the length getResults uses when reading
				// CACtypDsc back.
				def = new CursorDef[] {
					new CursorDef("P00722", "SELECT TOP 1 [CACtypDsc], [CACtypAppId], [CACtypId] FROM " + GXflowDBSchemaPrefix + "[CACtyp] WITH (NOLOCK) WHERE [CACtypAppId] = 1 and [CACtypDsc] = @AV14CACtypDsc ORDER BY [CACtypAppId], [CACtypDsc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00722, 1,GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 follow the SELECT order into buf[0..2], matching the buffer
					// order given in initialize; reordering either side breaks the typed casts.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

	}

}
