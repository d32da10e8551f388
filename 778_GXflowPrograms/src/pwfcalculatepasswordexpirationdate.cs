/*
 * Reads two rows from the WFPref table and turns them into a date. If the value of the row with
 * WFPrefId 1421 parses to zero, the result is DateTime.MinValue. Otherwise it is today's date plus
 * the whole-number day count parsed from the row with WFPrefId 1420. The main class holds the
 * control flow and the one-row buffers, while pwfcalculatepasswordexpirationdate__default supplies
 * the two SQL cursors and copies each fetched row into those buffers. Callers go through execute,
 * executeUdp or executeSubmit, each of which runs initialize to build the buffers, the cursor
 * provider and today's date before executePrivate reads them.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfcalculatepasswordexpirationdate : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads its data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public pwfcalculatepasswordexpirationdate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and closing the connections is left
		/// to whoever owns that context.
		/// </summary>
		public pwfcalculatepasswordexpirationdate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the result first so a value from an earlier run on the same instance cannot come
		/// back through the out parameter.
		/// </summary>
		public void execute( out DateTime aP0_expDate )
		{
			this.AV13expDate = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_expDate=this.AV13expDate;
		}

		/// <summary>
		/// Same sequence as execute, but the date also comes back as the return value.
		/// </summary>
		public DateTime executeUdp( )
		{
			this.AV13expDate = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_expDate=this.AV13expDate;
			return AV13expDate ;
		}

		/// <summary>
		/// A new instance with the caller's submit configuration runs on a thread-pool thread. The
		/// out value is copied at once from this instance's own field, not from the queued
		/// instance.
		/// </summary>
		public void executeSubmit( out DateTime aP0_expDate )
		{
			pwfcalculatepasswordexpirationdate objpwfcalculatepasswordexpirationdate;
			objpwfcalculatepasswordexpirationdate = new pwfcalculatepasswordexpirationdate();
			objpwfcalculatepasswordexpirationdate.AV13expDate = DateTime.MinValue ;
			objpwfcalculatepasswordexpirationdate.context.SetSubmitInitialConfig(context);
			objpwfcalculatepasswordexpirationdate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfcalculatepasswordexpirationdate);
			aP0_expDate=this.AV13expDate;
		}

		/// <summary>
		/// The queued run's exception is written to the event log and then rethrown on the
		/// thread-pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcalculatepasswordexpirationdate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Cursor 0 is read before cursor 1, and it can end the run early. Cursor 1 is opened only
		/// when the row for 1421 is absent or its value is nonzero.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00C82 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each loop reads at most one row because of the break below. The values arrive
				// through the one-element buffers that getResults fills.
				A85WFPrefId = P00C82_A85WFPrefId[0];
				A83WFPrefValue = P00C82_A83WFPrefValue[0];
				// The text is parsed with '.' as the decimal separator, so "0" or "0.00" gives 0.
				// The run then ends with MinValue after closing cursor 0 and calling cleanup.
				if ( NumberUtil.Val( A83WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
				{
					AV13expDate = DateTime.MinValue;
					pr_default.close(0);
					cleanup();
					return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Reached when the loop body never ran because the row is absent, or when its value
			// was nonzero.
			pr_default.close(0);
			/* Using cursor P00C83 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A85WFPrefId = P00C83_A85WFPrefId[0];
				A83WFPrefValue = P00C83_A83WFPrefValue[0];
				// The decimal-to-short cast truncates toward zero, so "7.9" gives 7. Values
				// outside the short range throw OverflowException. If the row for 1420 is absent,
				// AV14duration keeps its current value, which initialize does not reset (0 on a
				// new instance).
				AV14duration = (short)(NumberUtil.Val( A83WFPrefValue, "."));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Adds the day count to the date captured in initialize. A value of "30" gives the
			// date 30 days after today, and a negative value moves the date back.
			AV13expDate = DateTimeUtil.DAdd( Gx_date, (int)(AV14duration));
			cleanup();
		}

		/// <summary>
		/// Every exit path of executePrivate ends here. Connections are closed only when this
		/// instance owns its context.
		/// </summary>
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
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00C82_A85WFPrefId = new short[1] ;
			P00C82_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			P00C83_A85WFPrefId = new short[1] ;
			P00C83_A83WFPrefValue = new string[] {""} ;
			Gx_date = (DateTime)(DateTime.MinValue);
			// The one-element arrays are the buffers the provider passes to getResults. The order
			// of the Object[] groups matches cursor indexes 0 and 1, so the P00C82 arrays receive
			// cursor 0's row and the P00C83 arrays receive cursor 1's row.
			pr_default = new DataStoreProvider(context, new pwfcalculatepasswordexpirationdate__default(),
				new Object[][] {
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
			// Today's date is fixed here, so the addition uses the date at initialize time rather
			// than at the moment of the addition.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A85WFPrefId ;
		private short AV14duration ;
		private string scmdbuf ;
		private string A83WFPrefValue ;
		private DateTime AV13expDate ;
		private DateTime Gx_date ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00C82_A85WFPrefId ;
		private string[] P00C82_A83WFPrefValue ;
		private short[] P00C83_A85WFPrefId ;
		private string[] P00C83_A83WFPrefValue ;
		private DateTime aP0_expDate ;

		/// <summary>
		/// Read from the "GXflowDataStore" config key on first use and cached, with "Default" when
		/// the key is absent. The constructors use this name to look up dsDefault.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Schema name from the "GXflowDBSchema" key, cached after the first read; empty when not
		/// configured.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Cached value of the "GXflowDeclareRI" key, empty when not configured.
		/// </summary>
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema of "wf" gives "wf.", so the SQL reads wf.[WFPref]. An empty schema leaves the
		/// table name unqualified.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					return GXflowDBSchema+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}
	}

	/// <summary>
	/// Describes the cursors for the main class and maps result columns into its buffers.
	/// </summary>
	public class pwfcalculatepasswordexpirationdate__default : DataStoreHelperBase, IDataStoreHelper
	{
			public override string getDataStoreName( )
			{
				// The helper reports the same configured data-store name as the main class.
				return GXflowDataStore;
			}

			public ICursor[] getCursors( )
			{
				// The array order defines the cursor indexes 0 and 1 that the main class passes to
				// execute, getStatus and close.
				cursorDefinitions();
				return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
				 };
			}

			private void cursorDefinitions( )
			{
				// def is static and built only once, so the schema prefix read on the first call
				// stays in the SQL for all later instances. Both queries take no parameters and
				// filter on one fixed WFPrefId. The NOLOCK hint lets SQL Server read without
				// taking shared locks.
				if ( def == null )
				{
					Object[] prmP00C82 ;
					prmP00C82 = new Object[] {
					} ;
					Object[] prmP00C83 ;
					prmP00C83 = new Object[] {
					} ;
					def= new CursorDef[] {
						new CursorDef("P00C82", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1421 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C82, 1, 0, false, true )
						,new CursorDef("P00C83", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1420 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C83, 1, 0, false, true )
					};
				}
			}

			public void getResults( int cursor ,
			                        IFieldGetter rslt ,
			                        Object[] buf )
			{
				// Both cursors return the same shape: column 1 is read as a short and column 2 as
				// a string of up to 100 characters, each into slot 0 of its buffer.
				switch ( cursor )
				{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						return;
			}
		}

			/// <summary>
			/// Neither cursor has parameters, so there is nothing to bind.
			/// </summary>
			public void setParameters( int cursor ,
			                           IFieldSetter stmt ,
			                           Object[] parms )
			{
			}

			public pwfcalculatepasswordexpirationdate__default(  )
				: base()
			{
			}

			/// <summary>
			/// Private copies of the same config lookups, needed because the main class's
			/// properties are private to it.
			/// </summary>
			private static string _GXflowDataStore = null;
			private static string GXflowDataStore
			{
				get
				{
					if ( _GXflowDataStore == null )
					{
						if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						{
							_GXflowDataStore = "Default";
						}
					}
					return _GXflowDataStore;
				}
			}
			private static string _GXflowDBSchema = null;
			private static string GXflowDBSchema
			{
				get
				{
					if ( _GXflowDBSchema == null )
					{
						if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						{
							_GXflowDBSchema = "";
						}
					}
					return _GXflowDBSchema;
				}
			}
			private static string _GXFlowDeclareRI = null;
			private static string GXFlowDeclareRI
			{
				get
				{
					if ( _GXFlowDeclareRI == null )
					{
						if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						{
							_GXFlowDeclareRI = "";
						}
					}
					return _GXFlowDeclareRI;
				}
			}

			private static string GXflowDBSchemaPrefix
			{
				get
				{
					if (GXflowDBSchema!=string.Empty)
					{
						return GXflowDBSchema+".";
					}
					else
					{
						return string.Empty;
					}
				}
			}

			/// <summary>
			/// Cursor definitions cached and shared by all helper instances.
			/// </summary>
			private static CursorDef[] def;

	}

}
