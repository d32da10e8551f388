/*
 * Decides whether a user matches a process instance for a given role, returning the result in
 * match. executePrivate first counts the instance's WFPrcIns rows whose WFRstCod differs from the
 * given code, and a count of zero sets match to 1 with no further checks. Otherwise it looks up
 * the user and role pair in WFRoles1. If the pair is found, pwfusermatchprocessinstance decides
 * the match; if not, pwfuserourolematchprocessinstance does. Both cursors are defined in
 * pwfuserrolematchprocessinstancedet__default and fill one-element buffers that executePrivate
 * reads after each fetch.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public class pwfuserrolematchprocessinstancedet : GXProcedure
	{
		private short AV9compatiblity ;
		private short AV12match ;
		/// <summary>
		/// AV28GXLvl18 records whether the role cursor returned any row; GXt_int1 carries the out
		/// value of the called procedures back into match.
		/// </summary>
		private short AV28GXLvl18 ;
		private short GXt_int1 ;
		private int AV22WFRolCod ;
		private int A86WFRolCod ;
		private long AV20WFInsPrcId ;
		/// <summary>
		/// AV24count accumulates the count, and cV24count holds the raw value fetched by the count
		/// cursor.
		/// </summary>
		private long AV24count ;
		private long cV24count ;
		private string AV23WFUsrCod ;
		private string AV8WFRstCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00OE2_AV24count ;
		private int[] P00OE3_A86WFRolCod ;
		private string[] P00OE3_A80WFUsrCod ;
		/// <summary>
		/// Field copy of the out value, set by executeUdp.
		/// </summary>
		private short aP5_match;

      /// <summary>
      /// Static, so the data store name is read from configuration once and shared by all instances
      /// of this class; it defaults to "Default".
      /// </summary>
      private static String _GXflowDataStore = null;

      private String GXflowDataStore
      {
         get
         {

            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
              
      }

      private static String _GXflowDBSchema = null;

      private static String _GXflowDBSchemaPrefix = null;

      private String GXflowDBSchema
      {
         get
         {
            // Removes the trailing dot from the prefix, so "wf." becomes "wf", and an empty prefix
            // stays empty.
            return GXflowDBSchemaPrefix != String.Empty ? GXflowDBSchemaPrefix.Substring(0, GXflowDBSchemaPrefix.Length-1) : String.Empty;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            // Filled on the first read: a configured schema "wf" gives the table prefix "wf.", and
            // no setting gives no prefix.
            if ( _GXflowDBSchema == null )	
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = String.Empty;
               }
               _GXflowDBSchemaPrefix = (_GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty);
            }
            return _GXflowDBSchemaPrefix;
         }
      }
      static String _GXFlowDeclareRI = null;

      String GXFlowDeclareRI
      {
         get
         {
            // A missing key is cached as an empty string.
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

		/// <summary>
		/// Owns a fresh context; IsMain makes cleanup close its connections.
		/// </summary>
		public pwfuserrolematchprocessinstancedet( )
		{
			context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = (GeneXus.Data.IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pwfuserrolematchprocessinstancedet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (GeneXus.Data.IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore(GXflowDataStore);
		}
		public void release( )
		{
		}


		/// <summary>
		/// match starts at 0 and is changed only by executePrivate; the caller receives it through
		/// the out parameter.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           long aP2_WFInsPrcId ,
                           string aP3_WFRstCod ,
                           short aP4_compatiblity ,
                           out short aP5_match )
		{
			this.AV23WFUsrCod = aP0_WFUsrCod;
			this.AV22WFRolCod = aP1_WFRolCod;
			this.AV20WFInsPrcId = aP2_WFInsPrcId;
			this.AV8WFRstCod = aP3_WFRstCod;
			this.AV9compatiblity = aP4_compatiblity;
			this.AV12match = 0 ;
			initialize();
			executePrivate();
			aP5_match=this.AV12match;
		}

		/// <summary>
		/// Same run as execute, but returns match directly.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 string aP3_WFRstCod ,
                                 short aP4_compatiblity )
		{
			this.AV23WFUsrCod = aP0_WFUsrCod;
			this.AV22WFRolCod = aP1_WFRolCod;
			this.AV20WFInsPrcId = aP2_WFInsPrcId;
			this.AV8WFRstCod = aP3_WFRstCod;
			this.AV9compatiblity = aP4_compatiblity;
			this.AV12match = 0 ;
			initialize();
			executePrivate();
			aP5_match=this.AV12match;
			return AV12match ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 string aP3_WFRstCod ,
                                 short aP4_compatiblity ,
                                 out short aP5_match )
		{
			pwfuserrolematchprocessinstancedet objpwfuserrolematchprocessinstancedet;
			objpwfuserrolematchprocessinstancedet = new pwfuserrolematchprocessinstancedet();
			objpwfuserrolematchprocessinstancedet.AV23WFUsrCod = aP0_WFUsrCod;
			objpwfuserrolematchprocessinstancedet.AV22WFRolCod = aP1_WFRolCod;
			objpwfuserrolematchprocessinstancedet.AV20WFInsPrcId = aP2_WFInsPrcId;
			objpwfuserrolematchprocessinstancedet.AV8WFRstCod = aP3_WFRstCod;
			objpwfuserrolematchprocessinstancedet.AV9compatiblity = aP4_compatiblity;
			objpwfuserrolematchprocessinstancedet.AV12match = 0 ;
			objpwfuserrolematchprocessinstancedet.context.SetSubmitInitialConfig(context);
			objpwfuserrolematchprocessinstancedet.initialize();
			// Runs on a thread pool thread with the caller's culture, using a new instance whose
			// context is seeded from this one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfuserrolematchprocessinstancedet));
			aP5_match=this.AV12match;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfuserrolematchprocessinstancedet)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Reset so that a reused instance does not add to an earlier count.
			AV24count = 0 ;
			/* Using cursor P00OE2 */
			pr_default.execute(0, new Object[] {AV20WFInsPrcId, AV8WFRstCod});
			// COUNT(*) yields exactly one row, so slot 0 is read without a status check; rows with
			// a NULL WFRstCod are not counted, since <> against NULL is not true in SQL.
			cV24count = P00OE2_AV24count[0] ;
			pr_default.close(0);
			AV24count = (long)(AV24count+cV24count) ;
			// Example: for instance 7 and code "R", if every WFPrcIns row of 7 has WFRstCod "R",
			// or there are no rows, the count is 0 and the user matches outright.
			if ( (AV24count==0) )
			{
				AV12match = 1 ;
				cleanup();
				return  ;
			}
			else
			{
				AV28GXLvl18 = 0 ;
				/* Using cursor P00OE3 */
				pr_default.execute(1, new Object[] {AV23WFUsrCod, AV22WFRolCod});
				// The WHERE clause fixes both the user and the role; each matching row triggers a
				// call that overwrites match, so the last row's result stands.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A86WFRolCod = P00OE3_A86WFRolCod[0] ;
					A80WFUsrCod = P00OE3_A80WFUsrCod[0] ;
					AV28GXLvl18 = 1 ;
					// GXt_int1 is seeded with the current match, but the callee's out parameter
					// replaces it.
					GXt_int1 = AV12match ;
					// The role assignment exists, so the decision depends on user and instance
					// only; the role is not passed on.
					new GXflow.Programs.pwfusermatchprocessinstance(context ).execute(  AV23WFUsrCod,  AV20WFInsPrcId, out  GXt_int1) ;
					AV12match = GXt_int1 ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// No WFRoles1 row for this user and role, so the other procedure decides, and it
				// receives the role as well.
				if ( AV28GXLvl18 == 0 )
				{
					GXt_int1 = AV12match ;
					new GXflow.Programs.pwfuserourolematchprocessinstance(context ).execute(  AV23WFUsrCod,  AV22WFRolCod,  AV20WFInsPrcId, out  GXt_int1) ;
					AV12match = GXt_int1 ;
				}
				// Runs on both paths before returning, after which exitApplication has been
				// called.
				cleanup();
			}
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

		/// <summary>
		/// Must run before executePrivate: it allocates the buffers and registers them in groups 0
		/// and 1, matching the cursor numbers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00OE2_AV24count = new long[1] ;
			P00OE3_A86WFRolCod = new int[1] ;
			P00OE3_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfuserrolematchprocessinstancedet__default(),
				new Object[][] {
					new Object[] {
						P00OE2_AV24count
						}
						, new Object[] {
						P00OE3_A86WFRolCod, P00OE3_A80WFUsrCod
						}
					}
				);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Defines the count cursor and the role lookup cursor for pwfuserrolematchprocessinstancedet.
	/// def is static, so the SQL and its schema prefix are fixed at first use.
	/// </summary>
	public class pwfuserrolematchprocessinstancedet__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
       private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static String _GXflowDataStore = null;

      private String GXflowDataStore
      {
         get
         {

            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
              
      }

      private static String _GXflowDBSchema = null;

      private static String _GXflowDBSchemaPrefix = null;

      private String GXflowDBSchema
      {
         get
         {
            return GXflowDBSchemaPrefix != String.Empty ? GXflowDBSchemaPrefix.Substring(0, GXflowDBSchemaPrefix.Length-1) : String.Empty;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null )	
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = String.Empty;
               }
               _GXflowDBSchemaPrefix = (_GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty);
            }
            return _GXflowDBSchemaPrefix;
         }
      }
      static String _GXFlowDeclareRI = null;

      String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

     private void cursorDefinitions()
     {
      // Built once; later calls reuse the same definitions.
      if ( def == null ) {
         Object[] prmP00OE2;
         prmP00OE2 = new Object[] {
         new Object[] {"AV20WFInsPrcId",(NpgsqlDbType)16,10,0} ,
         new Object[] {"AV8WFRstCod",(NpgsqlDbType)18,40,0}
         };
         Object[] prmP00OE3;
         prmP00OE3 = new Object[] {
         new Object[] {"AV23WFUsrCod",(NpgsqlDbType)18,30,0} ,
         new Object[] {"AV22WFRolCod",(NpgsqlDbType)8,6,0}
         };
         // Cursor 0 counts one instance's rows whose restriction code differs from the given one;
         // cursor 1 checks the user and role pair in WFRoles1.
         def= new CursorDef[] {
             new CursorDef("P00OE2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFPrcIns WHERE (WFInsPrcId = :AV20WFInsPrcId) AND (WFRstCod <> ( :AV8WFRstCod)) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OE2,1,0, true, false )
            ,new CursorDef("P00OE3", "SELECT WFRolCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 WHERE WFUsrCod = ( :AV23WFUsrCod) and WFRolCod = :AV22WFRolCod ORDER BY WFUsrCod, WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OE3,100,1, true, false )
         };
      }
   }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      // Cursor 0 fills only the count; for cursor 1, column 1 is the role id and column 2 is the
      // user code, each stored in slot 0.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      // Binding follows placeholder order: instance id then code for cursor 0, user code then role
      // id for cursor 1, matching the arrays built in executePrivate.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               return;
      }
   }

	}

}
