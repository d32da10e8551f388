/*
 * Turns a conversation context and a Watson response into the JSON request body for the next turn.
 * ExecutePrivate takes the system entry out of the context and edits the serialized context as
 * text, so that arrays held as strings become arrays and the system entry is attached again. It
 * then reshapes the response into the request structure and adds the context, output messages,
 * intents and entities as properties. execute calls initialize first because initialize creates
 * the objects that ExecutePrivate fills.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson
{
	public class contextadapter : GXProcedure
	{
		public contextadapter( )
		{
			// Standalone use creates its own context and data stores, and IsMain then lets cleanup
			// close this context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public contextadapter( IGxContext context )
		{
			// Shares the caller's context, and IsMain false keeps cleanup from closing the
			// caller's connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( PrireNor aP0_Context ,
                             SdtWatsonResponse aP1_InWatsonResponse ,
                             GxSimpleCollection<String> aP2_OutputMessages ,
                             out string aP3_OutContext )
		{
			this.AV8Context = aP0_Context;
			this.AV19InWatsonResponse = aP1_InWatsonResponse;
			this.AV18OutputMessages = aP2_OutputMessages;
			this.AV9OutContext = "" ;
			initialize();
			ExecutePrivate();
			aP3_OutContext=this.AV9OutContext;
		}

		public string executeUdp( PrireNor aP0_Context ,
                                  SdtWatsonResponse aP1_InWatsonResponse ,
                                  GxSimpleCollection<String> aP2_OutputMessages )
		{
			execute(aP0_Context, aP1_InWatsonResponse, aP2_OutputMessages, out aP3_OutContext);
			return AV9OutContext ;
		}

		public void executeSubmit( PrireNor aP0_Context ,
                                   SdtWatsonResponse aP1_InWatsonResponse ,
                                   GxSimpleCollection<String> aP2_OutputMessages ,
                                   out string aP3_OutContext )
		{
			this.AV8Context = aP0_Context;
			this.AV19InWatsonResponse = aP1_InWatsonResponse;
			this.AV18OutputMessages = aP2_OutputMessages;
			this.AV9OutContext = "" ;
			SubmitImpl();
			aP3_OutContext=this.AV9OutContext;
		}

		protected override void ExecutePrivate( )
		{
			// A JSON round trip into the fresh instance from initialize, so the redirect node
			// added below changes this copy and not aP1_InWatsonResponse.
			AV17WatsonResponse.FromJSonString(AV19InWatsonResponse.ToJSonString(false, true), null);
			AV15StringSystem = AV8Context.Get("system");
			// These removals act on the instance passed as aP0_Context, which no longer holds the
			// three keys afterwards.
			AV8Context.Remove("system");
			AV8Context.Remove("CommandContext");
			AV8Context.Remove("metadata");
			AV11StringContext = AV8Context.ToJSonString();
			// Array values held as strings are unquoted and then stripped of backslashes, e.g.
			// {"a":"[\"x\"]"} becomes {"a":["x"]}.
			AV11StringContext = StringUtil.StringReplace( AV11StringContext, "\"[", "[");
			AV11StringContext = StringUtil.StringReplace( AV11StringContext, "]\"", "]");
			AV11StringContext = StringUtil.StringReplace( AV11StringContext, "\\", "");
			// Every closing brace is removed, which leaves the object open for appending, so an
			// empty context {} becomes just {.
			AV11StringContext = StringUtil.StringReplace( AV11StringContext, "}", "");
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15StringSystem)) ) )
			{
				AV15StringSystem = StringUtil.StringReplace( AV15StringSystem, "\\", "");
				// Keeps all but the last character, and the ' }}' appended below closes both the
				// system value and the outer object.
				AV15StringSystem = StringUtil.Substring( AV15StringSystem, 1, StringUtil.Len( AV15StringSystem)-1);
				AV15StringSystem = "\"system\": "+AV15StringSystem;
				if ( StringUtil.StrCmp(AV11StringContext, "{") != 0 )
				{
					AV11StringContext = AV11StringContext+", "+AV15StringSystem+" }}";
				}
				else
				{
					// The context was empty, so no leading comma is written.
					AV11StringContext = "{ "+AV15StringSystem+" }}";
				}
			}
			else
			{
				AV11StringContext += "}";
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Context at Context Adapter: "+AV11StringContext, "Chatbot Generator") ;
			// A non-empty GXRedirect is added as a visited node on the copied response, and the
			// key also stays in the context string.
			if ( StringUtil.StrCmp(AV8Context.Get("GXRedirect"), "") != 0 )
			{
				AV17WatsonResponse.gxTpr_Output.gxTpr_Nodes_visited.Add(AV8Context.Get("GXRedirect"), 0);
			}
			AV12BasicRequest.FromJSonString(AV17WatsonResponse.ToJSonString(false, true), null);
			AV9OutContext = AV12BasicRequest.ToJSonString(false, true);
			AV16ContextProperties.FromJSonString(AV9OutContext, null);
			AV16ContextProperties.Set("context", AV11StringContext);
			AV16ContextProperties.Set("GXOutputCollection", AV18OutputMessages.ToJSonString(false));
			// Intents and entities come from the original response and are set only when
			// non-empty.
			if ( AV19InWatsonResponse.gxTpr_Intents.Count > 0 )
			{
				AV16ContextProperties.Set("intents", AV19InWatsonResponse.gxTpr_Intents.ToJSonString(false));
			}
			if ( AV19InWatsonResponse.gxTpr_Entities.Count > 0 )
			{
				AV16ContextProperties.Set("entities", AV19InWatsonResponse.gxTpr_Entities.ToJSonString(false));
			}
			AV9OutContext = AV16ContextProperties.ToJSonString();
			new GeneXus.Programs.chatbot.customizeserialization(context).execute( ref  AV9OutContext) ;
			// Removes every occurrence of the text null, even inside values, and then an empty
			// entities array written in exactly this compact form.
			AV9OutContext = StringUtil.StringReplace( AV9OutContext, "null", "");
			AV9OutContext = StringUtil.StringReplace( AV9OutContext, ",\"entities\":[]", "");
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Context Adapter - Watson Request: "+AV9OutContext, "Chatbot Generator") ;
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
			AV9OutContext = "";
			AV17WatsonResponse = new SdtWatsonResponse(context);
			AV15StringSystem = "";
			AV11StringContext = "";
			AV12BasicRequest = new SdtWatsonBasicRequest(context);
			AV16ContextProperties = new PrireNor();
		}

		string AV9OutContext ;
		string AV15StringSystem ;
		string AV11StringContext ;
		PrireNor AV8Context ;
		PrireNor AV16ContextProperties ;
		SdtWatsonResponse AV19InWatsonResponse ;
		GxSimpleCollection<string> AV18OutputMessages ;
		SdtWatsonResponse AV17WatsonResponse ;
		SdtWatsonBasicRequest AV12BasicRequest ;
		string aP3_OutContext ;
	}

}
