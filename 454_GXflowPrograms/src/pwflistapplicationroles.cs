/*
 * Lists workflow roles for a user session, optionally filtered by a name prefix, each with its
 * parent role. The procedure first resolves the session handle through pwfcsh and stops with that
 * error if the call fails. It then runs cursor 0, whose SQL is built at run time by
 * conditional_P00622 in the helper class. For each role it runs cursor 1, which looks for a parent
 * through WFRH joined to WFRoles. getResults copies the rows into the P00622_ and P00623_ buffer
 * arrays; each role becomes an SdtWFSDTRoles_WFSDTRole item, and the collection is returned with
 * its count.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cache;
namespace GXflow.Programs {
	public class pwflistapplicationroles : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix{
			get { 
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty; 
			}
		}

		/// <summary>
		/// Both constructors fetch the GAM data store and the configured workflow data store from
		/// the context.
		/// </summary>
		public pwflistapplicationroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public pwflistapplicationroles()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Roles, count and error are reset before running, so a failed session check returns an
		/// empty collection, a count of 0 and the error from pwfcsh.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
		                     SdtWFSDTFilter aP1_filter ,
		                     string aP2_order ,
		                     out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
		                     out long aP4_count ,
		                     out short aP5_WFError )
		{
			this.AV14WFUsrSH = aP0_WFUsrSH;
			this.AV15filter = aP1_filter;
			this.AV16order = aP2_order;
			this.AV10roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
			this.AV17count = 0 ;
			this.AV12WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_roles=this.AV10roles;
			aP4_count=this.AV17count;
			aP5_WFError=this.AV12WFError;
		}

		/// <summary>
		/// Same as execute, but returns the error code directly while still handing back roles and
		/// count through out parameters.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
		                         SdtWFSDTFilter aP1_filter ,
		                         string aP2_order ,
		                         out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
		                         out long aP4_count )
		{
			execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_roles, out aP4_count, out aP5_WFError);
			return AV12WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
		                           SdtWFSDTFilter aP1_filter ,
		                           string aP2_order ,
		                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
		                           out long aP4_count ,
		                           out short aP5_WFError )
		{
			this.AV14WFUsrSH = aP0_WFUsrSH;
			this.AV15filter = aP1_filter;
			this.AV16order = aP2_order;
			this.AV10roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
			this.AV17count = 0 ;
			this.AV12WFError = 0 ;
			SubmitImpl();
			aP3_roles=this.AV10roles;
			aP4_count=this.AV17count;
			aP5_WFError=this.AV12WFError;
		}

		protected override void ExecutePrivate()
		{
			// A positive error from resolving the session handle ends the run before any query is
			// made.
			new pwfcsh(context ).execute(  AV14WFUsrSH, out  AV13WFUsrCod, out  AV12WFError) ;
			if ( AV12WFError > 0 )
			{
				cleanup();
				return  ;
			}
			AV18name = AV15filter.gxTpr_Name;
			// Gives the helper the filter name and the current role columns, which
			// getDynamicStatement passes to conditional_P00622 to build cursor 0's SQL for this
			// call.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV18name ,
			                                     A244WFRolDsc ,
			                                     A86WFRolCod } ,
			                                     new int[]{
			                                     3
			                                     }
			});
			// Prefix match: trailing blanks are trimmed and "%" is appended, so "Adm " becomes
			// "Adm%" and matches "Admin" and "Administrator".
			lV18name = StringUtil.Concat( StringUtil.RTrim( AV18name), "%", "");
			/* Using cursor P00622 */
			pr_default.execute(0, new Object[] {lV18name});
			// A status of 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00622_A86WFRolCod[0];
				A244WFRolDsc = P00622_A244WFRolDsc[0];
				AV9role.gxTpr_Id = A86WFRolCod;
				AV9role.gxTpr_Name = A244WFRolDsc;
				// Set to 1 below when the role has at least one parent row.
				AV20GXLvl19 = 0;
				/* Using cursor P00623 */
				pr_default.execute(1, new Object[] {A86WFRolCod});
				// If several parent rows exist, each one overwrites the previous, so the last row
				// read is kept.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A691WFChiRolCod = P00623_A691WFChiRolCod[0];
					A692WFParRolCod = P00623_A692WFParRolCod[0];
					A851WFParRolDsc = P00623_A851WFParRolDsc[0];
					A851WFParRolDsc = P00623_A851WFParRolDsc[0];
					AV20GXLvl19 = 1;
					AV9role.gxTpr_Parent = A692WFParRolCod;
					AV9role.gxTpr_Parentname = A851WFParRolDsc;
					pr_default.readNext(1);
				}
				// Closing cursor 1 lets it be opened again for the next role.
				pr_default.close(1);
				if ( AV20GXLvl19 == 0 )
				{
					// A parent of -1 with an empty name marks a role that has no parent.
					AV9role.gxTpr_Parent = -1;
					AV9role.gxTpr_Parentname = "";
				}
				// AV9role is reused for every row, so a clone is added. Adding the object itself
				// would make every entry show the last role read.
				AV10roles.Add((SdtWFSDTRoles_WFSDTRole)(AV9role.Clone()), 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The count is the number of roles added to the collection, not a separate database
			// count.
			AV17count = AV10roles.Count;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns the context, then ends
		/// through ExitApp.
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
			AV10roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
			AV13WFUsrCod = "";
			AV18name = "";
			lV18name = "";
			A244WFRolDsc = "";
			P00622_A86WFRolCod = new int[1] ;
			P00622_A244WFRolDsc = new string[] {""} ;
			AV9role = new SdtWFSDTRoles_WFSDTRole(context);
			P00623_A691WFChiRolCod = new int[1] ;
			P00623_A692WFParRolCod = new int[1] ;
			P00623_A851WFParRolDsc = new string[] {""} ;
			A851WFParRolDsc = "";
			// Each inner array lists one cursor's buffers in the order getResults writes them, so
			// these arrays and getResults must change together.
			pr_default = new DataStoreProvider(context, new pwflistapplicationroles__default(),
				new Object[][] {
					new Object[] {
					P00622_A86WFRolCod, P00622_A244WFRolDsc
					}
					,
					new Object[] {
					P00623_A691WFChiRolCod, P00623_A692WFParRolCod, P00623_A851WFParRolDsc
					}
				}
			);
		}

		private int A86WFRolCod ;
		private int A691WFChiRolCod ;
		private int A692WFParRolCod ;
		private short AV12WFError ;
		private short AV20GXLvl19 ;
		private long AV17count ;
		private string AV16order ;
		private string AV14WFUsrSH ;
		private string AV13WFUsrCod ;
		private string AV18name ;
		private string lV18name ;
		private string A244WFRolDsc ;
		private string A851WFParRolDsc ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtWFSDTFilter AV15filter ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV10roles ;
		private IDataStoreProvider pr_default ;
		private int[] P00622_A86WFRolCod ;
		private string[] P00622_A244WFRolDsc ;
		private SdtWFSDTRoles_WFSDTRole AV9role ;
		private int[] P00623_A691WFChiRolCod ;
		private int[] P00623_A692WFParRolCod ;
		private string[] P00623_A851WFParRolDsc ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ;
		private long aP4_count ;
		private short aP5_WFError ;
	}

	public class pwflistapplicationroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private static string _GXflowDataStore = null;
		/// <summary>
		/// Same lazy configuration cache as in the procedure class; the helper's copy sets the data
		/// store name and the table prefix used in its SQL.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix{
			get { 
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty; 
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor 0's statement text and flags come from conditional_P00622, built from the values
		/// given to dynParam. Any other cursor uses the base class handling.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints) {
			switch ( cursor )
			{
				case 0 :
					return conditional_P00622(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Index 0 lists the roles; index 1 finds the parent of one role.
		/// </summary>
		public  ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00622;
				 prmP00622 = new Object[] {
				new ParDef("@lV18name",GXType.NVarChar,254,0)
				};
				Object[] prmP00623;
				 prmP00623 = new Object[] {
				new ParDef("@WFRolCod",GXType.Int32,6,0)
				};
				// P00623 joins WFRH to WFRoles on the parent code, so it returns the parent's
				// description for the given child role.
				def = new CursorDef[] {
					new CursorDef("P00622", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00622, 100,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00623", "SELECT T1.[WFChiRolCod], T1.[WFParRolCod] AS WFParRolCod, T2.[WFRolDsc] AS WFParRolDsc FROM (" + GXflowDBSchemaPrefix + "[WFRH] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFParRolCod]) WHERE T1.[WFChiRolCod] = @WFRolCod ORDER BY T1.[WFChiRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00623, 100,GxCacheFrequency.HARDLY_EVER,false,false )
				};
			}
		}

		/// <summary>
		/// Builds cursor 0's SQL and returns it with a short array of flags. The query keeps role
		/// codes above 0 and outside 9900 to 9999, optionally filters by description, and sorts by
		/// description.
		/// </summary>
		protected Object[] conditional_P00622(IGxContext context, string AV18name ,
		                                      string A244WFRolDsc ,
		                                      int A86WFRolCod )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf ;
			short[] GXv_int2 ;
			GXv_int2 = new short [1] ;
			Object[] GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT [WFRolCod], [WFRolDsc] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK)";
			AddWhere(sWhereString, "([WFRolCod] > 0)");
			// For example, role 9950 is excluded, while 9899 and 10000 are kept.
			AddWhere(sWhereString, "([WFRolCod] < 9900 or [WFRolCod] > 9999)");
			// A blank name adds no LIKE clause; the first flag entry is set to 1 instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18name)) )
			{
				AddWhere(sWhereString, "([WFRolDsc] like @lV18name)");
			}
			else
			{
				GXv_int2[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [WFRolDsc]";
			GXv_Object4[0] = scmdbuf ;
			GXv_Object4[1] = GXv_int2 ;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Buffer positions follow each SELECT's column order: role code then description for
		/// cursor 0; child code, parent code and parent description for cursor 1.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

	}

}
