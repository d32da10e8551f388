/*
 * Creates a workflow role record, or revives a deleted one, and links it under an optional parent
 * role. execute, or executeSubmit on a thread-pool worker, calls initialize to wire the cursor
 * buffers. executePrivate then takes a new code from pwfrolenumerator and looks the role up by
 * GUID. It reactivates a deleted match or inserts a new row. When a parent code is given, it
 * checks the parent, ensures a WFRH1 row and inserts the WFRH parent-child link. Errors go through
 * S111, which logs and fires an error event before the run stops with the code in aP1_WFError.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfinternalcreatewfrole : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// Read once and cached in a static field shared by all instances; a missing
					// key means "Default".
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: owns a fresh context, and IsMain makes cleanup close its connections.
		/// </summary>
		public pwfinternalcreatewfrole( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used from another procedure: shares that caller's context, and IsMain false leaves its
		/// connections open.
		/// </summary>
		public pwfinternalcreatewfrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
							out short aP1_WFError )
		{
			this.AV15role = aP0_role;
			this.AV10WFError = 0 ;
			// initialize must run first because it builds pr_default and the buffers the cursors
			// fill.
			initialize();
			executePrivate();
			aP0_role=this.AV15role;
			aP1_WFError=this.AV10WFError;
		}

		public short executeUdp( ref SdtWFSDTRoles_WFSDTRole aP0_role )
		{
			execute(ref aP0_role, out aP1_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
								 out short aP1_WFError )
		{
			pwfinternalcreatewfrole objpwfinternalcreatewfrole;
			objpwfinternalcreatewfrole = new pwfinternalcreatewfrole();
			objpwfinternalcreatewfrole.AV15role = aP0_role;
			objpwfinternalcreatewfrole.AV10WFError = 0 ;
			objpwfinternalcreatewfrole.context.SetSubmitInitialConfig(context);
			objpwfinternalcreatewfrole.initialize();
			// The worker runs on a separate instance, so this call returns at once, and the values
			// copied back below come from this instance's fields, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalcreatewfrole);
			aP0_role=this.AV15role;
			aP1_WFError=this.AV10WFError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfinternalcreatewfrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV18Pgmname+"(Role: "+AV15role.ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
			GXt_int1 = (short)(AV11WFRolCod) ;
			// The code arrives as a short and is widened to int, so it stays within the short
			// range (at most 32767).
			new pwfrolenumerator(context ).execute(  out  GXt_int1) ;
			AV11WFRolCod = (int)(GXt_int1) ;
			AV15role.gxTpr_Id = AV11WFRolCod;
			// A blank or whitespace-only GUID is replaced with a new one, so the lookup and insert
			// below always have an identifier.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15role.gxTpr_Guid)) )
			{
				AV15role.gxTpr_Guid = Guid.NewGuid( ).ToString();
			}
			AV8parentRol = AV15role.gxTpr_Parent;
			// Keeps at most the first 100 characters of the name, so a 130-character name stores
			// only characters 1 to 100.
			AV12WFRolDsc = StringUtil.Substring( AV15role.gxTpr_Name, 1, 100);
			AV19GXLvl13 = 0;
			/* Optimized UPDATE. */
			/* Using cursor P00AA2 */
			pr_default.execute(0, new Object[] {AV15role.gxTpr_Guid, AV15role.gxTpr_Guid});
			// Only the first matching row is handled, since the unconditional break ends the loop
			// after one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A693WFRolUID = P00AA2_A693WFRolUID[0];
				A1025WFRolDel = P00AA2_A1025WFRolDel[0];
				A244WFRolDsc = P00AA2_A244WFRolDsc[0];
				A86WFRolCod = P00AA2_A86WFRolCod[0];
				AV19GXLvl13 = 1;
				// A match flagged as deleted is revived under its existing code. That code
				// replaces the freshly numbered one, so the hierarchy rows below use the old code.
				if ( A1025WFRolDel == 1 )
				{
					A1025WFRolDel = 0;
					A244WFRolDsc = AV12WFRolDsc;
					AV11WFRolCod = A86WFRolCod;
				}
				else
				{
					// An active role with the same GUID already exists. Error 503 is raised, and
					// cursor 0 is closed before leaving.
					AV10WFError = 503;
					/* Execute user subroutine: 'FIRE ERROR EVENT' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return  ;
					}
				}
				/* Using cursor P00AA3 */
				pr_default.execute(1, new Object[] {A1025WFRolDel, A244WFRolDsc, A86WFRolCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
				if (true) break;
			}
			pr_default.close(0);
			// No row carries this GUID, so a new role is inserted with the numbered code.
			if ( AV19GXLvl13 == 0 )
			{
				/*
					INSERT RECORD ON TABLE WFRoles

				*/
				A86WFRolCod = AV11WFRolCod;
				A244WFRolDsc = AV12WFRolDsc;
				A693WFRolUID = AV15role.gxTpr_Guid;
				/* Using cursor P00AA4 */
				pr_default.execute(2, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
				// Insert status 1 puts the "GXM_noupdate" message in Gx_emsg and sets Gx_err. The
				// run continues either way.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
			// A parent code of zero or less means no parent, so all hierarchy work is skipped.
			if ( AV8parentRol > 0 )
			{
				AV20GXLvl37 = 0;
				/* Optimized group. */
				/* Using cursor P00AA5 */
				pr_default.execute(3, new Object[] {AV8parentRol});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A86WFRolCod = P00AA5_A86WFRolCod[0];
					AV20GXLvl37 = 1;
					if (true) break;
				}
				pr_default.close(3);
				// The parent code matched no row, so error 109 is raised and the run ends before
				// any hierarchy row is written.
				if ( AV20GXLvl37 == 0 )
				{
					AV10WFError = 109;
					/* Execute user subroutine: 'FIRE ERROR EVENT' */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				AV21GXLvl45 = 0;
				/* Optimized group. */
				/* Using cursor P00AA6 */
				pr_default.execute(4, new Object[] {AV8parentRol});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A692WFParRolCod = P00AA6_A692WFParRolCod[0];
					AV21GXLvl45 = 1;
					if (true) break;
				}
				pr_default.close(4);
				// A WFRH1 row for the parent is added only when none exists, so repeated calls
				// with the same parent add it once.
				if ( AV21GXLvl45 == 0 )
				{
					A692WFParRolCod = AV8parentRol;
					/* Using cursor P00AA7 */
					pr_default.execute(5, new Object[] {A692WFParRolCod});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("WFRH1") ;
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				/*
					INSERT RECORD ON TABLE WFRH

				*/
				A692WFParRolCod = AV8parentRol;
				A691WFChiRolCod = AV11WFRolCod;
				/* Using cursor P00AA8 */
				pr_default.execute(6, new Object[] {A692WFParRolCod, A691WFChiRolCod});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("WFRH") ;
				if ( (pr_default.getStatus(6) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
			// Clears the database cache after the writes; the SetUpdated calls above have already
			// flagged each changed table.
			CacheAPI.Database.Clear();
			cleanup();
		}

		protected void S111( )
		{
			/* 'FIRE ERROR EVENT' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
			// AV13WFUsrCod is only set to an empty string in initialize, so the event carries an
			// empty user code.
			new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV10WFError,  AV13WFUsrCod) ;
			returnInSub = true;
		}

		public override void cleanup( )
		{
			   CloseOpenCursors();
			// Only a standalone instance closes connections, because a shared context's
			// connections belong to the caller.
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
			AV18Pgmname = "";
			AV12WFRolDsc = "";
			scmdbuf = "";
			P00AA2_A693WFRolUID = new String[] {""} ;
			P00AA2_A1025WFRolDel = new short[1] ;
			P00AA2_A244WFRolDsc = new String[] {""} ;
			P00AA2_A86WFRolCod = new int[1] ;
			A693WFRolUID = "";
			A244WFRolDsc = "";
			Gx_emsg = "";
			P00AA5_A86WFRolCod = new int[1] ;
			P00AA6_A692WFParRolCod = new int[1] ;
			AV13WFUsrCod = "";
			// The buffer lists follow cursor order 0 to 6. Cursor 0 fills its four arrays in the
			// order executePrivate reads them, and cursors that only write get empty lists.
			pr_default = new DataStoreProvider(context, new pwfinternalcreatewfrole__default(),
				new Object[][] {
					new Object[] {
					P00AA2_A693WFRolUID, P00AA2_A1025WFRolDel, P00AA2_A244WFRolDsc, P00AA2_A86WFRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00AA5_A86WFRolCod
					}
					, new Object[] {
					P00AA6_A692WFParRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV18Pgmname = "PWFInternalCreateWFRole";
			AV18Pgmname = "PWFInternalCreateWFRole";
			context.Gx_err = 0;
		}

		private short AV10WFError ;
		private short GXt_int1 ;
		private short AV19GXLvl13 ;
		private short A1025WFRolDel ;
		private short AV20GXLvl37 ;
		private short AV21GXLvl45 ;
		private int AV11WFRolCod ;
		private int AV8parentRol ;
		private int A86WFRolCod ;
		private int GX_INS139 ;
		private int A692WFParRolCod ;
		private int GX_INS140 ;
		private int GX_INS141 ;
		private int A691WFChiRolCod ;
		private String AV18Pgmname ;
		private String scmdbuf ;
		private String A693WFRolUID ;
		private String Gx_emsg ;
		private bool returnInSub ;
		private String AV12WFRolDsc ;
		private String A244WFRolDsc ;
		private String AV13WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTRoles_WFSDTRole aP0_role ;
		private IDataStoreProvider pr_default ;
		private String[] P00AA2_A693WFRolUID ;
		private short[] P00AA2_A1025WFRolDel ;
		private String[] P00AA2_A244WFRolDsc ;
		private int[] P00AA2_A86WFRolCod ;
		private int[] P00AA5_A86WFRolCod ;
		private int[] P00AA6_A692WFParRolCod ;
		private short aP1_WFError ;
		private SdtWFSDTRoles_WFSDTRole AV15role ;
		static string _GXflowDataStore ;
		static string _GXflowDBSchema ;
		static string _GXFlowDeclareRI ;
	}

}
