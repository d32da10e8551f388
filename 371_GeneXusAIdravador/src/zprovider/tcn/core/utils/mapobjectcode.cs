/*
 * Turns a numeric object code into a label. It builds the message key GXAI_TCN_OBJECT_<code>,
 * looks it up through context.GetMessage and returns the trimmed text.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.tcn.core.utils
{
	public class mapobjectcode : GXProcedure
	{
		public mapobjectcode( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// This constructor shares the caller's context, so cleanup leaves those connections open.
		/// </summary>
		public mapobjectcode( IGxContext context )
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

		/// <summary>
		/// Runs the same steps as execute, but the label is the return value.
		/// </summary>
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
			AV10preffix = "GXAI_TCN_OBJECT";
			AV9label = "{preffix}_{code}";
			AV9label = StringUtil.StringReplace( AV9label, "{preffix}", AV10preffix);
			// Str right-aligns the code in four characters and Trim drops the padding, so code 7
			// gives "GXAI_TCN_OBJECT_7" and -5 gives "GXAI_TCN_OBJECT_-5".
			AV9label = StringUtil.StringReplace( AV9label, "{code}", StringUtil.Trim( StringUtil.Str( (decimal)(AV8code), 4, 0)));
			// The built key serves as the message identifier, and the label is whatever text the
			// context's message lookup returns for it.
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
