using System;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Tells whether a query element's structure is a default one: one of the forms the query
	/// structure editor gives a dropped attribute (its 'GETATTRIBUTENAME' routine), the attribute
	/// alone, Sum(attribute) or Count(attribute). Any other formula is the user's own.
	/// </summary>
	public class isstructuredefault : GXProcedure
	{
		private string AV8Structure ;
		private bool AV9IsDefault ;
		public isstructuredefault( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public isstructuredefault( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Structure ,
							 out bool aP1_IsDefault )
		{
			this.AV8Structure = aP0_Structure;
			this.AV9IsDefault = false ;
			initialize();
			executePrivate();
			aP1_IsDefault=this.AV9IsDefault;
		}

		private void executePrivate( )
		{
			AV9IsDefault = Regex.IsMatch( StringUtil.Trim( AV8Structure), @"^(\w+|Sum\(\w+\)|Count\(\w+\))$");
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
