/*
 * Rebuilds the query context object from XML that the web session holds under the key
 * gxqryContext. Each entry point creates an empty SdtGXqueryContext and then runs initialize and
 * executePrivate. executePrivate reads the session value and loads the XML into that object only
 * when the value is non-empty. The caller therefore receives either the loaded context or a
 * freshly constructed one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Metadata;
using Jalnora.GXquery.SD;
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
			// A new object is created on each call, so separate calls never return the same
			// context instance.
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
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objgetgxquerycontext));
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
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The session value is read into the GXt_char1 temporary and then copied into
			// AV10Value.
			GXt_char1 = AV10Value;
			new getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
			AV10Value = GXt_char1;
			// An empty session value skips FromXml and leaves the context exactly as it was
			// constructed.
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
			// The session value and its temporary are cleared before executePrivate fills them.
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
