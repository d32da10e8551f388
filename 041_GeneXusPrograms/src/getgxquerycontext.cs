/*
 * Restores the GXquery context saved in the web session under "gxqryContext". A new
 * SdtGXqueryContext is created before initialize and executePrivate run. executePrivate then reads
 * the session value through getwebsessionvalue and, only when that value is not empty, loads it as
 * XML into that object. When nothing is stored, the caller receives the freshly constructed
 * context. execute and executeUdp return the object, while executeSubmit prepares a separate
 * instance for a pool thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class getgxquerycontext : GXProcedure {
		private string AV10Value ;
		private string GXt_char1 ;
		private SdtGXqueryContext aP0_GXqueryContext ;
		private SdtGXqueryContext AV8GXqueryContext ;

		public getgxquerycontext( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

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
			this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP0_GXqueryContext=this.AV8GXqueryContext;
			return AV8GXqueryContext ;
		}

		public void executeSubmit( out SdtGXqueryContext aP0_GXqueryContext )
		{
			getgxquerycontext objgetgxquerycontext;
			objgetgxquerycontext = new getgxquerycontext();
			objgetgxquerycontext.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			objgetgxquerycontext.context.SetSubmitInitialConfig(context);
			objgetgxquerycontext.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objgetgxquerycontext);
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxquerycontext)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10Value;
			// The out value passes through the temporary GXt_char1 and is then copied into
			// AV10Value.
			new getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
			AV10Value = GXt_char1;
			// An empty value means nothing is stored in the session; skipping FromXml leaves the
			// object with its constructed defaults.
			if ( StringUtil.StrCmp(AV10Value, "") != 0 )
			{
				AV8GXqueryContext.FromXml(AV10Value, "");
			}
			cleanup();
		}

		public void cleanup( )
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
			// Clears both strings so that a reused instance does not carry over a value from an
			// earlier call.
			AV10Value = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}
	}
}
