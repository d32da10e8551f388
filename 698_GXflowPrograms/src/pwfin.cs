/*
 * Decides whether a workflow user code counts as a nominated user for licensing. The code is
 * trimmed first, and WFADMINISTRATOR is always accepted. Other users get a license check only when
 * forceCheck is set or pwfgettruewithprobability returns true for 0.05; otherwise they are
 * accepted without a check. The check asks SdtWFProtection about the product from
 * pwfgetlicenseauthorizedproduct when the license is local and that product is non-zero, and
 * otherwise about two fixed product numbers in turn. A false result is written to the debug log.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfin : GXProcedure
	{
      static string GXflowDataStore { get { if (_GXflowDataStore == null){if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";}  return _GXflowDataStore;}}
    static string GXflowDBSchema { get { if (_GXflowDBSchema == null){if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";}  return _GXflowDBSchema;}}
    static string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";}  return _GXFlowDeclareRI;}}
    static string GXflowDBSchemaPrefix{get{ if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";else  return String.Empty;}}

		/// <summary>
		/// Standalone construction owns its context, so cleanup closes its connections.
		/// </summary>
		public pwfin( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_parmWFUsrCod ,
                           bool aP1_forceCheck ,
                           out bool aP2_isNominated )
		{
			this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV33forceCheck = aP1_forceCheck;
			this.AV34isNominated = false ;
			initialize();
			executePrivate();
			aP2_isNominated=this.AV34isNominated;
		}

		public bool executeUdp( string aP0_parmWFUsrCod ,
                              bool aP1_forceCheck )
		{
			this.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV33forceCheck = aP1_forceCheck;
			this.AV34isNominated = false ;
			initialize();
			executePrivate();
			aP2_isNominated=this.AV34isNominated;
			return AV34isNominated ;
		}

		public void executeSubmit( string aP0_parmWFUsrCod ,
                                 bool aP1_forceCheck ,
                                 out bool aP2_isNominated )
		{
			pwfin objpwfin;
			objpwfin = new pwfin();
			objpwfin.AV38parmWFUsrCod = aP0_parmWFUsrCod;
			objpwfin.AV33forceCheck = aP1_forceCheck;
			objpwfin.AV34isNominated = false ;
			objpwfin.context.SetSubmitInitialConfig(context);
			objpwfin.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfin);
			aP2_isNominated=this.AV34isNominated;
		}

		/// <summary>
		/// Any failure of the queued run is logged to the event log before being rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV26WFUsrCod = StringUtil.Trim( AV38parmWFUsrCod) ;
			// The comparison runs on the trimmed code, so surrounding spaces around the
			// administrator code still match.
			if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
			{
				AV34isNominated = true;
			}
			else
			{
				// When forceCheck is false the license lookup runs only on calls where the
				// probability check returns true; every other call accepts the user.
				if ( AV33forceCheck || new pwfgettruewithprobability(context).executeUdp( 0.05m))
				{
					// The product value goes through a temporary that is filled by the out
					// parameter and copied back.
					GXt_int1 = AV36product;
					new pwfgetlicenseauthorizedproduct(context ).execute( out  GXt_int1) ;
					AV36product = GXt_int1;
					// Both conditions must hold: a local license and a non-zero product; a product
					// of 0 sends even a local license to the fallback branch.
					if ( new pwfislicenselocal(context).executeUdp( ) && ( 0 != AV36product ) )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Local license", "GXFLOW.LICENSE_MANAGER");
						AV34isNominated = AV35WFProtection.isnominateduser(AV36product, 23, AV26WFUsrCod);
					}
					else
					{
						// The fallback asks about product 121 first and asks about 122 only when
						// the first answer is false; the second argument, 23, is the same in every
						// call.
						AV34isNominated = AV35WFProtection.isnominateduser(121, 23, AV26WFUsrCod);
						if ( ! AV34isNominated )
						{
							AV34isNominated = AV35WFProtection.isnominateduser(122, 23, AV26WFUsrCod);
						}
					}
				}
				else
				{
					AV34isNominated = true;
				}
			}
			if ( ! AV34isNominated )
			{
				// The message joins the program name with the trimmed input, e.g. code "U1" logs
				// PWFIN(WFUsrCod: U1): false.
				new GeneXus.Core.genexus.common.SdtLog(context).debug( AV41Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV38parmWFUsrCod)+"): false", "GXFLOW.LICENSE_MANAGER");
			}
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
		/// Creates the protection object used by the nomination checks and sets the program name
		/// used in the log message.
		/// </summary>
		public override void initialize( )
		{
		AV26WFUsrCod = "";
			AV35WFProtection = new SdtWFProtection(context);
			AV41Pgmname = "";
			AV41Pgmname = "PWFIN";
			AV41Pgmname = "PWFIN";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int AV36product ;
      private int GXt_int1 ;
      private string AV38parmWFUsrCod ;
      private string AV26WFUsrCod ;
      private string AV41Pgmname ;
      private bool AV33forceCheck ;
      private bool AV34isNominated ;
      private bool aP2_isNominated ;
      private SdtWFProtection AV35WFProtection ;
	}

}
