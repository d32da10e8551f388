/*
 * Produces a numeric code for a workflow item, either by evaluating a rule or by calling a
 * compiled program through reflection. pwfgetappinfo reports whether the application is a rule,
 * along with its assembly file and full class name. For a rule, the rule text comes from
 * pwfgetrulecode and SdtWFRuleEvaluator computes the code. Otherwise the assembly is loaded from
 * the startup directory and the class is built with the current context. Its gxep_wfexecute method
 * then receives the process id, instance id and item id, and hands the code back through its
 * fourth, by-reference argument. Any failure is rethrown as an Exception whose message carries
 * details and a stack trace. The code starts at -1, and the final value is logged.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;

namespace GXflow.Programs
{
	public class pwfcallnumexpression : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"." ;
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor: it creates and owns a context, so cleanup will close its
		/// connections.
		/// </summary>
		public pwfcallnumexpression( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context. The invoked program or rule also receives this same
		/// context.
		/// </summary>
		public pwfcallnumexpression( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields and sets the code to 0. initialize must run before
		/// ExecutePrivate because it sets the program name and creates the rule evaluator.
		/// </summary>
		public   void execute( string aP0_app ,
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

		public long executeUdp( string aP0_app ,
                              int aP1_WFPrcId ,
                              long aP2_WFInsPrcId ,
                              long aP3_WFItemId )
		{
			execute(aP0_app, aP1_WFPrcId, aP2_WFInsPrcId, aP3_WFItemId, out aP4_Code);
			return AV10Code ;
		}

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

		protected override void ExecutePrivate()
		{
			new SdtLog(context).debug(AV21Pgmname, "GXFLOW.APPLICATION_INVOKER");
			// -1 is the result whenever nothing produces a value: a blank application name, or a
			// rule with empty text.
			AV10Code = -1;
			if (!string.IsNullOrEmpty(StringUtil.RTrim( AV8app)))
			{
				// GXt_char1 is a temporary that receives the class name through the out parameter
				// before it is copied to AV11fullAppName.
				GXt_char1 = AV11fullAppName;
				new GXflow.Programs.pwfgetappinfo(context ).execute(  AV8app, AV19WFPrcId, out  AV12isRule, out  AV9assemblyName, out  GXt_char1) ;
				AV11fullAppName = GXt_char1;
				if (AV12isRule)
				{
					new SdtLog(context).debug("Is Rule: True", "GXFLOW.APPLICATION_INVOKER");
					GXt_char1 = AV15rule;
					new GXflow.Programs.pwfgetrulecode(context ).execute(  AV8app,  AV19WFPrcId, out  GXt_char1) ;
					AV15rule = GXt_char1;
					if (!string.IsNullOrEmpty(StringUtil.RTrim( AV15rule)))
					{
						// The rule evaluator receives the same three ids that a compiled program
						// would receive, together with the rule text.
						AV10Code = AV16ruleEvaluator.evalnumericalexpression(AV19WFPrcId, AV17WFInsPrcId, AV18WFItemId, AV15rule);
					}
				}
				else
				{
					new SdtLog(context).debug("Program Name: "+AV11fullAppName, "GXFLOW.APPLICATION_INVOKER");
					try
					{
						string GXt_char2 = FileUtil.GetStartupDirectory();
						// The assembly name is resolved relative to the startup directory. For
						// example, "Eval.dll" becomes the startup folder path followed by
						// Eval.dll.
						string path = Path.Combine(GXt_char2,AV9assemblyName);
						Assembly asm = Assembly.LoadFrom(path);

						Type type = asm.GetType(AV11fullAppName);
						if (type == null)
							throw new Exception("Class not found");

						// The class must have a public constructor that takes an IGxContext.
						// Otherwise an exception is thrown, and the general catch below wraps it.
						ConstructorInfo constructor = type.GetConstructor(new Type[] {typeof(IGxContext)});
						if (constructor == null)
							throw new Exception("Could no find suitable constructor");
						object obj = constructor.Invoke(new object[] {context});

						// The trailing "&" in "System.Int64&" marks a by-reference long, so the
						// expected signature is (int, long, long, ref long).
						MethodInfo method = type.GetMethod("gxep_wfexecute", new Type[] { Type.GetType("System.Int32"), Type.GetType("System.Int64"), Type.GetType("System.Int64"), Type.GetType("System.Int64&")});
						object[] args;
						if (method != null)
						{
							// The fourth element passes the current code (-1) into the
							// by-reference parameter.
							args = new object[] { AV19WFPrcId, AV17WFInsPrcId, AV18WFItemId, (Int64) AV10Code };
						}
						else
							throw new Exception("Could no find suitable gxflow entrypoint");

						method.Invoke(obj, args);
						// Reflection writes by-reference results back into the args array, so
						// args[3] holds the value the invoked method assigned.
						AV10Code = (Int64) args[3];
					}
					catch (TargetInvocationException tie)
					{

						// Reached when the invoked method itself throws. The message reports the
						// inner exception when one is present; otherwise it names only the
						// application.
						StringBuilder exceptionMessageBuilder = new StringBuilder();
						exceptionMessageBuilder.AppendLine("GXflow Runtime Exception");
						exceptionMessageBuilder.AppendLine();
						exceptionMessageBuilder.Append("Eval application threw an exception: ");
						exceptionMessageBuilder.AppendLine(AV11fullAppName);
						exceptionMessageBuilder.AppendLine();
						if(tie.InnerException != null)
						{
							exceptionMessageBuilder.AppendLine("Exception message: ");
							exceptionMessageBuilder.AppendLine(tie.InnerException.Message);
							exceptionMessageBuilder.AppendLine();
							exceptionMessageBuilder.AppendLine("Exception stack trace:");
							exceptionMessageBuilder.AppendLine(tie.InnerException.StackTrace);
						}
						// An exception thrown inside a catch block is not handled by the following
						// catch clause, so this message is not wrapped a second time.
						throw new Exception(exceptionMessageBuilder.ToString());
					}
					catch (Exception e)
					{
						// Covers failures before or outside the invocation: loading the assembly,
						// or a missing class, constructor or entry point.
						StringBuilder exceptionMessageBuilder = new StringBuilder();
						exceptionMessageBuilder.AppendLine("GXflow Runtime Exception");
						exceptionMessageBuilder.AppendLine();
						exceptionMessageBuilder.Append("Error calling eval application: ");
						exceptionMessageBuilder.AppendLine(AV11fullAppName);
						exceptionMessageBuilder.AppendLine();
						exceptionMessageBuilder.AppendLine("Exception message: ");
						exceptionMessageBuilder.AppendLine(e.Message);
						exceptionMessageBuilder.AppendLine();
						exceptionMessageBuilder.AppendLine("Exception stack trace:");
						exceptionMessageBuilder.AppendLine(e.StackTrace);
						throw new Exception(exceptionMessageBuilder.ToString());
					}
				}
			}
			// Logs the final code with no decimals, including the -1 fallback.
			new SdtLog(context).debug("Result: "+StringUtil.Trim( StringUtil.Str( AV10Code, 10, 0)), "GXFLOW.APPLICATION_INVOKER");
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

		/// <summary>
		/// Sets the program name that the first log entry uses, and creates the rule evaluator that
		/// the rule branch relies on.
		/// </summary>
		public override void initialize( )
		{
			AV21Pgmname = "";
			AV11fullAppName = "";
			AV9assemblyName = "";
			AV15rule = "";
			GXt_char1 = "";
			AV16ruleEvaluator = new SdtWFRuleEvaluator(context);
			/*GeneXus formulas. */
			AV21Pgmname = "PWFCallNumExpression";
			AV21Pgmname = "PWFCallNumExpression";
		}

		static string _GXflowDataStore = null ;
		static string _GXflowDBSchema = null ;
		static string _GXFlowDeclareRI = null ;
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
		private SdtWFRuleEvaluator AV16ruleEvaluator ;
		private long aP4_Code ;
	}

}
