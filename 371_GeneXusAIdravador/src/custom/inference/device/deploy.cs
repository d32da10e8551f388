/*
 * Deploys a model for a given provider and returns a success flag and messages. ExecutePrivate
 * decides where the work happens. With provider type "MLK" and client device type 1, the MLK
 * wrapper's deploy procedure runs locally on the same context. In all other cases the model and
 * provider are serialized to JSON and sent to "DravaDor.Custom.Inference.Cloud.Deploy" via
 * callgxrest, and the "Success" entry of the reply becomes the result. Public methods only move
 * values between parameters and fields around that call.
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
	public class deploy : GXProcedure
	{

		/// <summary>
		/// With no context supplied, it builds and owns one, loads data stores and sets IsMain,
		/// which lets cleanup close its connections.
		/// </summary>
		public deploy( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// With a context supplied, it runs inside the caller's context, and IsMain false keeps
		/// cleanup from closing the shared connections.
		/// </summary>
		public deploy( IGxContext context )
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
			this.AV11Success = false ;
			// initialize only touches the messages, object name and key/value objects, so the
			// inputs and the false success flag set above remain.
			initialize();
			ExecutePrivate();
			aP2_outMessages=this.AV9outMessages;
			aP3_Success=this.AV11Success;
		}

		public bool executeUdp( SdtModel aP0_model ,
		                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                        out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
		{
			// execute writes into the private field aP3_Success, and the method returns
			// AV11Success, which holds the same flag.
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
			// The base class's SubmitImpl performs the run here; the fields are copied into the
			// outs after it returns.
			SubmitImpl();
			aP2_outMessages=this.AV9outMessages;
			aP3_Success=this.AV11Success;
		}

		protected override void ExecutePrivate( )
		{
			AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The local path needs both an exact "MLK" provider type and a device type equal to 1;
			// failing either sends the request to the remote object.
			if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1) )
			{
				GXt_boolean1 = AV11Success;
				// The callee assigns the out flag into GXt_boolean1. That value, not the one
				// copied in beforehand, becomes AV11Success.
				new GeneXus.AI.dravador.zprovider.mlk.wrap.custom.deploy(context ).execute(  AV8model,  AV10provider, out  AV9outMessages, out  GXt_boolean1) ;
				AV11Success = GXt_boolean1;
			}
			else
			{
				AV13objectName = "DravaDor.Custom.Inference.Cloud.Deploy";
				AV12properties.Set("model", AV8model.ToJSonString(false, true));
				AV12properties.Set("provider", AV10provider.ToJSonString(false, true));
				GXt_properties2 = AV12properties;
				// AV13objectName names the remote procedure, and AV12properties carries the JSON
				// of the model and provider. The reply replaces AV12properties, and remote
				// messages are appended through the ref collection.
				new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName,  AV12properties, ref  AV9outMessages, out  GXt_properties2) ;
				AV12properties = GXt_properties2;
				AV11Success = BooleanUtil.Val( AV12properties.Get("Success"));
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when IsMain is true, then calls ExitApp.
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
			AV13objectName = "";
			// Starting from new key/value objects means only the keys set during this run are
			// sent.
			AV12properties = new PrireNor();
			GXt_properties2 = new PrireNor();
		}


		private bool AV11Success ;
		private bool GXt_boolean1 ;
		private string AV13objectName ;
		private PrireNor AV12properties ;
		private PrireNor GXt_properties2 ;
		private SdtModel AV8model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
		private bool aP3_Success ;
	}

}
