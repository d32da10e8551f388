using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The integer part of a division, e.g. 7 by 2 gives 3.
	/// </summary>
	public class gxpl_intdiv : GXProcedure
	{
		public gxpl_intdiv( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_intdiv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_Dividend ,
							 decimal aP1_Divisor ,
							 out int aP2_Quotient )
		{
			this.AV8Dividend = aP0_Dividend;
			this.AV9Divisor = aP1_Divisor;
			initialize();
			executePrivate();
			aP2_Quotient=this.AV10Quotient;
		}

		void executePrivate( )
		{
			AV10Quotient = (int)(Math.Truncate( AV8Dividend/ (decimal)(AV9Divisor)));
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
		}

		private decimal AV8Dividend ;
		private decimal AV9Divisor ;
		private int AV10Quotient ;
	}
}
