/*
 * Deletes a model for a given provider and reports success as a boolean plus messages. For
 * provider type "MLK" on a client whose device type is 1, ExecutePrivate calls the MLK wrapper's
 * delete procedure directly on the shared context. For every other combination it sends the model
 * and provider as JSON to the REST object "DravaDor.Custom.Inference.Cloud.Delete" and converts
 * the returned "Success" text to a bool. Each entry point stores its inputs in fields, runs the
 * procedure and copies the message collection and flag back out.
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
	public class delete : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context and loads the data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public delete( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain stays false so the caller's connections stay open
		/// after cleanup.
		/// </summary>
		public delete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                     out bool aP3_Success )
		{
			this.AV8model = aP0_model;
			this.AV10provider = aP1_provider;
			this.AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Success starts false; initialize does not reset AV11Success, so this value holds
			// until one of the branches assigns it.
			this.AV11Success = false ;
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_Success=this.AV11Success;
		}

		public bool executeUdp( SdtModel aP0_model ,
		                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// The result flows through the private field aP3_Success as the out target; the
			// returned AV11Success carries the same value.
			execute(aP0_model, aP1_provider, out aP2_outMessages, out aP3_Success);
			return AV11Success ;
		}

		public void executeSubmit( SdtModel aP0_model ,
		                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
		                           out bool aP3_Success )
		{
			this.AV8model = aP0_model;
			this.AV10provider = aP1_provider;
			this.AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Success = false ;
			// SubmitImpl from the base class runs the work instead of a direct initialize and
			// ExecutePrivate; the out parameters are then taken from the fields.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_Success=this.AV11Success;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The string comparison is against the exact text "MLK", and the device type test
			// reads a freshly created client information object each run.
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_boolean1 = AV11Success;
				// GXt_boolean1 holds the callee's out value; AV11Success is set only once the call
				// returns.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.delete(context ).execute(  AV8model,  AV10provider, out  AV9outMessages, out  GXt_boolean1) ;
				AV11Success = GXt_boolean1;
			}
			else
			{
				AV12objectName = "DravaDor.Custom.Inference.Cloud.Delete";
				AV13properties.Set("model", AV8model.ToJSonString(false, true));
				AV13properties.Set("provider", AV10provider.ToJSonString(false, true));
				GXt_properties2 = AV13properties;
				// The model and provider travel as JSON under the keys "model" and "provider". The
				// messages collection is passed by ref, so remote messages are added to what the
				// caller receives.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV12objectName,  AV13properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV13properties = GXt_properties2;
				// The reply carries success as text under "Success", and BooleanUtil.Val turns it
				// into the bool result.
				AV11Success = BooleanUtil.Val( AV13properties.Get("Success"));
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors on every run. It closes connections only for a standalone instance, then
		/// calls ExitApp.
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
			AV12objectName = "";
			// Fresh key/value objects give Set a non-null target on each run, so no entries carry
			// over from an earlier call on the same instance.
			AV13properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private bool AV11Success ;
		private bool GXt_boolean1 ;
		private string AV12objectName ;
		private PrireNor AV13properties ;
		private PrireNor GXt_properties2 ;
		private SdtModel AV8model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private bool aP3_Success ;
	}

}
