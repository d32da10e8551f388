/*
 * Turns a JSON string into a SdtCreateKBResponse object and returns it. execute and executeUdp run
 * on the caller's instance, while executeSubmit prepares a separate instance and passes it to
 * Submit. Every path stores the JSON, calls initialize, then runs executePrivate, which fills the
 * object from the text and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
	public class createkbresponsefromjson : GXProcedure {
		public createkbresponsefromjson( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public createkbresponsefromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_json ,
		                     out SdtCreateKBResponse aP1_CreateKBResponse )
		{
			this.AV8json = aP0_json;
			// initialize replaces this object with a fresh one. The returned response is therefore
			// always the one built there and then filled from the JSON.
			this.AV9CreateKBResponse = new SdtCreateKBResponse(context) ;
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
			objcreatekbresponsefromjson.AV9CreateKBResponse = new SdtCreateKBResponse(context) ;
			objcreatekbresponsefromjson.context.SetSubmitInitialConfig(context);
			objcreatekbresponsefromjson.initialize();
			Submit( executePrivateCatch,objcreatekbresponsefromjson);
			aP1_CreateKBResponse=this.AV9CreateKBResponse;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createkbresponsefromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fills the response in place from the stored text; execute hands back this same
			// field.
			AV9CreateKBResponse.FromJSonString(AV8json, null);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor. An instance built with a caller's context leaves them
			// open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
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
