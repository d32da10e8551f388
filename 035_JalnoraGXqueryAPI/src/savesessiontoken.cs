/*
 * Records a session token in two places: on the SessionSDT passed by the caller and in the web
 * session under "GXquerySessionToken". execute takes the session by ref, sets its token field,
 * writes the same string through setwebsessionvalue and hands the session back. executeSubmit does
 * the same on a thread-pool thread with a separate instance.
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
	public class savesessiontoken : GXProcedure
	{
		/// <summary>
		/// Standalone constructor owning its context.
		/// </summary>
		public savesessiontoken( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public savesessiontoken(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The token is stored unchanged, including an empty one.
		/// </summary>
		public void execute( ref SdtSessionSDT aP0_SessionSDT ,
							 string aP1_GXquerySessionToken )
		{
			this.AV13SessionSDT = aP0_SessionSDT;
			this.AV10GXquerySessionToken = aP1_GXquerySessionToken;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV13SessionSDT;
		}

		public void executeSubmit( ref SdtSessionSDT aP0_SessionSDT ,
								   string aP1_GXquerySessionToken )
		{
			savesessiontoken objsavesessiontoken;
			objsavesessiontoken = new savesessiontoken();
			objsavesessiontoken.AV13SessionSDT = aP0_SessionSDT;
			objsavesessiontoken.AV10GXquerySessionToken = aP1_GXquerySessionToken;
			objsavesessiontoken.context.SetSubmitInitialConfig(context);
			objsavesessiontoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsavesessiontoken);
			aP0_SessionSDT=this.AV13SessionSDT;
		}

		/// <summary>
		/// Exceptions from the queued run are logged under "Design" and thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((savesessiontoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Both stores receive the same string, so the session field and the web-session value
			// match after the run.
			AV13SessionSDT.gxTpr_Sessiontoken = AV10GXquerySessionToken;
			new setwebsessionvalue(context ).execute(  "GXquerySessionToken",  AV10GXquerySessionToken) ;
			cleanup();
		}

		/// <summary>
		/// Connections close only for a standalone instance.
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

		private string AV10GXquerySessionToken ;
		private SdtSessionSDT aP0_SessionSDT ;
		private SdtSessionSDT AV13SessionSDT ;
	}

}
