/*
 * Turns a JSON string into a CreateKBResponse object. Callers go through execute, executeUdp or
 * executeSubmit, and each of these stores the JSON text in a field. executePrivate then reads that
 * text onto the response object that initialize builds, and calls cleanup. The filled object goes
 * back to the caller as the out value, or as the return value of executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;

namespace Jalnora.NormeTra
{
	public class createkbresponsefromjson : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public createkbresponsefromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public createkbresponsefromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_json ,
							out SdtCreateKBResponse aP1_CreateKBResponse )
		{
			this.AV8json = aP0_json;
			this.AV9CreateKBResponse = new SdtCreateKBResponse(context);
			initialize();
			executePrivate();
			aP1_CreateKBResponse=this.AV9CreateKBResponse;
		}

		public SdtCreateKBResponse executeUdp( string aP0_json )
		{
			execute(aP0_json, out aP1_CreateKBResponse);
			return AV9CreateKBResponse ;
		}

		public void executeSubmit( string aP0_json ,
								   out SdtCreateKBResponse aP1_CreateKBResponse )
		{
			createkbresponsefromjson objcreatekbresponsefromjson;
			objcreatekbresponsefromjson = new createkbresponsefromjson();
			objcreatekbresponsefromjson.AV8json = aP0_json;
			objcreatekbresponsefromjson.AV9CreateKBResponse = new SdtCreateKBResponse(context);
			objcreatekbresponsefromjson.context.SetSubmitInitialConfig(context);
			objcreatekbresponsefromjson.initialize();
			Submit( executePrivateCatch,objcreatekbresponsefromjson);
			aP1_CreateKBResponse=this.AV9CreateKBResponse;
		}

		/// <summary>
		/// Runs the work of the submitted instance; any exception is written to the event log and
		/// then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createkbresponsefromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Fields found in the JSON are read onto the object built in initialize; if parsing
		/// throws, cleanup is not reached.
		/// </summary>
		void executePrivate( )
		{
			((GeneXus.Utils.GxUserType)AV9CreateKBResponse).FromJSonString(AV8json, null);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9CreateKBResponse = new SdtCreateKBResponse(context);
		}

		private string AV8json ;
		private SdtCreateKBResponse aP1_CreateKBResponse ;
		private SdtCreateKBResponse AV9CreateKBResponse ;
	}

}
