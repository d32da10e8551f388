/*
 * Computes a numeric result for one workflow item, either by evaluating a stored rule expression
 * or by loading an external assembly and calling its entry point through reflection. execute
 * copies the application key and the process, instance and item ids into fields. initialize then
 * creates the rule evaluator, and ExecutePrivate looks up how the application is defined, runs it,
 * logs the result and cleans up. The result starts at -1 and stays -1 when the application key is
 * blank or the rule text is empty. Failures in the reflected call are rethrown as one exception
 * whose message carries the class name, inner message and stack trace.
 */
#pragma warning disable 162

using System;
using System.IO;
using System.Reflection;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwfcallnumexpression : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. It sets IsMain so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfcallnumexpression( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfcallnumexpression( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the rule evaluator used
      /// there. The out value is read from AV10Code only after the run finishes.
      /// </summary>
      public void execute( string aP0_app ,
                           int aP1_WFPrcId ,
                           long aP2_WFInsPrcId ,
                           long aP3_WFItemId ,
                           out long aP4_Code )
      {
         this.AV8app = aP0_app;
         this.AV19WFPrcId = aP1_WFPrcId;
         this.AV17WFInsPrcId = aP2_WFInsPrcId;
         this.AV18WFItemId = aP3_WFItemId;
         this.AV10Code = 0 ;
         initialize();
         ExecutePrivate();
         aP4_Code=this.AV10Code;
      }

      /// <summary>
      /// Sends the out value into the aP4_Code field and returns AV10Code, which holds the same
      /// result.
      /// </summary>
      public long executeUdp( string aP0_app ,
                              int aP1_WFPrcId ,
                              long aP2_WFInsPrcId ,
                              long aP3_WFItemId )
      {
         execute(aP0_app, aP1_WFPrcId, aP2_WFInsPrcId, aP3_WFItemId, out aP4_Code);
         return AV10Code ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_app ,
                                 int aP1_WFPrcId ,
                                 long aP2_WFInsPrcId ,
                                 long aP3_WFItemId ,
                                 out long aP4_Code )
      {
         this.AV8app = aP0_app;
         this.AV19WFPrcId = aP1_WFPrcId;
         this.AV17WFInsPrcId = aP2_WFInsPrcId;
         this.AV18WFItemId = aP3_WFItemId;
         this.AV10Code = 0 ;
         SubmitImpl();
         aP4_Code=this.AV10Code;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV21Pgmname, "GXFLOW.APPLICATION_INVOKER");
         // -1 is what the caller receives when no rule or program produces a value.
         AV10Code = -1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
         {
            // Resolves whether the key names a rule, and if not, which assembly file and fully
            // qualified class implement it.
            new GXflow.Programs.pwfgetappinfo(context ).execute(  AV8app, AV19WFPrcId, out  AV12isRule, out  AV9assemblyName, out  AV11fullAppName) ;
            if ( AV12isRule )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is Rule: True", "GXFLOW.APPLICATION_INVOKER");
               new GXflow.Programs.pwfgetrulecode(context ).execute(  AV8app, AV19WFPrcId, out  AV15rule) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15rule)) )
               {
                  // The rule text is evaluated against the process, instance and item ids, and its
                  // numeric value becomes the result.
                  AV10Code = AV16ruleEvaluator.evalnumericalexpression(AV19WFPrcId,  AV17WFInsPrcId,  AV18WFItemId,  AV15rule);
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+AV11fullAppName, "GXFLOW.APPLICATION_INVOKER");
               try
               {
                  string appStartupDir = FileUtil.GetStartupDirectory();
                  // The assembly name is resolved against the application's startup directory, so
                  // the library must be deployed there.
                  string fullPath = Path.Combine(appStartupDir, AV9assemblyName);
                  Assembly assembly = Assembly.LoadFrom(fullPath);
                  Type t = assembly.GetType(AV11fullAppName);
                  if(t == null)
                     throw new Exception("Class not found");
                  // The target class needs a constructor taking IGxContext. It receives the
                  // current context, so it works over the same connections.
                  ConstructorInfo ctor = t.GetConstructor(new Type[] { typeof(IGxContext)});
                  if (ctor == null)
                     throw new Exception("Could no find suitable constructor");
                  object classInstance = ctor.Invoke(new Object[]{ context });
                  // The entry point must be gxep_wfexecute(int, long, long, ref/out long).
                  // "System.Int64&" is the by-reference long type that matches the last parameter.
                  MethodInfo method =  t.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int32"), Type.GetType("System.Int64"), Type.GetType("System.Int64"), Type.GetType("System.Int64&")});
                  object[] mparms;
                  if(method != null)
                  {
                     mparms = new object[]{ AV19WFPrcId, AV17WFInsPrcId, AV18WFItemId, AV10Code};
                  }
                  else
                     throw new Exception("Could no find suitable gxflow entrypoint");
                  method.Invoke(classInstance, mparms);
                  // Reflection writes by-reference results back into the argument array, so the
                  // output is read from mparms[3] after Invoke.
                  AV10Code = (long)mparms[3];
               }
               catch(TargetInvocationException exc)
               {
                  // TargetInvocationException means the invoked program itself threw, so the
                  // useful details sit in InnerException.
                  StringBuilder sb = new StringBuilder();
                  sb.AppendLine("GXflow Runtime Exception");
                  sb.AppendLine();
                  sb.Append("Eval application threw an exception: ");
                  sb.AppendLine(AV11fullAppName);
                  sb.AppendLine();
                  if(exc.InnerException != null)
                  {
                     sb.AppendLine("Exception message: ");
                     sb.AppendLine(exc.InnerException.Message);
                     sb.AppendLine();
                     sb.AppendLine("Exception stack trace:");
                     sb.AppendLine(exc.InnerException.StackTrace);
                  }
                  throw new Exception(sb.ToString());
               }
               catch(Exception exc)
               {
                  // Catches load and lookup failures, including the class, constructor and
                  // entry-point exceptions thrown inside the try. The exception thrown by the
                  // previous catch is not caught here, because sibling catch clauses do not catch
                  // each other's throws.
                  StringBuilder sb = new StringBuilder();
                  sb.AppendLine("GXflow Runtime Exception");
                  sb.AppendLine();
                  sb.Append("Error calling eval application: ");
                  sb.AppendLine(AV11fullAppName);
                  sb.AppendLine();
                  sb.AppendLine("Exception message: ");
                  sb.AppendLine(exc.Message);
                  sb.AppendLine();
                  sb.AppendLine("Exception stack trace:");
                  sb.AppendLine(exc.StackTrace);
                  throw new Exception(sb.ToString());
               }
            }
         }
         // Logs the result formatted as an integer of up to 10 digits with no decimals.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Code), 10, 0)), "GXFLOW.APPLICATION_INVOKER");
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// The program name set here is the text of the first debug log line in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV21Pgmname = "";
         AV11fullAppName = "";
         AV9assemblyName = "";
         AV15rule = "";
         GXt_char1 = "";
         AV16ruleEvaluator = new GXflow.Programs.SdtWFRuleEvaluator(context);
         AV21Pgmname = "PWFCallNumExpression";
         /* GeneXus formulas. */
         AV21Pgmname = "PWFCallNumExpression";
      }

      /// <summary>
      /// Read from configuration once, then kept in a static field shared by all instances. Falls
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema plus a dot, for example "wf" gives "wf.", or empty when no schema is
      /// configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private int AV19WFPrcId ;
      private long AV17WFInsPrcId ;
      private long AV18WFItemId ;
      private long AV10Code ;
      private string AV8app ;
      private string AV21Pgmname ;
      private string AV11fullAppName ;
      private string AV9assemblyName ;
      private string GXt_char1 ;
      private bool AV12isRule ;
      private string AV15rule ;
      private GXflow.Programs.SdtWFRuleEvaluator AV16ruleEvaluator ;
      private long aP4_Code ;
   }

}
