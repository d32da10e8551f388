/*
 * Keeps the GXquery session token in step with the web session. A blank token in the caller's
 * SessionSDT is filled from the value stored under GXquerySessionToken, and a non-blank one is
 * saved there instead. The SessionSDT is passed by ref and copied back after executePrivate, so
 * the caller gets the possibly updated object.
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
	public class checksessiontoken : GXProcedure
	{
		public checksessiontoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public checksessiontoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref SdtSessionSDT aP0_SessionSDT )
		{
			this.AV11SessionSDT = aP0_SessionSDT;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV11SessionSDT;
		}

		public SdtSessionSDT executeUdp( )
		{
			this.AV11SessionSDT = aP0_SessionSDT;
			initialize();
			executePrivate();
			aP0_SessionSDT=this.AV11SessionSDT;
			return AV11SessionSDT ;
		}

		/// <summary>
		/// Hands the work to a thread-pool thread through a separate instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtSessionSDT aP0_SessionSDT )
		{
			checksessiontoken objchecksessiontoken;
			objchecksessiontoken = new checksessiontoken();
			objchecksessiontoken.AV11SessionSDT = aP0_SessionSDT;
			objchecksessiontoken.context.SetSubmitInitialConfig(context);
			objchecksessiontoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objchecksessiontoken);
			aP0_SessionSDT=this.AV11SessionSDT;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((checksessiontoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The token is right-trimmed first, so a token made only of spaces counts as blank and
			// triggers the lookup.
			if (string.IsNullOrEmpty(StringUtil.RTrim(AV11SessionSDT.gxTpr_Sessiontoken)))
			{
				// getwebsessionvalue returns through an out string, so the temporary holds the
				// value before it is copied to the field.
				GXt_char1 = AV8GXquerySessionToken;
				new getwebsessionvalue(context ).execute( "GXquerySessionToken", out  GXt_char1) ;
				AV8GXquerySessionToken = GXt_char1;
				// An empty stored value leaves the caller's token untouched rather than
				// overwriting it with "".
				if ( StringUtil.StrCmp(AV8GXquerySessionToken, "") != 0 )
				{
					AV11SessionSDT.gxTpr_Sessiontoken = AV8GXquerySessionToken;
				}
			}
			else
			{
				// A supplied token replaces whatever the session held, so later calls with a blank
				// token receive this one.
				new setwebsessionvalue(context ).execute( "GXquerySessionToken",  AV11SessionSDT.gxTpr_Sessiontoken) ;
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
			// These are reset on every run so a reused instance does not carry a previous token.
			AV8GXquerySessionToken = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8GXquerySessionToken ;
		private string GXt_char1 ;
		private SdtSessionSDT aP0_SessionSDT ;
		private SdtSessionSDT AV11SessionSDT ;
	}

}
