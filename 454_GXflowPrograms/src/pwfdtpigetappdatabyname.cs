/*
 * Takes a process instance id and an attribute id and returns an application-state string plus a
 * short error code. execute stores the inputs in fields and clears both outputs. It then calls
 * initialize to build the cursor buffers and provider, runs ExecutePrivate, and copies the fields
 * back to the out parameters. The provider registers two cursors: the first fills a process
 * instance id and a process id, the second an attribute id and a process id.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfdtpigetappdatabyname : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public pwfdtpigetappdatabyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfdtpigetappdatabyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Both outputs start as "" and 0, so callers get these values for any output the run does
		/// not set.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 string aP1_parmWFAttId ,
							 out string aP2_appState ,
							 out short aP3_WFError )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			this.AV16parmWFAttId = aP1_parmWFAttId;
			this.AV10appState = "" ;
			this.AV13WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_appState=this.AV10appState;
			aP3_WFError=this.AV13WFError;
		}

		/// <summary>
		/// Returns the error code directly and passes the application state back through the out
		/// parameter.
		/// </summary>
		public short executeUdp( long aP0_WFInsPrcId ,
								 string aP1_parmWFAttId ,
								 out string aP2_appState )
		{
			execute(aP0_WFInsPrcId, aP1_parmWFAttId, out aP2_appState, out aP3_WFError);
			return AV13WFError ;
		}

		/// <summary>
		/// Sets up the same fields as execute, but runs through the framework's SubmitImpl rather
		/// than calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   string aP1_parmWFAttId ,
								   out string aP2_appState ,
								   out short aP3_WFError )
		{
			this.AV14WFInsPrcId = aP0_WFInsPrcId;
			this.AV16parmWFAttId = aP1_parmWFAttId;
			this.AV10appState = "" ;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP2_appState=this.AV10appState;
			aP3_WFError=this.AV13WFError;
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
		/// Each buffer array holds one row value. The order inside each inner array is the column
		/// order that the helper's result mapping writes for that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV10appState = "";
			AV15WFAttId = "";
			AV17Pgmname = "";
			P00312_A242WFInsPrcId = new long[1] ;
			P00312_A243WFPrcId = new int[1] ;
			P00313_A287WFAttId = new String[] {""} ;
			P00313_A243WFPrcId = new int[1] ;
			A287WFAttId = "";
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtpigetappdatabyname__default(),
			   new Object[][] {
				   new Object[] {
				  P00312_A242WFInsPrcId, P00312_A243WFPrcId
				   }
				   ,
				   new Object[] {
				  P00313_A287WFAttId, P00313_A243WFPrcId
				   }
			   }
			);
			AV17Pgmname = "PWFDTPIGetAppDataByName";
			/* GeneXus formulas. */
			AV17Pgmname = "PWFDTPIGetAppDataByName";
		}

		private short AV13WFError ;
		private short AV18GXLvl8 ;
		private short AV19GXLvl18 ;
		private int A243WFPrcId ;
		private int AV11WFPrcId ;
		private long AV14WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV16parmWFAttId ;
		private string AV10appState ;
		private string AV15WFAttId ;
		private string AV17Pgmname ;
		private string A287WFAttId ;
		private IDataStoreProvider pr_default ;
		private long[] P00312_A242WFInsPrcId ;
		private int[] P00312_A243WFPrcId ;
		private string[] P00313_A287WFAttId ;
		private int[] P00313_A243WFPrcId ;
		private string aP2_appState ;
		private short aP3_WFError ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Reads the data store name from configuration once and caches it in a static field shared
		/// by all instances; it defaults to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds a trailing "." to a configured schema, for example "wf" becomes "wf."; with no
		/// schema the prefix is empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
