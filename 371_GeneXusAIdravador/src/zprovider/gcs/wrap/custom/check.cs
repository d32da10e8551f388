/*
 * Reports the lifecycle state of a custom model on the GCS provider as TRAINING, READY, DEPLOYED
 * or ABORTED, along with any messages collected. It may also report an empty string when the model
 * id cannot be resolved for a reason other than training. The provider's properties are parsed,
 * and the "Key" property, or the contents of the file it names, is passed with the model version
 * to getmodelid. The resulting id then goes to models.get. The response's deployment state,
 * together with the collected messages, decides the state. Both branches of ExecutePrivate end in
 * cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class check : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, so IsMain is true and
		/// cleanup will close this context's connections.
		/// </summary>
		public check( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public check( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Seeds the fields, lets initialize reset the working state, runs ExecutePrivate, then
		/// copies Messages and State out from the fields.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12State = "" ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		/// <summary>
		/// Same as execute, but returns the state directly; the out state lands in the aP3_State
		/// field.
		/// </summary>
		public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
			return AV12State ;
		}

		/// <summary>
		/// Seeds the same fields but hands off to SubmitImpl, then copies out whatever the fields
		/// hold when it returns.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12State = "" ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV10Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			// A non-blank "Key" that names an existing file is replaced by that file's text;
			// otherwise the property value itself is passed on.
			AV17saJson = AV10Properties.Get("Key");
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17saJson)) ) && ( context.FileExists(AV17saJson) > 0 ) )
			{
				AV13file.Source = AV17saJson;
				AV17saJson = AV13file.ReadAllText("");
			}
			GXt_char2 = AV18modelId;
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.getmodelid(context ).execute(  AV9model.gxTpr_Version,  AV17saJson, out  AV8Messages, out  GXt_char2) ;
			AV18modelId = GXt_char2;
			// Any message from getmodelid ends the run; the collection is 1-based, so Item(1) is
			// the first message. A "still training" description is not treated as an error:
			// messages are cleared and the state becomes TRAINING. Other failures keep their
			// messages and leave the state empty.
			if ( AV8Messages.Count > 0 )
			{
				if ( StringUtil.Contains( ((GeneXus.Utils.SdtMessages_Message)AV8Messages.Item(1)).gxTpr_Description, "still training") )
				{
					AV8Messages.Clear();
					AV12State = "TRAINING";
				}
				this.cleanup();
				return  ;
			}
			else
			{
				GXt_SdtModelResponse3 = AV14ModelResponse;
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.get(context ).execute(  AV18modelId,  AV17saJson, out  GXt_SdtModelResponse3) ;
				AV14ModelResponse = GXt_SdtModelResponse3;
				// The chain below ends in an unconditional else, so one of its four values always
				// replaces UNKNOWN.
				AV12State = "UNKNOWN";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ModelResponse.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV14ModelResponse.gxTpr_Error.gxTpr_Status,  AV14ModelResponse.gxTpr_Error.gxTpr_Message, "", ref  AV8Messages) ;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ModelResponse.gxTpr_Name)) )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1001", 2, "", ref  AV8Messages) ;
					}
				}
				// The comparison ignores case, so "Deployed" also yields DEPLOYED. An unrecognised
				// state yields ABORTED if any message was added above, otherwise TRAINING.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV14ModelResponse.gxTpr_Deploymentstate), "deployed") == 0 )
				{
					AV12State = "DEPLOYED";
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( AV14ModelResponse.gxTpr_Deploymentstate), "undeployed") == 0 )
				{
					AV12State = "READY";
				}
				else if ( AV8Messages.Count > 0 )
				{
					AV12State = "ABORTED";
				}
				else
				{
					AV12State = "TRAINING";
				}
				this.cleanup();
			}
		}

		/// <summary>
		/// Runs at the end of both branches; connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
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
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12State = "";
			AV10Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV17saJson = "";
			AV13file = new GxFile(context.GetPhysicalPath());
			AV18modelId = "";
			GXt_char2 = "";
			AV14ModelResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtModelResponse(context);
			GXt_SdtModelResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtModelResponse(context);
		}

		/// <summary>
		/// GXt_ fields are temporaries that receive out parameters before being copied into the AV
		/// fields.
		/// </summary>
		private string GXt_char2 ;
		private string AV12State ;
		private string AV17saJson ;
		private string AV18modelId ;
		private GxFile AV13file ;
		private PrireNor AV10Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtModelResponse AV14ModelResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtModelResponse GXt_SdtModelResponse3 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private string aP3_State ;
	}

}
