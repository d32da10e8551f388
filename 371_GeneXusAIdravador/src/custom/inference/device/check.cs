/*
 * Runs a check on a model for a given provider and returns a state string together with any
 * messages. ExecutePrivate picks one of two paths. When the provider type is "MLK" and the client
 * reports device type 1, it calls the MLK wrapper's check procedure on the same context. Otherwise
 * it sends the model and provider as JSON to the REST object
 * "DravaDor.Custom.Inference.Cloud.Check" through callgxrest and reads "State" from the reply. The
 * public entry points copy the inputs into fields, run the work, then copy the fields into the out
 * parameters.
 */
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.custom.inference.device
{
	public class check : GXProcedure
	{

		/// <summary>
		/// Standalone constructor: this instance owns a new context, so IsMain is true and cleanup
		/// will close that context's connections.
		/// </summary>
		public check( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
		/// does not close connections the caller still needs.
		/// </summary>
		public check( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                     out string aP3_State )
		{
			this.AV8model = aP0_model;
			this.AV10provider = aP1_provider;
			this.AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11State = "" ;
			// initialize resets the outputs and temporaries but does not touch AV8model or
			// AV10provider, so the inputs assigned above are kept.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_State=this.AV11State;
		}

		public string executeUdp( SdtModel aP0_model ,
		                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                          out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// The private field aP3_State serves as the out target here; it ends up equal to
			// AV11State, which is what gets returned.
			execute(aP0_model, aP1_provider, out aP2_outMessages, out aP3_State);
			return AV11State ;
		}

		public void executeSubmit( SdtModel aP0_model ,
		                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                           out string aP3_State )
		{
			this.AV8model = aP0_model;
			this.AV10provider = aP1_provider;
			this.AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11State = "" ;
			// This calls neither initialize nor ExecutePrivate itself; it hands the run to the
			// base class's SubmitImpl and then copies whatever the fields hold into the outs.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_State=this.AV11State;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Both conditions must hold for the local path. Provider "MLK" with any other device
			// type, or any other provider type, goes to the REST call.
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_char1 = AV11State;
				// Because the state is an out parameter, the callee must assign it. The value
				// copied into GXt_char1 beforehand is therefore replaced, and AV11State takes the
				// callee's result.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.check(context ).execute(  AV8model,  AV10provider, out  AV9outMessages, out  GXt_char1) ;
				AV11State = GXt_char1;
			}
			else
			{
				AV12objectName = "DravaDor.Custom.Inference.Cloud.Check";
				AV13properties.Set("model", AV8model.ToJSonString(false, true));
				AV13properties.Set("provider", AV10provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// outMessages is passed by ref, so messages added by the remote call reach the
				// caller. The reply comes back as a new key/value object, and its "State" entry
				// becomes the result.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV12objectName,  AV13properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				AV11State = AV13properties.Get("State");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp. ExecutePrivate calls this at the end of both branches.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus");
			AV11State = "";
			GXt_char1 = "";
			AV12objectName = "";
			// Both key/value objects start out non-null, so ExecutePrivate can call Set on
			// AV13properties without a check.
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private string GXt_char1 ;
		private string AV11State ;
		private string AV12objectName ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private SdtModel AV8model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private string aP3_State ;
	}

}
