/*
 * Checks whether two strings are equal and records the outcome as a step in a test result kept in
 * session storage. execute copies the arguments, resets the working objects through initialize and
 * runs S111, which fills a StepResult, reads the TestResult XML stored under the name from
 * getsessionname, appends the step and writes the XML back with setsession. The read, append and
 * write must stay in that order, or steps already stored under that name would be overwritten.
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
	public class assertstringequals : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so cleanup closes its connections; the other constructor shares the
		/// caller's context and leaves them open.
		/// </summary>
		public assertstringequals( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public assertstringequals( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ExpectedValue ,
							 string aP1_ObtainedValue ,
							 string aP2_Message )
		{
			this.AV9ExpectedValue = aP0_ExpectedValue;
			this.AV8ObtainedValue = aP1_ObtainedValue;
			this.AV17Message = aP2_Message;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_ExpectedValue ,
								   string aP1_ObtainedValue ,
								   string aP2_Message )
		{
			this.AV9ExpectedValue = aP0_ExpectedValue;
			this.AV8ObtainedValue = aP1_ObtainedValue;
			this.AV17Message = aP2_Message;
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
   AV10ExecutionResult = "ERROR";
   // StrCmp returning 0 means equal and turns the result to OK; any other value keeps ERROR.
   if ( ( StringUtil.StrCmp(AV9ExpectedValue, AV8ObtainedValue) == 0 ) )
   {
      AV10ExecutionResult = "OK";
   }
   AV18StepResult.gxTpr_Name = "AssertStringEquals" ;
   // Example: expected abc, obtained abd and message m give AssertStringEquals(abc, abd, 'm');
   // only the message is quoted.
   AV18StepResult.gxTpr_Nameandparams = StringUtil.Format( "%1(%2, %3, '%4')", AV18StepResult.gxTpr_Name, AV9ExpectedValue, AV8ObtainedValue, AV17Message, "", "", "", "", "");
   AV18StepResult.gxTpr_Result = AV10ExecutionResult;
   AV18StepResult.gxTpr_Expected = AV9ExpectedValue;
   AV18StepResult.gxTpr_Obtained = AV8ObtainedValue;
   AV18StepResult.gxTpr_Info = AV17Message;
   AV18StepResult.gxTpr_Type = "String";
   GXt_char1 = AV20SessionName;
   new GeneXus.Programs.beltero.getsessionname(context ).execute( out  GXt_char1) ;
   AV20SessionName = GXt_char1;
   AV19TestResult.FromXml(new GeneXus.Programs.beltero.getsession(context).executeUdp(  AV20SessionName), null, "", "");
   AV19TestResult.gxTpr_Steps.Add(AV18StepResult, 0);
   new GeneXus.Programs.beltero.setsession(context ).execute(  AV20SessionName,  AV19TestResult.ToXml(false, true, "", "")) ;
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
			AV10ExecutionResult = "" ;
			AV18StepResult = new SdtStepResult(context);
			AV20SessionName = "" ;
			GXt_char1 = "" ;
			AV19TestResult = new SdtTestResult(context);
		}

private string AV10ExecutionResult ;
private string GXt_char1 ;
private string AV9ExpectedValue ;
private string AV8ObtainedValue ;
private string AV17Message ;
private string AV20SessionName ;
private SdtStepResult AV18StepResult ;
private SdtTestResult AV19TestResult ;
	}

}
