/*
 * Starts the program attached to a workflow event and passes it the event id. A name whose first
 * three characters, upper-cased, match the message text for "!PWF" is run through the GeneXus
 * class loader in GXflow.Programs. If that class cannot be loaded, the browser is sent to a
 * matching .aspx page instead. Any other name is resolved by pwfgetappinfo to an assembly file and
 * a class name; the class is loaded by reflection and its gxep_wfexecute(long) method is called.
 * Failures from that path are rethrown as one exception with a readable report.
 */
using System;
using System.IO;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfcalllistener : GXProcedure
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
			}
		}

		public pwfcalllistener( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pwfcalllistener( )
		{
			context = new GxContext( );
			context.SetDefaultTheme("GXflowDS", true);
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Both parameters are by ref. The called program may change the event id, and the new
		/// value is copied back after ExecutePrivate.
		/// </summary>
		public void execute( ref String aP0_app ,
							 ref long aP1_WFEvnId )
		{
			this.AV8app = aP0_app;
			this.AV12WFEvnId = aP1_WFEvnId;
			initialize();
			ExecutePrivate();
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		/// <summary>
		/// Passes the aP1_WFEvnId field as the event id and returns whatever AV12WFEvnId holds
		/// afterwards.
		/// </summary>
		public long executeUdp( ref String aP0_app )
		{
			execute(ref aP0_app, ref aP1_WFEvnId);
			return AV12WFEvnId ;
		}

		public void executeSubmit( ref String aP0_app ,
								   ref long aP1_WFEvnId )
		{
			this.AV8app = aP0_app;
			this.AV12WFEvnId = aP1_WFEvnId;
			SubmitImpl();
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14Pgmname, "GXFLOW.APPLICATION_INVOKER" );
			// A blank app name skips all invocation and only runs cleanup.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
			{
				// Substring is 1-based here: for "pwfmyapp" it takes the first three characters,
				// "PWF", after upper-casing.
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
				{
					try
					{
						// The id is passed in an object array, so a change made by the called
						// execute can be read back from args[0].
						this.args = new object[]{(long)AV12WFEvnId};
						ClassLoader.WebExecute((AV8app), "GXflow.Programs", (AV8app).ToLower().Trim(), new Object[] {context}, "execute",  args);
						if ( args != null && args.Length == 1 )
						{
							AV12WFEvnId = (long)((long)args[0]);
						}
					}
					catch( GxClassLoaderException )
					{
						// Builds the redirect: "pwfpage" gets ".aspx" appended, while a name that
						// already ends in ".aspx" is used as it is. In both cases the id is
						// formatted with up to 10 digits and URL-encoded as the link parameter.
						if ( ! ( AV8app.Trim().Length >= 6 && AV8app.Substring(AV8app.Trim().Length-5, 5) == ".aspx" ) )
						{
							context.wjLoc = formatLink( AV8app+".aspx" , new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)AV12WFEvnId,10,0))}, new string[] {}) ;
						}
						else
						{
							context.wjLoc = formatLink( AV8app , new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)AV12WFEvnId,10,0))}, new string[] {}) ;
						}
					}
					// Returning here keeps the reflection path below from running for these names.
					cleanup();
					return  ;
				}
				GXt_char1 = AV13fullAppName;
				// GXt_char1 receives the full class name through the out parameter.
				// AV9assemblyName receives the assembly file name.
				new pwfgetappinfo(context ).execute(  AV8app,  0, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
				AV13fullAppName = GXt_char1;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER" );
				try
				{
					// The assembly path is taken relative to the startup directory. A missing
					// class, a missing IGxContext constructor or a missing entry point each
					// throws, and the general handler below reports it.
					string gxdllname = Path.Combine( FileUtil.GetStartupDirectory(), AV9assemblyName);
					Assembly dllLibrary = Assembly.LoadFrom(gxdllname);
					Type Class = dllLibrary.GetType(AV13fullAppName);
					if (Class == null) throw new System.Exception("Class not found");
					ConstructorInfo constructor = Class.GetConstructor(new Type[]{typeof(IGxContext)});
					if (constructor == null) throw new System.Exception("Could no find suitable constructor");
					Object classInstance = constructor.Invoke(new Object [] {(context)});
					MethodInfo method = Class.GetMethod("gxep_wfexecute", new Type[]{typeof(Int64)});
					if (method == null) throw new System.Exception("Could no find suitable gxflow entrypoint");
					Object [] parms = new Object [] { (Int64)AV12WFEvnId};
					method.Invoke(classInstance, parms);
				}
				catch (TargetInvocationException tie)
				{
					// Reached when the constructor or gxep_wfexecute itself throws. The report
					// carries the inner exception's message and stack trace, because the wrapper's
					// own text says little.
					System.Text.StringBuilder output = new System.Text.StringBuilder();
					output.AppendLine("GXflow Runtime Exception");
					output.AppendLine();
					output.Append("Event listener application threw an exception: ");
					output.AppendLine(AV13fullAppName);
					output.AppendLine();
					if (tie.InnerException != null) {
						output.AppendLine("Exception message: ");
						output.AppendLine(tie.InnerException.Message);
						output.AppendLine();
						output.AppendLine("Exception stack trace:");
						output.AppendLine(tie.InnerException.StackTrace);
					}
					// This throw leaves the method without reaching cleanup. The general handler
					// below does not catch it, since one catch clause never catches what a sibling
					// clause throws.
					throw new System.Exception(output.ToString());
				}
				catch (System.Exception e)
				{
					// Handles load and lookup failures, including the exceptions thrown above for
					// a missing class, constructor or entry point.
					System.Text.StringBuilder output = new System.Text.StringBuilder();
					output.AppendLine("GXflow Runtime Exception");
					output.AppendLine();
					output.Append("Error calling event listener application: ");
					output.AppendLine(AV13fullAppName);
					output.AppendLine();
					output.AppendLine("Exception message: ");
					output.AppendLine(e.Message);
					output.AppendLine();
					output.AppendLine("Exception stack trace:");
					output.AppendLine(e.StackTrace);
					throw new System.Exception(output.ToString());
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Pgmname = "";
			AV13fullAppName = "";
			GXt_char1 = "";
			AV9assemblyName = "";
			/* GeneXus formulas. */
			AV14Pgmname = "PWFCallListener";
			AV14Pgmname = "PWFCallListener";
		}

		private long AV12WFEvnId ;
		private string AV8app ;
		private string AV14Pgmname ;
		private string AV13fullAppName ;
		private string GXt_char1 ;
		private string AV9assemblyName ;
		private bool AV10isRule ;
		private String aP0_app ;
		private long aP1_WFEvnId ;
		private Object[] args ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
