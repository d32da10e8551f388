/*
 * Answers whether a user has a given role by counting matching rows in the WFURR table. The
 * procedure binds its count buffer into a provider built by initialize. The helper class below
 * supplies the single COUNT query and its parameter binding, and executePrivate turns the count
 * into 1 or 0. Callers get the answer through an out parameter or, with executeUdp, as the return
 * value.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;

namespace GXflow.Programs
{
	public class pwfuserhasroleassignedtoous : GXProcedure
	{
		/// <summary>
		/// Configuration is read once and cached in a static field; "Default" is used when the key
		/// is absent.
		/// </summary>
		private string GXflowDataStore
		{
		get {
			 if (_GXflowDataStore == null && !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				 _GXflowDataStore = "Default";
			 return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema
		{
		get {
			 if (_GXflowDBSchema == null && !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				 _GXflowDBSchema = "";
			 return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI
		{
		get {
			 if (_GXFlowDeclareRI == null && !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				 _GXFlowDeclareRI = "";
			 return _GXFlowDeclareRI;
		}
		}
		/// <summary>
		/// Adds a dot after a configured schema, so "wf" becomes "wf."; with no schema the table
		/// name stays unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
		get {
			if ( GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
		}
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		public pwfuserhasroleassignedtoous( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfuserhasroleassignedtoous( IGxContext context )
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
		/// The answer is reset to 0 before the query, so each call starts from "no role".
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                             int aP1_WFRolCod ,
                             out short aP2_answer )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV11WFRolCod = aP1_WFRolCod;
			this.AV8answer = 0 ;
			initialize();
			executePrivate();
			aP2_answer=this.AV8answer;
		}

		/// <summary>
		/// Does the same work as execute but returns the answer instead of using an out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV11WFRolCod = aP1_WFRolCod;
			this.AV8answer = 0 ;
			initialize();
			executePrivate();
			aP2_answer=this.AV8answer;
			return AV8answer ;
		}

		/// <summary>
		/// The work runs on the thread pool with a new instance and the current culture carried
		/// over.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                   int aP1_WFRolCod ,
                                   out short aP2_answer )
		{
			pwfuserhasroleassignedtoous objpwfuserhasroleassignedtoous;
			objpwfuserhasroleassignedtoous = new pwfuserhasroleassignedtoous();
			objpwfuserhasroleassignedtoous.AV10WFUsrCod = aP0_WFUsrCod;
			objpwfuserhasroleassignedtoous.AV11WFRolCod = aP1_WFRolCod;
			objpwfuserhasroleassignedtoous.AV8answer = 0 ;
			objpwfuserhasroleassignedtoous.context.SetSubmitInitialConfig(context);
			objpwfuserhasroleassignedtoous.initialize();
                     System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfuserhasroleassignedtoous);
			aP2_answer=this.AV8answer;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfuserhasroleassignedtoous)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The count query returns one row, so the value is read once without a loop.
			AV9count = 0 ;
			/* Using cursor P00GD2 */
			pr_default.execute(0, new Object[] {AV11WFRolCod, AV10WFUsrCod});
			cV9count = P00GD2_AV9count[0] ;
			pr_default.close(0);
			// Since AV9count starts at 0, this is just the row count; for example, 2 matching rows
			// give 2 and so an answer of 1.
			AV9count = (long)(AV9count+cV9count) ;
			if ( AV9count > 0 )
			{
				AV8answer = 1 ;
			}
			else
			{
				AV8answer = 0 ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance that owns its context.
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

		/// <summary>
		/// The single-element array is the output buffer for cursor 0; getResults in the helper
		/// writes the count into it.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00GD2_AV9count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfuserhasroleassignedtoous__default(),
			    new Object[][] {
			        new Object[] {
			        P00GD2_AV9count
			        }
			    }
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private short AV8answer ;
		private int AV11WFRolCod ;
		private long AV9count ;
		private long cV9count ;
		private string AV10WFUsrCod ;
		private string scmdbuf ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00GD2_AV9count ;
		private short aP2_answer ;
   }

   /// <summary>
   /// Supplies the provider with the data store name, the cursor definition, and the code that
   /// binds parameters and reads results; the provider calls these by cursor index.
   /// </summary>
   public class pwfuserhasroleassignedtoous__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
      get {
          if (_GXflowDataStore == null && !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
              _GXflowDataStore = "Default";
          return _GXflowDataStore;
      }
      }
      private string GXflowDBSchema
      {
      get {
          if (_GXflowDBSchema == null && !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
              _GXflowDBSchema = "";
          return _GXflowDBSchema;
      }
      }
      private string GXFlowDeclareRI
      {
      get {
          if (_GXFlowDeclareRI == null && !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
              _GXFlowDeclareRI = "";
          return _GXFlowDeclareRI;
      }
      }
      private string GXflowDBSchemaPrefix
      {
      get {
         if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         else
            return string.Empty;
      }
      }
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// The provider uses the configured data store, the same one the procedure opens as
      /// dsDefault.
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

      private static CursorDef[] def;
      /// <summary>
      /// Built once and kept static, so the schema prefix in the SQL is fixed at the first build
      /// for all later instances.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP00GD2;
            // Parameters are typed for PostgreSQL through Npgsql: the role code as a 6-digit
            // integer and the user code as text of up to 40 characters.
            prmP00GD2 = new Object[] {
            new Object[] {"AV11WFRolCod",NpgsqlDbType.Integer,6,0} ,
            new Object[] {"AV10WFUsrCod",NpgsqlDbType.Text,40,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00GD2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFURRolCod = :AV11WFRolCod and WFUsrCod = ( :AV10WFUsrCod) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GD2, 1,1,true,false )
            };
         }
      }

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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameters bind by position in the order of the placeholders: role code first,
                  // then user code.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
      }
   }

   }

}
