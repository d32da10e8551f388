/*
 * Builds a model working-directory path from a definition, filling a template with the web
 * application directory, the dataset loader name and the dataset option seed.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.custom.utils
{
	public class workdir : GXProcedure
	{
		string AV9Path;
		SdtDefinition AV8definition;
		string GXt_char1;
		string aP1_Path;
		public workdir( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public workdir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Clears the path before running, so only this run's result is returned through the out
		/// parameter.
		/// </summary>
		public void execute( SdtDefinition aP0_definition ,
							 out string aP1_Path )
		{
			this.AV8definition = aP0_definition;
			this.AV9Path = "" ;
			initialize();
			ExecutePrivate();
			aP1_Path=this.AV9Path;
		}

		public string executeUdp( SdtDefinition aP0_definition )
		{
			execute(aP0_definition, out aP1_Path);
			return AV9Path ;
		}

		public void executeSubmit( SdtDefinition aP0_definition ,
								   out string aP1_Path )
		{
			this.AV8definition = aP0_definition;
			this.AV9Path = "" ;
			SubmitImpl();
			aP1_Path=this.AV9Path;
		}

		protected override void ExecutePrivate( )
		{
			// Placeholders are replaced in order: %webapp by the directory returned for "WebApp",
			// %model by the loader with dots turned into underscores, and %exp by the seed
			// formatted to length 2 and trimmed. Example: loader a.b and seed 7 give
			// <webapp>/models/a_b-7.
			AV9Path = "%webapp/models/%model-%exp";
			GXt_char1 = AV9Path;
			new GeneXus.AI.dravador.zcommon.misc.directorypath(context).execute( "WebApp", out  GXt_char1) ;
			AV9Path = StringUtil.StringReplace( AV9Path, "%webapp", GXt_char1);
			AV9Path = StringUtil.StringReplace( AV9Path, "%model", StringUtil.StringReplace( AV8definition.gxTpr_Dataset.gxTpr_Loader, ".", "_"));
			AV9Path = StringUtil.StringReplace( AV9Path, "%exp", StringUtil.Trim( StringUtil.Str( (decimal)(AV8definition.gxTpr_Dataset.gxTpr_Option.gxTpr_Seed), 2, 0)));
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor.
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
			AV9Path = "";
			GXt_char1 = "";
		}

	}

}
