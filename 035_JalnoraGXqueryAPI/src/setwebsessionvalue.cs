/*
 * Stores one string value under a key in the web session attached to the current context.
 * initialize takes the session from the context and executePrivate writes the pair into it, so
 * initialize must run before executePrivate. execute performs the write on the calling thread.
 * executeSubmit performs it on a thread-pool thread through a separate instance whose context is
 * set up from this one.
 */
using System;
using System.Web.UI;
using System.Runtime.Caching;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Threading;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.API
{
	public class setwebsessionvalue : GXProcedure
	{
		public setwebsessionvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Sharing the caller's context makes the write land in the session attached to that
		/// context.
		/// </summary>
		public setwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_Key ,
						 String aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = aP1_Value;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_Key ,
								 String aP1_Value )
		{
			setwebsessionvalue objsetwebsessionvalue;
			objsetwebsessionvalue = new setwebsessionvalue();
			objsetwebsessionvalue.AV8Key = aP0_Key;
			objsetwebsessionvalue.AV9Value = aP1_Value;
			objsetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objsetwebsessionvalue.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objsetwebsessionvalue);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((setwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Writes the pair, then ends the run through cleanup; getwebsessionvalue reads a value
			// back by the same key.
			AV10WebSession.Set(AV8Key, AV9Value);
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
			AV10WebSession = context.GetSession();
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private GeneXus.Http.IGxSession AV10WebSession ;
		/*GeneXus declarations */
		private String AV8Key ;
		private String AV9Value ;
	}
}
