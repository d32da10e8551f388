/*
 * Undoes a workflow work item by passing action "U" for the given item id to pwfstatemachine. The
 * resulting error code is handed to pwfcommit and returned to the caller. The call is logged at
 * debug level under "GXFLOW.API" before the state machine runs and again with the error code at
 * the end. initialize must run first because it sets the program name used in both log lines.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfdtwiundo : GXProcedure
	{
		public pwfdtwiundo()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtwiundo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP1_WFError is 0 unless pwfstatemachine reports an error.
		/// </summary>
		public void execute( long aP0_WFItemId ,
		                     out short aP1_WFError )
		{
			this.AV11WFItemId = aP0_WFItemId;
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV9WFError;
		}

		public short executeUdp( long aP0_WFItemId )
		{
			execute(aP0_WFItemId, out aP1_WFError);
			return AV9WFError ;
		}

		public void executeSubmit( long aP0_WFItemId ,
		                           out short aP1_WFError )
		{
			this.AV11WFItemId = aP0_WFItemId;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV9WFError;
		}

		protected override void ExecutePrivate()
		{
			// Builds the log prefix from the item id; Str formats it to 10 digits and Trim drops
			// the padding, so id 42 gives "PWFDTWIUndo(WFItemId: 42)".
			AV14PgmLog = AV15Pgmname + "(WFItemId: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFItemId), 10, 0)) + ")" ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14PgmLog, "GXFLOW.API") ;
			// These temporaries only receive outputs that this procedure ignores; the two integers
			// are ref arguments, so they are set to 0 before the call reads them.
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			GXt_int3 = 0 ;
			GXt_int4 = 0 ;
			// AV11WFItemId is passed by ref and may change, but the end log reuses AV14PgmLog, so
			// it still shows the id the caller gave.
			new pwfstatemachine(context ).execute(  ref  AV11WFItemId,  "U",  AV8WFUsrCod,  "",  out  GXt_char1,  out  GXt_char2,  ref  GXt_int3,  0,  ref  GXt_int4,  out  AV9WFError) ;
			new pwfcommit(context ).execute(  AV9WFError) ;
			// For error 3 this logs "End PWFDTWIUndo(WFItemId: 42) Error: 3"; LTrimStr formats the
			// code in up to 4 digits without leading spaces.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV14PgmLog, StringUtil.LTrimStr( (decimal)(AV9WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14PgmLog = "" ;
			AV15Pgmname = "" ;
			AV8WFUsrCod = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			// AV14PgmLog is built from this value, so it has to be set here before ExecutePrivate
			// runs.
			AV15Pgmname = "PWFDTWIUndo";
			AV15Pgmname = "PWFDTWIUndo";
		}

		private short AV9WFError ;
		private int GXt_int3 ;
		private long AV11WFItemId ;
		private long GXt_int4 ;
		private string AV14PgmLog ;
		private string AV15Pgmname ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV8WFUsrCod ;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}
		private short aP1_WFError ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
