/*
 * Takes a user identifier, a user code and a role code, and returns a collection of organizational
 * units with an error code. execute and executeSubmit store the three inputs, create an empty
 * WFSDTOrganizationalUnit collection and set the error to 0 before running. ExecutePrivate only
 * calls cleanup, so the caller receives an empty collection and error 0. executeUdp wraps execute
 * and returns the error code instead.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwflistusrrolrst : GXProcedure
	{
		public pwflistusrrolrst( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwflistusrrolrst( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrSH ,
                             string aP1_UsrCod ,
                             int aP2_WFRolCod ,
                             out GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP3_restrictions ,
                             out short aP4_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV16UsrCod = aP1_UsrCod;
			this.AV17WFRolCod = aP2_WFRolCod;
			this.AV21restrictions = new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>( context, "WFSDTOrganizationalUnit", "GXflow_Stable") ;
			this.AV11WFError = 0;
			initialize();
			ExecutePrivate();
			aP3_restrictions=this.AV21restrictions;
			aP4_WFError=this.AV11WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
                                 string aP1_UsrCod ,
                                 int aP2_WFRolCod ,
                                 out GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP3_restrictions )
		{
			// The collection comes back through the out argument and the error code comes back as
			// the return value; the error's out target is a private field.
			execute(aP0_WFUsrSH, aP1_UsrCod, aP2_WFRolCod, out aP3_restrictions, out aP4_WFError);
			return AV11WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
                                   string aP1_UsrCod ,
                                   int aP2_WFRolCod ,
                                   out GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP3_restrictions ,
                                   out short aP4_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV16UsrCod = aP1_UsrCod;
			this.AV17WFRolCod = aP2_WFRolCod;
			this.AV21restrictions = new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>( context, "WFSDTOrganizationalUnit", "GXflow_Stable") ;
			this.AV11WFError = 0;
			SubmitImpl();
			aP3_restrictions=this.AV21restrictions;
			aP4_WFError=this.AV11WFError;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that created its own context closes connections; one built on a
			// caller's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// In execute this runs after the collection built there, replacing it, so the out
			// argument receives the empty collection built here.
			AV21restrictions = new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>( context, "WFSDTOrganizationalUnit", "GXflow_Stable") ;
		}

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					// The value is cached in a static field, so the first read fixes it for every
					// instance in the process; "Default" is used when the key is absent.
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						// An empty fallback still fails the IsNullOrEmpty test, so with no schema
						// configured the configuration lookup repeats on every read.
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		private short AV11WFError ;
		private int AV17WFRolCod ;
		private string AV10WFUsrSH ;
		private string AV16UsrCod ;
		private GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> AV21restrictions ;
		private GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> aP3_restrictions ;
		private short aP4_WFError ;
	}

}
