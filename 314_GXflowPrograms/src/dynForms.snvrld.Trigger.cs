/*
 * Copies the values a user entered in a dynamic form instance into the workflow process instance's
 * application data. For each dynamic field mapping of the activity application, it finds the
 * application data item by trimmed name and resolves the mapped form element with S111. S111 reads
 * element rows for the mapped version and loads the element's instance data. The element's text
 * value is then converted by its type into the matching typed property, and grid elements are
 * stored as XML. initialize must run before executePrivate, because it creates the cursor provider
 * and the row buffers that S111 reads.
 */
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs{
public class dynformsaverelevantdata : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// One-based loop index over the dynamic field mappings, running from 1 to Count inclusive.
	/// </summary>
	private int AV18GXV1 ;
	private int A56DFElemVer ;
	private int A32DFElemId ;
	private long AV8DynFormFormInstId ;
	private string AV15WorkflowGUID ;
	private string scmdbuf ;
	private DateTime GXt_dtime1 ;
	private bool returnInSub ;
	private Guid A30DFElemGuid ;
	/// <summary>
	/// Read from configuration once and cached in a static field, so every instance in the process
	/// shares the first value; "Default" is used when the key is absent.
	/// </summary>
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
	}
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
	}
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
	}
	/// <summary>
	/// Gives the schema with a trailing dot for qualifying table names, e.g. "wf" becomes "wf.";
	/// gives an empty string when no schema is configured.
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema!=string.Empty )
				return GXflowDBSchema + ".";
			return string.Empty;
		}
	}
	/// <summary>
	/// Standalone use: creates and owns its own context and data stores, so IsMain is true and
	/// cleanup closes the connections.
	/// </summary>
	public dynformsaverelevantdata( )
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
	/// connections open.
	/// </summary>
	public dynformsaverelevantdata( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void release( )
	{
	}

	public void execute( long aP0_DynFormFormInstId ,
                         SdtWorkflowContext aP1_WorkflowContext ,
                         SdtWorkflowActivityApplication aP2_WorkflowActivityApplication )
	{
		this.AV8DynFormFormInstId = aP0_DynFormFormInstId;
		this.AV13WorkflowContext = aP1_WorkflowContext;
		this.AV10WorkflowActivityApplication = aP2_WorkflowActivityApplication;
		initialize();
		executePrivate();
	}

	/// <summary>
	/// Builds a separate instance with its own context, copies the parameters and the submit
	/// configuration, and initializes it before queueing, so this call returns at once while the
	/// work runs on a thread-pool thread.
	/// </summary>
	public void executeSubmit( long aP0_DynFormFormInstId ,
                           SdtWorkflowContext aP1_WorkflowContext ,
                           SdtWorkflowActivityApplication aP2_WorkflowActivityApplication )
	{
		dynformsaverelevantdata objdynformsaverelevantdata;
		objdynformsaverelevantdata = new dynformsaverelevantdata();
		objdynformsaverelevantdata.AV8DynFormFormInstId = aP0_DynFormFormInstId;
		objdynformsaverelevantdata.AV13WorkflowContext = aP1_WorkflowContext;
		objdynformsaverelevantdata.AV10WorkflowActivityApplication = aP2_WorkflowActivityApplication;
		objdynformsaverelevantdata.context.SetSubmitInitialConfig(context);
		objdynformsaverelevantdata.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformsaverelevantdata);
	}

	/// <summary>
	/// Background entry point: exceptions are written to the event log and then thrown again.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((dynformsaverelevantdata)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV18GXV1 = 1;
		while ( ( AV18GXV1 <= AV10WorkflowActivityApplication.gxTpr_Dynamicfieldmappings.Count ) )
		{
			AV14WorkflowDynamicFormFieldMapping = ((SdtWorkflowDynamicFormFieldMapping)AV10WorkflowActivityApplication.gxTpr_Dynamicfieldmappings.Item(AV18GXV1));
			// Application data is matched by the mapping's definition name after trimming blanks.
			AV11WorkflowApplicationData = AV13WorkflowContext.gxTpr_Processinstance.getapplicationdatabyname(StringUtil.Trim( AV14WorkflowDynamicFormFieldMapping.gxTpr_Applicationdatadefinition.gxTpr_Name));
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Grid elements are saved whole, serialized as XML into the generic Value property,
			// instead of one typed value.
			if ( AV9SDTIElemento.gxTpr_Dynformelementisgrid )
			{
				AV11WorkflowApplicationData.gxTpr_Value = ((GeneXus.Utils.GxUserType)(AV9SDTIElemento)).ToXml(false, true, "DynFormElementFormInstance", "kbaux");
			}
			else
			{
				if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "date") == 0 )
				{
					// Parsed with the language's date format, and the time part is then reset so
					// only the date remains.
					GXt_dtime1 = DateTimeUtil.ResetTime( context.localUtil.CToD( AV9SDTIElemento.gxTpr_Dynformelementvalue, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))));
					AV11WorkflowApplicationData.gxTpr_Datevalue = GXt_dtime1;
				}
				else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "dateTime") == 0 )
				{
					AV11WorkflowApplicationData.gxTpr_Datetimevalue = context.localUtil.CToT( AV9SDTIElemento.gxTpr_Dynformelementvalue, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
				}
				else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "numeric") == 0 )
				{
					// Text is turned into a number, with "," passed to NumberUtil.Val as its
					// second argument.
					AV11WorkflowApplicationData.gxTpr_Numericvalue = NumberUtil.Val( AV9SDTIElemento.gxTpr_Dynformelementvalue, ",");
				}
				else if ( StringUtil.StrCmp(AV9SDTIElemento.gxTpr_Dynformelementtype, "boolean") == 0 )
				{
					// True only when the trimmed, lower-cased text equals the localized "true"
					// message; any other text, including an empty one, gives false.
					if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV9SDTIElemento.gxTpr_Dynformelementvalue)), context.GetMessage( "true", "")) == 0 )
					{
						AV11WorkflowApplicationData.gxTpr_Booleanvalue = true;
					}
					else
					{
						AV11WorkflowApplicationData.gxTpr_Booleanvalue = false;
					}
				}
				else
				{
					// Any other element type keeps the raw text as a character value.
					AV11WorkflowApplicationData.gxTpr_Charactervalue = AV9SDTIElemento.gxTpr_Dynformelementvalue;
				}
			}
			AV18GXV1 = (int)(AV18GXV1+1);
		}
		cleanup();
	}

	protected void S111( )
	{
		// The GUID is trimmed so that padding does not break the comparison with each row's GUID
		// below.
		AV15WorkflowGUID = StringUtil.Trim( AV14WorkflowDynamicFormFieldMapping.gxTpr_Dynamicfield.gxTpr_Guid);
		/* Using cursor P00JF2 */
		pr_default.execute(0, new Object[] {AV14WorkflowDynamicFormFieldMapping.gxTpr_Dynamicfield.gxTpr_Version});
		// Rows come back filtered by version only; status 101 marks the end of the rows, and the
		// GUID match is checked row by row.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A56DFElemVer = P00JF2_A56DFElemVer[0];
			A30DFElemGuid = P00JF2_A30DFElemGuid[0];
			A32DFElemId = P00JF2_A32DFElemId[0];
			// The first row with a matching GUID loads the element's form data and ends the scan;
			// if no row matches, AV9SDTIElemento keeps its earlier content, either from the
			// previous mapping or the empty object from initialize.
			if ( A30DFElemGuid == StringUtil.StrToGuid( AV15WorkflowGUID) )
			{
				GXt_SdtDynFormElementFormInstance2 = AV9SDTIElemento;
				new dynformsvgetformdata(context ).execute(  AV8DynFormFormInstId,  A32DFElemId,  A56DFElemVer, out  GXt_SdtDynFormElementFormInstance2) ;
				AV9SDTIElemento = GXt_SdtDynFormElementFormInstance2;
				if (true) break;
			}
			pr_default.readNext(0);
		}
		// The cursor is closed whether or not a match was found.
		pr_default.close(0);
	}

	/// <summary>
	/// Connections are closed only when this instance owns its context.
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
	/// Prepares fresh objects and one-slot row buffers. The provider binds cursor 0 to the buffers
	/// in the order version, GUID, id, which matches the reads in S111.
	/// </summary>
	public override void initialize( )
	{
		AV14WorkflowDynamicFormFieldMapping = new SdtWorkflowDynamicFormFieldMapping(context);
		AV11WorkflowApplicationData = new SdtWorkflowApplicationData(context);
		AV9SDTIElemento = new SdtDynFormElementFormInstance(context);
		GXt_dtime1 = (DateTime)(DateTime.MinValue);
		AV15WorkflowGUID = "";
		scmdbuf = "";
		P00JF2_A56DFElemVer = new int[1] ;
		P00JF2_A30DFElemGuid = new Guid[] {Guid.Empty} ;
		P00JF2_A32DFElemId = new int[1] ;
		A30DFElemGuid = Guid.Empty;
		GXt_SdtDynFormElementFormInstance2 = new SdtDynFormElementFormInstance(context);
		pr_default = new DataStoreProvider(context, new dynformsaverelevantdata__default(),
			new Object[][] {
				new Object[] {
				P00JF2_A56DFElemVer, P00JF2_A30DFElemGuid, P00JF2_A32DFElemId
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private static string _GXflowDataStore ;
	private static string _GXflowDBSchema ;
	private static string _GXFlowDeclareRI ;
	private IGxDataStore dsGAM;
	private IGxDataStore dsDefault;
	private IDataStoreProvider pr_default ;
	private int[] P00JF2_A56DFElemVer ;
	private Guid[] P00JF2_A30DFElemGuid ;
	private int[] P00JF2_A32DFElemId ;
	private SdtDynFormElementFormInstance AV9SDTIElemento ;
	private SdtDynFormElementFormInstance GXt_SdtDynFormElementFormInstance2 ;
	private SdtWorkflowActivityApplication AV10WorkflowActivityApplication ;
	private SdtWorkflowApplicationData AV11WorkflowApplicationData ;
	private SdtWorkflowDynamicFormFieldMapping AV14WorkflowDynamicFormFieldMapping ;
	private SdtWorkflowContext AV13WorkflowContext ;
}

}
