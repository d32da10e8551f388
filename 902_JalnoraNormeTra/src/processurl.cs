/*
 * Partly URL-decodes a string: plus signs become spaces, then the texts the context's message
 * lookup returns for "%2b" and "%2f" become "+" and "/". ExecutePrivate does the replacements and
 * then calls cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	public class processurl : GXProcedure
	{
		public processurl( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public processurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_string ,
		                     out string aP1_result )
		{
			this.AV9string = aP0_string;
			this.AV8result = "" ;
			initialize();
			ExecutePrivate();
			aP1_result=this.AV8result;
		}

		public string executeUdp( string aP0_string )
		{
			// The out value goes into a field, and AV8result holds the same text.
			execute(aP0_string, out aP1_result);
			return AV8result ;
		}

		public void executeSubmit( string aP0_string ,
		                           out string aP1_result )
		{
			this.AV9string = aP0_string;
			this.AV8result = "" ;
			SubmitImpl();
			aP1_result=this.AV8result;
		}

		protected override void ExecutePrivate( )
		{
			// Plus signs are replaced first so a "+" decoded from "%2b" is not turned into a
			// space; "a+b" becomes "a b".
			AV8result = (string)(StringUtil.StringReplace( AV9string, "+", " "));
			AV8result = (string)(StringUtil.StringReplace( AV8result, context.GetMessage( "%2b", ""), "+"));
			AV8result = (string)(StringUtil.StringReplace( AV8result, context.GetMessage( "%2f", ""), "/"));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built by the parameterless constructor created its own context, so
			// only it closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8result = "";
		}

		private string AV9string ;
		private string AV8result ;
		private string aP1_result ;
	}

}
