/*
 * Turns form-style text back into plain text: each "+" becomes a space, and then each occurrence
 * of the text the context's message lookup returns for "%2b" becomes "+". The two replacements run
 * in that order, so a "+" that comes from the second step is not turned into a space; "a+b" gives
 * "a b".
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class processspaces : GXProcedure
	{
		public processspaces( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public processspaces( IGxContext context )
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
			executePrivate();
			aP1_result=this.AV8result;
		}

		/// <summary>
		/// Returns the converted text directly, through the aP1_result field.
		/// </summary>
		public string executeUdp( string aP0_string )
		{
			execute(aP0_string, out aP1_result);
			return AV8result ;
		}

		public void executeSubmit( string aP0_string ,
								  out string aP1_result )
		{
			processspaces objprocessspaces;
			objprocessspaces = new processspaces();
			objprocessspaces.AV9string = aP0_string;
			objprocessspaces.AV8result = "" ;
			objprocessspaces.context.SetSubmitInitialConfig(context);
			objprocessspaces.initialize();
			Submit( executePrivateCatch,objprocessspaces);
			aP1_result=this.AV8result;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((processspaces)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Must run before the second replacement; swapping them would turn restored plus signs
			// into spaces.
			AV8result = StringUtil.StringReplace( AV9string, "+", " ");
			AV8result = StringUtil.StringReplace( AV8result, context.GetMessage( "%2b", ""), "+");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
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
