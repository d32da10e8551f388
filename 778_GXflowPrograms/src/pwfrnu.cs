/*
 * Removes a user's nominated-user registration through the protection object and reports whether
 * that worked. executePrivate logs the call and fetches the authorized product. It uses that
 * product code when the license is local and the product is nonzero, and the fixed 121 otherwise.
 * If the user is nominated under that code, the user is unnominated, and the result is true only
 * when the protection object reports no error text. A user who was not nominated yields true.
 * initialize must run first because it creates the protection object and the program name used in
 * the log line.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfrnu : GXProcedure
	{
		public pwfrnu( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context and does not load data stores; cleanup will not close its
		/// connections.
		/// </summary>
		public pwfrnu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
                             out bool aP1_result )
		{
			this.AV25WFUsrCod = aP0_WFUsrCod;
			this.AV33result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV33result;
		}

		/// <summary>
		/// Returns the success flag directly instead of through an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_result);
			return AV33result ;
		}

		/// <summary>
		/// Queues the work in a new instance on a thread-pool thread and returns at once; the
		/// result handed back is this instance's field, not the queued run's.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                   out bool aP1_result )
		{
			pwfrnu objpwfrnu;
			objpwfrnu = new pwfrnu();
			objpwfrnu.AV25WFUsrCod = aP0_WFUsrCod;
			objpwfrnu.AV33result = false ;
			objpwfrnu.context.SetSubmitInitialConfig(context);
			objpwfrnu.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfrnu);
			aP1_result=this.AV33result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pwfrnu)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// Debug entry records the program name and the trimmed user code under the
			// license-manager category.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV37Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER") ;
			GXt_int1 = AV32product;
			new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
			this.AV32product = GXt_int1;
			// A local license with product 0 takes the else branch, so the code 121 is used
			// instead.
			if ( ( new pwfislicenselocal(context).executeUdp( )) && ( 0 != AV32product ) )
			{
				// The second argument, 23, is the same in both branches; only the product code
				// differs.
				if ( AV34WFProtection.isnominateduser( AV32product, 23, AV25WFUsrCod) )
				{
					AV34WFProtection.unnominateuser( AV32product, 23, AV25WFUsrCod);
					// The error text is right-trimmed first, so an error made only of spaces still
					// counts as success.
					AV33result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV34WFProtection.gxTpr_Error))==true);
				}
				else
				{
					// Nothing to remove counts as success.
					AV33result = true;
				}
			}
			else
			{
				if ( AV34WFProtection.isnominateduser( 121, 23, AV25WFUsrCod) )
				{
					AV34WFProtection.unnominateuser( 121, 23, AV25WFUsrCod);
					AV33result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV34WFProtection.gxTpr_Error))==true);
				}
				else
				{
					AV33result = true;
				}
			}
			// The final outcome is logged as text under the same category before cleanup.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV33result), "GXFLOW.LICENSE_MANAGER") ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets the program name and builds the protection object; without this call executePrivate
		/// would log an empty name and use a null protection object.
		/// </summary>
		public override void initialize( )
		{
			AV37Pgmname = "";
			AV34WFProtection = new SdtWFProtection(context);
			AV37Pgmname = "PWFRNU";
			AV37Pgmname = "PWFRNU";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				 if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				 return _GXflowDataStore; }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				 if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				 return _GXflowDBSchema; }
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				 if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				 return _GXFlowDeclareRI; }
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				 if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private int AV32product ;
		private int GXt_int1 ;
		private string AV25WFUsrCod ;
		private string AV37Pgmname ;
		private bool AV33result ;
		private SdtWFProtection AV34WFProtection ;
		private bool aP1_result ;
	}

}
