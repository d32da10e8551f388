/*
 * Restores the GXquery context saved in the web session under the key gxqryContext. executePrivate
 * reads that value through getwebsessionvalue and, if it is not empty, loads it into the context
 * object with FromXml; otherwise the caller gets the freshly constructed context. execute and
 * executeUdp return the result directly, while executeSubmit runs the same steps on a new instance
 * on the thread pool.
 */
using GeneXus.Programs;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public class getgxquerycontext : GXProcedure
	{
		public getgxquerycontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Sharing the caller's context matters here, because the session read later comes from the
		/// context passed on to getwebsessionvalue.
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
			// A new context object on every call, so nothing from an earlier run carries into the
			// result when the session holds no value.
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
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objgetgxquerycontext);
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		private void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			GXt_char1 = AV10Value;
			new getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
			AV10Value = GXt_char1;
			// An empty session value means nothing was stored, so FromXml is skipped and the
			// default instance is returned.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10Value = "";
			GXt_char1 = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV10Value ;
		private string GXt_char1 ;
		private SdtGXqueryContext aP0_GXqueryContext ;
		private SdtGXqueryContext AV8GXqueryContext ;
	}

}
