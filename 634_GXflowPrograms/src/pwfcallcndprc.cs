/*
 * Evaluates a workflow condition for one work item and leaves the outcome in a short code. The
 * code is -1 when the application name is blank, 1 or 0 for a rule, and whatever a program's entry
 * point writes for a program. pwfgetappinfo decides whether the named application is a rule or a
 * compiled program. Rule text comes from pwfgetrulecode and is evaluated by SdtWFRuleEvaluator. A
 * program is loaded by reflection from an assembly beside this one, and its gxep_wfexecute entry
 * point fills in the code. Each execute variant copies its parameters into fields and calls
 * initialize before executePrivate, which ends with cleanup.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using System.Reflection;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Calls an application or a rule to evaluate a condition.
	/// </summary>
	public class pwfcallcndprc : GXProcedure
	{
		/// <summary>
		/// Configuration values cached in static fields: null means not yet read, so each key is
		/// read on first use and kept for the life of the process.
		/// </summary>
		static private string _GXflowDataStore=null;
		static private string _GXflowDBSchema=null;
		static private string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// A configured schema yields a dotted prefix, for example GXflowDBSchema "wf" gives "wf.";
		/// an unset schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!= String.Empty)
					return GXflowDBSchema+".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Standalone use creates and owns a context, so IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public pwfcallcndprc( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfcallcndprc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The code is zeroed here, but executePrivate sets it to -1 before any work, so a blank
		/// application name returns -1.
		/// </summary>
		public void execute( string aP0_parmapp ,
				 int aP1_WFPrcId ,
				 long aP2_WFInsPrcId ,
				 long aP3_WFItemId ,
				 out short aP4_Code )
		{
			this.AV22parmapp = aP0_parmapp;
			this.AV20WFPrcId = aP1_WFPrcId;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV19WFItemId = aP3_WFItemId;
			this.AV10Code = 0 ;
			initialize();
			executePrivate();
			aP4_Code=this.AV10Code;
		}

		/// <summary>
		/// Same run as execute, but the code comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_parmapp ,
								 int aP1_WFPrcId ,
								 long aP2_WFInsPrcId ,
								 long aP3_WFItemId )
		{
			this.AV22parmapp = aP0_parmapp;
			this.AV20WFPrcId = aP1_WFPrcId;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV19WFItemId = aP3_WFItemId;
			this.AV10Code = 0 ;
			initialize();
			executePrivate();
			aP4_Code=this.AV10Code;
			return AV10Code ;
		}

		public void executeSubmit( string aP0_parmapp ,
								   int aP1_WFPrcId ,
								   long aP2_WFInsPrcId ,
								   long aP3_WFItemId ,
								   out short aP4_Code )
		{
			pwfcallcndprc objpwfcallcndprc;
			objpwfcallcndprc = new pwfcallcndprc();
			objpwfcallcndprc.AV22parmapp = aP0_parmapp;
			objpwfcallcndprc.AV20WFPrcId = aP1_WFPrcId;
			objpwfcallcndprc.AV18WFInsPrcId = aP2_WFInsPrcId;
			objpwfcallcndprc.AV19WFItemId = aP3_WFItemId;
			objpwfcallcndprc.AV10Code = 0 ;
			// The queued run uses a fresh instance with its own context, seeded from this caller's
			// configuration.
			objpwfcallcndprc.context.SetSubmitInitialConfig(context);
			objpwfcallcndprc.initialize();
			// The work is queued on the thread pool with the current culture carried over, and
			// this method returns before the condition is evaluated.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfcallcndprc));
			aP4_Code=this.AV10Code;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfcallcndprc)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// On the pool thread no caller waits for the result, so the exception is written
				// to the event log before being rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			new SdtLog(context).debug(AV25Pgmname, "GXFLOW.APPLICATION_INVOKER");
			// Default result, kept when no application is named.
			AV10Code = -1 ;
			AV8app = AV22parmapp;
			// A blank or whitespace-only name skips evaluation entirely.
			if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV8app)) )
			{
				GXt_char1 = AV12fullAppName;
				// Fills isRule, the assembly file name and the full type name; the type name
				// passes through the GXt_char1 temporary.
				new pwfgetappinfo(context ).execute( AV8app, AV19WFItemId, out  AV13isRule, out  AV9assemblyName, out  GXt_char1) ;
				AV12fullAppName = GXt_char1;
				if ( AV13isRule )
				{
					new SdtLog(context).debug("Is Rule: True", "GXFLOW.APPLICATION_INVOKER");
					GXt_char1 = AV16rule;
					new pwfgetrulecode(context ).execute( AV8app, AV19WFItemId, out  GXt_char1) ;
					AV16rule = GXt_char1;
					// A rule whose text is blank counts as satisfied and gives 1.
					if ( String.IsNullOrEmpty( StringUtil.RTrim( AV16rule)) )
					{
						AV10Code = 1 ;
					}
					else
					{
						AV11Cond = AV17ruleEvaluator.evalcondition(AV20WFPrcId, AV18WFInsPrcId, AV19WFItemId, AV16rule);
						AV10Code = (short)(AV11Cond ? 1 : 0);
					}
				}
				else
				{
					new SdtLog(context).debug("Program Name: "+AV12fullAppName, "GXFLOW.APPLICATION_INVOKER");
					try
					{
						// The assembly is looked for in the directory of this assembly's CodeBase,
						// a file URI; backslashes become forward slashes and the file:/ prefix is
						// stripped so LoadFrom receives a plain path.
						string appPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
						string assemblyFileName = System.IO.Path.Combine(appPath, AV9assemblyName);
						assemblyFileName = assemblyFileName.Replace('\\', '/').Replace("file:/", "");
						Assembly assembly = Assembly.LoadFrom(assemblyFileName);
						Type classType = assembly.GetType(AV12fullAppName);
						if ( classType == null ) throw new System.Exception("Class not found");
						// The target class needs a public constructor taking IGxContext, and it
						// receives this procedure's context.
						ConstructorInfo classCtr = classType.GetConstructor(new Type[]{typeof(IGxContext)});
						if ( classCtr == null ) throw new System.Exception("Could not find suitable constructor");
						object target = classCtr.Invoke(new object[]{context});
						MethodInfo mI;
						object[] parameters;
						// The overload whose process id is an int is tried first; Int16& is the
						// by-ref short that carries the result back.
						mI = classType.GetMethod("gxep_wfexecute", new Type[]{
							System.Type.GetType("System.Int32"),
							System.Type.GetType("System.Int64"),
							System.Type.GetType("System.Int64"),
							System.Type.GetType("System.Int16&")
						});
						if ( mI != null )
						{
							parameters = new object[]{
								AV20WFPrcId,
								AV18WFInsPrcId,
								AV19WFItemId,
								AV10Code}
							;
						}
						else
						{
							// Fallback for entry points that take the process id as a short; the
							// id is narrowed through its decimal text, for example 42 becomes "42"
							// and then 42 again.
							mI = classType.GetMethod("gxep_wfexecute", new Type[]{
								System.Type.GetType("System.Int16"),
								System.Type.GetType("System.Int64"),
								System.Type.GetType("System.Int64"),
								System.Type.GetType("System.Int16&")
							});
							if ( mI == null ) throw new System.Exception("Could not find suitable gxflow entrypoint");
							AV21WFPrcIdShort=(short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV20WFPrcId), 10, 0), "."));
							parameters = new object[]{
								AV21WFPrcIdShort,
								AV18WFInsPrcId,
								AV19WFItemId,
								AV10Code}
							;
						}
						// Invoke writes the by-ref result into parameters[3], so the code is read
						// back from the array and not from AV10Code.
						mI.Invoke(target, parameters);
						AV10Code = (short)parameters[3];
					}
					catch ( System.Reflection.TargetInvocationException targetInvocationException )
					{
						// An exception raised inside the called program arrives wrapped; its inner
						// message and stack trace go into a new exception. Because that exception
						// is thrown from a catch clause, the generic catch below does not wrap it
						// again.
						System.Text.StringBuilder excMessageText = new System.Text.StringBuilder();
						excMessageText.AppendLine("GXflow Runtime Exception");
						excMessageText.AppendLine();
						excMessageText.Append("Conditional application threw an exception: ");
						excMessageText.AppendLine(AV12fullAppName);
						excMessageText.AppendLine();
						if ( targetInvocationException.InnerException != null )
						{
							excMessageText.AppendLine("Exception message: ");
							excMessageText.AppendLine(targetInvocationException.InnerException.Message);
							excMessageText.AppendLine();
							excMessageText.AppendLine("Exception stack trace:");
							excMessageText.AppendLine(targetInvocationException.InnerException.StackTrace);
						}
						throw new System.Exception(excMessageText.ToString());
					}
					catch ( System.Exception exc )
					{
						// Covers load and lookup failures, including the class, constructor and
						// entry point exceptions thrown inside the try block.
						System.Text.StringBuilder excMessageText = new System.Text.StringBuilder();
						excMessageText.AppendLine("GXflow Runtime Exception");
						excMessageText.AppendLine();
						excMessageText.Append("Error calling conditional application: ");
						excMessageText.AppendLine(AV12fullAppName);
						excMessageText.AppendLine();
						excMessageText.AppendLine("Exception message: ");
						excMessageText.AppendLine(exc.Message);
						excMessageText.AppendLine();
						excMessageText.AppendLine("Exception stack trace:");
						excMessageText.AppendLine(exc.StackTrace);
						throw new System.Exception(excMessageText.ToString());
					}
					AV21WFPrcIdShort=(short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV20WFPrcId), 10, 0), "."));
				}
			}
			// Reached on every normal return, so -1 is logged as well.
			new SdtLog(context).debug("Result: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Code), 10, 0)), "GXFLOW.APPLICATION_INVOKER");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV25Pgmname = "";
			AV8app = "";
			AV12fullAppName = "";
			AV9assemblyName = "";
			AV16rule = "";
			GXt_char1 = "";
			// Each run gets a new evaluator bound to the current context; AV25Pgmname becomes the
			// log source used at the start of executePrivate.
			AV17ruleEvaluator = new SdtWFRuleEvaluator(context);
			AV25Pgmname = "PWFCallCndPrc";
			AV25Pgmname = "PWFCallCndPrc";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10Code ;
		private short AV21WFPrcIdShort ;
		private int AV20WFPrcId ;
		private long AV18WFInsPrcId ;
		private long AV19WFItemId ;
		private string AV22parmapp ;
		private string AV25Pgmname ;
		private string AV8app ;
		private string AV12fullAppName ;
		private string AV9assemblyName ;
		private string GXt_char1 ;
		private bool AV13isRule ;
		private bool AV11Cond ;
		private string AV16rule ;
		private SdtWFRuleEvaluator AV17ruleEvaluator ;
		private short aP4_Code ;
	}

}
