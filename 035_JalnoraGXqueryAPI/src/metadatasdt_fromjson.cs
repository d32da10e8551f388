/*
 * Fills a MetadataSDT supplied by the caller from a JSON string by calling the SDT's
 * FromJSonString. The result is written into the object passed in, so there is no out parameter;
 * the caller reads the same reference after execute returns. With executeSubmit the parse runs on
 * a thread-pool thread using a new instance, so the object may still be filling when executeSubmit
 * returns.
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
	public class metadatasdt_fromjson : GXProcedure
	{
		private void executePrivate( )
		{
			AV9MetadataSDT.FromJSonString(AV8Json);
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

		/// <summary>
		/// Only resets the context error code; execute sets the JSON and target SDT fields before
		/// calling this.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		public metadatasdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public metadatasdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public void release( )
		{
		}

		public void execute( string aP0_Json ,
							 SdtMetadataSDT aP1_MetadataSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9MetadataSDT = aP1_MetadataSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								   SdtMetadataSDT aP1_MetadataSDT )
		{
			metadatasdt_fromjson objmetadatasdt_fromjson;
			objmetadatasdt_fromjson = new metadatasdt_fromjson();
			objmetadatasdt_fromjson.AV8Json = aP0_Json;
			objmetadatasdt_fromjson.AV9MetadataSDT = aP1_MetadataSDT;
			objmetadatasdt_fromjson.context.SetSubmitInitialConfig(context);
			objmetadatasdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objmetadatasdt_fromjson);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((metadatasdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private string AV8Json ;
		private SdtMetadataSDT AV9MetadataSDT ;
	}

}
