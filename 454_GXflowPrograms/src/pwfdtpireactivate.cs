/*
 * Reactivates a GXflow process instance by calling pwfstatemachine twice and then committing. The
 * caller passes an instance id and a state text of the form "process@task". ExecutePrivate splits
 * that text into a process id and a task code. It then runs the "I" action on the instance, and
 * only if that reports error 0 does it run the "CW" action with the parsed ids. pwfcommit receives
 * the final error code. The start and end of each run are logged as debug entries. The error code
 * goes back through the out parameter or the executeUdp return value.
 */
using System;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;

namespace GXflow.Programs
{
	public class pwfdtpireactivate : GeneXus.Procedure.GXProcedure
	{
		private short AV10WFError ;
		private short AV16pos ;
		private short AV15WFTaskCod ;
		private int AV14WFPrcId ;
		private int GXt_int4 ;
		private long AV9WFInsPrcId ;
		private long GXt_int1 ;
		private string AV13actState ;
		private string AV17PgmLog ;
		private string AV18Pgmname ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string AV11WFUsrCod ;
		private short aP2_WFError ;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}

		}

		/// <summary>
		/// The parameterless form creates its own context, loads the data stores and marks itself
		/// as main, so cleanup closes that context's connections.
		/// </summary>
		public pwfdtpireactivate()
		{
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context. With IsMain false, cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public pwfdtpireactivate( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_WFInsPrcId ,
							 string aP1_actState ,
							 out short aP2_WFError )
		{
			this.AV9WFInsPrcId = aP0_WFInsPrcId;
			this.AV13actState = aP1_actState;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Wraps execute and returns the error code instead of passing it through an out parameter.
		/// </summary>
		public short executeUdp( long aP0_WFInsPrcId ,
								 string aP1_actState )
		{
			execute(aP0_WFInsPrcId, aP1_actState, out aP2_WFError);
			return AV10WFError ;
		}

		/// <summary>
		/// Stores the inputs and hands the run to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   string aP1_actState ,
								   out short aP2_WFError )
		{
			this.AV9WFInsPrcId = aP0_WFInsPrcId;
			this.AV13actState = aP1_actState;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV10WFError;
		}


		protected override void ExecutePrivate()
		{
			AV17PgmLog = AV18Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0))+")" ;
			new SdtLog(context).debug( AV17PgmLog, "GXFLOW.API");
			// Parses actState as "process@task". For example, with "12@3" the "@" is at position
			// 3, pos becomes 2, and the substring "12" gives process 12. pos then becomes 4, and
			// up to 4 characters from there give "3", so the task code is 3. Text without "@" sets
			// both to 0.
			AV16pos = (short)(StringUtil.StringSearch( AV13actState, "@", 1));
			if ( AV16pos > 0 )
			{
				AV16pos = (short)(AV16pos-1);
				AV14WFPrcId = (int)(NumberUtil.Val( StringUtil.Substring( AV13actState, 1, (int)(AV16pos)), "."));
				AV16pos = (short)(AV16pos+2);
				AV15WFTaskCod = (short)(NumberUtil.Val( StringUtil.Substring( AV13actState, AV16pos, 4), "."));
			}
			else
			{
				AV14WFPrcId = 0 ;
				AV15WFTaskCod = 0 ;
			}
			// The temporaries are zeroed because pwfstatemachine takes some of them by ref or out,
			// and the second call reuses them.
			GXt_int1 = 0;
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_int4 = 0;
			// The user code is passed as AV11WFUsrCod, which initialize sets to an empty string
			// and which is not assigned anywhere else here.
			new pwfstatemachine(context ).execute(  ref  GXt_int1,  "I",  AV11WFUsrCod,  "U", out  GXt_char2, out  GXt_char3,  ref  GXt_int4,  0,  ref  AV9WFInsPrcId, out  AV10WFError) ;
			// The "CW" call runs only when the "I" call returned error 0. Otherwise AV10WFError
			// keeps the first call's code.
			if ( AV10WFError == 0 )
			{
				GXt_int1 = 0;
				GXt_char3 = "";
				GXt_char2 = "";
				new pwfstatemachine(context ).execute(  ref  GXt_int1,  "CW",  AV11WFUsrCod,  "", out  GXt_char3, out  GXt_char2,  ref  AV14WFPrcId,  AV15WFTaskCod,  ref  AV9WFInsPrcId, out  AV10WFError) ;
			}
			// The commit call receives the final error code whichever branch ran.
			new pwfcommit(context ).execute(  AV10WFError) ;
			new SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV17PgmLog, StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API");
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance created its own context,
		/// and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the strings before each run and sets the program name that appears in the log
		/// text.
		/// </summary>
		public override void initialize( )
		{
			AV17PgmLog = "";
			AV18Pgmname = "";
			AV11WFUsrCod = "";
			GXt_char3 = "";
			GXt_char2 = "";
			AV18Pgmname = "PWFDTPIReactivate";
			AV18Pgmname = "PWFDTPIReactivate";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
