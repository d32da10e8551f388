/*
 * Works out a password expiration date from two rows of the WFPref preference table.
 * ExecutePrivate first reads preference 1421, and if its value is numerically zero it returns
 * DateTime.MinValue at once. Otherwise it reads preference 1420 as a whole number of days and adds
 * that to today's date. The __default helper supplies the SQL for both cursors and copies each
 * fetched row into the one-element buffers that initialize registers with the DataStoreProvider.
 * initialize has to run before ExecutePrivate, because it creates pr_default and sets Gx_date.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
namespace GXflow.Programs
{
	public class pwfcalculatepasswordexpirationdate : GXProcedure
	{
		/// <summary>
		/// Reads the data store name from the GXflowDataStore setting once and caches it in a
		/// static field that all instances share; uses "Default" when the setting is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		/// <summary>
		/// Schema name from the GXflowDBSchema setting, cached statically; it is an empty string
		/// when the setting is absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Builds the prefix placed before table names in the cursor SQL. A schema "wf" gives
		/// "wf.", so the table becomes wf.[WFPref]; an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// set so that cleanup closes the connections this instance opened.
		/// </summary>
		public pwfcalculatepasswordexpirationdate( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// stays false so that cleanup leaves the caller's connections open.
		/// </summary>
		public pwfcalculatepasswordexpirationdate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Clears the output, then runs initialize before ExecutePrivate; without initialize the
		/// cursor provider and today's date would not exist.
		/// </summary>
		public   void execute( out DateTime aP0_expDate )
		{
			this.AV13expDate = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_expDate=this.AV13expDate;
		}

		/// <summary>
		/// Function-style entry point that returns the date instead of using an out parameter.
		/// </summary>
		public DateTime executeUdp( )
		{
			execute(out aP0_expDate);
			return AV13expDate ;
		}

		public void executeSubmit( out DateTime aP0_expDate )
		{
			this.AV13expDate = DateTime.MinValue ;
			SubmitImpl();
			aP0_expDate=this.AV13expDate;
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P00C82 */
			pr_default.execute(0);
			// The loop ends when the status becomes 101. Because of the forced break, at most one
			// row is looked at.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00C82_A85WFPrefId[0];
				A83WFPrefValue = P00C82_A83WFPrefValue[0];
				// A 1421 value that is numerically zero, such as "0", yields DateTime.MinValue.
				// The cursor is closed and cleanup runs before the early return. If no 1421 row
				// exists, the loop never runs and the date is still calculated.
				if (NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal((int)(0))) {
					AV13expDate = DateTime.MinValue;
					pr_default.close(0);
					cleanup();
					return  ;
				}
				/* Technical change - force exit of 'for each'*/
				if ( (1==1) )
				{
					break;
				}
			}
			pr_default.close(0);
			/* Using cursor P00C83 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A85WFPrefId = P00C83_A85WFPrefId[0];
				A83WFPrefValue = P00C83_A83WFPrefValue[0];
				// The value is rounded and then cast to short, and the cast drops any fraction, so
				// "30.7" becomes 30. A value outside the short range makes the decimal-to-short
				// cast throw an OverflowException.
				AV14duration = (short)(Math.Round(NumberUtil.Val( A83WFPrefValue, "."), 18, MidpointRounding.ToEven));
				/* Technical change - force exit of 'for each'*/
				if ( (1==1) )
				{
					break;
				}
			}
			pr_default.close(1);
			// The expiration date is today plus the duration; for example, 30 days after today. If
			// there is no 1420 row, the duration keeps its field value, which is 0 on a fresh
			// instance, so the result is today.
			AV13expDate = DateTimeUtil.DAdd( Gx_date, (int)(AV14duration));
			cleanup();
		}

		/// <summary>
		/// Closes the cursors. Connections are closed only when this instance owns its context.
		/// </summary>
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
		/// Creates one-element buffers for each cursor and registers them with the provider by
		/// cursor index: index 0 for P00C82 and index 1 for P00C83. getResults writes each fetched
		/// row into these arrays.
		/// </summary>
		public override void initialize( )
		{
			AV13expDate = DateTime.MinValue;
			P00C82_A85WFPrefId = new short[1] ;
			P00C82_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			P00C83_A85WFPrefId = new short[1] ;
			P00C83_A83WFPrefValue = new string[] {""} ;
			Gx_date = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pwfcalculatepasswordexpirationdate__default(),
				new Object[][]
				{
					new Object[] {
					P00C82_A85WFPrefId, P00C82_A83WFPrefValue
					}
					, new Object[] {
					P00C83_A85WFPrefId, P00C83_A83WFPrefValue
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Today's date taken from the context, used as the base of the expiration date.
			Gx_date = DateTimeUtil.Today( context);
		}

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
		private short A85WFPrefId ;
		private short AV14duration ;
		private DateTime AV13expDate ;
		private DateTime Gx_date ;
		private string A83WFPrefValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00C82_A85WFPrefId ;
		private string[] P00C82_A83WFPrefValue ;
		private short[] P00C83_A85WFPrefId ;
		private string[] P00C83_A83WFPrefValue ;
		private DateTime aP0_expDate ;
	}

	/// <summary>
	/// Cursor definitions and row mapping for the procedure above; the cursor order here has to
	/// match the buffer order in its initialize.
	/// </summary>
	public class pwfcalculatepasswordexpirationdate__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once and then shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Index 0 is the 1421 query and index 1 is the 1420 query; pr_default.execute(0) and
		/// execute(1) rely on this order.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
					new ForEachCursor(def[0])
					, new ForEachCursor(def[1])
				};
		}

		/// <summary>
		/// Builds the definitions lazily on the first call. The schema prefix is fixed into the SQL
		/// text at that moment. Both queries read a single WFPref row by a fixed id with NOLOCK and
		/// take no parameters.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00C82", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1421 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}, 1, GxCacheFrequency.OFF, false, true )
					,new CursorDef("P00C83", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1420 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		/// <summary>
		/// Copies column 1 (the id) into buf[0][0] and column 2 (the value text) into buf[1][0].
		/// Both cursors use the same layout.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						break;
			}
		}

		public pwfcalculatepasswordexpirationdate__default( )
		{
		}
		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Explicit interface implementation that forwards to the base class. Neither cursor
		/// declares parameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                         IFieldSetter stmt ,
                                                         object[] parms )
		{
			setParameters( cursor, stmt, parms);
		}
	}

}
