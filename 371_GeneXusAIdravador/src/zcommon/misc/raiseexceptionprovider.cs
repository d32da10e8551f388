/*
 * Turns an error id and description into one error message and appends it to the caller's message
 * collection, which is passed by reference and handed back. The description may carry its own code
 * before a "::" separator. Codes starting with "GXAI" become the message id together with their
 * own text. Any other code is reported under the fixed id "GXAI5000", whose text comes from
 * gxdomainexception, followed by the original code and a detail cleaned up by S121. S111 appends
 * the optional additional text in both paths.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.misc
{
	public class raiseexceptionprovider : GXProcedure
	{
		public raiseexceptionprovider( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public raiseexceptionprovider( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Id ,
                             string aP1_Description ,
                             string aP2_addional ,
                             ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			this.AV13Id = aP0_Id;
			this.AV11Description = aP1_Description;
			this.AV8addional = aP2_addional;
			this.AV15Messages = aP3_Messages;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV15Messages;
		}

		public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Id ,
                                                                 string aP1_Description ,
                                                                 string aP2_addional )
		{
			execute(aP0_Id, aP1_Description, aP2_addional, ref aP3_Messages);
			return AV15Messages ;
		}

		public void executeSubmit( string aP0_Id ,
                                   string aP1_Description ,
                                   string aP2_addional ,
                                   ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			this.AV13Id = aP0_Id;
			this.AV11Description = aP1_Description;
			this.AV8addional = aP2_addional;
			this.AV15Messages = aP3_Messages;
			SubmitImpl();
			aP3_Messages=this.AV15Messages;
		}

		protected override void ExecutePrivate( )
		{
			AV14message = new SdtMessages_Message(context);
			AV14message.gxTpr_Type = 1;
			// A trailing ".0", ".00" and so on is removed, so an id of "401.0" becomes code "401".
			AV9code = GxRegex.Replace( AV13Id, "\\.0+$", "");
			AV10desc = AV11Description;
			// With a separator, the text before it replaces the id-derived code and the text after
			// it becomes the description. For example "GXAI1234 :: Bad input" gives code
			// "GXAI1234" and description "Bad input". Parts after the second are ignored.
			AV16vals = GxRegex.Split(AV10desc,"::");
			if ( AV16vals.Count == 1 )
			{
				AV10desc = StringUtil.Trim( AV16vals.GetString(1));
			}
			else
			{
				AV9code = StringUtil.Trim( AV16vals.GetString(1));
				AV10desc = StringUtil.Trim( AV16vals.GetString(2));
			}
			if ( StringUtil.StartsWith( AV9code, "GXAI") )
			{
				AV14message.gxTpr_Id = AV9code;
				AV14message.gxTpr_Description = AV10desc;
				/* Execute user subroutine: 'ADDITIONAL' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV15Messages.Add(AV14message, 0);
				cleanup();
			}
			else
			{
				/* Execute user subroutine: 'NORMALIZE' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV12Exception = "GXAI5000";
				AV14message.gxTpr_Id = AV12Exception;
				// The fixed id's text is looked up and then localised through GetMessage.
				AV14message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(string)AV12Exception), "");
				/* Execute user subroutine: 'ADDITIONAL' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// ADDITIONAL has already run, so any extra text sits between the base text and the
				// code. Base "E", additional "Retry", code "404" and detail "Not Found" give "E.
				// Retry. Code: '404'. Detail: 'Not Found'".
				AV14message.gxTpr_Description = StringUtil.Format( "%1. Code: '%2'. Detail: '%3'", AV14message.gxTpr_Description, StringUtil.Trim( AV9code), StringUtil.Trim( AV10desc), "", "", "", "", "", "");
				AV15Messages.Add(AV14message, 0);
				cleanup();
			}
		}

		protected void S111( )
		{
			/* 'ADDITIONAL' Routine */
			returnInSub = false;
			// Blank or whitespace-only additional text is skipped, and the description is trimmed
			// either way.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8addional)) )
			{
				AV14message.gxTpr_Description = StringUtil.Format( "%1. %2", AV14message.gxTpr_Description, AV8addional, "", "", "", "", "", "", "");
			}
			AV14message.gxTpr_Description = StringUtil.Trim( AV14message.gxTpr_Description);
		}

		protected void S121( )
		{
			/* 'NORMALIZE' Routine */
			returnInSub = false;
			// Encoded angle brackets are decoded before the tag patterns below, so escaped HTML
			// error pages are handled like raw ones. All other entities are then dropped.
			AV10desc = StringUtil.StringReplace( AV10desc, "&lt;", "<");
			AV10desc = StringUtil.StringReplace( AV10desc, "&gt;", ">");
			// Real whitespace and literal "\t", "\n" and "\r" sequences become spaces, leaving a
			// single line for the anchored patterns that follow.
			AV10desc = GxRegex.Replace( AV10desc, "\\s|\\\\[tnr]", " ");
			AV10desc = GxRegex.Replace( AV10desc, "&[^\\s]+;", "");
			// Only the page body is kept, style, script and list blocks are removed, and URLs are
			// replaced by "{url}".
			AV10desc = GxRegex.Replace( AV10desc, "^.*<body.*?>(.*?)</body>", "$1");
			AV10desc = GxRegex.Replace( AV10desc, "<style.*?>.*?</style>", "");
			AV10desc = GxRegex.Replace( AV10desc, "<script.*?>.*?</script>", "");
			AV10desc = GxRegex.Replace( AV10desc, "<ul.*?>.*?</ul>", "");
			AV10desc = GxRegex.Replace( AV10desc, "<ol.*?>.*?</ol>", "");
			AV10desc = GxRegex.Replace( AV10desc, "https?:\\/\\/[^ ]+", "{url}");
			// Each step keeps only the content of the first title, ins, h1 or p element, in that
			// order. Once one matches no tags remain, so a title wins over a paragraph. For ins,
			// h1 and p a final period inside the tag is dropped.
			AV10desc = GxRegex.Replace( AV10desc, "^.*?<title>(.*?)<\\/title>.*$", "$1");
			AV10desc = GxRegex.Replace( AV10desc, "^.*?<ins>(.*?)\\.?</ins>.*$", "$1");
			AV10desc = GxRegex.Replace( AV10desc, "^.*?<h1>(.*?)\\.?</h1>.*$", "$1");
			AV10desc = GxRegex.Replace( AV10desc, "^.*?<p>(.*?)\\.?</p>.*$", "$1");
			// Any tag still left is turned into a ".".
			AV10desc = GxRegex.Replace( AV10desc, "<\\/?.*?>", ".");
			// Authentication failures are recognised from the lowercased text, or from code 401
			// with a description that is one braced block, and become code "401" with
			// "Unauthorized". Because this test runs first, text already replaced by
			// "Unauthorized" cannot then match the server-error test.
			if ( GxRegex.IsMatch(StringUtil.Lower( AV10desc),"401[^:]|unauthorized|not authorized|(missing|invalid).*?(authenticate|key)|^AzureApiManagementKey$") || ( GxRegex.IsMatch(AV9code,"^401$") && GxRegex.IsMatch(AV10desc,"^\\{.*\\}$") ) )
			{
				AV9code = "401";
				AV10desc = "Unauthorized";
			}
			if ( GxRegex.IsMatch(StringUtil.Lower( AV10desc),"internal server error") )
			{
				AV9code = "500";
				AV10desc = "Unavailable";
			}
			// A braced block after other text is cut off, so "Bad request {...}" keeps "Bad
			// request ". Known labels and boilerplate prefixes are then stripped.
			AV10desc = GxRegex.Replace( AV10desc, "^(.+)\\{.*\\}$", "$1");
			AV10desc = GxRegex.Replace( AV10desc, "in project \\d+", "");
			AV10desc = StringUtil.StringReplace( AV10desc, "List of found errors:", "");
			AV10desc = GxRegex.Replace( AV10desc, "Field:.*?;", "");
			AV10desc = StringUtil.StringReplace( AV10desc, "Message:", "");
			AV10desc = StringUtil.StringReplace( AV10desc, "Error:", "");
			AV10desc = StringUtil.StringReplace( AV10desc, "Cannot execute learning task.  :", "");
			AV10desc = GxRegex.Replace( AV10desc, "^.*class:(?! [a-zA-Z]+\\.)", "");
			AV10desc = GxRegex.Replace( AV10desc, ": : Error code \\d+:.*$", "");
			// If nothing is left, "Unknown" is used so the Detail part is never empty. Runs of
			// whitespace are then collapsed to one space.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10desc)) )
			{
				AV10desc = "Unknown";
			}
			AV10desc = GxRegex.Replace( AV10desc, "\\s{2,}", " ");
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
			AV14message = new SdtMessages_Message(context);
			AV9code = "";
			AV10desc = "";
			AV16vals = new GxSimpleCollection<string>();
			AV12Exception = "";
		}

		private bool returnInSub ;
		private string AV13Id ;
		private string AV11Description ;
		private string AV8addional ;
		private string AV9code ;
		private string AV10desc ;
		private string AV12Exception ;
		private GxSimpleCollection<string> AV16vals ;
		private GXBaseCollection<SdtMessages_Message> AV15Messages ;
		private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		private SdtMessages_Message AV14message ;
	}

}
