/*
 * Fills a ContextSDT supplied by the caller from a JSON string by calling its FromJSonString.
 * Nothing is returned: the object passed in is changed in place, so the caller must create it and
 * keep its reference to see the result.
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
	public class contextsdt_fromjson : GXProcedure
	{
		public contextsdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public contextsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
			          SdtContextSDT aP1_ContextSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9ContextSDT = aP1_ContextSDT;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the parse on a thread-pool thread with a fresh instance and returns at once; the
		/// ContextSDT is filled whenever that thread runs.
		/// </summary>
		public void executeSubmit( string aP0_Json ,
			                       SdtContextSDT aP1_ContextSDT )
		{
			contextsdt_fromjson objcontextsdt_fromjson;
			objcontextsdt_fromjson = new contextsdt_fromjson();
			objcontextsdt_fromjson.AV8Json = aP0_Json;
			objcontextsdt_fromjson.AV9ContextSDT = aP1_ContextSDT;
			objcontextsdt_fromjson.context.SetSubmitInitialConfig(context);
			objcontextsdt_fromjson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcontextsdt_fromjson);
		}

		/// <summary>
		/// Logs any failure to the event log under "Design" and then rethrows it, so the error is
		/// recorded and not swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((contextsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9ContextSDT.FromJSonString(AV8Json);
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
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private string AV8Json ;
		private SdtContextSDT AV9ContextSDT ;
	}

}
