/*
 * Builds the list of role codes allowed as collaborators on a work item. Cursor 0 reads the item's
 * task; if that task allows collaboration ("Y"), type "T" collects roles from cursor 1, type "R"
 * from cursor 2, and any other type hands off to pwfinternallistapplicationroles. When no work
 * item row is found, the application role list is returned as well. When collaboration is not
 * allowed, or when a "T" or "R" query finds no row, the list stays empty. Row values arrive in the
 * P00AQ arrays that initialize registers with the data-store provider.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GXflow.Programs {
public class pwfinternallistallowedcollaborativeroles : GeneXus.Procedure.GXProcedure
{
	public pwfinternallistallowedcollaborativeroles( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		// Both stores are resolved from the context in either constructor; the GXflow store name
		// comes from configuration.
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	public pwfinternallistallowedcollaborativeroles( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void release( )
	{
	}

	public void execute( long aP0_WFItemId ,
	                     out GxSimpleCollection<short> aP1_roles )
	{
		this.AV12WFItemId = aP0_WFItemId;
		this.AV13roles = new GxSimpleCollection<short>() ;
		initialize();
		executePrivate();
		aP1_roles=this.AV13roles;
	}

	public GxSimpleCollection<short> executeUdp( long aP0_WFItemId )
	{
		this.AV12WFItemId = aP0_WFItemId;
		this.AV13roles = new GxSimpleCollection<short>() ;
		initialize();
		executePrivate();
		aP1_roles=this.AV13roles;
		return AV13roles ;
	}

	public void executeSubmit( long aP0_WFItemId ,
	                           out GxSimpleCollection<short> aP1_roles )
	{
		pwfinternallistallowedcollaborativeroles objpwfinternallistallowedcollaborativeroles;
		objpwfinternallistallowedcollaborativeroles = new pwfinternallistallowedcollaborativeroles();
		objpwfinternallistallowedcollaborativeroles.AV12WFItemId = aP0_WFItemId;
		objpwfinternallistallowedcollaborativeroles.AV13roles = new GxSimpleCollection<short>() ;
		objpwfinternallistallowedcollaborativeroles.context.SetSubmitInitialConfig(context);
		objpwfinternallistallowedcollaborativeroles.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfinternallistallowedcollaborativeroles);
		aP1_roles=this.AV13roles;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pwfinternallistallowedcollaborativeroles)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
			throw e ;
		}
	}

	void executePrivate( )
	{
		// Stays 0 unless cursor 0 returns a row; it decides the fallback after the loop.
		AV17GXLvl11 = 0;
		pr_default.execute(0, new Object[] {AV12WFItemId});
		// Status 101 means the cursor has no more rows.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A241WFTaskCod = P00AQ2_A241WFTaskCod[0];
			A243WFPrcId = P00AQ2_A243WFPrcId[0];
			A81WFItemId = P00AQ2_A81WFItemId[0];
			A365WFTaskAloClb = P00AQ2_A365WFTaskAloClb[0];
			A642WFTaskClbType = P00AQ2_A642WFTaskClbType[0];
			n642WFTaskClbType = P00AQ2_n642WFTaskClbType[0];
			AV17GXLvl11 = 1;
			// StrCmp returns 0 on equal strings, so only the exact flag "Y" enables collaboration.
			if ( StringUtil.StrCmp(A365WFTaskAloClb, "Y") == 0 )
			{
				if ( StringUtil.StrCmp(A642WFTaskClbType, "T") == 0 )
				{
					AV18GXLvl19 = 0;
					pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A86WFRolCod = P00AQ3_A86WFRolCod[0];
						AV18GXLvl19 = 1;
						AV13roles.Add(A86WFRolCod, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// No role rows for this task: cursor 0 is closed and the procedure ends early
					// with the empty list.
					if ( AV18GXLvl19 == 0 )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				else if ( StringUtil.StrCmp(A642WFTaskClbType, "R") == 0 )
				{
					AV19GXLvl29 = 0;
					pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A644WFTaskClbRolCod = P00AQ4_A644WFTaskClbRolCod[0];
						AV19GXLvl29 = 1;
						AV13roles.Add(A644WFTaskClbRolCod, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					if ( AV19GXLvl29 == 0 )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				else
				{
					// The delegate replaces AV13roles through its out parameter instead of adding
					// to it.
					new pwfinternallistapplicationroles(context ).execute( out  AV13roles) ;
				}
			}
			// Only the first work item row is handled; the loop exits after one pass.
			break;
		}
		pr_default.close(0);
		// Item not found: the caller gets the application role list.
		if ( AV17GXLvl11 == 0 )
		{
			new pwfinternallistapplicationroles(context ).execute( out  AV13roles) ;
		}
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

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Each one-element array receives the current row from the provider; the order inside each
	/// inner Object[] is the buffer order the helper's getResults writes into.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P00AQ2_A241WFTaskCod = new short[1] ;
		P00AQ2_A243WFPrcId = new int[1] ;
		P00AQ2_A81WFItemId = new long[1] ;
		P00AQ2_A365WFTaskAloClb = new String[] {""} ;
		P00AQ2_A642WFTaskClbType = new String[] {""} ;
		P00AQ2_n642WFTaskClbType = new bool[] {false} ;
		A365WFTaskAloClb = "";
		A642WFTaskClbType = "";
		P00AQ3_A243WFPrcId = new int[1] ;
		P00AQ3_A241WFTaskCod = new short[1] ;
		P00AQ3_A86WFRolCod = new int[1] ;
		P00AQ4_A243WFPrcId = new int[1] ;
		P00AQ4_A241WFTaskCod = new short[1] ;
		P00AQ4_A644WFTaskClbRolCod = new int[1] ;
		pr_default = new DataStoreProvider(context, new pwfinternallistallowedcollaborativeroles__default(),
			new Object[][] {
					new Object[] {
					P00AQ2_A241WFTaskCod, P00AQ2_A243WFPrcId, P00AQ2_A81WFItemId, P00AQ2_A365WFTaskAloClb, P00AQ2_A642WFTaskClbType, P00AQ2_n642WFTaskClbType
					}
					, new Object[] {
					P00AQ3_A243WFPrcId, P00AQ3_A241WFTaskCod, P00AQ3_A86WFRolCod
					}
					, new Object[] {
					P00AQ4_A243WFPrcId, P00AQ4_A241WFTaskCod, P00AQ4_A644WFTaskClbRolCod
					}
				}
			);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Each of these static settings is read from configuration once per process and then reused.
	/// </summary>
	private static string _GXflowDataStore = null;
 
	private static string _GXflowDBSchema = null;
 
	private static string _GXFlowDeclareRI = null;
 
	private string GXflowDataStore
	{
		 get {
			 if ( _GXflowDataStore == null )
			 {
				if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			 }
			 return _GXFlowDeclareRI;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		 get {
			 // An empty schema gives no prefix; a schema "wf" gives "wf.".
			 if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ;
			 else
				return string.Empty;
		}
	}

	/// <summary>
	/// AV18GXLvl19 and AV19GXLvl29 below work like this flag, each set to 1 once its inner cursor
	/// returns a row.
	/// </summary>
	private short AV17GXLvl11 ;
	private short A241WFTaskCod ;
	private short AV18GXLvl19 ;
	private short AV19GXLvl29 ;
	private int A243WFPrcId ;
	private int A86WFRolCod ;
	private int A644WFTaskClbRolCod ;
	private long AV12WFItemId ;
	private long A81WFItemId ;
	private String scmdbuf ;
	private String A365WFTaskAloClb ;
	private String A642WFTaskClbType ;
	private bool n642WFTaskClbType ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private short[] P00AQ2_A241WFTaskCod ;
	private int[] P00AQ2_A243WFPrcId ;
	private long[] P00AQ2_A81WFItemId ;
	private String[] P00AQ2_A365WFTaskAloClb ;
	private String[] P00AQ2_A642WFTaskClbType ;
	private bool[] P00AQ2_n642WFTaskClbType ;
	private int[] P00AQ3_A243WFPrcId ;
	private short[] P00AQ3_A241WFTaskCod ;
	private int[] P00AQ3_A86WFRolCod ;
	private int[] P00AQ4_A243WFPrcId ;
	private short[] P00AQ4_A241WFTaskCod ;
	private int[] P00AQ4_A644WFTaskClbRolCod ;
	private GxSimpleCollection<short> AV13roles ;
	private GxSimpleCollection<short> aP1_roles ;
}
}
