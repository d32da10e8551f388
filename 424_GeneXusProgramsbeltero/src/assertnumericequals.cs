/*
 * Records the outcome of comparing two decimals as a step in the test result held in the session.
 * It works like the boolean assertion, but with the type "Numeric". Values are compared
 * numerically and written to the step as trimmed strings. The step is appended to the
 * SdtTestResult read from the session, and the whole result is written back as XML.
 */
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs.beltero {
   public class assertnumericequals : GXProcedure
   {
      public assertnumericequals( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, so cleanup leaves
      /// that context's connections open.
      /// </summary>
      public assertnumericequals( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_ExpectedValue ,
                           decimal aP1_ObtainedValue ,
                           string aP2_Message )
      {
         this.AV9ExpectedValue = aP0_ExpectedValue;
         this.AV8ObtainedValue = aP1_ObtainedValue;
         this.AV17Message = aP2_Message;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( decimal aP0_ExpectedValue ,
                                 decimal aP1_ObtainedValue ,
                                 string aP2_Message )
      {
         this.AV9ExpectedValue = aP0_ExpectedValue;
         this.AV8ObtainedValue = aP1_ObtainedValue;
         this.AV17Message = aP2_Message;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         AV10ExecutionResult = "ERROR" ;
         // Decimal equality ignores scale, so an expected 1.0 and an obtained 1.00 count as equal
         // and give "OK".
         if ( AV9ExpectedValue == AV8ObtainedValue )
         {
            AV10ExecutionResult = "OK" ;
         }
         AV18StepResult.gxTpr_Result = AV10ExecutionResult;
         // Str formats each value in a 29-character field with 10 decimal places, and Trim then
         // removes the padding, so both strings show the same number of decimals.
         AV18StepResult.gxTpr_Expected = StringUtil.Trim( StringUtil.Str( AV9ExpectedValue, 29, 10));
         AV18StepResult.gxTpr_Obtained = StringUtil.Trim( StringUtil.Str( AV8ObtainedValue, 29, 10));
         AV18StepResult.gxTpr_Name = "AssertNumericEquals";
         // Must come after Expected and Obtained are set, because the formatted call text is built
         // from those two fields rather than from the raw numbers.
         AV18StepResult.gxTpr_Nameandparams = StringUtil.Format( "%1(%2, %3, '%4')", AV18StepResult.gxTpr_Name, AV18StepResult.gxTpr_Expected, AV18StepResult.gxTpr_Obtained, AV17Message, "", "", "", "", "");
         AV18StepResult.gxTpr_Info = AV17Message;
         AV18StepResult.gxTpr_Type = "Numeric";
         GXt_char1 = AV20SessionName;
         new getsessionname(context ).execute( out  GXt_char1) ;
         AV20SessionName = GXt_char1;
         // Reading the stored result first keeps the steps that earlier assertions in the same
         // session added.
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

      private decimal AV9ExpectedValue ;
      private decimal AV8ObtainedValue ;
      private string AV10ExecutionResult ;
      private string GXt_char1 ;
      private string AV17Message ;
      private string AV20SessionName ;
      private SdtStepResult AV18StepResult ;
      private SdtTestResult AV19TestResult ;
   }

}
