/*
 * Moves a Watson conversation to the dialog node named in the response context's GXRedirect, then
 * sends an empty message with the updated context through sendmessage. First it edits the custom
 * context items: the target node is appended to the system item's dialog stack, the user inputs
 * listed under GXCleanUserInputs are blanked, and the redirect and action markers are cleared.
 * After the resend it rebuilds the output collection. If the redirect did not come from user
 * input, the responses produced before the redirect are inserted at the front of the new ones;
 * otherwise they are dropped.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs.chatbot.message;	
using GeneXus.Procedure;
using GeneXus.Programs.chatbot;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.Security;
using GeneXus.HttpHandlerFactory;
using System.Net.Security;
namespace GeneXus.Programs.chatbot.watson
{
	public class performredirection : GXProcedure
	{
		public performredirection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public performredirection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 string aP1_Message ,
							 ref SdtAnalyzeResponse aP2_AnalyzeResponse ,
							 ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV11Message = aP1_Message;
			// The response and message collection are taken by reference and handed back after
			// ExecutePrivate, and initialize does not reset them, so the caller receives the
			// edited objects.
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			this.AV12Messages = aP3_Messages;
			initialize();
			ExecutePrivate();
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP3_Messages=this.AV12Messages;
		}

		public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
																 string aP1_Message ,
																 ref SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			execute(aP0_Instance, aP1_Message, ref aP2_AnalyzeResponse, ref aP3_Messages);
			return AV12Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   string aP1_Message ,
								   ref SdtAnalyzeResponse aP2_AnalyzeResponse ,
								   ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			this.AV10Instance = aP0_Instance;
			this.AV11Message = aP1_Message;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			this.AV12Messages = aP3_Messages;
			SubmitImpl();
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP3_Messages=this.AV12Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Nothing happens unless GXRedirect is non-blank after trimming trailing spaces;
			// otherwise only cleanup runs.
			if ( false || ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect)) )
			{
				AV24GXV1 = 1;
				// Collections are 1-based, so the index runs from 1 to Count inclusive.
				while ( AV24GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV9CustomProperty = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV24GXV1));
					if ( false || StringUtil.StrCmp(AV9CustomProperty.gxTpr_Key, "GXCleanUserInputs") == 0 )
					{
						// The stored list of user-input names is parsed into the context so the
						// loop after this one can blank each name. If no such item exists, that
						// loop uses whatever list the context already holds.
						AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcleanuserinputs.FromJSonString(AV9CustomProperty.gxTpr_Value, null);
					}
					else
					{
						if ( false || StringUtil.StrCmp(AV9CustomProperty.gxTpr_Key, "system") == 0 )
						{
							AV16WatsonSystem.FromJSonString(AV9CustomProperty.gxTpr_Value, null);
							// The system value is JSON whose dialog_stack entry is itself JSON
							// text, so it is parsed twice.
							AV13WatsonStack.FromJSonString(AV16WatsonSystem.Get("dialog_stack"), null);
							AV14WatsonStackItem.gxTpr_Dialog_node = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect;
							if ( false || AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput )
							{
								// A redirect triggered by user input discards the existing stack
								// and all earlier output, so the target node becomes the only
								// stack entry.
								AV13WatsonStack.Clear();
								AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection.Clear();
								AV8AnalyzeResponse.gxTpr_Gxresponse.Clear();
							}
							// Add with index 0 appends the target node after any existing stack
							// entries.
							AV13WatsonStack.Add(AV14WatsonStackItem, 0);
							AV16WatsonSystem.Set("dialog_stack", AV13WatsonStack.ToJSonString(false));
							AV16WatsonSystem.Remove("branch_exited");
							AV16WatsonSystem.Remove("branch_exited_reason");
							AV16WatsonSystem.Remove("initialized");
							AV15WatsonStackString = AV16WatsonSystem.ToJSonString();
							// The rewritten system JSON passes through customizeserialization
							// before it is stored back into the item's value.
							new GeneXus.Programs.chatbot.customizeserialization(context ).execute( ref  AV15WatsonStackString) ;
							// The item was taken from the collection, so setting its value updates
							// the custom context item itself.
							AV9CustomProperty.gxTpr_Value = AV15WatsonStackString;
						}
						else
						{
							if ( false || StringUtil.StrCmp(AV9CustomProperty.gxTpr_Key, "GXRedirect") == 0 )
							{
								AV9CustomProperty.gxTpr_Value = "";
							}
						}
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcleanuserinputs.Count )
				{
					AV19GXCleanUserInput = ((string)AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcleanuserinputs.Item(AV25GXV2));
					// Each listed input name has its custom property set to an empty string. After
					// that, the list is emptied and written back as JSON under GXCleanUserInputs.
					new GeneXus.Programs.chatbot.setcustompropertyvalue(context ).execute(  AV19GXCleanUserInput,  "", ref  AV8AnalyzeResponse) ;
					AV25GXV2 = (int)(AV25GXV2+1);
				}
				AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcleanuserinputs.Clear();
				new GeneXus.Programs.chatbot.setcustompropertyvalue(context ).execute(  "GXCleanUserInputs",  AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcleanuserinputs.ToJSonString(false), ref  AV8AnalyzeResponse) ;
				AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction = "";
				new GeneXus.Programs.chatbot.setcustompropertyvalue(context ).execute(  "GXRedirect",  "", ref  AV8AnalyzeResponse) ;
				new GeneXus.Programs.chatbot.setcustompropertyvalue(context ).execute(  "GXAction",  "", ref  AV8AnalyzeResponse) ;
				// The previous responses and the from-input flag are captured before sendmessage,
				// because the resend works on this same response object.
				AV23LastGXResponses = AV8AnalyzeResponse.gxTpr_Gxresponse;
				AV18RedirectFromInput = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput;
				// sendmessage receives an empty message, and its out argument replaces the message
				// collection that was passed in.
				new GeneXus.Programs.chatbot.message.sendmessage(context ).execute(  AV10Instance,  "",  "", ref  AV8AnalyzeResponse, out  AV12Messages) ;
				if ( ! AV18RedirectFromInput )
				{
					AV27GXV4 = 1;
					while ( AV27GXV4 <= AV23LastGXResponses.Count )
					{
						GxResponse = ((SdtAnalyzeResponse_GXResponseItem)AV23LastGXResponses.Item(AV27GXV4));
						// Add with index 1 inserts each earlier response at position 1 instead of
						// appending it.
						AV8AnalyzeResponse.gxTpr_Gxresponse.Add(GxResponse, 1);
						AV27GXV4 = (int)(AV27GXV4+1);
					}
					// The output collection is rebuilt from scratch so it holds one Gxoutput for
					// each response now in Gxresponse.
					AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection.Clear();
					AV28GXV5 = 1;
					while ( AV28GXV5 <= AV8AnalyzeResponse.gxTpr_Gxresponse.Count )
					{
						AV22ItGXResponse = ((SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV28GXV5));
						AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection.Add(AV22ItGXResponse.gxTpr_Gxoutput, 0);
						AV28GXV5 = (int)(AV28GXV5+1);
					}
				}
				// The flag is reset and mirrored into the GXRedirectFromInput custom property as
				// text, so later turns start with it false.
				AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput = false;
				new GeneXus.Programs.chatbot.setcustompropertyvalue(context ).execute(  "GXRedirectFromInput",  StringUtil.BoolToStr( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput), ref  AV8AnalyzeResponse) ;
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
			AV9CustomProperty = new SdtAnalyzeResponse_CustomContextItem(context);
			AV16WatsonSystem = new PrireNor();
			AV13WatsonStack = new GXBaseCollection<SdtWatsonSystem_dialog_stackItem>( context, "WatsonSystem.dialog_stackItem", "Chatbot");
			AV14WatsonStackItem = new SdtWatsonSystem_dialog_stackItem(context);
			AV15WatsonStackString = "";
			AV19GXCleanUserInput = "";
			AV23LastGXResponses = new GXBaseCollection<SdtAnalyzeResponse_GXResponseItem>( context, "AnalyzeResponse.GXResponseItem", "Chatbot");
			GxResponse = new SdtAnalyzeResponse_GXResponseItem(context);
			AV22ItGXResponse = new SdtAnalyzeResponse_GXResponseItem(context);
		}

		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private int AV27GXV4 ;
		private int AV28GXV5 ;
		private bool AV18RedirectFromInput ;
		private string AV15WatsonStackString ;
		private string AV10Instance ;
		private string AV11Message ;
		private string AV19GXCleanUserInput ;
		private PrireNor AV16WatsonSystem ;
		private GXBaseCollection<SdtAnalyzeResponse_GXResponseItem> AV23LastGXResponses ;
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		private SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private SdtAnalyzeResponse_CustomContextItem AV9CustomProperty ;
		private SdtAnalyzeResponse_GXResponseItem GxResponse ;
		private SdtAnalyzeResponse_GXResponseItem AV22ItGXResponse ;
		private SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GXBaseCollection<SdtWatsonSystem_dialog_stackItem> AV13WatsonStack ;
		private SdtWatsonSystem_dialog_stackItem AV14WatsonStackItem ;
	}

}
