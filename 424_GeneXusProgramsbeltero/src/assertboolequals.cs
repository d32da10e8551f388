/*
 * Records the outcome of comparing two booleans as one step of the test result kept in the
 * session. ExecutePrivate sets the result to "OK" on a match and "ERROR" otherwise. It fills an
 * SdtStepResult with the name, the formatted call, the expected and obtained values, the message
 * and the type "Bool". It then loads the SdtTestResult stored under the current session name,
 * appends the step and stores the result back as XML. A mismatch is only recorded; nothing is
 * thrown.
 */
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs.beltero {
   public class assertboolequals : GXProcedure
   {
      public assertboolequals( )
      {
         // Used when the procedure runs on its own: it builds and owns its context, which is why
         // cleanup closes connections only when IsMain is true.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public assertboolequals( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_ExpectedValue ,
                           bool aP1_ObtainedValue ,
                           string aP2_Message )
      {
         this.AV11ExpectedValue = aP0_ExpectedValue;
         this.AV12ObtainedValue = aP1_ObtainedValue;
         this.AV17Message = aP2_Message;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( bool aP0_ExpectedValue ,
                                 bool aP1_ObtainedValue ,
                                 string aP2_Message )
      {
         this.AV11ExpectedValue = aP0_ExpectedValue;
         this.AV12ObtainedValue = aP1_ObtainedValue;
         this.AV17Message = aP2_Message;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         AV10ExecutionResult = "ERROR" ;
         if ( AV11ExpectedValue == AV12ObtainedValue )
         {
            AV10ExecutionResult = "OK" ;
         }
         AV18StepResult.gxTpr_Name = "AssertBoolEquals";
         // With expected true, obtained false and message "check", this gives AssertBoolEquals(x,
         // y, 'check'), where x and y are what BoolToStr returns for each value; the unused
         // trailing arguments are empty.
         AV18StepResult.gxTpr_Nameandparams = StringUtil.Format( "%1(%2, %3, '%4')", AV18StepResult.gxTpr_Name, StringUtil.BoolToStr( AV11ExpectedValue), StringUtil.BoolToStr( AV12ObtainedValue), AV17Message, "", "", "", "", "");
         AV18StepResult.gxTpr_Result = AV10ExecutionResult;
         AV18StepResult.gxTpr_Expected = StringUtil.BoolToStr( AV11ExpectedValue);
         AV18StepResult.gxTpr_Obtained = StringUtil.BoolToStr( AV12ObtainedValue);
         AV18StepResult.gxTpr_Info = AV17Message;
         AV18StepResult.gxTpr_Type = "Bool";
         GXt_char1 = AV20SessionName;
         new getsessionname(context ).execute( out  GXt_char1) ;
         AV20SessionName = GXt_char1;
         // The steps already in the session must be loaded before this one is added and the result
         // written back; writing a fresh SdtTestResult instead would drop the earlier steps.
         AV19TestResult.FromXml(new getsession(context).executeUdp( AV20SessionName), null, "", "");
         AV19TestResult.gxTpr_Steps.Add(AV18StepResult, 0);
         new setsession(context ).execute( AV20SessionName, AV19TestResult.ToXml(false, true, "", "")) ;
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
         AV10ExecutionResult = "";
         AV18StepResult = new SdtStepResult(context);
         AV20SessionName = "";
         GXt_char1 = "";
         AV19TestResult = new SdtTestResult(context);
      }

      private string AV10ExecutionResult ;
      private string GXt_char1 ;
      private bool AV11ExpectedValue ;
      private bool AV12ObtainedValue ;
      private string AV17Message ;
      private string AV20SessionName ;
      private SdtStepResult AV18StepResult ;
      private SdtTestResult AV19TestResult ;
   }

}
