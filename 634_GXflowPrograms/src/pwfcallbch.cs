/*
 * Runs the application attached to a workflow item. It logs the call and gets, through
 * pwfgetappinfo's out parameters, a rule flag, an assembly file name and a full class name for the
 * app and item. A rule has its code fetched and passed to the rule evaluator. Any other app has
 * its assembly loaded from the running assembly's directory, and its gxep_wfexecute method is
 * invoked by reflection. The entry points copy arguments into fields, call initialize, then
 * executePrivate, which ends in cleanup. Loading or invocation failures are rethrown as a new
 * Exception whose text carries the class name, message and stack trace.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfcallbch : GXProcedure
	{
		/// <summary>
		/// Configuration values cached in static fields shared by all instances; null means not yet
		/// read, so Config is consulted only until a value is stored.
		/// </summary>
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
		   get {
		           // A missing GXflowDataStore key falls back to the data store named "Default".
		           if ( _GXflowDataStore == null ) {
		               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) 
		               _GXflowDataStore = "Default";
		           }
		           return _GXflowDataStore;  ;
		   }
		}
		string GXflowDBSchema
		{
		   get {
		           if ( _GXflowDBSchema == null ) {
		               // A missing schema key leaves the schema empty, which makes
		               // GXflowDBSchemaPrefix empty too.
		               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) 
		               _GXflowDBSchema = "";
		           }
		           return _GXflowDBSchema;  ;
		   }
		}
		string GXFlowDeclareRI
		{
		   get {
		           if ( _GXFlowDeclareRI == null ) {
		               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) 
		               _GXFlowDeclareRI = "";
		           }
		           return _GXFlowDeclareRI;  ;
		   }
		}
		/// <summary>
		/// A schema such as wf yields "wf." for prefixing table names; with no schema the prefix is
		/// empty.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
		  get
		  {
		     if (GXflowDBSchema != string.Empty)
		        return GXflowDBSchema + ".";
		     else
		        return string.Empty;
		  }
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections of that context.
		/// </summary>
		public pwfcallbch( )
		{
			/* Constructor for standalone form */
			context = new GxContext( );

			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain = false leaves the
		/// connections open for the caller.
		/// </summary>
		public pwfcallbch( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs are stored before initialize runs, which is safe because initialize does not
		/// touch these four fields; afterwards the ref arguments receive the field values.
		/// </summary>
		public void execute( ref string aP0_app ,
		                     ref int aP1_WFPrcId ,
		                     ref long aP2_WFInsPrcId ,
		                     ref long aP3_WFItemId )
		{
			this.AV8app = aP0_app;
			this.AV15WFPrcId = aP1_WFPrcId;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			this.AV17WFItemId = aP3_WFItemId;
			initialize();
			executePrivate();
			aP0_app=this.AV8app;
			aP1_WFPrcId=this.AV15WFPrcId;
			aP2_WFInsPrcId=this.AV16WFInsPrcId;
			aP3_WFItemId=this.AV17WFItemId;
		}

		/// <summary>
		/// Same flow as execute, except that the item id is taken from the aP3_WFItemId field and
		/// its final value is returned instead of passed back by ref.
		/// </summary>
		public long executeUdp( ref string aP0_app ,
		                        ref int aP1_WFPrcId ,
		                        ref long aP2_WFInsPrcId )
		{
			this.AV8app = aP0_app;
			this.AV15WFPrcId = aP1_WFPrcId;
			this.AV16WFInsPrcId = aP2_WFInsPrcId;
			this.AV17WFItemId = aP3_WFItemId;
			initialize();
			executePrivate();
			aP0_app=this.AV8app;
			aP1_WFPrcId=this.AV15WFPrcId;
			aP2_WFInsPrcId=this.AV16WFInsPrcId;
			aP3_WFItemId=this.AV17WFItemId;
			return AV17WFItemId ;
		}

		/// <summary>
		/// Prepares a new standalone instance with these arguments and this context's submit
		/// configuration, initializes it, and queues its executePrivate on a thread-pool thread;
		/// the method returns without waiting for that work.
		/// </summary>
		public void executeSubmit( ref string aP0_app ,
		                           ref int aP1_WFPrcId ,
		                           ref long aP2_WFInsPrcId ,
		                           ref long aP3_WFItemId )
		{
			pwfcallbch objpwfcallbch;
			objpwfcallbch = new pwfcallbch();
			objpwfcallbch.AV8app = aP0_app;
			objpwfcallbch.AV15WFPrcId = aP1_WFPrcId;
			objpwfcallbch.AV16WFInsPrcId = aP2_WFInsPrcId;
			objpwfcallbch.AV17WFItemId = aP3_WFItemId;
			objpwfcallbch.context.SetSubmitInitialConfig(context);
			objpwfcallbch.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfcallbch) ;
			aP0_app=this.AV8app;
			aP1_WFPrcId=this.AV15WFPrcId;
			aP2_WFInsPrcId=this.AV16WFInsPrcId;
			aP3_WFItemId=this.AV17WFItemId;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit: stateInfo is the queued instance, and any
		/// exception is written to the event log before being rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfcallbch)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
		   new GeneXus.Core.genexus.common.SdtLog(context).debug(AV21Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
		   // A null or empty app name, or one made only of spaces that RTrim removes, skips both
		   // branches, so only logging and cleanup happen.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
		   {
		      GXt_char1 = AV10fullAppName;
		      new pwfgetappinfo(context ).execute(  AV8app,  AV17WFItemId, out  AV11isRule, out  AV9assemblyName, out  GXt_char1) ;
		      AV10fullAppName = GXt_char1;
		      // Rules load no assembly: their code comes from pwfgetrulecode and is evaluated with
		      // the process, instance and item ids by the evaluator built in initialize.
		      if ( AV11isRule )
		      {
		         new GeneXus.Core.genexus.common.SdtLog(context).debug("Is Rule: True", "GXFLOW.APPLICATION_INVOKER") ;
		         GXt_char1 = AV13rule;
		         new pwfgetrulecode(context ).execute(  AV8app,  AV17WFItemId, out  GXt_char1) ;
		         AV13rule = GXt_char1;
		         AV14ruleEvaluator.evalaftercompleterule(AV15WFPrcId, AV16WFInsPrcId, AV17WFItemId, AV13rule);
		      }
		      else
		      {
		         new GeneXus.Core.genexus.common.SdtLog(context).debug("Program Name: " + AV10fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
		         try
		         {
		            // CodeBase is a file URI, so its directory keeps a file: prefix. For example,
		            // a directory of file:\C:\app\bin with App.dll becomes
		            // file:/C:/app/bin/App.dll after the slash swap, and C:/app/bin/App.dll once
		            // file:/ is removed.
		            string binDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
		            string assemblyPath = Path.Combine(binDirectory, AV9assemblyName);
		            assemblyPath = assemblyPath.Replace('\\', '/').Replace("file:/", "");
		            Assembly appAssembly = Assembly.LoadFrom(assemblyPath);
		            // Assembly.GetType returns null for an unknown class name instead of throwing,
		            // hence the explicit check.
		            Type appType = appAssembly.GetType(AV10fullAppName);
		            if ( appType == null )
		               throw new Exception("Class not found");
		            // The class must have a public constructor taking IGxContext; the instance is
		            // built with this procedure's context.
		            ConstructorInfo appConstructor = appType.GetConstructor(new Type[] {typeof(IGxContext)});
		            if ( appConstructor == null )
		               throw new Exception("Could no find suitable constructor");
		            object appInstance = appConstructor.Invoke(new object[] {context});
		            object[] entryArgs;
		            // gxep_wfexecute is looked up with an int process id first, then with a short
		            // one, and the argument array is built to match whichever signature was found.
		            MethodInfo entryPoint = appType.GetMethod("gxep_wfexecute", new Type[] {typeof(int), typeof(long), typeof(long)});
		            if ( entryPoint != null )
		            {
		               entryArgs = new object[] {AV15WFPrcId, AV16WFInsPrcId, AV17WFItemId};
		            }
		            else
		            {
		               entryPoint = appType.GetMethod("gxep_wfexecute", new Type[] {typeof(short), typeof(long), typeof(long)});
		               if ( entryPoint == null )
		                  throw new Exception("Could no find suitable gxflow entrypoint");
		               // The int id is formatted as up to 10 digits and parsed back before the
		               // cast. For example, 42 becomes "42" and then 42 as a short.
		               AV18WFPrcIdShort = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV15WFPrcId), 10, 0), "."));
		               entryArgs = new object[] {AV18WFPrcIdShort, AV16WFInsPrcId, AV17WFItemId};
		            }
		            // MethodInfo.Invoke wraps an exception thrown inside the app in
		            // TargetInvocationException, so the first catch reports the inner exception's
		            // message and stack trace.
		            entryPoint.Invoke(appInstance, entryArgs);
		         }
		         catch ( TargetInvocationException invocationError )
		         {
		            StringBuilder message = new StringBuilder();
		            message.AppendLine("GXflow Runtime Exception");
		            message.AppendLine();
		            message.Append("Batch application threw an exception: ");
		            message.AppendLine(AV10fullAppName);
		            message.AppendLine();
		            if ( invocationError.InnerException != null )
		            {
		               message.AppendLine("Exception message: ");
		               message.AppendLine(invocationError.InnerException.Message);
		               message.AppendLine();
		               message.AppendLine("Exception stack trace:");
		               message.AppendLine(invocationError.InnerException.StackTrace);
		            }
		            throw new Exception(message.ToString());
		         }
		         catch ( Exception callError )
		         {
		            StringBuilder message = new StringBuilder();
		            message.AppendLine("GXflow Runtime Exception");
		            message.AppendLine();
		            message.Append("Error calling batch application: ");
		            message.AppendLine(AV10fullAppName);
		            message.AppendLine();
		            message.AppendLine("Exception message: ");
		            message.AppendLine(callError.Message);
		            message.AppendLine();
		            message.AppendLine("Exception stack trace:");
		            message.AppendLine(callError.StackTrace);
		            throw new Exception(message.ToString());
		         }
		         AV18WFPrcIdShort = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV15WFPrcId), 10, 0), "."));
		      }
		   }
		   // Reached only when no exception escapes the branches above.
		   cleanup();
		}

		public override void cleanup( )
		{
			 CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			// Runs for both standalone and nested instances; only the connection closing depends
			// on IsMain.
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working strings and creates a rule evaluator bound to the current context;
		/// the input ids and app name set by the entry points are left as they are.
		/// </summary>
		public override void initialize( )
		{
			AV21Pgmname = "";
			AV10fullAppName = "";
			AV9assemblyName = "";
			AV13rule = "";
			GXt_char1 = "";
			AV14ruleEvaluator = new SdtWFRuleEvaluator(context);
			AV21Pgmname = "PWFCallBch";
			AV21Pgmname = "PWFCallBch";
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV15, AV16 and AV17 carry the process id, instance id and item id through the entry
		/// points; AV18 holds the short form of the process id.
		/// </summary>
		private short AV18WFPrcIdShort ;
		private int AV15WFPrcId ;
		private long AV16WFInsPrcId ;
		private long AV17WFItemId ;
		private string AV8app ;
		private string AV21Pgmname ;
		private string AV10fullAppName ;
		private string AV9assemblyName ;
		private string GXt_char1 ;
		private string AV13rule ;
		private bool AV11isRule ;
		private string aP0_app ;
		private int aP1_WFPrcId ;
		private long aP2_WFInsPrcId ;
		private long aP3_WFItemId ;
		private SdtWFRuleEvaluator AV14ruleEvaluator ;
	}

}
