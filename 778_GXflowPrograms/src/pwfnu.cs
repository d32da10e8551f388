/*
 * Decides whether a user holds, or can be given, a nominated license slot, and returns the outcome
 * as a boolean. It logs the call, then fetches the authorized product. If the license is local and
 * the product is non-zero, it checks the user under that product and nominates them if needed.
 * Otherwise it accepts an existing nomination under product 122 or 121, and nominates the user
 * under 121 only when neither already holds them. After a nomination, success means the protection
 * object reported no error text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Programs;
namespace GXflow.Programs {
	public class pwfnu : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if ( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Stand-alone constructor: it creates and owns its own context, so cleanup closes the
		/// connections.
		/// </summary>
		public pwfnu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it uses the caller's context and leaves its connections open.
		/// </summary>
		public pwfnu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		/// <summary>
		/// The protection object is created in initialize, so initialize must run before
		/// executePrivate; every entry point calls them in that order.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           out bool aP1_result )
		{
			this.AV25WFUsrCod = aP0_WFUsrCod;
			this.AV32result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV32result;
		}

		public bool executeUdp( string aP0_WFUsrCod )
		{
			this.AV25WFUsrCod = aP0_WFUsrCod;
			this.AV32result = false ;
			initialize();
			executePrivate();
			aP1_result=this.AV32result;
			return AV32result ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_result )
		{
			pwfnu objpwfnu;
			objpwfnu = new pwfnu();
			objpwfnu.AV25WFUsrCod = aP0_WFUsrCod;
			objpwfnu.AV32result = false ;
			objpwfnu.context.SetSubmitInitialConfig(context);
			objpwfnu.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfnu);
			aP1_result=this.AV32result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfnu)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Writes a debug line such as "PWFNU(WFUsrCod: abc)", with surrounding spaces trimmed
			// from the user code.
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV37Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+")", "GXFLOW.LICENSE_MANAGER");
			GXt_int1 = AV34product;
			// GXt_int1 carries the out value of the product lookup into AV34product.
			new pwfgetlicenseauthorizedproduct(context).execute( out  GXt_int1) ;
			AV34product = GXt_int1;
			// A product of 0 sends the flow to the fallback branch even when the license is local.
			if ( ( new pwfislicenselocal(context).executeUdp( )) && ( AV34product != 0 ) )
			{
				// A user who is already nominated succeeds without a second nomination.
				if ( ! AV33WFProtection.isnominateduser(AV34product, 23, AV25WFUsrCod) )
				{
					AV33WFProtection.nominateuser(AV34product, 23, AV25WFUsrCod);
					// Success is true when the error text, with trailing spaces trimmed, is empty.
					AV32result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV33WFProtection.gxTpr_Error)));
				}
				else
				{
					AV32result = true;
				}
			}
			else
			{
				// Fallback branch: an existing nomination under 122 or 121 is accepted, but new
				// nominations go only to 121.
				if ( AV33WFProtection.isnominateduser(122, 23, AV25WFUsrCod) )
				{
					AV32result = true;
				}
				else
				{
					if ( AV33WFProtection.isnominateduser(121, 23, AV25WFUsrCod) )
					{
						AV32result = true;
					}
					else
					{
						AV33WFProtection.nominateuser(121, 23, AV25WFUsrCod);
						AV32result = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV33WFProtection.gxTpr_Error)));
					}
				}
			}
			// Logs "Result: " followed by the boolean text of the outcome.
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Result: "+StringUtil.BoolToStr( AV32result), "GXFLOW.LICENSE_MANAGER");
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

		public override void initialize( )
		{
			AV37Pgmname = "";
			// Each run gets a fresh protection object bound to the current context. AV37Pgmname is
			// the prefix of the debug log line.
			AV33WFProtection = new SdtWFProtection(context);
			AV37Pgmname = "PWFNU";
			AV37Pgmname = "PWFNU";
			context.Gx_err = 0;
		}

		private int AV34product ;
		private int GXt_int1 ;
		private string AV25WFUsrCod ;
		private string AV37Pgmname ;
		private bool AV32result ;
		private SdtWFProtection AV33WFProtection ;
		private bool aP1_result ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
