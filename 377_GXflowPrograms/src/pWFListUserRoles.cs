/*
 * Reports which roles a workflow user holds. It first looks the user code up in WFUsers, where
 * only rows with WFUsrDel = 0 count, and returns error 108 with an empty list if none is found.
 * When pwfisgamauthentication reports true, the roles come from pwflistgamuserroles instead.
 * Otherwise it reads WFRoles1 joined to WFRoles and adds one role item per row.
 * pwflistuserroles__default holds the two SQL cursors, and the buffers that initialize registers
 * with pr_default receive each row in the same order.
 */
using System;
using GeneXus.Application;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwflistuserroles : GXProcedure
	{
		/// <summary>
		/// Runs with a context of its own, so IsMain is true and cleanup also closes that context's
		/// connections.
		/// </summary>
		public pwflistuserroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwflistuserroles( IGxContext context )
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
		/// Each call starts with a new empty collection and error 0, so output from an earlier run
		/// never carries over. initialize must come before executePrivate because it creates
		/// pr_default and the row buffers.
		/// </summary>
		public void execute( String aP0_WFUsrSH ,
                           String aP1_UsrCod ,
                           out IGxCollection aP2_roles ,
                           out short aP3_WFError )
		{
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12UsrCod = aP1_UsrCod;
         this.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Does the same work as execute but returns the error code as the result.
		/// </summary>
		public short executeUdp( String aP0_WFUsrSH ,
                               String aP1_UsrCod ,
                               out IGxCollection aP2_roles )
		{
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12UsrCod = aP1_UsrCod;
         this.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
         return AV9WFError ;
		}

		/// <summary>
		/// Copies the inputs into a new instance that takes its start settings from this context,
		/// then queues its work on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( String aP0_WFUsrSH ,
                                 String aP1_UsrCod ,
                                 out IGxCollection aP2_roles ,
                                 out short aP3_WFError )
		{
			pwflistuserroles objpwflistuserroles;
			objpwflistuserroles = new pwflistuserroles();
			objpwflistuserroles.AV10WFUsrSH = aP0_WFUsrSH;
			objpwflistuserroles.AV12UsrCod = aP1_UsrCod;
			objpwflistuserroles.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
			objpwflistuserroles.AV9WFError = 0 ;
			objpwflistuserroles.context.SetSubmitInitialConfig(context);
			objpwflistuserroles.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (object)objpwflistuserroles);
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwflistuserroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // Stays 0 unless cursor 0 returns a row, so it works as a found flag.
		   AV18GXLvl11 = 0;
		   pr_default.execute(0, new Object[] {AV12UsrCod});
		   while ( (pr_default.getStatus(0) != 101) )
		   {
		      A480WFUsrDel = P005E2_A480WFUsrDel[0];
		      A80WFUsrCod = P005E2_A80WFUsrCod[0];
		      AV18GXLvl11 = 1;
		      // Only whether a row exists matters, so the loop stops at the first row.
		      break;
		   }
		   pr_default.close(0);
		   // For example, a code with no row, or only rows whose WFUsrDel is not 0, ends here with
		   // error 108 and an empty roles collection.
		   if ( ( AV18GXLvl11 == 0 ) )
		   {
		      AV9WFError = 108;
		      cleanup();
		      if ( true ) return  ;
		   }
		   // With GAM authentication, role lookup goes to the GAM procedure and the local role
		   // tables are not read.
		   if ( new pwfisgamauthentication(context).executeUdp( ) )
		   {
		      // The out argument must be a variable, so the collection passes through this
		      // temporary and is then stored back into AV15roles.
		      GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = AV15roles;
		      new pwflistgamuserroles(context).execute( AV12UsrCod, out GXt_objcol_SdtWFSDTRoles_WFSDTRole1);
		      AV15roles = GXt_objcol_SdtWFSDTRoles_WFSDTRole1;
		      cleanup();
		      if ( true ) return  ;
		   }
		   // Only rows with WFRolCod > 0 are returned, so role codes of 0 or below never appear in
		   // the list.
		   pr_default.execute(1, new Object[] {AV12UsrCod});
		   while ( (pr_default.getStatus(1) != 101) )
		   {
		      A86WFRolCod = P005E3_A86WFRolCod[0];
		      A80WFUsrCod = P005E3_A80WFUsrCod[0];
		      A244WFRolDsc = P005E3_A244WFRolDsc[0];
		      A244WFRolDsc = P005E3_A244WFRolDsc[0];
		      // One AV14role object is refilled on every row, so a clone of it is added rather
		      // than that shared object.
		      AV14role.gxTpr_Id = A86WFRolCod;
		      AV14role.gxTpr_Name = StringUtil.Trim( A244WFRolDsc);
		      AV15roles.Add(AV14role.Clone(), 0);
		      // Moves to the next row. The loop ends when the cursor status becomes 101.
		      pr_default.readNext(1);
		   }
		   pr_default.close(1);
		   cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object created its own context (IsMain);
		/// exitApplication runs in both cases.
		/// </summary>
		public override void cleanup()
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
		/// Each buffer is a one-element array that getResults overwrites for every row. Their order
		/// inside each Object[] must match the buf indices that getResults uses for that cursor.
		/// </summary>
		public override void initialize( )
		{
         scmdbuf = "";
         P005E2_A480WFUsrDel = new short[1] ;
         P005E2_A80WFUsrCod = new String[] {""} ;
         A80WFUsrCod = "";
         GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         P005E3_A86WFRolCod = new int[1] ;
         P005E3_A80WFUsrCod = new String[] {""} ;
         P005E3_A244WFRolDsc = new String[] {""} ;
         A244WFRolDsc = "";
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_default = new DataStoreProvider(context, new pwflistuserroles__default(),
            new Object[][] {
                new Object[] {
               P005E2_A480WFUsrDel, P005E2_A80WFUsrCod
               }
               , new Object[] {
               P005E3_A86WFRolCod, P005E3_A80WFUsrCod, P005E3_A244WFRolDsc
               }
            }
         );
         context.Gx_err = 0;
      }

		private short AV9WFError ;
		private short AV18GXLvl11 ;
		private short A480WFUsrDel ;
		private int A86WFRolCod ;
		private String AV10WFUsrSH ;
		private String AV12UsrCod ;
		private String scmdbuf ;
		private String A80WFUsrCod ;
		private String A244WFRolDsc ;
		private IGxDataStore dsGAM ;

      /// <summary>
      /// Read from configuration once and kept in a static field for all instances. It falls back
      /// to "Default" when the key is missing, and the constructors open dsDefault under this name.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore == null)
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Empty when the GXflowDBSchema key is not configured, and cached in a static field like the
      /// data store name.
      /// </summary>
      private String GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema == null)
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private String GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// For example, schema "wf" gives "wf.", so the table becomes wf.WFUsers. An empty schema
      /// gives no prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P005E2_A480WFUsrDel ;
		private String[] P005E2_A80WFUsrCod ;
		private int[] P005E3_A86WFRolCod ;
		private String[] P005E3_A80WFUsrCod ;
		private String[] P005E3_A244WFRolDsc ;
		private IGxCollection aP2_roles ;
		private short aP3_WFError ;
		[ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
		private IGxCollection AV15roles ;
		[ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
		private IGxCollection GXt_objcol_SdtWFSDTRoles_WFSDTRole1 ;
		private SdtWFSDTRoles_WFSDTRole AV14role ;
		private static String _GXflowDataStore = null;
		private static String _GXflowDBSchema = null;
		private static String _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Defines the cursors and the parameter and result mapping that pr_default uses for this
	/// procedure.
	/// </summary>
	public class pwflistuserroles__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore == null)
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private String GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema == null)
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private String GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array positions are the cursor numbers that executePrivate passes to execute, readNext
      /// and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
        // Both statements bind the user code as a 40-character text parameter. The schema prefix
        // is read when def is first built, so later configuration changes do not affect them.
        if (def == null)
            def= new CursorDef[] {
                new CursorDef("P005E2", "SELECT WFUsrDel, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrCod = ( :AV12UsrCod)) AND (WFUsrDel = 0) ORDER BY WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV12UsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}} ,1, 1, false, true )
               ,new CursorDef("P005E3", "SELECT T1.WFRolCod, T1.WFUsrCod, T2.WFRolDsc FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRoles T2 ON T2.WFRolCod = T1.WFRolCod) WHERE T1.WFUsrCod = ( :AV12UsrCod) and T1.WFRolCod > 0 ORDER BY T1.WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV12UsrCod",NpgsqlTypes.NpgsqlDbType.Text,40,0}} ,100, 1, false, false )
             };
     }

     /// <summary>
     /// Column numbers start at 1. The string lengths 40 and 100 are the sizes used to read the
     /// user code and the role description.
     /// </summary>
     public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
     {
           switch ( cursor )
           {
                     case 0 :
                           ((short[]) buf[0])[0] = rslt.getShort(1);
                           ((String[]) buf[1])[0] = rslt.getString(2, 40);
                           return;
                     case 1 :
                           ((int[]) buf[0])[0] = rslt.getInt(1);
                           ((String[]) buf[1])[0] = rslt.getString(2, 40);
                           ((String[]) buf[2])[0] = rslt.getString(3, 100);
                           return;
           }
     }

     /// <summary>
     /// Both cursors take a single parameter, the user code, passed as parms[0] by executePrivate.
     /// </summary>
     public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
     {
           switch ( cursor )
           {
                     case 0 :
                           stmt.SetParameter(1, (String)parms[0]);
                           return;
                     case 1 :
                           stmt.SetParameter(1, (String)parms[0]);
                           return;
           }
     }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
  }
}
