/*
 * Builds the message key GXAI_TCN_SCENE_<code> from a numeric scene code and returns the trimmed
 * text that context.GetMessage gives for it. The steps match mapobjectcode except for the prefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.tcn.core.utils
{
	public class mapscenecode : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context, and cleanup closes that context's connections at
		/// the end of the run.
		/// </summary>
		public mapscenecode( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public mapscenecode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( short aP0_code ,
                           out string aP1_label )
		{
			this.AV8code = aP0_code;
			this.AV9label = "" ;
			initialize();
			ExecutePrivate();
			aP1_label=this.AV9label;
		}

		public string executeUdp( short aP0_code )
		{
			this.AV8code = aP0_code;
			this.AV9label = "" ;
			initialize();
			ExecutePrivate();
			aP1_label=this.AV9label;
			return AV9label ;
		}

		public void executeSubmit( short aP0_code ,
                                 out string aP1_label )
		{
			this.AV8code = aP0_code;
			this.AV9label = "" ;
			SubmitImpl();
			aP1_label=this.AV9label;
		}

		protected override void ExecutePrivate( )
		{
			// The prefix is the only difference from mapobjectcode, so scene code 3 and object
			// code 3 resolve to different keys.
			AV10preffix = "GXAI_TCN_SCENE";
			AV9label = "{preffix}_{code}";
			AV9label = StringUtil.StringReplace( AV9label, "{preffix}", AV10preffix);
			// The code is formatted to four characters and then trimmed, so code 120 gives the key
			// "GXAI_TCN_SCENE_120".
			AV9label = StringUtil.StringReplace( AV9label, "{code}", StringUtil.Trim( StringUtil.Str( (decimal)(AV8code), 4, 0)));
			AV9label = context.GetMessage( AV9label, "");
			AV9label = StringUtil.Trim( AV9label);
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
			AV9label = "";
			AV10preffix = "";
		}

		private short AV8code ;
		private string AV9label ;
		private string AV10preffix ;
		private string aP1_label ;
	}

}
