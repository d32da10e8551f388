/*
 * Stores a session-context structure in two places: on the SessionSDT passed by the caller and, as
 * JSON, in the web session under "GXquerySessionContext". execute takes the session by ref and
 * hands the same reference back after the run. executeSubmit performs the same steps on a
 * thread-pool thread with a separate instance.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.GXquery.API
{
	public class savesessioncontext : GXProcedure
	{
		/// <summary>
		/// Standalone constructor owning its context.
		/// </summary>
		public savesessioncontext( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open.
		/// </summary>
		public savesessioncontext(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The session is changed in place and returned through the ref parameter.
		/// </summary>
		public void execute( ref SdtSessionSDT aP0_SessionSDT ,
							 SdtContextSDT aP1_ContextSDT )
		{
			this.AV12SessionSDT = aP0_SessionSDT;
			this.AV10ContextSDT = aP1_ContextSDT;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV12SessionSDT;
		}

		public void executeSubmit( ref SdtSessionSDT aP0_SessionSDT ,
								   SdtContextSDT aP1_ContextSDT )
		{
			savesessioncontext objsavesessioncontext;
			objsavesessioncontext = new savesessioncontext();
			objsavesessioncontext.AV12SessionSDT = aP0_SessionSDT;
			objsavesessioncontext.AV10ContextSDT = aP1_ContextSDT;
			objsavesessioncontext.context.SetSubmitInitialConfig(context);
			objsavesessioncontext.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsavesessioncontext);
			aP0_SessionSDT=this.AV12SessionSDT;
		}

		/// <summary>
		/// Background exceptions are written to the event log, then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((savesessioncontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The session keeps a reference to the context object; the web-session copy is a JSON
			// snapshot taken on the next line, so later changes to the object do not reach it.
			AV12SessionSDT.gxTpr_Sessioncontext = AV10ContextSDT;
			new setwebsessionvalue(context ).execute(  "GXquerySessionContext",  AV10ContextSDT.ToJSonString(false)) ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its context.
		/// </summary>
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtSessionSDT aP0_SessionSDT ;
		private SdtContextSDT AV10ContextSDT ;
		private SdtSessionSDT AV12SessionSDT ;
	}

}
