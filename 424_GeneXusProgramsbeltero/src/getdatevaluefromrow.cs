/*
 * Finds a column by name in a data pool's headers and converts the matching cell of the given row
 * to a date. execute resets the output to DateTime.MinValue, runs S111 and copies the result out;
 * executeUdp returns the same value directly. If the name is not a header, a status message
 * listing the valid headers as JSON is shown and the output stays DateTime.MinValue.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.Programs.beltero {
	public class getdatevaluefromrow : GXProcedure
	{
		public getdatevaluefromrow( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getdatevaluefromrow( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDataPool aP0_DataPool ,
							 SdtDataPoolRow aP1_DataPoolRow ,
							 string aP2_Column ,
							 out DateTime aP3_Value )
		{
			this.AV9DataPool = aP0_DataPool;
			this.AV10DataPoolRow = aP1_DataPoolRow;
			this.AV8Column = aP2_Column;
			this.AV12Value = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP3_Value=this.AV12Value;
		}

		public DateTime executeUdp( SdtDataPool aP0_DataPool ,
									SdtDataPoolRow aP1_DataPoolRow ,
									string aP2_Column )
		{
			// The out argument lands in a field; the returned AV12Value is what execute has just
			// filled.
			execute(aP0_DataPool, aP1_DataPoolRow, aP2_Column, out aP3_Value);
			return AV12Value ;
		}

		public void executeSubmit( SdtDataPool aP0_DataPool ,
								   SdtDataPoolRow aP1_DataPoolRow ,
								   string aP2_Column ,
								   out DateTime aP3_Value )
		{
			this.AV9DataPool = aP0_DataPool;
			this.AV10DataPoolRow = aP1_DataPoolRow;
			this.AV8Column = aP2_Column;
			this.AV12Value = DateTime.MinValue ;
			SubmitImpl();
			aP3_Value=this.AV12Value;
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'GETDATEVALUEFROMCOLUMNNAME' */
			S111 ();
			cleanup();
		}

private DateTime AV12Value ;
private short AV11index ;
private String AV8Column ;
private DateTime aP3_Value ;
private SdtDataPool AV9DataPool ;
private SdtDataPoolRow AV10DataPoolRow ;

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
			AV12Value = (DateTime)(DateTime.MinValue);
		}

protected void S111( )
{
   /* 'GETDATEVALUEFROMCOLUMNNAME' Routine */
   AV11index = (short)(AV9DataPool.gxTpr_Headers.IndexOf(AV8Column));
   // Only a positive index counts as found, and the same index then selects the row's cell, so
   // headers and cells must share positions.
   if ( AV11index > 0 )
   {
      AV12Value = context.localUtil.CToD( (String)(AV10DataPoolRow.gxTpr_Cells.Item(AV11index)), 1);
   }
   else
   {
      context.StatusMessage( StringUtil.Format( "error: invalid column name '%1', valid ones are: %2", AV8Column, AV9DataPool.gxTpr_Headers.ToJSonString(false), "", "", "", "", "", "", "") );
   }
}

}
}
