/*
 * Serializes a SessionSDT to JSON text through its ToJSonString, called with false as the
 * argument. The text comes back through an out parameter from execute, or as the return value from
 * executeUdp.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.API
{
	public class sessionsdt_tojson : GXProcedure
	{
		private void executePrivate( )
		{
			AV9Json = AV8SessionSDT.ToJSonString(false);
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
			context.Gx_err = 0;
		}

		public sessionsdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public sessionsdt_tojson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output is preset to an empty string before executePrivate replaces it with the
		/// serialized session.
		/// </summary>
		public void execute( SdtSessionSDT aP0_SessionSDT ,
							 out string aP1_Json )
		{
			this.AV8SessionSDT = aP0_SessionSDT;
			this.AV9Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV9Json;
		}

		/// <summary>
		/// Same run as execute, but the JSON is the return value.
		/// </summary>
		public string executeUdp( SdtSessionSDT aP0_SessionSDT )
		{
			this.AV8SessionSDT = aP0_SessionSDT;
			this.AV9Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV9Json;
			return AV9Json ;
		}

		/// <summary>
		/// Queues the serialization on a new instance; the out value is taken from this instance's
		/// AV9Json, not from the queued instance.
		/// </summary>
		public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
								   out string aP1_Json )
		{
			sessionsdt_tojson objsessionsdt_tojson;
			objsessionsdt_tojson = new sessionsdt_tojson();
			objsessionsdt_tojson.AV8SessionSDT = aP0_SessionSDT;
			objsessionsdt_tojson.AV9Json = "" ;
			objsessionsdt_tojson.context.SetSubmitInitialConfig(context);
			objsessionsdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objsessionsdt_tojson);
			aP1_Json=this.AV9Json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sessionsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private string AV9Json ;
		private string aP1_Json ;
		private SdtSessionSDT AV8SessionSDT ;
	}

}
