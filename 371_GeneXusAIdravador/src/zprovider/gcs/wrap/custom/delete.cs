/*
 * Deletes a custom model's Google Cloud resources. It parses the provider's properties and
 * resolves the service-account JSON from the "Key" entry, then looks up the remote model id. It
 * deletes the dataset and then the model through the AutoML API wrappers, and finally removes the
 * converted ".google.csv" dataset file. Helper errors are collected into the caller's Messages
 * collection, and Success is the AND of each step's outcome. Every exit goes through cleanup,
 * which closes cursors, closes connections only when this instance owns its context, and ends the
 * program.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class delete : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context, so cleanup also closes its database
		/// connections.
		/// </summary>
		public delete( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public delete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref: the caller's collection is the starting list, and whatever
		/// collection the run ends with is handed back. Success starts false and only the run sets
		/// it.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV12Success = false ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		/// <summary>
		/// Same as execute but returns Success, so the procedure can be used as a function call.
		/// </summary>
		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, ref aP2_Messages, out aP3_Success);
			return AV12Success ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling ExecutePrivate directly; the outputs are
		/// copied back when the submit returns.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = aP2_Messages;
			this.AV12Success = false ;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		protected override void ExecutePrivate( )
		{
			// jsonproperties turns the provider's properties JSON into a key/value set whose "Key"
			// entry holds the credentials.
			GXt_properties1 = AV10Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			AV17saJson = AV10Properties.Get("Key");
			AV12Success = true;
			// "Key" may be a path or the JSON itself. When it is non-blank and names an existing
			// file, the file's text replaces it, so "keys/sa.json" becomes that file's content; an
			// inline JSON string is passed on unchanged.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17saJson)) || ( context.FileExists( AV17saJson) <= 0 ) ) )
			{
				AV14file.Source = AV17saJson;
				AV17saJson = AV14file.ReadAllText("");
			}
			AV13datasetId = AV9model.gxTpr_Id;
			GXt_char2 = AV15modelId;
			// getmodelid assigns Messages as an out parameter, so from here on the collection is
			// the one it returns. Any entry in it counts as failure and stops the run before
			// anything is deleted.
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.getmodelid(context ).execute(  AV9model.gxTpr_Version,  AV17saJson, out  AV8Messages, out  GXt_char2) ;
			AV15modelId = GXt_char2;
			if ( AV8Messages.Count > 0 )
			{
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Folds the dataset operation's Done flag into Success before the model delete
			// overwrites AV16OperationResponse.
			AV12Success = AV12Success && AV16OperationResponse.gxTpr_Done;
			GXt_SdtOperationResponse3 = AV16OperationResponse;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.delete(context ).execute(  AV15modelId,  AV17saJson, out  GXt_SdtOperationResponse3) ;
			AV16OperationResponse = GXt_SdtOperationResponse3;
			// A non-blank error message from the model delete becomes a Messages entry through
			// raiseexceptionprovider, and the run stops; Success keeps the value it had after the
			// dataset step.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16OperationResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute( AV16OperationResponse.gxTpr_Error.gxTpr_Status, AV16OperationResponse.gxTpr_Error.gxTpr_Message, "", ref  AV8Messages) ;
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			GXt_boolean4 = AV12Success;
			// Deletes the converted dataset file whose name is derived from the model's Dataset
			// path, e.g. "data/train.csv" -> "data/train.google.csv"; the result is ANDed into
			// Success.
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.deletefiles(context ).execute(  StringUtil.StringReplace( AV9model.gxTpr_Dataset, ".csv", ".google.csv"), ref  AV8Messages, out  GXt_boolean4) ;
			AV12Success = AV12Success && GXt_boolean4;
			AV12Success = AV12Success && AV16OperationResponse.gxTpr_Done;
			cleanup();
		}

		/// <summary>
		/// Deletes the dataset whose id is the model's Id, and resets returnInSub to false so
		/// ExecutePrivate carries on.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GXt_SdtOperationResponse3 = AV16OperationResponse;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset.delete(context ).execute(  AV13datasetId,  AV17saJson, out  GXt_SdtOperationResponse3) ;
			AV16OperationResponse = GXt_SdtOperationResponse3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16OperationResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute( AV16OperationResponse.gxTpr_Error.gxTpr_Status, AV16OperationResponse.gxTpr_Error.gxTpr_Message, "", ref  AV8Messages) ;
			}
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

		/// <summary>
		/// Gives every working variable a non-null starting value; execute calls it before
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV17saJson = "";
			AV14file = new GxFile(context.GetPhysicalPath());
			AV13datasetId = "";
			AV15modelId = "";
			GXt_char2 = "";
			AV16OperationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			GXt_SdtOperationResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
		}

		private string GXt_char2 ;
		private bool AV12Success ;
		private bool returnInSub ;
		private bool GXt_boolean4 ;
		private bool aP3_Success ;
		private string AV17saJson ;
		private string AV13datasetId ;
		private string AV15modelId ;
		private GxFile AV14file ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse AV16OperationResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse GXt_SdtOperationResponse3 ;
	}

}
