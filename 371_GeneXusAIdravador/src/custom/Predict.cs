/*
 * Runs a prediction. It checks that a provider is named, hands the input, model and provider to
 * one of two inference procedures chosen by the runtime environment, sorts the returned outputs by
 * Confidence, and returns the first one along with any messages. Callers go through execute,
 * executeUdp or executeSubmit. Each copies the arguments into fields, lets the work run on those
 * fields, then copies the messages and output back out.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Utils;
 using GeneXus.Http.Server;

namespace GeneXus.AI.dravador.custom
{
	public class predict : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores and marks itself main, so
		/// cleanup closes the connections it opened.
		/// </summary>
		public predict( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( SdtDataInput aP0_dataInput ,
                             SdtModel aP1_model ,
                             GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                             ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                             out SdtDataOutput aP4_DataOutput )
		{
			this.AV18dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV16provider = aP2_provider;
			this.AV10Messages = aP3_Messages;
			this.AV19DataOutput = new SdtDataOutput(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutput=this.AV19DataOutput;
		}

		public SdtDataOutput executeUdp( SdtDataInput aP0_dataInput ,
		                                 SdtModel aP1_model ,
		                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_dataInput, aP1_model, aP2_provider, ref aP3_Messages, out aP4_DataOutput);
			return AV19DataOutput ;
		}

		/// <summary>
		/// Copies the arguments the same way as execute, but runs through SubmitImpl and does not
		/// call initialize first.
		/// </summary>
		public void executeSubmit( SdtDataInput aP0_dataInput ,
                                  SdtModel aP1_model ,
                                  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                  ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                  out SdtDataOutput aP4_DataOutput )
		{
			this.AV18dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV16provider = aP2_provider;
			this.AV10Messages = aP3_Messages;
			this.AV19DataOutput = new SdtDataOutput(context) ;
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutput=this.AV19DataOutput;
		}

		protected override void ExecutePrivate( )
		{
			// Messages always start empty here, so any messages the caller passed in are replaced,
			// not appended to, in what execute hands back.
			AV10Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Because of RTrim, a name made only of spaces counts as missing. In that case a
			// message with Type 1 and Id GXAI6000 is returned, and the output stays the empty
			// SdtDataOutput created by execute.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV16provider.gxTpr_Name), "") == 0 )
			{
				AV21Exception = "GXAI6000";
				AV22message = new GeneXus.Utils.SdtMessages_Message(context);
				AV22message.gxTpr_Type = 1;
				AV22message.gxTpr_Id = AV21Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV21Exception), "");
				AV10Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			// An Environment value of 2 selects the procedure in the inference.device namespace,
			// and any other value selects inference.cloud. Both fill the messages and the outputs
			// collection through out parameters, replacing the current ones.
			if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
			{
				GXt_objcol_SdtDataOutput1 = AV23DataOutputs;
				new GeneXus.AI.dravador.custom.inference.device.predict(context ).execute(  AV18dataInput,  AV11model,  AV16provider, out  AV10Messages, out  GXt_objcol_SdtDataOutput1) ;
				AV23DataOutputs = GXt_objcol_SdtDataOutput1;
			}
			else
			{
				GXt_objcol_SdtDataOutput1 = AV23DataOutputs;
				new GeneXus.AI.dravador.custom.inference.cloud.predict(context ).execute(  AV18dataInput,  AV11model,  AV16provider, out  AV10Messages, out  GXt_objcol_SdtDataOutput1) ;
				AV23DataOutputs = GXt_objcol_SdtDataOutput1;
			}
			// Sorting by Confidence decides which output Item(1) picks below.
			AV23DataOutputs.Sort("[Confidence]");
			// No outputs and no messages means nothing came back and no reason was given. GXAI6001
			// is then raised, with %1 replaced by the program name, %2 by the provider type's
			// description and %3 by the environment name. If the inference step did leave
			// messages, those are returned unchanged and the output stays empty.
			if ( ((GeneXus.Utils.GxSimpleCollection<GeneXus.AI.dravador.custom.SdtDataOutput>)AV23DataOutputs).Count == 0 && ((GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.SdtMessages_Message>)AV10Messages).Count == 0 )
			{
				AV21Exception = "GXAI6001";
				AV22message = new GeneXus.Utils.SdtMessages_Message(context);
				AV22message.gxTpr_Type = 0;
				AV22message.gxTpr_Id = AV21Exception;
				AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV21Exception), "");
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%1", AV24Pgmname);
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%2", GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,(string)(AV16provider.gxTpr_Type)));
				GXt_char2 = "";
				new GeneXus.AI.dravador.zcommon.misc.environmentname(context ).execute( out  GXt_char2) ;
				AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%3", GXt_char2);
				AV10Messages.Add(AV22message, 0);
				cleanup();
				return  ;
			}
			if ( ((GeneXus.Utils.GxSimpleCollection<GeneXus.AI.dravador.custom.SdtDataOutput>)AV23DataOutputs).Count > 0 )
			{
				// Item(1) is the first element of the sorted collection, since GeneXus collections
				// index from 1.
				AV19DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)((GeneXus.Utils.GxSimpleCollection<GeneXus.AI.dravador.custom.SdtDataOutput>)AV23DataOutputs).Item(1));
			}
			cleanup();
		}

		/// <summary>
		/// Called on every exit path of ExecutePrivate. Connections are closed only when this
		/// instance owns its context.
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

		/// <summary>
		/// Resets all working fields before ExecutePrivate. AV24Pgmname is the program name
		/// substituted for %1 in the GXAI6001 text.
		/// </summary>
		public override void initialize( )
		{
			AV19DataOutput = new SdtDataOutput(context);
			AV21Exception = "";
			AV22message = new GeneXus.Utils.SdtMessages_Message(context);
			AV23DataOutputs = new GeneXus.Utils.GXBaseCollection<SdtDataOutput>(context, "DataOutput", "DravaDor");
			GXt_objcol_SdtDataOutput1 = new GeneXus.Utils.GXBaseCollection<SdtDataOutput>(context, "DataOutput", "DravaDor");
			AV24Pgmname = "";
			GXt_char2 = "";
			AV24Pgmname = "DravaDor.Custom.Predict";
			/* GeneXus formulas. */
			AV24Pgmname = "DravaDor.Custom.Predict";
		}

		private string AV24Pgmname ;
		private string GXt_char2 ;
		private string AV21Exception ;
		private SdtDataInput AV18dataInput ;
		private SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV16provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtDataOutput AV19DataOutput ;
		private GeneXus.Utils.SdtMessages_Message AV22message ;
		private GeneXus.Utils.GXBaseCollection<SdtDataOutput> AV23DataOutputs ;
		private GeneXus.Utils.GXBaseCollection<SdtDataOutput> GXt_objcol_SdtDataOutput1 ;
		private SdtDataOutput aP4_DataOutput ;
	}
}
