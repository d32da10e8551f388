/*
 * Makes sure a workflow role exists, assigns it to a user, and returns an error code.
 * executePrivate looks the role up by GUID through cursor P00PL2. A match copies the stored role
 * code into the role's Id, and no match calls pwfinternalcreatewfrole to create the role. In both
 * cases pwfinternalassignrolewf then links the user code to the role's Id, and its error code is
 * the one returned.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
	public class pwfinternalassigncreaterolewf : GeneXus.Procedure.GXProcedure {
		public pwfinternalassigncreaterolewf( )
		 {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			// Both the GAM store and the configured workflow store are resolved at construction,
			// before initialize builds the cursor provider.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		 private static string _GXflowDataStore = null;
		 private string GXflowDataStore { 
			 get { 
				 if ( _GXflowDataStore == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore;
			 }
		}

		 private static string _GXflowDBSchema = null;
		 private string GXflowDBSchema { 
			 get { 
				 if ( _GXflowDBSchema == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema;
			 }
		}

		 private static string _GXFlowDeclareRI = null;
		 private string GXFlowDeclareRI { 
			 get { 
				 if ( _GXFlowDeclareRI == null )
				 {
					 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI;
			 }
		}

		 private string GXflowDBSchemaPrefix { 
			 get { 
				 if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			 }
		}

		public pwfinternalassigncreaterolewf(GeneXus.Application.IGxContext context)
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
		/// aP1_role is updated in place, with its Id set either from the database or by the create
		/// call.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           SdtWFSDTRoles_WFSDTRole aP1_role ,
                           out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV13role = aP1_role;
			this.AV9WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV9WFError;
		}

		public short executeUdp( string aP0_WFUsrCod ,
                               SdtWFSDTRoles_WFSDTRole aP1_role )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV13role = aP1_role;
			this.AV9WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV9WFError;
			return AV9WFError ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread with a separate instance and returns before that
		/// run finishes, so aP2_WFError receives this instance's current value.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                 SdtWFSDTRoles_WFSDTRole aP1_role ,
                                 out short aP2_WFError )
		{
			pwfinternalassigncreaterolewf objpwfinternalassigncreaterolewf;
			objpwfinternalassigncreaterolewf = new pwfinternalassigncreaterolewf();
			objpwfinternalassigncreaterolewf.AV11WFUsrCod = aP0_WFUsrCod;
			objpwfinternalassigncreaterolewf.AV13role = aP1_role;
			objpwfinternalassigncreaterolewf.AV9WFError = 0 ;
			objpwfinternalassigncreaterolewf.context.SetSubmitInitialConfig(context);
			objpwfinternalassigncreaterolewf.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfinternalassigncreaterolewf));
			aP2_WFError=this.AV9WFError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfinternalassigncreaterolewf)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9WFError = 0;
			// AV16GXLvl4 records whether the cursor returned any row, and stays 0 when the GUID is
			// not found.
			AV16GXLvl4 = 0;
			/* Using cursor P00PL2 */
			pr_default.execute(0, new Object[] {AV13role.gxTpr_Guid});
			// Status 101 ends the loop; if several rows share the GUID, the code from the last row
			// read is the one kept.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A693WFRolUID = P00PL2_A693WFRolUID[0];
				A86WFRolCod = P00PL2_A86WFRolCod[0];
				AV16GXLvl4 = 1;
				AV13role.gxTpr_Id = A86WFRolCod;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV16GXLvl4 == 0 )
			{
				// The create call receives the role by ref, so the Id it sets is the one passed to
				// the assign call below.
				GXt_int1 = AV9WFError;
				new pwfinternalcreatewfrole(context ).execute( ref  AV13role, out  GXt_int1) ;
				AV9WFError = GXt_int1;
			}
			// Runs whether or not the role was created, and its error code replaces any code from
			// the create step.
			GXt_int1 = AV9WFError;
			new pwfinternalassignrolewf(context ).execute( AV11WFUsrCod, AV13role.gxTpr_Id, out  GXt_int1) ;
			AV9WFError = GXt_int1;
			cleanup();
		}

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

		public override void initialize()
		{
			scmdbuf = "";
			P00PL2_A693WFRolUID = new string[] {""} ;
			P00PL2_A86WFRolCod = new int[1] ;
			A693WFRolUID = "";
			// The provider fills the single-element buffer arrays P00PL2_* for each row read, and
			// the statement itself comes from pwfinternalassigncreaterolewf__default.
			pr_default = new DataStoreProvider(context, new pwfinternalassigncreaterolewf__default(),
				new Object[][] {
					new Object[] {
					P00PL2_A693WFRolUID, P00PL2_A86WFRolCod
					}
				}
			);
			context.Gx_err = 0;
		}

		short AV9WFError ;
		private short AV16GXLvl4 ;
		private short GXt_int1 ;
		private int A86WFRolCod ;
		private string AV11WFUsrCod ;
		private string scmdbuf ;
		private string A693WFRolUID ;
		private string[] P00PL2_A693WFRolUID ;
		private int[] P00PL2_A86WFRolCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short aP2_WFError ;
		private SdtWFSDTRoles_WFSDTRole AV13role ;
	}

}
