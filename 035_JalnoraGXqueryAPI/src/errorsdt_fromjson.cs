/*
 * Loads an ErrorSDT from a JSON text through the object's own FromJSonString. The SDT is not
 * passed by ref and no value comes back, so results reach the caller only through the object it
 * already holds, which must exist before the call.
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
	public class errorsdt_fromjson : GXProcedure
	{
		public errorsdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public errorsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
			                 SdtErrorSDT aP1_ErrorSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9ErrorSDT = aP1_ErrorSDT;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fills the error object later on a thread-pool thread; this method does not wait for the
		/// parse.
		/// </summary>
		public void executeSubmit( string aP0_Json ,
			                       SdtErrorSDT aP1_ErrorSDT )
		{
			errorsdt_fromjson objerrorsdt_fromjson;
			objerrorsdt_fromjson = new errorsdt_fromjson();
			objerrorsdt_fromjson.AV8Json = aP0_Json;
			objerrorsdt_fromjson.AV9ErrorSDT = aP1_ErrorSDT;
			objerrorsdt_fromjson.context.SetSubmitInitialConfig(context);
			objerrorsdt_fromjson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objerrorsdt_fromjson);
		}

		/// <summary>
		/// A failure in the queued run is written to the event log under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((errorsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9ErrorSDT.FromJSonString(AV8Json);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only when this procedure owns its context.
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

		private string AV8Json ;
		private SdtErrorSDT AV9ErrorSDT ;
	}

}
