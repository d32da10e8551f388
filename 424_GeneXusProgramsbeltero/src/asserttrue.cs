/*
 * Records whether a boolean is true as an AssertTrue step in the test result kept in session
 * storage under the name from getsessionname. S111 sets OK or ERROR, fills the StepResult with the
 * expected text true and the value converted by BoolToStr, then reads the TestResult XML, appends
 * the step and writes it back.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.Programs.beltero {
	public class asserttrue : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so cleanup closes its connections; the other constructor shares the
		/// caller's context and leaves them open.
		/// </summary>
		public asserttrue( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public asserttrue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_Value ,
							 string aP1_Message )
		{
			this.AV11Value = aP0_Value;
			this.AV13Message = aP1_Message;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( bool aP0_Value ,
								   string aP1_Message )
		{
			this.AV11Value = aP0_Value;
			this.AV13Message = aP1_Message;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'PERFORMTEST' */
			S111 ();
			cleanup();
		}

void S111( )
{
   /* 'PERFORMTEST' Routine */
   AV9ExecutionResult = "ERROR";
   if ( AV11Value )
   {
      AV9ExecutionResult = "OK";
   }
   AV14StepResult.gxTpr_Name = "AssertTrue" ;
   // Only the message is quoted: with message m the text is AssertTrue, then the converted value
   // and 'm' in parentheses.
   AV14StepResult.gxTpr_Nameandparams = StringUtil.Format( "%1(%2, '%3')", AV14StepResult.gxTpr_Name, StringUtil.BoolToStr( AV11Value), AV13Message, "", "", "", "", "", "");
   AV14StepResult.gxTpr_Result = AV9ExecutionResult;
   // Expected is the fixed text true; Result was already decided by the boolean itself, not by
   // comparing these strings.
   AV14StepResult.gxTpr_Expected = "true";
   AV14StepResult.gxTpr_Obtained = StringUtil.BoolToStr( AV11Value);
   AV14StepResult.gxTpr_Info = AV13Message;
   AV14StepResult.gxTpr_Type = "True";
   GXt_char1 = AV16SessionName;
   new GeneXus.Programs.beltero.getsessionname(context ).execute( out  GXt_char1) ;
   AV16SessionName = GXt_char1;
   AV15TestResult.FromXml(new GeneXus.Programs.beltero.getsession(context).executeUdp(  AV16SessionName), null, "", "");
   AV15TestResult.gxTpr_Steps.Add(AV14StepResult, 0);
   new GeneXus.Programs.beltero.setsession(context ).execute(  AV16SessionName,  AV15TestResult.ToXml(false, true, "", "")) ;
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
			AV9ExecutionResult = "" ;
			AV14StepResult = new SdtStepResult(context);
			AV16SessionName = "" ;
			GXt_char1 = "" ;
			AV15TestResult = new SdtTestResult(context);
		}

private string AV9ExecutionResult ;
private string GXt_char1 ;
private bool AV11Value ;
private string AV13Message ;
private string AV16SessionName ;
private SdtStepResult AV14StepResult ;
private SdtTestResult AV15TestResult ;
	}

}
