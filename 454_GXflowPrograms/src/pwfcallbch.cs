/*
 * Invokes the application attached to a workflow step. pwfgetappinfo resolves the app name and
 * process id, and then either a rule's code is evaluated by SdtWFRuleEvaluator or a .NET assembly
 * is loaded from the startup directory and its gxep_wfexecute entry point is called by reflection.
 * execute stores the four inputs, initialize creates the evaluator and sets the program name used
 * in debug logs, and ExecutePrivate does the dispatch. Reflection failures are rethrown as a plain
 * Exception whose message carries the application name, the message and the stack trace.
 */
using System;
using System.Text;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Mail;
using GeneXus.Metadata ;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public class pwfcallbch : GXProcedure
   {
      private string GXflowDataStore
		{
			get{
				if(GXflowDataStore_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out GXflowDataStore_gxi))GXflowDataStore_gxi = "Default";
				}
				return GXflowDataStore_gxi;
			}
		} 
		 private static string GXflowDataStore_gxi ; 
		private string GXflowDBSchema
		{
			get{
				if(GXflowDBSchema_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out GXflowDBSchema_gxi))GXflowDBSchema_gxi = "";
				}
				return GXflowDBSchema_gxi;
			}
		} 
		 private static string GXflowDBSchema_gxi ; 
		private string GXFlowDeclareRI
		{
			get{
				if(GXFlowDeclareRI_gxi == null){
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out GXFlowDeclareRI_gxi))GXFlowDeclareRI_gxi = "";
				}
				return GXFlowDeclareRI_gxi;
			}
		} 
		 private static string GXFlowDeclareRI_gxi ; 
		private string GXflowDBSchemaPrefix
		{
			get{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
      /// <summary>
      /// Standalone entry point: it creates its own context, and IsMain = true makes cleanup close
      /// the connections.
      /// </summary>
      public pwfcallbch( )
      {
         context = new GeneXus.Application.GxContext( ) ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and that same context is handed to the
      /// invoked program's constructor.
      /// </summary>
      public pwfcallbch( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// There are no outputs; every effect comes from the rule evaluation or the invoked program.
      /// </summary>
      public void execute( string aP0_app ,
                           int aP1_WFPrcId ,
                           long aP2_WFInsPrcId ,
                           long aP3_WFItemId )
      {
         this.AV8app = aP0_app;
         this.AV15WFPrcId = aP1_WFPrcId;
         this.AV16WFInsPrcId = aP2_WFInsPrcId;
         this.AV17WFItemId = aP3_WFItemId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_app ,
                                 int aP1_WFPrcId ,
                                 long aP2_WFInsPrcId ,
                                 long aP3_WFItemId )
      {
         this.AV8app = aP0_app;
         this.AV15WFPrcId = aP1_WFPrcId;
         this.AV16WFInsPrcId = aP2_WFInsPrcId;
         this.AV17WFItemId = aP3_WFItemId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
    // AV19Pgmname holds "PWFCallBch" after initialize, so this logs the program name under the
    // GXFLOW.APPLICATION_INVOKER category.
    new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname, "GXFLOW.APPLICATION_INVOKER");
    // RTrim before the check makes an all-space app name count as empty, so nothing past the first
    // log line runs.
    if (!string.IsNullOrEmpty(StringUtil.RTrim( AV8app)))
    {
        GXt_char1 = AV10fullAppName;
        // The full type name comes back through GXt_char1 and is then copied into AV10fullAppName.
        // The same call also returns whether the app is a rule and the assembly file name.
        new GXflow.Programs.pwfgetappinfo(context ).execute(  AV8app,  AV15WFPrcId,  out  AV11isRule,  out  AV9assemblyName,  out  GXt_char1) ;
        AV10fullAppName = GXt_char1;
        if ( AV11isRule )
        {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is Rule: True", "GXFLOW.APPLICATION_INVOKER");
            GXt_char1 = AV13rule;
            // Fetches the rule source for this app and process, then evaluates it with the
            // process, instance and item ids.
            new GXflow.Programs.pwfgetrulecode(context ).execute(  AV8app,  AV15WFPrcId,  out  GXt_char1) ;
            AV13rule = GXt_char1;
            AV14ruleEvaluator.evalaftercompleterule(AV15WFPrcId, AV16WFInsPrcId, AV17WFItemId, AV13rule);
        }
        else
        {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: " + AV10fullAppName, "GXFLOW.APPLICATION_INVOKER");
            try
            {
                String curDir = FileUtil.GetStartupDirectory();
                // The assembly name is resolved relative to the startup directory, so it must be a
                // file name or relative path under it.
                String assemblyPath = System.IO.Path.Combine(curDir, AV9assemblyName);
                var asm = Assembly.LoadFrom(assemblyPath);
                // GetType needs the namespace-qualified type name and returns null when it is not
                // found, which is turned into an exception here.
                Type driverClass = asm.GetType(AV10fullAppName);
                if (driverClass == null) {
                    throw new Exception("Class not found");
                }
                // Only a constructor taking exactly one IGxContext is accepted, so the invoked
                // program runs on this procedure's context.
                var ctor = driverClass.GetConstructor(new System.Type[] { typeof(IGxContext) });
                if (ctor == null) {
                    throw new Exception("Could no find suitable constructor");
                }
                Object instance = ctor.Invoke(new System.Object[] { context });
                // The lookup matches parameter types Int32, Int64, Int64 in that order, the same
                // order as the args array built below.
                MethodInfo info = driverClass.GetMethod("gxep_wfexecute"
                    ,new Type[]{Type.GetType("System.Int32")
                    ,Type.GetType("System.Int64")
                    ,Type.GetType("System.Int64")
                    }
                    );
                Object[] args;
                if (info != null)
                {
                    args = new System.Object[] { AV15WFPrcId
                                                ,AV16WFInsPrcId
                                                ,AV17WFItemId
                    };
                }
                else throw new Exception("Could no find suitable gxflow entrypoint");
                // Runs synchronously, so the step completes only after the invoked method returns.
                info.Invoke(instance, args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                var sb = new StringBuilder();
                sb.AppendLine("GXflow Runtime Exception");
                sb.AppendLine();
                sb.Append("Application threw an exception: ");
                sb.AppendLine(AV10fullAppName);
                sb.AppendLine();
                if (e.InnerException != null)
                {
                    sb.AppendLine("Exception message: ");
                    sb.AppendLine(e.InnerException.Message);
                    sb.AppendLine();
                    sb.AppendLine("Exception stack trace:");
                    sb.AppendLine(e.InnerException.StackTrace);
                }
                // This exception is thrown from a catch clause, so the following catch clause does
                // not see it.
                throw new Exception(sb.ToString());
            }
            catch (System.Exception e)
            {
                var sb = new StringBuilder();
                sb.AppendLine("GXflow Runtime Exception");
                sb.AppendLine();
                sb.Append("Error calling application: ");
                sb.AppendLine(AV10fullAppName);
                sb.AppendLine();
                sb.AppendLine("Exception message: ");
                sb.AppendLine(e.Message);
                sb.AppendLine();
                sb.AppendLine("Exception stack trace:");
                sb.AppendLine(e.StackTrace);
                throw new Exception(sb.ToString());
            }

        }
    }
    // Reached only when no exception leaves the dispatch above.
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
         AV19Pgmname = "";
         AV10fullAppName = "";
         AV9assemblyName = "";
         AV13rule = "";
         GXt_char1 = "";
         // A new evaluator is created for each run, before ExecutePrivate uses it on the rule
         // path.
         AV14ruleEvaluator = new SdtWFRuleEvaluator(context);
         AV19Pgmname = "PWFCallBch";
         AV19Pgmname = "PWFCallBch";
      }

      private string GXt_char1 ;
      private string AV19Pgmname ;
      private string AV10fullAppName ;
      private string AV9assemblyName ;
      private bool AV11isRule ;
      private string AV13rule ;
      private SdtWFRuleEvaluator AV14ruleEvaluator ;
      private string AV8app ;
      private int AV15WFPrcId ;
      private long AV16WFInsPrcId ;
      private long AV17WFItemId ;
   }

}
