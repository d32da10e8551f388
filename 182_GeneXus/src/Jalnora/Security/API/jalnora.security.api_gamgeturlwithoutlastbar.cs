/*
 * Trims a URL string and drops one trailing slash, if there is one. execute returns the result
 * through an out parameter and executeUdp as its return value; both run initialize and then
 * executePrivate on this instance. executeSubmit instead sets up a new instance and queues its
 * executePrivate on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using Jalnora.Security;
using System.Web.UI;
namespace Jalnora.Security.API
{
	public class gamgeturlwithoutlastbar : GXProcedure
	{
		/// <summary>
		/// Standalone use: this instance creates and owns its context, so cleanup closes that
		/// context's connections.
		/// </summary>
		public gamgeturlwithoutlastbar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		/// <summary>
		/// Shares the caller's context. IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public gamgeturlwithoutlastbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_URLin ,
							out string aP1_URLout )
		{
			this.AV8URLin = aP0_URLin;
			this.AV9URLout = "" ;
			initialize();
			executePrivate();
			aP1_URLout=this.AV9URLout;
		}

		public string executeUdp( string aP0_URLin )
		{
			this.AV8URLin = aP0_URLin;
			this.AV9URLout = "" ;
			initialize();
			executePrivate();
			aP1_URLout=this.AV9URLout;
			return AV9URLout ;
		}

		public void executeSubmit( string aP0_URLin ,
								  out string aP1_URLout )
		{
			gamgeturlwithoutlastbar objgamgeturlwithoutlastbar;
			objgamgeturlwithoutlastbar = new gamgeturlwithoutlastbar();
			objgamgeturlwithoutlastbar.AV8URLin = aP0_URLin;
			objgamgeturlwithoutlastbar.AV9URLout = "" ;
			objgamgeturlwithoutlastbar.context.SetSubmitInitialConfig(context);
			objgamgeturlwithoutlastbar.initialize();
			// This returns before the queued work runs, and the out value below is read from this
			// instance's own field.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamgeturlwithoutlastbar);
			aP1_URLout=this.AV9URLout;
		}

		/// <summary>
		/// Writes any exception from the queued run to the event log, then rethrows it on the pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgeturlwithoutlastbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   AV9URLout = StringUtil.Trim( AV8URLin);
		   AV10Len = (short)(StringUtil.Len( AV9URLout));
		   if ( StringUtil.StrCmp(StringUtil.Substring( AV9URLout, AV10Len, 1), "/") == 0 )
		   {
		      AV9URLout = StringUtil.Substring( AV9URLout, 1, AV10Len-1);
		   }
		   cleanup();
		}

		public override void cleanup( )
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

		private short AV10Len ;
		private string AV8URLin ;
		private string AV9URLout ;
		private string aP1_URLout ;
	}

}
