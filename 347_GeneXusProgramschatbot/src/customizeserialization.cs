/*
 * Rewrites a text in place. It strips backslashes but keeps each backslash-n and backslash-r pair,
 * then drops any double quote that sits right before [ or { or right after ] or }. The in/out
 * string is the only data, and no message output is produced.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class customizeserialization : GXProcedure {
		public customizeserialization( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public customizeserialization( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_String )
		{
			this.AV8String = aP0_String;
			initialize();
			ExecutePrivate( );
			aP0_String=this.AV8String;
		}

		public string executeUdp( )
		{
			execute(ref aP0_String);
			return AV8String ;
		}

		public void executeSubmit( ref string aP0_String )
		{
			this.AV8String = aP0_String;
			SubmitImpl();
			aP0_String=this.AV8String;
		}

		protected override void ExecutePrivate( )
		{
			// The placeholders shield the backslash-n and backslash-r pairs from the backslash
			// removal below. Any placeholder text already present in the input is also turned into
			// such a pair.
			AV8String = StringUtil.StringReplace( AV8String, "\\n", "$GXNewLine$");
			AV8String = StringUtil.StringReplace( AV8String, "\\r", "$GXCarriageReturn$");
			AV8String = StringUtil.StringReplace( AV8String, "\\", "");
			AV8String = StringUtil.StringReplace( AV8String, "$GXNewLine$", "\\n");
			AV8String = StringUtil.StringReplace( AV8String, "$GXCarriageReturn$", "\\r");
			// Example: "[\"a\"]" first loses its backslashes to become "["a"]", and these four
			// steps then give ["a"].
			AV8String = StringUtil.StringReplace( AV8String, "\"[", "[");
			AV8String = StringUtil.StringReplace( AV8String, "]\"", "]");
			AV8String = StringUtil.StringReplace( AV8String, "\"{", "{");
			AV8String = StringUtil.StringReplace( AV8String, "}\"", "}");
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
		}

		private string AV8String ;
		private string aP0_String ;
	}

}
