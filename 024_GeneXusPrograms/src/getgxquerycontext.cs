/*
 * Reads the XML held in the web session under "gxqryContext" and turns it into an
 * SdtGXqueryContext. The session read goes through getwebsessionvalue, which runs on this
 * procedure's context. When the stored text is empty, FromXml is skipped and the caller receives a
 * freshly constructed context object. execute creates the result object, resets the working
 * strings in initialize, then runs executePrivate, which ends in cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class getgxquerycontext : GXProcedure
	{
		public getgxquerycontext()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// This constructor reuses the caller's context, so the session read and any connections
		/// are the caller's.
		/// </summary>
		public getgxquerycontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( out SdtGXqueryContext aP0_GXqueryContext )
		{
			this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		public SdtGXqueryContext executeUdp( )
		{
			execute(out aP0_GXqueryContext);
			return AV8GXqueryContext ;
		}

		public void executeSubmit( out SdtGXqueryContext aP0_GXqueryContext )
		{
			getgxquerycontext executePrivateObject;
			executePrivateObject = new getgxquerycontext();
			executePrivateObject.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			// The queued instance copies the submit configuration from this context; the out value
			// handed back below is this instance's field, not the worker's.
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxquerycontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10Value;
			new GeneXus.Programs.getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
			AV10Value = GXt_char1;
			// Only a non-empty session value is parsed; an empty one leaves the result at its
			// constructed defaults.
			if ( StringUtil.StrCmp(AV10Value, "") != 0 )
			{
				AV8GXqueryContext.FromXml(AV10Value, "");
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with its own context closes connections; one sharing a
			// caller's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10Value = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV10Value ;
		private string GXt_char1 ;
		private SdtGXqueryContext aP0_GXqueryContext ;
		private SdtGXqueryContext AV8GXqueryContext ;
	}

}
