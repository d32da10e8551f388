/*
 * Resumes one workflow process instance. ExecutePrivate logs the instance id, runs pwfstatemachine
 * for that id, passes the error code it gets back to pwfcommit, and logs the end together with
 * that code. Callers use execute or executeUdp; both set the inputs, run initialize and then
 * ExecutePrivate, and hand back the error code that the state machine wrote. The configuration
 * properties cache their values in static fields that every instance of the class shares.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdtpiresume : GXProcedure
	{
		/// <summary>
		/// Standalone entry that builds its own context and marks itself main, so cleanup also
		/// closes the database connections.
		/// </summary>
		public pwfdtpiresume( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that reuses the caller's context; cleanup leaves that context's connections
		/// open for the caller.
		/// </summary>
		public pwfdtpiresume( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_parmInsPrcId ,
							 out short aP1_WFError )
		{
			this.AV13parmInsPrcId = aP0_parmInsPrcId;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Wraps execute and returns the error code, so callers can use the procedure as a
		/// function.
		/// </summary>
		public short executeUdp( long aP0_parmInsPrcId )
		{
			execute(aP0_parmInsPrcId, out aP1_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( long aP0_parmInsPrcId ,
								   out short aP1_WFError )
		{
			this.AV13parmInsPrcId = aP0_parmInsPrcId;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV9WFInsPrcId = AV13parmInsPrcId;
			// Builds the log prefix. For instance id 42 it reads "PWFDTPIResume(WFInsPrcId: 42)":
			// Str pads the number to width 10 and Trim removes the padding. The closing log line
			// reuses this text.
			AV14PgmLog = AV15Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0))+")";
			new GeneXus.Core.genexus.common.SdtLog( context).debug( AV14PgmLog, "GXFLOW.API");
			new GeneXus.Core.genexus.common.SdtLog( context).debug( AV15Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0))+")", "GXFLOW.API");
			// These scratch values go to the state machine by ref or out, so they are reset before
			// each call to keep earlier runs from leaking in.
			GXt_int1 = 0;
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_int4 = 0;
			// The instance id and the constant arguments drive this call; the error code it writes
			// is the one returned to the caller.
			new pwfstatemachine(context ).execute( ref  GXt_int1,  "I",  "",  "U", out  GXt_char2, out  GXt_char3, ref  GXt_int4,  0, ref  AV9WFInsPrcId, out  AV10WFError) ;
			// Runs after the state machine so that it receives that call's error code.
			new pwfcommit(context ).execute(  AV10WFError) ;
			new GeneXus.Core.genexus.common.SdtLog( context).debug( StringUtil.Format( "End %1 Error: %2", AV14PgmLog, StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API");
            cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14PgmLog = "";
			AV15Pgmname = "";
			GXt_char2 = "";
			GXt_char3 = "";
			/* GeneXus formulas. */
			AV15Pgmname = "PWFDTPIResume" ;
			AV15Pgmname = "PWFDTPIResume" ;
		}

		/// <summary>
		/// Reads the data store name from configuration on first use and falls back to "Default"
		/// when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema name plus a dot, such as "wf." for schema "wf", or an empty string when
		/// no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short AV10WFError ;
		private int GXt_int4 ;
		private long AV13parmInsPrcId ;
		private long AV9WFInsPrcId ;
		private long GXt_int1 ;
		private string AV14PgmLog ;
		private string AV15Pgmname ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private short aP1_WFError ;
	}

}
