/*
 * Answers whether any row in WFURR carries one of the given short role codes. The caller passes a
 * collection of codes and executePrivate asks the data store provider to run cursor 0, whose SQL
 * the __default helper builds per call as a COUNT(*) with an IN list of those codes. The answer is
 * true when the count is above zero. initialize must run before executePrivate because it creates
 * the provider and the one-slot buffer that getResults fills. The schema and data store names come
 * from configuration and are cached in static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
	public class pwfexistsroleassignedtoou : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain = true makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public pwfexistsroleassignedtoou( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
		/// shared connections open.
		/// </summary>
		public pwfexistsroleassignedtoou( IGxContext context )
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
		/// Synchronous call. The answer starts false and only executePrivate overwrites it, after
		/// the count query has closed.
		/// </summary>
		public void execute( GxSimpleCollection<short> aP0_roles ,
							 out bool aP1_answer )
		{
			this.AV11roles = aP0_roles;
			this.AV8answer = false ;
			initialize();
			executePrivate();
			aP1_answer=this.AV8answer;
		}

		/// <summary>
		/// Same path as execute, but hands the answer back as the return value.
		/// </summary>
		public bool executeUdp( GxSimpleCollection<short> aP0_roles )
		{
			this.AV11roles = aP0_roles;
			this.AV8answer = false ;
			initialize();
			executePrivate();
			aP1_answer=this.AV8answer;
			return AV8answer ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread using a new instance set up here. That instance
		/// gets the caller's submit settings, and its initialize runs before queuing.
		/// </summary>
		public void executeSubmit( GxSimpleCollection<short> aP0_roles ,
								   out bool aP1_answer )
		{
			pwfexistsroleassignedtoou objpwfexistsroleassignedtoou;
			objpwfexistsroleassignedtoou = new pwfexistsroleassignedtoou();
			objpwfexistsroleassignedtoou.AV11roles = aP0_roles;
			objpwfexistsroleassignedtoou.AV8answer = false ;
			objpwfexistsroleassignedtoou.context.SetSubmitInitialConfig(context);
			objpwfexistsroleassignedtoou.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfexistsroleassignedtoou);
			aP1_answer=this.AV8answer;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfexistsroleassignedtoou)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Resets the accumulator so that a reused instance does not carry an earlier count.
			AV9count = 0 ;
			// These are the constraint values that getDynamicStatement receives for cursor 0: the
			// integer field and the role collection used to build the IN list.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			A474WFURRolCod ,
			AV11roles } ,
			new int[]{
			3
			}
			});
			/* Using cursor P00E92 */
			pr_default.execute(0);
			// During execute, getResults has already copied column 1 of the single result row into
			// slot 0 of this buffer.
			cV9count = P00E92_AV9count[0] ;
			pr_default.close(0);
			// Adds the one COUNT(*) value to the zero start. For example, three matching WFURR
			// rows give 3, so the answer becomes true; no rows give 0 and false.
			AV9count = (long)(AV9count+(cV9count*1)) ;
			if ( AV9count > 0 )
			{
				AV8answer = true ;
			}
			else
			{
				AV8answer = false ;
			}
			// Closes connections only for a standalone instance, then exits.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// One-slot buffer registered with the provider below, in the position for cursor 0.
			P00E92_AV9count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfexistsroleassignedtoou__default(),
				new Object[][] {
			new Object[] {
			P00E92_AV9count
			}
			}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reads configuration key GXflowDataStore once and falls back to "Default" when it is
		/// absent. The static field keeps the value for every later instance.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema plus a dot, or an empty string when no schema is configured. For
		/// example, schema wf turns the table into wf.[WFURR] in the SQL.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private int A474WFURRolCod ;
		private long AV9count ;
		private long cV9count ;
		private string scmdbuf ;
		private bool AV8answer ;
		private IDataStoreProvider pr_default ;
		private long[] P00E92_AV9count ;
		private GxSimpleCollection<short> AV11roles ;
		private bool aP1_answer ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
	}

	/// <summary>
	/// Describes cursor 0 for the provider: which data store it uses, its SQL text built per call,
	/// how its result is read, and that it binds no parameters.
	/// </summary>
	public class pwfexistsroleassignedtoou__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the statement text. ValueList writes the role codes into an IN list using SQL
		/// Server syntax, and the int argument does not appear in the text. Only element 0 of the
		/// returned array is set.
		/// </summary>
		protected Object[] conditional_P00E92( IGxContext context ,
											   int A474WFURRolCod ,
											   GxSimpleCollection<short> AV11roles )
		{
			string sWhereString = "";
			string scmdbuf ;
			Object[] GXv_Object1 = new Object[2] ;
			scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxSqlServer()).ValueList((IList)AV11roles, "[WFURRolCod] IN (", ")") + ")";
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object1[0] = scmdbuf;
			return GXv_Object1 ;
		}

		/// <summary>
		/// The provider calls this for dynamic cursors. Cursor 0 gets its SQL from
		/// conditional_P00E92, and any other index goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P00E92(context, (int)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
			}
			return base.getDynamicStatement( cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once into a static array shared by all instances. The SQL actually run for this
		/// cursor comes from getDynamicStatement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00E92;
				prmP00E92 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P00E92", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E92,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Reads column 1 of the result as a long into the first slot of the buffer registered for
		/// cursor 0.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						return;
			}
		}

		/// <summary>
		/// No cases: the role codes are already part of the SQL text, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
