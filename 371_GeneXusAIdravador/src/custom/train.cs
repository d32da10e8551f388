// Written from its callers (custom/train_services.cs), after
// the custom module's predict beside it: the dispatching procedure GeneXus.AI.dravador.custom.train,
// which no part holds, over the cloud and device train procedures of custom/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.custom
{
	/// <summary>
	/// Trains a custom model from its definition, on the device or in the cloud.
	/// </summary>
	public class train : GXProcedure
	{
		public train( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public train( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( SdtDefinition aP0_definition ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out SdtModel aP3_model )
		{
			this.AV11definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV13model = new SdtModel(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_model=this.AV13model;
		}

		public SdtModel executeUdp( SdtDefinition aP0_definition ,
		                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                          ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_definition, aP1_provider, ref aP2_Messages, out aP3_model);
			return AV13model ;
		}

		protected override void ExecutePrivate( )
		{
			AV10Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// A provider without a name stops the run with error GXAI6000, as in predict.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12provider.gxTpr_Name), "") == 0 )
			{
				AV14Exception = "GXAI6000";
				AV15message = new GeneXus.Utils.SdtMessages_Message(context);
				AV15message.gxTpr_Type = 1;
				AV15message.gxTpr_Id = AV14Exception;
				AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV14Exception), "");
				AV10Messages.Add(AV15message, 0);
				cleanup();
				return  ;
			}
			// Environment 2 (a device) runs the device procedure, any other the cloud one.
			if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
			{
				new GeneXus.AI.dravador.custom.inference.device.train(context ).execute(  AV11definition,  AV12provider, out  AV10Messages, out  AV13model) ;
			}
			else
			{
				new GeneXus.AI.dravador.custom.inference.cloud.train(context ).execute(  AV11definition,  AV12provider, out  AV10Messages, out  AV13model) ;
			}
			cleanup();
		}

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
			AV14Exception = "";
			AV15message = new GeneXus.Utils.SdtMessages_Message(context);
			AV16Pgmname = "DravaDor.Custom.Train";
		}

		private string AV14Exception ;
		private string AV16Pgmname ;
		private SdtDefinition AV11definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private SdtModel AV13model ;
		private SdtModel aP3_model ;
		private GeneXus.Utils.SdtMessages_Message AV15message ;
	}
}
