/*
 * Builds the list of processes a user may create, grouped by category. executePrivate first
 * resolves the user from the session handle through pwfcsh and stops with that error code if
 * resolution fails. It then gets the creatable processes from pwfinternallistcreatableprocesses
 * and collects their ids. With those ids it reads the category-to-process rows through cursor 0,
 * defined in pwflistcreatableprocessescategorized__default. Processes found in no category go into
 * an extra General category, and the collection is sorted. Results land in AV8categories and
 * AV20WFError, which execute copies to its out parameters after the run.
 */
using GeneXus;
using System;
namespace GXflow.Programs {
   using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
public class pwflistcreatableprocessescategorized : GXProcedure
{
	public pwflistcreatableprocessescategorized( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		// Both data stores are looked up here; dsDefault uses the configured GXflow store name,
		// which defaults to Default.
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	public pwflistcreatableprocessescategorized( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	private static string _GXflowDataStore=null ;
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null ) {
				if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) {
					_GXflowDataStore="Default";
				}
			}
			return _GXflowDataStore ;
		}
	}

	private static string _GXflowDBSchema=null ;
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null ) {
				if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) {
					_GXflowDBSchema="";
				}
			}
			return _GXflowDBSchema ;
		}
	}

	private static string _GXFlowDeclareRI=null ;
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null ) {
				if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI ;
		}
	}

	/// <summary>
	/// Yields the schema name followed by a dot, so schema WF gives WF., or an empty string when no
	/// schema is configured.
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != String.Empty )
			{
				return GXflowDBSchema+"." ;
			}
			else
			{
				return String.Empty ;
			}
		}
	}

	/// <summary>
	/// Inputs are stored in fields before initialize runs; initialize creates the output collection
	/// once more, so the out parameter receives the instance that executePrivate filled.
	/// </summary>
	public void execute( string aP0_WFUsrSH ,
                        SdtWFSDTFilter aP1_filter ,
                        string aP2_order ,
                        out GXBaseCollection<SdtWFSDTCategory> aP3_categories ,
                        out short aP4_WFError )
	{
		this.AV22WFUsrSH = aP0_WFUsrSH;
		this.AV23filter = aP1_filter;
		this.AV24order = aP2_order;
		this.AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "kbaux") ;
		this.AV20WFError = 0 ;
		initialize();
		executePrivate();
		aP3_categories=this.AV8categories;
		aP4_WFError=this.AV20WFError;
	}

	/// <summary>
	/// Returns the error code as the result; the out error value is also written into the
	/// aP4_WFError field.
	/// </summary>
	public short executeUdp( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTCategory> aP3_categories )
	{
		execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_categories, out aP4_WFError);
		return AV20WFError ;
	}

	/// <summary>
	/// The worker instance gets its own copies of the inputs and runs on a thread-pool thread,
	/// while the out parameters are assigned from this instance's fields right after queuing.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrSH ,
                              SdtWFSDTFilter aP1_filter ,
                              string aP2_order ,
                              out GXBaseCollection<SdtWFSDTCategory> aP3_categories ,
                              out short aP4_WFError )
	{
		pwflistcreatableprocessescategorized objpwflistcreatableprocessescategorized;
		objpwflistcreatableprocessescategorized = new pwflistcreatableprocessescategorized();
		objpwflistcreatableprocessescategorized.AV22WFUsrSH = aP0_WFUsrSH;
		objpwflistcreatableprocessescategorized.AV23filter = aP1_filter;
		objpwflistcreatableprocessescategorized.AV24order = aP2_order;
		objpwflistcreatableprocessescategorized.AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "kbaux") ;
		objpwflistcreatableprocessescategorized.AV20WFError = 0 ;
		objpwflistcreatableprocessescategorized.context.SetSubmitInitialConfig(context);
		objpwflistcreatableprocessescategorized.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwflistcreatableprocessescategorized);
		aP3_categories=this.AV8categories;
		aP4_WFError=this.AV20WFError;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwflistcreatableprocessescategorized)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "RaltaVia", e);
			throw;
		}
	}

	void executePrivate( )
	{
		new GXflow.Programs.pwfcsh(context ).execute(  AV22WFUsrSH, out  AV21WFUsrCod, out  AV20WFError) ;
		// A positive code means the session handle did not resolve; cleanup runs and the
		// categories collection stays empty.
		if ( AV20WFError > 0 )
		{
			cleanup();
			return  ;
		}
		new GXflow.Programs.pwfinternallistcreatableprocesses(context ).execute(  AV23filter,  AV24order, out  AV16processes, out  AV20WFError) ;
		// Copies each process id into AV18processIds, which becomes the IN list of cursor 0;
		// positions run from 1 to Count.
		AV28GXV1 = 1;
		while ( AV28GXV1 <= AV16processes.Count )
		{
			AV14process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV16processes.Item(AV28GXV1));
			AV18processIds.Add(AV14process.gxTpr_Id, 0);
			AV28GXV1 = (int)(AV28GXV1+1);
		}
		/* Using cursor P00LN2 */
		pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A243WFPrcId ,
                                              AV18processIds } ,
                                              new int[]{
                                              3
                                              }
		});
		// Rows come ordered by category id and then process id, which lets the loop below group
		// them with a control break.
		pr_default.execute(0);
		while ( (pr_default.getStatus(0) != 101) )
		{
			// Control break: the outer loop starts one category from the current row, and the
			// inner loop consumes every row with the same category id. BRKLN2 records whether the
			// inner loop already advanced the cursor, so the outer loop reads the next row only
			// when it did not. Example: rows (A,1), (A,2), (B,3) give category A with processes 1
			// and 2, and category B with process 3.
			BRKLN2 = false;
			A837WFCatId = P00LN2_A837WFCatId[0];
			A239WFPrcName = P00LN2_A239WFPrcName[0];
			A243WFPrcId = P00LN2_A243WFPrcId[0];
			A838WFCatDsc = P00LN2_A838WFCatDsc[0];
			A838WFCatDsc = P00LN2_A838WFCatDsc[0];
			A239WFPrcName = P00LN2_A239WFPrcName[0];
			AV11category = new SdtWFSDTCategory(context);
			AV11category.gxTpr_Id = A837WFCatId;
			AV11category.gxTpr_Dsc = A838WFCatDsc;
			while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00LN2_A837WFCatId[0], A837WFCatId) == 0 ) )
			{
				BRKLN2 = false;
				A243WFPrcId = P00LN2_A243WFPrcId[0];
				A239WFPrcName = P00LN2_A239WFPrcName[0];
				A239WFPrcName = P00LN2_A239WFPrcName[0];
				// IndexOf returns 0 when the id is absent, so only processes in the creatable list
				// are kept; the SQL IN filter already limits rows to those ids.
				if ( AV18processIds.IndexOf(A243WFPrcId) > 0 )
				{
					AV14process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
					AV14process.gxTpr_Id = A243WFPrcId;
					AV14process.gxTpr_Name = A239WFPrcName;
					AV11category.gxTpr_Processes.Add(AV14process, 0);
					// An id is recorded once even when it belongs to several categories, so the
					// count compared below is of distinct processes.
					if ( AV10categorizedProcesses.IndexOf(A243WFPrcId) == 0 )
					{
						AV10categorizedProcesses.Add(A243WFPrcId, 0);
					}
				}
				BRKLN2 = true;
				pr_default.readNext(0);
			}
			AV8categories.Add(AV11category, 0);
			if ( ! BRKLN2 )
			{
				BRKLN2 = true;
				pr_default.readNext(0);
			}
		}
		pr_default.close(0);
		// When fewer ids were categorized than processes were listed, some process has no
		// category. Example: 5 creatable processes of which 3 appear in categories give a General
		// category holding the other 2.
		if ( AV10categorizedProcesses.Count < AV16processes.Count )
		{
			AV11category = new SdtWFSDTCategory(context);
			AV11category.gxTpr_Id = "GENERAL";
			AV11category.gxTpr_Dsc = context.GetMessage( "General", "");
			AV31GXV2 = 1;
			while ( AV31GXV2 <= AV16processes.Count )
			{
				AV14process = ((SdtWFSDTProcessDefinitions_WFSDTProcessDefinition)AV16processes.Item(AV31GXV2));
				AV9categorized = false;
				AV32GXV3 = 1;
				while ( AV32GXV3 <= AV10categorizedProcesses.Count )
				{
					AV17processId = (int)(AV10categorizedProcesses.GetNumeric(AV32GXV3));
					if ( AV14process.gxTpr_Id == AV17processId )
					{
						AV9categorized = true;
						if (true) break;
					}
					AV32GXV3 = (int)(AV32GXV3+1);
				}
				if ( ! AV9categorized )
				{
					AV11category.gxTpr_Processes.Add(AV14process, 0);
				}
				AV31GXV2 = (int)(AV31GXV2+1);
			}
			// General is inserted at position 1, but the sort below can still move it.
			AV8categories.Add(AV11category, 1);
		}
		// Sorts all categories, General included, by the property whose name context.GetMessage
		// returns for Dsc.
		AV8categories.Sort(context.GetMessage( "Dsc", ""));
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Creates every collection and buffer the run writes into. The single-element P00LN2 arrays
	/// are the buffers the data store provider fills with the current row's columns, in the order
	/// getResults writes them.
	/// </summary>
	public override void initialize( )
	{
		AV8categories = new GXBaseCollection<SdtWFSDTCategory>( context, "WFSDTCategory", "kbaux");
		AV21WFUsrCod = "";
		AV16processes = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "kbaux");
		AV14process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
		AV18processIds = new GxSimpleCollection<int>();
		scmdbuf = "";
		P00LN2_A837WFCatId = new String[] {""} ;
		P00LN2_A239WFPrcName = new String[] {""} ;
		P00LN2_A243WFPrcId = new int[1] ;
		P00LN2_A838WFCatDsc = new String[] {""} ;
		A837WFCatId = "";
		A239WFPrcName = "";
		A838WFCatDsc = "";
		AV11category = new SdtWFSDTCategory(context);
		AV10categorizedProcesses = new GxSimpleCollection<int>();
		pr_default = new DataStoreProvider(context, new GXflow.Programs.pwflistcreatableprocessescategorized__default(),
         new Object[][]{new Object[]{P00LN2_A837WFCatId, P00LN2_A239WFPrcName, P00LN2_A243WFPrcId, P00LN2_A838WFCatDsc}});
		context.Gx_err = 0;
	}

	private short AV20WFError ;
	private int AV28GXV1 ;
	private int A243WFPrcId ;
	private int AV31GXV2 ;
	private int AV32GXV3 ;
	private int AV17processId ;
	private string AV24order ;
	private string scmdbuf ;
	private bool BRKLN2 ;
	private bool AV9categorized ;
	private string AV22WFUsrSH ;
	private string AV21WFUsrCod ;
	private string A837WFCatId ;
	private string A239WFPrcName ;
	private string A838WFCatDsc ;
	private GxSimpleCollection<int> AV18processIds ;
	private GxSimpleCollection<int> AV10categorizedProcesses ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P00LN2_A837WFCatId ;
	private string[] P00LN2_A239WFPrcName ;
	private int[] P00LN2_A243WFPrcId ;
	private string[] P00LN2_A838WFCatDsc ;
	private GXBaseCollection<SdtWFSDTCategory> aP3_categories ;
	private short aP4_WFError ;
	private GXBaseCollection<SdtWFSDTCategory> AV8categories ;
	private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV16processes ;
	private SdtWFSDTCategory AV11category ;
	private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV14process ;
	private SdtWFSDTFilter AV23filter ;
}

}
