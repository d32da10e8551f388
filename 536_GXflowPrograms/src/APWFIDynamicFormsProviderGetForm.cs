/*
 * Reads dynamic form definitions for a given form GUID and version from the data store. It builds
 * a collection of form objects, each with a header and a flat list of elements, and serializes the
 * collection to XML. The XML is handed back through context.StatusMessage, not through a return
 * value. executePrivate drives four cursors on pr_default: cursor 0 yields form rows, cursor 1 the
 * elements of each form, and cursor 2 a second pass over those elements, where each row triggers
 * S111, which runs cursor 3 to append sub-elements. The shared fields AV12form, AV13element,
 * AV14DFElemID and AV15DFElemVer carry state between executePrivate and S111. initialize must run
 * before executePrivate because it allocates the row buffers that pr_default fills.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure with several entry points (execute, executeUdp, executeSubmit, Main,
	/// executeCmdLine), all of which end in initialize followed by executePrivate.
	/// </summary>
	public class apwfidynamicformsprovidergetform : GXProcedure
	{
		/// <summary>
		/// Thread pool callback used by executeSubmit; it catches every exception, logs it to the
		/// event log and console, and so keeps an unhandled exception from escaping a pool thread
		/// and ending the process.
		/// </summary>
		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((apwfidynamicformsprovidergetform)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U1" + "5" + " - Tr", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Connections are closed only when IsMain is true, meaning this instance built its own
		/// GxContext; an instance sharing a caller's context leaves them open.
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

		void executePrivate( )
		{
		// Registers the dynamic parameter set for cursor 0 (the requested GUID and version
		// together with the current form GUID and version fields) before the cursor is executed.
		pr_default.dynParam(0, new Object[]{ new Object[]{
											 AV8DFFormGUID ,
											 AV9DFFormVer ,
											 A281DFFormGuid ,
											 A114DFFormVer } ,
											 new int[]{
											 3, 3
											 }
		});
		// Each loop below runs until the cursor's status reads 101, checked after execute and
		// after every readNext.
		pr_default.execute(0, new Object[] {AV8DFFormGUID, AV9DFFormVer});
		while ( (pr_default.getStatus(0) != 101) )
		{
			// The P009O2 buffers hold one row, so index 0 is always the current row of cursor 0.
			A114DFFormVer = P009O2_A114DFFormVer[0];
			A113DFFormId = P009O2_A113DFFormId[0];
			A281DFFormGuid = P009O2_A281DFFormGuid[0];
			A138DFFormName = P009O2_A138DFFormName[0];
			// A fresh form object per row, so every form added to AV10forms is a separate
			// instance.
			AV12form = new SdtWFSDTIDynamicFormsProvider_DynamicForm(context);
			AV12form.gxTpr_Dynamicformheader.gxTpr_Guid = A281DFFormGuid;
			AV12form.gxTpr_Dynamicformheader.gxTpr_Version = A114DFFormVer;
			AV12form.gxTpr_Dynamicformheader.gxTpr_Name = A138DFFormName;
			// Cursor 1 is keyed by the internal form id and version of the current form row, not
			// by its GUID.
			pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A32DFElemId = P009O3_A32DFElemId[0];
				A37DFElemType = P009O3_A37DFElemType[0];
				A30DFElemGuid = P009O3_A30DFElemGuid[0];
				A56DFElemVer = P009O3_A56DFElemVer[0];
				A48DFElemName = P009O3_A48DFElemName[0];
				A43DFElemLen = P009O3_A43DFElemLen[0];
				n43DFElemLen = P009O3_n43DFElemLen[0];
				A37DFElemType = P009O3_A37DFElemType[0];
				A30DFElemGuid = P009O3_A30DFElemGuid[0];
				A48DFElemName = P009O3_A48DFElemName[0];
				A43DFElemLen = P009O3_A43DFElemLen[0];
				n43DFElemLen = P009O3_n43DFElemLen[0];
				// A new element object per row; the int length is widened to long for the
				// element's Length.
				AV13element = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(context);
				AV13element.gxTpr_Guid = A30DFElemGuid;
				AV13element.gxTpr_Version = A56DFElemVer;
				AV13element.gxTpr_Name = A48DFElemName;
				AV13element.gxTpr_Type = A37DFElemType;
				AV13element.gxTpr_Length = (long)(A43DFElemLen);
				// Stored type "email" is reported as "character"; any other type passes through
				// unchanged, e.g. "email" becomes "character" while "numeric" stays "numeric".
				if ( StringUtil.StrCmp(A37DFElemType, "email") == 0 )
				{
					AV13element.gxTpr_Type = "character";
				}
				AV12form.gxTpr_Elements.Add(AV13element, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Second pass over the same form's elements; because it starts after cursor 1 is
			// closed, all sub-elements land after every cursor 1 element in the form's list.
			pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A37DFElemType = P009O4_A37DFElemType[0];
				A32DFElemId = P009O4_A32DFElemId[0];
				A56DFElemVer = P009O4_A56DFElemVer[0];
				A37DFElemType = P009O4_A37DFElemType[0];
				// S111 reads these two fields, not the A fields, so they must be set before the
				// call; S111 overwrites A32DFElemId and A56DFElemVer, which the next readNext
				// refills.
				AV14DFElemID = A32DFElemId;
				AV15DFElemVer = A56DFElemVer;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					return;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The form is added only after all its elements and sub-elements are attached.
			AV10forms.Add(AV12form, 0);
			pr_default.readNext(0);
		}
		pr_default.close(0);
		// With no form rows the collection is empty and an empty collection is still serialized
		// and reported.
		AV11xml = AV10forms.ToXml(false, true, "WFSDTIDynamicFormsProvider", "GXflow");
		context.StatusMessage( AV11xml);
		cleanup();
		}

		/// <summary>
		/// Runs cursor 3 for the element in AV14DFElemID/AV15DFElemVer and appends each sub-element
		/// as an ordinary element of the current AV12form. Unlike cursor 1 elements, sub-element
		/// types are copied as stored, with no email-to-character mapping.
		/// </summary>
		protected void S111( )
		{
			/* 'SUBDFELEMENTS' Routine */
			pr_default.execute(3, new Object[] {AV14DFElemID, AV15DFElemVer});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A127DFSubElemElemId = P009O5_A127DFSubElemElemId[0];
				A193DFSubElemElemType = P009O5_A193DFSubElemElemType[0];
				n193DFSubElemElemType = P009O5_n193DFSubElemElemType[0];
				A56DFElemVer = P009O5_A56DFElemVer[0];
				A32DFElemId = P009O5_A32DFElemId[0];
				A204DFSubElemElemGuid = P009O5_A204DFSubElemElemGuid[0];
				n204DFSubElemElemGuid = P009O5_n204DFSubElemElemGuid[0];
				A129DFSubElemElemVer = P009O5_A129DFSubElemElemVer[0];
				A128DFSubElemElemName = P009O5_A128DFSubElemElemName[0];
				n128DFSubElemElemName = P009O5_n128DFSubElemElemName[0];
				A205DFSubElemElemLen = P009O5_A205DFSubElemElemLen[0];
				n205DFSubElemElemLen = P009O5_n205DFSubElemElemLen[0];
				A130DFSubElemId = P009O5_A130DFSubElemId[0];
				A193DFSubElemElemType = P009O5_A193DFSubElemElemType[0];
				n193DFSubElemElemType = P009O5_n193DFSubElemElemType[0];
				A204DFSubElemElemGuid = P009O5_A204DFSubElemElemGuid[0];
				n204DFSubElemElemGuid = P009O5_n204DFSubElemElemGuid[0];
				A128DFSubElemElemName = P009O5_A128DFSubElemElemName[0];
				n128DFSubElemElemName = P009O5_n128DFSubElemElemName[0];
				A205DFSubElemElemLen = P009O5_A205DFSubElemElemLen[0];
				n205DFSubElemElemLen = P009O5_n205DFSubElemElemLen[0];
				AV13element = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(context);
				AV13element.gxTpr_Guid = A204DFSubElemElemGuid;
				AV13element.gxTpr_Version = A129DFSubElemElemVer;
				AV13element.gxTpr_Name = A128DFSubElemElemName;
				AV13element.gxTpr_Type = A193DFSubElemElemType;
				AV13element.gxTpr_Length = (long)(A205DFSubElemElemLen);
				AV12form.gxTpr_Elements.Add(AV13element, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates one-element buffers for each cursor column and binds them to pr_default; the
		/// position of each group in the array is the cursor number later passed to execute,
		/// readNext and close.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009O2_A114DFFormVer = new int[1] ;
			P009O2_A113DFFormId = new int[1] ;
			A281DFFormGuid = Guid.Empty;
			P009O2_A281DFFormGuid = new Guid[] {Guid.Empty} ;
			P009O2_A138DFFormName = new string[] {""} ;
			A138DFFormName = "";
			// Allocated here so AV12form is non-null even when cursor 0 returns no rows.
			AV12form = new SdtWFSDTIDynamicFormsProvider_DynamicForm(context);
			P009O3_A32DFElemId = new int[1] ;
			P009O3_A113DFFormId = new int[1] ;
			P009O3_A114DFFormVer = new int[1] ;
			P009O3_A37DFElemType = new string[] {""} ;
			P009O3_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			P009O3_A56DFElemVer = new int[1] ;
			P009O3_A48DFElemName = new string[] {""} ;
			P009O3_A43DFElemLen = new int[1] ;
			P009O3_n43DFElemLen = new bool[] {false} ;
			A37DFElemType = "";
			A30DFElemGuid = Guid.Empty;
			A48DFElemName = "";
			AV13element = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(context);
			P009O4_A113DFFormId = new int[1] ;
			P009O4_A114DFFormVer = new int[1] ;
			P009O4_A37DFElemType = new string[] {""} ;
			P009O4_A32DFElemId = new int[1] ;
			P009O4_A56DFElemVer = new int[1] ;
			// A new, empty collection on every initialize, so repeated calls on one instance do
			// not accumulate forms.
			AV10forms = new GxObjectCollection( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow", "SdtWFSDTIDynamicFormsProvider_DynamicForm", "GXflow.Programs");
			AV11xml = "";
			P009O5_A127DFSubElemElemId = new int[1] ;
			P009O5_A193DFSubElemElemType = new string[] {""} ;
			P009O5_n193DFSubElemElemType = new bool[] {false} ;
			P009O5_A56DFElemVer = new int[1] ;
			P009O5_A32DFElemId = new int[1] ;
			P009O5_A204DFSubElemElemGuid = new Guid[] {Guid.Empty} ;
			P009O5_n204DFSubElemElemGuid = new bool[] {false} ;
			P009O5_A129DFSubElemElemVer = new int[1] ;
			P009O5_A128DFSubElemElemName = new string[] {""} ;
			P009O5_n128DFSubElemElemName = new bool[] {false} ;
			P009O5_A205DFSubElemElemLen = new int[1] ;
			P009O5_n205DFSubElemElemLen = new bool[] {false} ;
			P009O5_A130DFSubElemId = new int[1] ;
			A193DFSubElemElemType = "";
			A204DFSubElemElemGuid = Guid.Empty;
			A128DFSubElemElemName = "";
			pr_default = new DataStoreProvider(context, new apwfidynamicformsprovidergetform__default(),
				new Object[][] {
					new Object[] {
					P009O2_A114DFFormVer, P009O2_A113DFFormId, P009O2_A281DFFormGuid, P009O2_A138DFFormName
					}
					, new Object[] {
					P009O3_A32DFElemId, P009O3_A113DFFormId, P009O3_A114DFFormVer, P009O3_A37DFElemType, P009O3_A30DFElemGuid, P009O3_A56DFElemVer, P009O3_A48DFElemName, P009O3_A43DFElemLen, P009O3_n43DFElemLen
					}
					, new Object[] {
					P009O4_A113DFFormId, P009O4_A114DFFormVer, P009O4_A37DFElemType, P009O4_A32DFElemId, P009O4_A56DFElemVer
					}
					, new Object[] {
					P009O5_A127DFSubElemElemId, P009O5_A193DFSubElemElemType, P009O5_n193DFSubElemElemType, P009O5_A56DFElemVer, P009O5_A32DFElemId, P009O5_A204DFSubElemElemGuid, P009O5_n204DFSubElemElemGuid, P009O5_A129DFSubElemElemVer, P009O5_A128DFSubElemElemName, P009O5_n128DFSubElemElemName,
					P009O5_A205DFSubElemElemLen, P009O5_n205DFSubElemElemLen, P009O5_A130DFSubElemId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Standalone constructor: creates and loads its own context and sets IsMain, so cleanup
		/// will close the connections; Main and executeSubmit use it.
		/// </summary>
		public apwfidynamicformsprovidergetform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, leaving connection lifetime to the
		/// caller.
		/// </summary>
		public apwfidynamicformsprovidergetform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// executePrivate never assigns AV9DFFormVer, so the ref version comes back as passed.
		/// </summary>
		public void execute( Guid aP0_DFFormGUID ,
							 ref int aP1_DFFormVer )
		{
			this.AV8DFFormGUID = aP0_DFFormGUID;
			this.AV9DFFormVer = aP1_DFFormVer;
			initialize();
			executePrivate();
			aP1_DFFormVer=this.AV9DFFormVer;
		}

		/// <summary>
		/// The version used here comes from the aP1_DFFormVer field, which is 0 on a new instance
		/// and afterwards holds the version of the previous call; that same value is returned.
		/// </summary>
		public int executeUdp( Guid aP0_DFFormGUID )
		{
			this.AV8DFFormGUID = aP0_DFFormGUID;
			this.AV9DFFormVer = aP1_DFFormVer;
			initialize();
			executePrivate();
			aP1_DFFormVer=this.AV9DFFormVer;
			return AV9DFFormVer ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit configuration,
		/// initializes it on the calling thread, then queues executePrivate on the thread pool with
		/// the caller's culture; it returns before the queued work runs.
		/// </summary>
		public void executeSubmit( Guid aP0_DFFormGUID ,
								   ref int aP1_DFFormVer )
		{
			apwfidynamicformsprovidergetform objapwfidynamicformsprovidergetform;
			objapwfidynamicformsprovidergetform = new apwfidynamicformsprovidergetform();
			objapwfidynamicformsprovidergetform.AV8DFFormGUID = aP0_DFFormGUID;
			objapwfidynamicformsprovidergetform.AV9DFFormVer = aP1_DFFormVer;
			objapwfidynamicformsprovidergetform.context.SetSubmitInitialConfig(context);
			objapwfidynamicformsprovidergetform.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapwfidynamicformsprovidergetform);
			aP1_DFFormVer=this.AV9DFFormVer;
		}

		/// <summary>
		/// Arguments starting with \config: set the configuration file from the text after that
		/// 8-character prefix and are removed. The first remaining argument is parsed as the GUID
		/// and the second as the version, using "." as the decimal separator and cast to int.
		/// Missing arguments fall back to Guid.Empty and 0; e.g. {"\config:app.config", guid, "2"}
		/// gives config file "app.config" and version 2. Returns 0 on success and 1 after logging
		/// an exception.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList al = new ArrayList() ;
				foreach (string arg in args)
				{
					if ( arg.StartsWith( @"\config:") )
					{ GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8); }
					else
					{ al.Add( arg ); }
				}
				args = (string[])al.ToArray(typeof(string));
				Guid aP0_DFFormGUID = Guid.Empty;
				if ( 0 < args.Length )
				{
					aP0_DFFormGUID = StringUtil.StrToGuid( (string)(args[0]));
				}
				else
				{
					aP0_DFFormGUID = Guid.Empty;
				}
				int aP1_DFFormVer = 0;
				if ( 1 < args.Length )
				{
					aP1_DFFormVer = (int)(NumberUtil.Val(((string)(args[1])), "."));
				}
				else
				{
					aP1_DFFormVer = 0;
				}
				new apwfidynamicformsprovidergetform().execute(aP0_DFFormGUID, ref aP1_DFFormVer);
				return 0;
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U1" + "5" + " - Tr", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Same argument parsing as Main but without \config: handling; it runs on this instance
		/// and lets exceptions propagate.
		/// </summary>
		public void executeCmdLine( string[] args )
		{
			Guid aP0_DFFormGUID = Guid.Empty;
			if ( 0 < args.Length )
			{
				aP0_DFFormGUID = StringUtil.StrToGuid( (string)(args[0]));
			}
			else
			{
				aP0_DFFormGUID = Guid.Empty;
			}
			int aP1_DFFormVer = 0;
			if ( 1 < args.Length )
			{
				aP1_DFFormVer = (int)(NumberUtil.Val(((string)(args[1])), "."));
			}
			else
			{
				aP1_DFFormVer = 0;
			}
			execute(aP0_DFFormGUID, ref aP1_DFFormVer);
		}

		/// <summary>
		/// Read from configuration once and cached in a static field shared by all instances; falls
		/// back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
					if (_GXflowDataStore == null)
					{
						if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						{
							_GXflowDataStore = "Default";
						}
					}
					return _GXflowDataStore;
			 }
		}

		/// <summary>
		/// Same lazy static caching as GXflowDataStore, falling back to an empty string.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
					if (_GXflowDBSchema == null)
					{
						if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						{
							_GXflowDBSchema = "";
						}
					}
					return _GXflowDBSchema;
			 }
		}

		private string GXFlowDeclareRI
		{
			get {
					if (_GXFlowDeclareRI == null)
					{
						if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						{
							_GXFlowDeclareRI = "";
						}
					}
					return _GXFlowDeclareRI;
			 }
		}

		/// <summary>
		/// Returns the schema followed by a dot, e.g. "wf" gives "wf.", or an empty string when no
		/// schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
					if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema +".";
					else
					return string.Empty;
			 }
		}

		/// <summary>
		/// Static caches for the configuration properties; null means the key has not been read
		/// yet.
		/// </summary>
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int AV9DFFormVer ;
		private int A114DFFormVer ;
		private int A113DFFormId ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A43DFElemLen ;
		private int AV14DFElemID ;
		private int AV15DFElemVer ;
		private int A127DFSubElemElemId ;
		private int A129DFSubElemElemVer ;
		private int A205DFSubElemElemLen ;
		private int A130DFSubElemId ;
		private int aP1_DFFormVer ;
		/// <summary>
		/// One-row fetch buffers; the P009O2, P009O3, P009O4 and P009O5 prefixes belong to cursors
		/// 0, 1, 2 and 3 respectively.
		/// </summary>
		private int[] P009O2_A114DFFormVer ;
		private int[] P009O2_A113DFFormId ;
		private int[] P009O3_A32DFElemId ;
		private int[] P009O3_A113DFFormId ;
		private int[] P009O3_A114DFFormVer ;
		private int[] P009O3_A56DFElemVer ;
		private int[] P009O3_A43DFElemLen ;
		private int[] P009O4_A113DFFormId ;
		private int[] P009O4_A114DFFormVer ;
		private int[] P009O4_A32DFElemId ;
		private int[] P009O4_A56DFElemVer ;
		private int[] P009O5_A127DFSubElemElemId ;
		private int[] P009O5_A56DFElemVer ;
		private int[] P009O5_A32DFElemId ;
		private int[] P009O5_A129DFSubElemElemVer ;
		private int[] P009O5_A205DFSubElemElemLen ;
		private int[] P009O5_A130DFSubElemId ;
		private string scmdbuf ;
		private string A138DFFormName ;
		private string A37DFElemType ;
		private string A48DFElemName ;
		private string A193DFSubElemElemType ;
		private string A128DFSubElemElemName ;
		/// <summary>
		/// The n-prefixed flags are filled by the provider next to the value column of the same
		/// name.
		/// </summary>
		private bool n43DFElemLen ;
		private bool returnInSub ;
		private bool n193DFSubElemElemType ;
		private bool n204DFSubElemElemGuid ;
		private bool n128DFSubElemElemName ;
		private bool n205DFSubElemElemLen ;
		private string AV11xml ;
		private Guid AV8DFFormGUID ;
		private Guid A281DFFormGuid ;
		private Guid A30DFElemGuid ;
		private Guid A204DFSubElemElemGuid ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P009O2_A281DFFormGuid ;
		private bool[] P009O3_n43DFElemLen ;
		private bool[] P009O5_n193DFSubElemElemType ;
		private bool[] P009O5_n204DFSubElemElemGuid ;
		private bool[] P009O5_n128DFSubElemElemName ;
		private bool[] P009O5_n205DFSubElemElemLen ;
		private Guid[] P009O3_A30DFElemGuid ;
		private Guid[] P009O5_A204DFSubElemElemGuid ;
		private string[] P009O2_A138DFFormName ;
		private string[] P009O3_A48DFElemName ;
		private string[] P009O3_A37DFElemType ;
		private string[] P009O4_A37DFElemType ;
		private string[] P009O5_A128DFSubElemElemName ;
		private string[] P009O5_A193DFSubElemElemType ;
		/// <summary>
		/// Declares the item type of AV10forms as the dynamic form type.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFSDTIDynamicFormsProvider_DynamicForm ))]
		private IGxCollection AV10forms ;
		private SdtWFSDTIDynamicFormsProvider_DynamicForm AV12form ;
		private SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement AV13element ;
	}

}
