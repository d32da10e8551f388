/*
 * Assigns a role to a user by delegating. When pwfisgamauthentication returns true,
 * pwfinternalassignrolegam does the work; otherwise pwfinternalassignrolewf does. The delegate's
 * error code is returned unchanged. This procedure opens no cursors of its own, which is why
 * initialize is empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GXflow.Programs
{
	public class pwfinternalassignrole : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfinternalassignrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public pwfinternalassignrole( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// The error starts at 0 and ends as the delegate's out value.
		/// </summary>
		public  void execute( string aP0_WFUsrCod ,
			int aP1_WFRolCod ,
			out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Same as execute but returns the error code; the out value is parked in the aP2_WFError
		/// field.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_WFError);
			return AV9WFError ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl; the out parameter gets whatever AV9WFError holds when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
			int aP1_WFRolCod ,
			out short aP2_WFError )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV10WFRolCod = aP1_WFRolCod;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV9WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Both branches pass the same user code and role code, and only the target procedure
			// differs; the GXt_int1 temporary carries its out error back into AV9WFError.
			if ( new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) )
			{
				GXt_int1 = AV9WFError;
				new GXflow.Programs.pwfinternalassignrolegam(context ).execute(  AV11WFUsrCod,  AV10WFRolCod, out  GXt_int1) ;
				AV9WFError = GXt_int1;
			}
			else
			{
				GXt_int1 = AV9WFError;
				new GXflow.Programs.pwfinternalassignrolewf(context ).execute(  AV11WFUsrCod,  AV10WFRolCod, out  GXt_int1) ;
				AV9WFError = GXt_int1;
			}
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

		public override void initialize( )
		{
		}

		private short AV9WFError ;
		private short GXt_int1 ;
		private int AV10WFRolCod ;
		private string AV11WFUsrCod ;
		private short aP2_WFError ;
	}

}
