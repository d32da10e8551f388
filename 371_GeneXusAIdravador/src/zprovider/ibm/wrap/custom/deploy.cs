/*
 * Checks whether a model is already deployed at its provider and, if it is, reports the deploy as
 * successful. execute starts a fresh message collection and runs ExecutePrivate. ExecutePrivate
 * parses the provider's properties, then asks check for the model's state, passing the messages by
 * ref so check can add to them. When the state is "DEPLOYED", Success becomes true and an
 * informational message is added. Any other state leaves Success false and adds nothing here.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Services;
using GeneXus.Security;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.custom
{
	public class deploy : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns a new context, so cleanup will also close its connections.
		/// </summary>
		public deploy( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, and cleanup then leaves that context's
		/// connections open.
		/// </summary>
		public deploy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is an out parameter, so every call starts with an empty collection and messages
		/// the caller already held are not carried in.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
						  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
						  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
						  out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV13Success = false ;
			// initialize resets all working fields, including the message collection, before the
			// run.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		/// <summary>
		/// Returns the success flag directly; the messages still come back through the out
		/// parameter.
		/// </summary>
		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							    GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							    out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV13Success ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV13Success = false ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			GXt_char2 = AV15State;
			// check reports the model's state as a string and may append its own messages. Success
			// depends only on that string.
			new GeneXus.AI.dravador.custom.check(context ).execute(  AV11model,  AV12provider, ref  AV10Messages, out  GXt_char2) ;
			AV15State = GXt_char2;
			// Only the exact text "DEPLOYED" counts as deployed. Any other state, including an
			// empty one, falls through with Success false.
			if ( StringUtil.StrCmp(AV15State, "DEPLOYED") == 0 )
			{
				AV13Success = true;
				// Success is already true, so this message reports the state under code GXAI1001;
				// it does not mark a failure.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context).execute(  "GXAI1001",  2,  "Deployed during Train operation", ref AV10Messages);
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only when this instance created its
		/// own context.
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
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV15State = "";
			GXt_char2 = "";
		}

		private string GXt_char2 ;
		private bool AV13Success ;
		private string AV15State ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}

}
