/*
 * Produces a numeric code for an application name and a set of workflow ids, with -1 as the
 * default result. pwfgetappinfo decides whether the name is a rule. If it is, pwfgetrulecode
 * fetches the rule text and SdtWFRuleEvaluator evaluates it. Otherwise the code loads the named
 * assembly from the running assembly's folder, creates the named class with the shared context,
 * and calls its gxep_wfexecute entry point, reading the by-ref result back. Load and invoke
 * failures are rethrown as a plain Exception whose message holds the details. Debug lines are
 * logged on entry, for the chosen path and with the final result.
 */
namespace GXflow.Programs {
using System;
using System.IO;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Reflection;
using GeneXus.Data.NTier;

public class pwfcallnumexpression : GXProcedure
{
   /// <summary>
   /// Standalone use: has its own context, and cleanup will close its connections.
   /// </summary>
   public pwfcallnumexpression( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Embedded use: shares the caller's context, which is also handed to the evaluator and to any
   /// loaded class.
   /// </summary>
   public pwfcallnumexpression( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Only AV10Code is changed by executePrivate, so the other ref arguments come back as passed.
   /// The incoming aP4_Code value is ignored because executePrivate resets the code to -1.
   /// </summary>
   public void execute( ref String aP0_app ,
                        ref int aP1_WFPrcId ,
                        ref long aP2_WFInsPrcId ,
                        ref long aP3_WFItemId ,
                        ref long aP4_Code )
   {
      this.AV8app = aP0_app;
      this.AV19WFPrcId = aP1_WFPrcId;
      this.AV17WFInsPrcId = aP2_WFInsPrcId;
      this.AV18WFItemId = aP3_WFItemId;
      this.AV10Code = aP4_Code;
      initialize();
      executePrivate();
      aP0_app=this.AV8app;
      aP1_WFPrcId=this.AV19WFPrcId;
      aP2_WFInsPrcId=this.AV17WFInsPrcId;
      aP3_WFItemId=this.AV18WFItemId;
      aP4_Code=this.AV10Code;
   }

   /// <summary>
   /// Same run as execute, with the code also returned as the method result.
   /// </summary>
   public long executeUdp( ref String aP0_app ,
                           ref int aP1_WFPrcId ,
                           ref long aP2_WFInsPrcId ,
                           ref long aP3_WFItemId )
   {
      this.AV8app = aP0_app;
      this.AV19WFPrcId = aP1_WFPrcId;
      this.AV17WFInsPrcId = aP2_WFInsPrcId;
      this.AV18WFItemId = aP3_WFItemId;
      this.AV10Code = aP4_Code;
      initialize();
      executePrivate();
      aP0_app=this.AV8app;
      aP1_WFPrcId=this.AV19WFPrcId;
      aP2_WFInsPrcId=this.AV17WFInsPrcId;
      aP3_WFItemId=this.AV18WFItemId;
      aP4_Code=this.AV10Code;
      return AV10Code ;
   }

   /// <summary>
   /// The ref arguments receive this instance's fields right after queuing, so nothing computed by
   /// the background run reaches the caller.
   /// </summary>
   public void executeSubmit( ref String aP0_app ,
                              ref int aP1_WFPrcId ,
                              ref long aP2_WFInsPrcId ,
                              ref long aP3_WFItemId ,
                              ref long aP4_Code )
   {
      pwfcallnumexpression objpwfcallnumexpression;
      objpwfcallnumexpression = new pwfcallnumexpression();
      objpwfcallnumexpression.AV8app = aP0_app;
      objpwfcallnumexpression.AV19WFPrcId = aP1_WFPrcId;
      objpwfcallnumexpression.AV17WFInsPrcId = aP2_WFInsPrcId;
      objpwfcallnumexpression.AV18WFItemId = aP3_WFItemId;
      objpwfcallnumexpression.AV10Code = aP4_Code;
      objpwfcallnumexpression.context.SetSubmitInitialConfig(context);
      objpwfcallnumexpression.initialize();
      ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwfcallnumexpression));
      aP0_app=this.AV8app;
      aP1_WFPrcId=this.AV19WFPrcId;
      aP2_WFInsPrcId=this.AV17WFInsPrcId;
      aP3_WFItemId=this.AV18WFItemId;
      aP4_Code=this.AV10Code;
   }

   /// <summary>
   /// Thread-pool entry point: logs the exception to the event log, then rethrows it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfcallnumexpression)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      new GeneXus.Core.genexus.common.SdtLog(context).debug( AV23Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
      // -1 stays the result when the app name is blank or whitespace, or when a rule has empty
      // text.
      AV10Code = -1 ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
      {
         // GXt_char1 is a scratch variable that receives the out value, which is then copied into
         // the real variable.
         GXt_char1 = AV11fullAppName;
         new pwfgetappinfo(context ).execute(  AV8app,  AV18WFItemId, out  AV12isRule, out  AV9assemblyName, out  GXt_char1) ;
         AV11fullAppName = GXt_char1;
         if ( AV12isRule )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is Rule: True", "GXFLOW.APPLICATION_INVOKER") ;
            GXt_char1 = AV15rule;
            new pwfgetrulecode(context ).execute(  AV8app,  AV18WFItemId, out  GXt_char1) ;
            AV15rule = GXt_char1;
            // An empty rule skips evaluation and keeps -1.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15rule)) )
            {
               AV10Code = AV16ruleEvaluator.evalnumericalexpression(AV19WFPrcId, AV17WFInsPrcId, AV18WFItemId, AV15rule)
               ;
            }
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+AV11fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
            try
            {
               String gxDP1;
               // CodeBase is a file URI, so after combining, the backslashes become "/" and the
               // "file:/" prefix is removed. For example, "file:/C:/app/bin/Rules.dll" becomes
               // "C:/app/bin/Rules.dll" for LoadFrom.
               gxDP1 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
               String gxDP2;
               gxDP2 = Path.Combine(gxDP1, AV9assemblyName);
               gxDP2 = gxDP2.Replace('\\', '/').Replace("file:/", "");
               Assembly gxDP3;
               gxDP3 = Assembly.LoadFrom(gxDP2);
               Type gxDP4;
               // The lookup needs the full type name returned by pwfgetappinfo. A null result is
               // turned into an exception, which the general catch below wraps.
               gxDP4 = gxDP3.GetType(AV11fullAppName);
               if ( gxDP4 == null )
               {
                  throw new Exception("Class not found");
               }
               ConstructorInfo gxDP5;
               // Only a public constructor taking IGxContext is accepted, so the loaded object
               // shares this context.
               gxDP5 = gxDP4.GetConstructor(new Type[]{typeof(IGxContext)});
               if ( gxDP5 == null )
               {
                  throw new Exception("Could no find suitable constructor");
               }
               Object gxDP6;
               gxDP6 = gxDP5.Invoke(new Object[]{context});
               MethodInfo gxDP7;
               Object[] gxDP8;
               Type gxDP9;
               gxDP9 = gxDP4;
               MethodInfo gxDP10;
               // First tries gxep_wfexecute(int, long, long, ref long). "System.Int64&" is the
               // by-ref long that carries the result.
               gxDP10 = gxDP9.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int32"),Type.GetType("System.Int64")
               ,Type.GetType("System.Int64"),Type.GetType("System.Int64&")});
               if ( gxDP10 != null )
               {
                  gxDP7 = gxDP10;
                  gxDP8 = new Object[]{AV19WFPrcId,AV17WFInsPrcId,AV18WFItemId,AV10Code};
               }
               else
               {
                  Type gxDP11;
                  gxDP11 = gxDP4;
                  MethodInfo gxDP12;
                  // Fallback overload whose first parameter is short.
                  gxDP12 = gxDP11.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int16"),Type.GetType("System.Int64"),Type.GetType("System.Int64"),Type.GetType("System.Int64&")});
                  if ( gxDP12 == null )
                  {
                     throw new Exception("Could no find suitable gxflow entrypoint");
                  }
                  gxDP7 = gxDP12;
                  // The id goes through text and Val into a short: 37 stays 37. A value above
                  // 32767 makes the decimal-to-short cast throw OverflowException, which the
                  // general catch then wraps.
                  AV20WFPrcIdShort = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV19WFPrcId), 10, 0), "."));
                  gxDP8 = new Object[]{AV20WFPrcIdShort,AV17WFInsPrcId,AV18WFItemId,AV10Code};
               }
               // Invoke writes the by-ref result back into slot 3 of the argument array, so the
               // code must be read from there and not from AV10Code.
               gxDP7.Invoke(gxDP6, gxDP8);
               AV10Code = (long)(gxDP8[3]);
            }
            catch (TargetInvocationException gxDP13)
            {
               // Reached when the invoked method itself threw. The inner exception's message and
               // stack trace are carried over. The new exception is not caught by the sibling
               // catch below.
               StringBuilder gxDP14;
               gxDP14 = new StringBuilder();
               gxDP14.AppendLine("GXflow Runtime Exception");
               gxDP14.AppendLine();
               gxDP14.Append("Eval application threw an exception: ");
               gxDP14.AppendLine(AV11fullAppName);
               gxDP14.AppendLine();
               if ( gxDP13.InnerException != null )
               {
                  gxDP14.AppendLine("Exception message: ");
                  gxDP14.AppendLine(gxDP13.InnerException.Message);
                  gxDP14.AppendLine();
                  gxDP14.AppendLine("Exception stack trace:");
                  gxDP14.AppendLine(gxDP13.InnerException.StackTrace);
               }
               throw new Exception(gxDP14.ToString());
            }
            catch (Exception e)
            {
               // Covers loading, lookup and constructor failures, including the "Class not found"
               // and missing-constructor exceptions thrown above.
               StringBuilder gxDP15;
               gxDP15 = new StringBuilder();
               gxDP15.AppendLine("GXflow Runtime Exception");
               gxDP15.AppendLine();
               gxDP15.Append("Error calling eval application: ");
               gxDP15.AppendLine(AV11fullAppName);
               gxDP15.AppendLine();
               gxDP15.AppendLine("Exception message: ");
               gxDP15.AppendLine(e.Message);
               gxDP15.AppendLine();
               gxDP15.AppendLine("Exception stack trace:");
               gxDP15.AppendLine(e.StackTrace);
               throw new Exception(gxDP15.ToString());
            }
            AV20WFPrcIdShort = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV19WFPrcId), 10, 0), "."));
         }
      }
      // Logs the final code, which is -1 whenever no path produced a value.
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Code), 10, 0)), "GXFLOW.APPLICATION_INVOKER") ;
      cleanup();
   }

   /// <summary>
   /// Closes connections only for a standalone instance, then exits through the base class.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Creates the rule evaluator with this context and sets the program name used by the first
   /// debug line.
   /// </summary>
   public override void initialize( )
   {
      AV23Pgmname = "";
      AV11fullAppName = "";
      AV9assemblyName = "";
      AV15rule = "";
      GXt_char1 = "";
      AV16ruleEvaluator = new SdtWFRuleEvaluator(context);
      /* GeneXus formulas. */
      AV23Pgmname = "PWFCallNumExpression";
      AV23Pgmname = "PWFCallNumExpression";
      context.Gx_err = 0;
   }

   private static String _GXflowDataStore;

   /// <summary>
   /// Cached statically on first read, with "Default" when the key is missing.
   /// </summary>
   private String GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema;

   /// <summary>
   /// An empty string means no schema is configured.
   /// </summary>
   private String GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   private static String _GXFlowDeclareRI;
   /// <summary>
   /// Read once and cached, with "" as the fallback.
   /// </summary>
   private String GXFlowDeclareRI 
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Example: schema "wf" gives "wf.", and an empty schema gives "".
   /// </summary>
   private String GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

   private short AV20WFPrcIdShort ;
   private int AV19WFPrcId ;
   private long AV17WFInsPrcId ;
   private long AV18WFItemId ;
   private long AV10Code ;
   private long aP4_Code ;
   private String AV8app ;
   private String AV23Pgmname ;
   private String AV11fullAppName ;
   private String AV9assemblyName ;
   private String GXt_char1 ;
   private String aP0_app ;
   private int aP1_WFPrcId ;
   private long aP2_WFInsPrcId ;
   private long aP3_WFItemId ;
   private bool AV12isRule ;
   private String AV15rule ;
   private SdtWFRuleEvaluator AV16ruleEvaluator ;
}

}
