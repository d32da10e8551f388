using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	// Written for this build from its callers (dynformgetactions, dynformgetrules, ...): the
	// dynamic form's id of an element from its key in the database, "<id>_<version>", as
	// dynformparseformrules writes it inline and 122's adynformgetelementidfromdynid reads it back.
	public class dynformgetelementidfromdb : GXProcedure {
		public dynformgetelementidfromdb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( int aP0_ElementoId, int aP1_ElementoVer, out String aP2_ElementoDynId )
		{
			this.AV9ElementoId = aP0_ElementoId;
			this.AV10ElementoVer = aP1_ElementoVer;
			initialize();
			executePrivate();
			aP2_ElementoDynId=this.AV11ElementoDynId;
		}

		void executePrivate()
		{
			AV11ElementoDynId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9ElementoId), 6, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ElementoVer), 6, 0));
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ElementoDynId = "";
			context.Gx_err = 0;
		}

		private int AV9ElementoId ;
		private int AV10ElementoVer ;
		private String AV11ElementoDynId ;
	}

}
