// Written from its callers (custom/Delete_services.cs), after
// the custom module's predict beside it: the dispatching procedure GeneXus.AI.dravador.custom.delete,
// which no part holds, over the cloud and device delete procedures of custom/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.custom
{
	/// <summary>
	/// Deletes a custom model, on the device or in the cloud.
	/// </summary>
	public class delete : GXProcedure
	{
		public delete( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public delete( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( SdtModel aP0_model ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV13Success = false ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		public bool executeUdp( SdtModel aP0_model ,
		                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                          ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, ref aP2_Messages, out aP3_Success);
			return AV13Success ;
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
				new GeneXus.AI.dravador.custom.inference.device.delete(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  AV13Success) ;
			}
			else
			{
				new GeneXus.AI.dravador.custom.inference.cloud.delete(context ).execute(  AV11model,  AV12provider, out  AV10Messages, out  AV13Success) ;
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
			AV16Pgmname = "DravaDor.Custom.Delete";
		}

		private string AV14Exception ;
		private string AV16Pgmname ;
		private SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool AV13Success ;
		private bool aP3_Success ;
		private GeneXus.Utils.SdtMessages_Message AV15message ;
	}
}
