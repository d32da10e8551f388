/*
 * Looks up the active process id for a process definition UID, then that process's version number.
 * An entry point copies the UID in, zeroes both outputs and calls initialize, which builds a
 * DataStoreProvider over the two queries of pwfgetprcdefveractive__default. executePrivate then
 * runs them in order. The first reads WFPrcDefActVer from WFProcessDef, and that value keys the
 * second, which reads WFPrcVerId from WFProcess. Rows reach the procedure through one-element
 * arrays shared with the provider. When a query finds no row, its output stays 0, and an active id
 * of 0 is still used as the key of the second query.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfgetprcdefveractive : GXProcedure
	{
		/// <summary>
		/// Configuration values cached in static fields shared by all instances; null means not yet
		/// read from Config.
		/// </summary>
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
		   get {
		           if ( _GXflowDataStore == null ) {
		               // A missing key selects the data store named "Default", which the
		               // constructors and getDataStoreName both use.
		               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) 
		               _GXflowDataStore = "Default";
		           }
		           return _GXflowDataStore;  ;
		   }
		}
		string GXflowDBSchema
		{
		   get {
		           if ( _GXflowDBSchema == null ) {
		               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) 
		               _GXflowDBSchema = "";
		           }
		           return _GXflowDBSchema;  ;
		   }
		}
		string GXFlowDeclareRI
		{
		   get {
		           if ( _GXFlowDeclareRI == null ) {
		               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) 
		               _GXFlowDeclareRI = "";
		           }
		           return _GXFlowDeclareRI;  ;
		   }
		}
		/// <summary>
		/// A schema such as wf gives "wf.", so the queries read wf.[WFProcessDef]; with no schema
		/// the tables are unqualified.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
		  get
		  {
		     if (GXflowDBSchema != string.Empty)
		        return GXflowDBSchema + ".";
		     else
		        return string.Empty;
		  }
		}

		/// <summary>
		/// Standalone constructor: it creates and owns its context, loads the data stores and
		/// fetches the GAM and GXflow stores, and IsMain = true makes cleanup close the
		/// connections.
		/// </summary>
		public pwfgetprcdefveractive( )
		{
			/* Constructor for standalone form */
			context = new GxContext( );

			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it uses the caller's context, whose connections stay open after
		/// cleanup.
		/// </summary>
		public pwfgetprcdefveractive( IGxContext context )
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
		/// Both outputs start at 0, so a UID without a definition row, or an active id without a
		/// process row, returns 0 for the missing value.
		/// </summary>
		public void execute( string aP0_WFPrcUID ,
		                     out int aP1_processVersion ,
		                     out int aP2_activeProcess )
		{
			this.AV22WFPrcUID = aP0_WFPrcUID;
			this.AV11processVersion = 0 ;
			this.AV21activeProcess = 0 ;
			initialize();
			executePrivate();
			aP1_processVersion=this.AV11processVersion;
			aP2_activeProcess=this.AV21activeProcess;
		}

		/// <summary>
		/// Returns the active process id and passes the version number out; the flow is the same as
		/// execute.
		/// </summary>
		public int executeUdp( string aP0_WFPrcUID ,
		                       out int aP1_processVersion )
		{
			this.AV22WFPrcUID = aP0_WFPrcUID;
			this.AV11processVersion = 0 ;
			this.AV21activeProcess = 0 ;
			initialize();
			executePrivate();
			aP1_processVersion=this.AV11processVersion;
			aP2_activeProcess=this.AV21activeProcess;
			return AV21activeProcess ;
		}

		/// <summary>
		/// Queues the lookup for a new standalone instance on a thread-pool thread and returns
		/// without waiting for the query results.
		/// </summary>
		public void executeSubmit( string aP0_WFPrcUID ,
		                           out int aP1_processVersion ,
		                           out int aP2_activeProcess )
		{
			pwfgetprcdefveractive objpwfgetprcdefveractive;
			objpwfgetprcdefveractive = new pwfgetprcdefveractive();
			objpwfgetprcdefveractive.AV22WFPrcUID = aP0_WFPrcUID;
			objpwfgetprcdefveractive.AV11processVersion = 0 ;
			objpwfgetprcdefveractive.AV21activeProcess = 0 ;
			objpwfgetprcdefveractive.context.SetSubmitInitialConfig(context);
			objpwfgetprcdefveractive.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfgetprcdefveractive) ;
			aP1_processVersion=this.AV11processVersion;
			aP2_activeProcess=this.AV21activeProcess;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the instance queued by executeSubmit; any exception
		/// is logged to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetprcdefveractive)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
		   /* Using cursors */
		   pr_default.execute(0, new Object[] {AV22WFPrcUID});
		   // Status 101 means there are no more rows. The loop leaves after the first row, so only
		   // one definition is read for the UID.
		   while ( (pr_default.getStatus(0) != 101) )
		   {
		      // The provider has already copied the current row into element 0 of the P00DO2
		      // buffers through getResults.
		      A1018WFPrcDefUID = P00DO2_A1018WFPrcDefUID[0];
		      A1019WFPrcDefActVer = P00DO2_A1019WFPrcDefActVer[0];
		      AV21activeProcess = A1019WFPrcDefActVer;
		      /* Exiting from a For First loop. */
		      if (true) break;
		   }
		   // The first cursor is closed before the second opens, and its result becomes the key of
		   // the second query.
		   pr_default.close(0);
		   pr_default.execute(1, new Object[] {AV21activeProcess});
		   while ( (pr_default.getStatus(1) != 101) )
		   {
		      A243WFPrcId = P00DO3_A243WFPrcId[0];
		      A256WFPrcVerId = P00DO3_A256WFPrcVerId[0];
		      // For example, a UID whose active id is 7, with WFPrcVerId 3 on process 7, yields
		      // activeProcess 7 and processVersion 3.
		      AV11processVersion = A256WFPrcVerId;
		      /* Exiting from a For First loop. */
		      if (true) break;
		   }
		   pr_default.close(1);
		   cleanup();
		}

		public override void cleanup( )
		{
			 CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The result arrays are grouped per cursor in the same order as getCursors, and inside
		/// each group in SELECT column order. getResults writes buf[0] and buf[1] of a group, so
		/// these orders must agree.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00DO2_A1018WFPrcDefUID = new string[] {""} ;
			P00DO2_A1019WFPrcDefActVer = new int[1] ;
			A1018WFPrcDefUID = "";
			P00DO3_A243WFPrcId = new int[1] ;
			P00DO3_A256WFPrcVerId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfgetprcdefveractive__default(),
				new Object[][] {
				new Object[] {
				P00DO2_A1018WFPrcDefUID, P00DO2_A1019WFPrcDefActVer
				}
				, new Object[] {
				P00DO3_A243WFPrcId, P00DO3_A256WFPrcVerId
				}
				}
			);
			context.Gx_err = 0;
		}

		int A1019WFPrcDefActVer ;
		int A243WFPrcId ;
		int A256WFPrcVerId ;
		int AV11processVersion ;
		String AV22WFPrcUID ;
		String scmdbuf ;
		String A1018WFPrcDefUID ;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00DO2_A1018WFPrcDefUID ;
		private int[] P00DO2_A1019WFPrcDefActVer ;
		private int[] P00DO3_A243WFPrcId ;
		private int[] P00DO3_A256WFPrcVerId ;
		private int aP1_processVersion ;
		private int AV21activeProcess ;
		private int aP2_activeProcess ;
	}

	/// <summary>
	/// Describes the two queries for the provider: the data store name, the cursor definitions
	/// built once, parameter binding and column reading, each selected by cursor index.
	/// </summary>
	public class pwfgetprcdefveractive__default : DataStoreHelperBase, IDataStoreHelper
	{
	 static string _GXflowDataStore = null;
	 static string _GXflowDBSchema = null;
	 static string _GXFlowDeclareRI = null;
	 string GXflowDataStore
	 {
	    get {
	            if ( _GXflowDataStore == null ) {
	                if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) 
	                _GXflowDataStore = "Default";
	            }
	            return _GXflowDataStore;  ;
	    }
	 }
	 string GXflowDBSchema
	 {
	    get {
	            if ( _GXflowDBSchema == null ) {
	                if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) 
	                _GXflowDBSchema = "";
	            }
	            return _GXflowDBSchema;  ;
	    }
	 }
	 string GXFlowDeclareRI
	 {
	    get {
	            if ( _GXFlowDeclareRI == null ) {
	                if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) 
	                _GXFlowDeclareRI = "";
	            }
	            return _GXFlowDeclareRI;  ;
	    }
	 }
	 string GXflowDBSchemaPrefix
	 {
	   get
	   {
	      if (GXflowDBSchema != string.Empty)
	         return GXflowDBSchema + ".";
	      else
	         return string.Empty;
	   }
	 }

	public override String getDataStoreName( )
	{
	   return GXflowDataStore;
	}

	/// <summary>
	/// The position of each cursor here is the index used by pr_default.execute, getResults and
	/// setParameters: 0 for the definition query, 1 for the process query.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	/// <summary>
	/// Static and filled on first use, so the SQL text, including the schema prefix, is shared by
	/// all instances for the life of the process.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
	   if ( def == null )
	   {
		 Object[] prmP00DO2;
		 // The UID binds as a 40-character Char parameter, the active process id as Int.
		 prmP00DO2 = new Object[] {
		 new Object[] {"@AV22WFPrcUID",SqlDbType.Char,40,0}
		 };
		 Object[] prmP00DO3;
		 prmP00DO3 = new Object[] {
		 new Object[] {"@AV21activeProcess",SqlDbType.Int,6,0}
		 };
		 // WITH (NOLOCK) is a SQL Server table hint: the reads take no shared locks and can see
		 // uncommitted changes.
		 def= new CursorDef[] {
			 new CursorDef("P00DO2", "SELECT [WFPrcDefUID], [WFPrcDefActVer] FROM " + GXflowDBSchemaPrefix + "[WFProcessDef] WITH (NOLOCK) WHERE [WFPrcDefUID] = @AV22WFPrcUID ORDER BY [WFPrcDefUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DO2,1,0,false,true )
			,new CursorDef("P00DO3", "SELECT [WFPrcId], [WFPrcVerId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV21activeProcess ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DO3,1,2,false,true )
		 };
	   }
	}

	public void getResults( int cursor ,
	                        IFieldGetter rslt ,
	                        Object[] buf )
	{
	   switch ( cursor )
	   {
	         // Columns are read by 1-based position in the SELECT list; the UID is read as 40
	         // characters.
	         case 0 :
	            ((string[]) buf[0])[0] = rslt.getString(1, 40);
	            ((int[]) buf[1])[0] = rslt.getInt(2);
	            return;
	         case 1 :
	            ((int[]) buf[0])[0] = rslt.getInt(1);
	            ((int[]) buf[1])[0] = rslt.getInt(2);
	            return;
	   }
	}

	public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                           Object[] parms )
	{
	   switch ( cursor )
	   {
	         // Each query has a single parameter, taken from the object array given to
	         // pr_default.execute and cast to the type its cursor expects.
	         case 0 :
	            stmt.SetParameter(1, (String)parms[0]);
	            return;
	         case 1 :
	            stmt.SetParameter(1, (int)parms[0]);
	            return;
	   }
	}

	}

}
