/*
 * Reads one string value by key from the web session attached to the current context. initialize
 * fetches the session object from the context and executePrivate looks the key up in it, so
 * initialize must run first. execute hands the value back through an out parameter, executeUdp
 * returns it, and executeSubmit queues the lookup on the thread pool with a separate instance.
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
	public class getwebsessionvalue : GXProcedure
	{
		public getwebsessionvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Sharing the caller's context matters here, since the session read is the one attached to
		/// that context.
		/// </summary>
		public getwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The value starts as an empty string and is then overwritten by whatever the session
		/// returns for the key.
		/// </summary>
		public void execute( string aP0_Key ,
						 out string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
		}

		public string executeUdp( string aP0_Key )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV9Value;
			return AV9Value ;
		}

		public void executeSubmit( string aP0_Key ,
								 out string aP1_Value )
		{
			getwebsessionvalue objgetwebsessionvalue;
			objgetwebsessionvalue = new getwebsessionvalue();
			objgetwebsessionvalue.AV8Key = aP0_Key;
			objgetwebsessionvalue.AV9Value = "" ;
			objgetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objgetwebsessionvalue.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetwebsessionvalue);
			aP1_Value=this.AV9Value;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9Value = AV10WebSession.Get(AV8Key);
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
			// The session is taken from the context at this point, so a standalone instance reads
			// the session of its own new context.
			AV10WebSession = context.GetSession();
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string aP1_Value ;
		private GeneXus.Http.IGxSession AV10WebSession ;
		private String AV8Key ;
		private String AV9Value ;
	}
}
