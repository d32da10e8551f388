/*
 * Keeps the GXquery connection settings in the web session. When the caller's ConnectionSDT has a
 * host, a base URL, a non-zero port or the secure flag set, those values are written to the
 * session; otherwise the object is filled from the values saved there earlier. The single ref
 * argument is both input and output, so execute hands back the same object after executePrivate
 * has written it out or read it in. initialize must run before executePrivate because it fetches
 * the session object that both branches use.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.GXquery.API

{
	public class checkconnectiondata : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public checkconnectiondata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public checkconnectiondata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtConnectionSDT aP0_ConnectionSDT )
		{
			this.AV11ConnectionSDT = aP0_ConnectionSDT;
			initialize();
			executePrivate();
			aP0_ConnectionSDT=this.AV11ConnectionSDT;
		}

		public SdtConnectionSDT executeUdp( )
		{
			this.AV11ConnectionSDT = aP0_ConnectionSDT;
			initialize();
			executePrivate();
			aP0_ConnectionSDT=this.AV11ConnectionSDT;
			return AV11ConnectionSDT ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread through a fresh instance that takes this context's
		/// submit configuration, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtConnectionSDT aP0_ConnectionSDT )
		{
			checkconnectiondata objcheckconnectiondata;
			objcheckconnectiondata = new checkconnectiondata();
			objcheckconnectiondata.AV11ConnectionSDT = aP0_ConnectionSDT;
			objcheckconnectiondata.context.SetSubmitInitialConfig(context);
			objcheckconnectiondata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcheckconnectiondata);
			aP0_ConnectionSDT=this.AV11ConnectionSDT;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((checkconnectiondata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
            // Example: Host "", BaseURL "", Port 0 and Secure false reads from the session. The
            // same values with Port 8080, or with only Secure true, write to it. Blank checks trim
            // trailing spaces first.
            if (!(String.IsNullOrEmpty(StringUtil.RTrim(AV11ConnectionSDT.gxTpr_Host)) && String.IsNullOrEmpty(StringUtil.RTrim(AV11ConnectionSDT.gxTpr_Baseurl)) && AV11ConnectionSDT.gxTpr_Port == 0) || AV11ConnectionSDT.gxTpr_Secure)
            {
                AV9WebSession.Set("GXqueryHost", AV11ConnectionSDT.gxTpr_Host);
                AV9WebSession.Set("GXqueryBaseURL", AV11ConnectionSDT.gxTpr_Baseurl);
                // The port is formatted with length 4 and no decimals, then trimmed, so 8080 is
                // stored as "8080".
                AV9WebSession.Set("GXqueryPort", StringUtil.Trim(StringUtil.Str((decimal)(AV11ConnectionSDT.gxTpr_Port), 4, 0)));
                AV9WebSession.Set("GXquerySecure", AV11ConnectionSDT.gxTpr_Secure ? "true" : "false");
            }
            else
            {
                AV11ConnectionSDT.gxTpr_Host = AV9WebSession.Get("GXqueryHost");
                AV11ConnectionSDT.gxTpr_Baseurl = AV9WebSession.Get("GXqueryBaseURL");
                // The port is parsed back with "." as the decimal separator and narrowed to short.
                AV11ConnectionSDT.gxTpr_Port = (short)(NumberUtil.Val(AV9WebSession.Get("GXqueryPort"), "."));
                // Secure becomes true only when the stored text is exactly "true".
                AV11ConnectionSDT.gxTpr_Secure = StringUtil.StrCmp(AV9WebSession.Get("GXquerySecure"), "true") == 0;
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
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private SdtConnectionSDT aP0_ConnectionSDT ;
		private SdtConnectionSDT AV11ConnectionSDT ;
	}

}
