/*
 * Runs the application attached to a workflow item. It looks up the application's info and then
 * either evaluates a stored rule, or loads a .NET type from an assembly in the startup directory
 * by reflection and calls its gxep_wfexecute entry point. Callers use execute, which copies the
 * arguments into fields, calls initialize and then ExecutePrivate; executeSubmit copies the same
 * fields and hands off to SubmitImpl. Failures in the reflection path are rethrown as a plain
 * Exception whose message carries the class name, the message and the stack trace. The
 * configuration properties read each setting once into static fields that every instance shares.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Db;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   public class pwfcallbch : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and caches it in a static field shared by
      /// all instances. A missing setting yields "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Appends a dot to a non-empty schema, so "wf" gives "wf."; an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public pwfcallbch( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves those connections open in cleanup.
      /// </summary>
      public pwfcallbch( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         // AV19Pgmname is set in initialize, so execute must call initialize before ExecutePrivate
         // for the log entry to name this program.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
         // An application name that is empty or only trailing spaces skips all work and goes
         // straight to cleanup.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
         {
            // GXt_char1 only holds the out argument; the value copied in is replaced by what
            // pwfgetappinfo writes.
            GXt_char1 = AV10fullAppName;
            // Returns, for this application and process, whether it is a rule, the assembly file
            // name and the full type name used below.
            new GXflow.Programs.pwfgetappinfo(context ).execute( AV8app, AV15WFPrcId, out  AV11isRule, out  AV9assemblyName, out  GXt_char1) ;
            AV10fullAppName = GXt_char1;
            if ( AV11isRule )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is Rule: True", "GXFLOW.APPLICATION_INVOKER") ;
               GXt_char1 = AV13rule;
               new GXflow.Programs.pwfgetrulecode(context ).execute( AV8app, AV15WFPrcId, out  GXt_char1) ;
               AV13rule = GXt_char1;
               // Rule path: the rule text fetched for the same application and process goes, with
               // the process, instance and item ids, to the evaluator created in initialize.
               AV14ruleEvaluator.evalaftercompleterule(AV15WFPrcId, AV16WFInsPrcId, AV17WFItemId, AV13rule);
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+AV10fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
               try
               {
                  string fullPath;
                  string prtPath;
                  System.Reflection.Assembly testAss;
                  System.Type testType;
                  System.Reflection.ConstructorInfo testConstInfo;
                  Object TempInstance;
                  Object[] TempParams;
                  System.Reflection.MethodInfo method;

                  // The assembly name is resolved against the startup directory; for example,
                  // "Apps.dll" becomes that directory joined with "Apps.dll". GetType needs the
                  // namespace-qualified type name.
                  fullPath = FileUtil.GetStartupDirectory();
                  prtPath = System.IO.Path.Combine(fullPath, AV9assemblyName);
                  testAss = System.Reflection.Assembly.LoadFrom(prtPath);
                  testType = testAss.GetType(AV10fullAppName);
                  if (testType == null)
                     throw new System.Exception("Class not found");
                  // The target type needs a public constructor taking a single IGxContext, so the
                  // invoked program runs on this procedure's context.
                  testConstInfo = testType.GetConstructor(new System.Type[] {typeof(IGxContext)})  ;
                  if (testConstInfo == null)
                     throw new System.Exception("Could no find suitable constructor");
                  TempInstance = testConstInfo.Invoke(new Object[] {context});
                  // The entry point must be gxep_wfexecute with (int, long, long) parameters, and
                  // the three workflow ids are passed in that order.
                  method = testType.GetMethod("gxep_wfexecute", new System.Type[]  { System.Type.GetType("System.Int32"), System.Type.GetType("System.Int64"), System.Type.GetType("System.Int64")});
                  if (method != null)
                  {
                     TempParams = new Object[] { AV15WFPrcId,AV16WFInsPrcId,AV17WFItemId } ;
                  }
                  else
                     throw new System.Exception("Could no find suitable gxflow entrypoint");
                  method.Invoke(TempInstance, TempParams);
               }
               catch( System.Reflection.TargetInvocationException ex )
               {
                  // Reached when the constructor or gxep_wfexecute itself threw. Reflection wraps
                  // that exception, so the report reads InnerException. This catch must stay
                  // before the general one, which would otherwise take it, and the exception it
                  // throws is not caught by the sibling catch below.
                  System.Text.StringBuilder builder = new System.Text.StringBuilder();

                  builder.AppendLine("GXflow Runtime Exception");
                  builder.AppendLine();

                  builder.Append("Application threw an exception: ");
                  builder.AppendLine(AV10fullAppName);
                  builder.AppendLine();

                  if (ex.InnerException!=null){
                     builder.AppendLine("Exception message: ");
                     builder.AppendLine(ex.InnerException.Message);
                     builder.AppendLine();
                     builder.AppendLine("Exception stack trace:");
                     builder.AppendLine(ex.InnerException.StackTrace);
                  }

                  throw new System.Exception(builder.ToString());
               }
               catch( System.Exception ex )
               {
                  // Covers loading and lookup failures, including the "Class not found",
                  // constructor and entry-point exceptions thrown above. It reports the
                  // exception's own message and stack trace.
                  System.Text.StringBuilder builder = new System.Text.StringBuilder();

                  builder.AppendLine("GXflow Runtime Exception");
                  builder.AppendLine();

                  builder.Append("Error calling application: ");
                  builder.AppendLine(AV10fullAppName);
                  builder.AppendLine();

                  builder.AppendLine("Exception message: ");
                  builder.AppendLine(ex.Message);
                  builder.AppendLine();
                  builder.AppendLine("Exception stack trace:");
                  builder.AppendLine(ex.StackTrace);

                  throw new System.Exception(builder.ToString());
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, then closes connections only when this instance owns its context.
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
         // The evaluator is created here, so the rule path depends on initialize having run first.
         AV14ruleEvaluator = new SdtWFRuleEvaluator(context);
         /* GeneXus formulas. */
         AV19Pgmname = "PWFCallBch";
      }

      private int AV15WFPrcId ;
      private long AV16WFInsPrcId ;
      private long AV17WFItemId ;
      private string AV8app ;
      private string AV19Pgmname ;
      private string AV10fullAppName ;
      private string AV9assemblyName ;
      private string GXt_char1 ;
      private bool AV11isRule ;
      private string AV13rule ;
      private SdtWFRuleEvaluator AV14ruleEvaluator ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
