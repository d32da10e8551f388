/*
 * Returns a product id read from numeric setting 1099 through pwfgetsettingnumeric. The value
 * comes back as a long and is narrowed to int before it is returned through the out parameter or
 * through executeUdp. No database cursors are used here.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetlicenseauthorizedproduct : GXProcedure
	{
		private int AV9productId ;
		/// <summary>
		/// A long temporary, because pwfgetsettingnumeric returns its value as a long.
		/// </summary>
		private long GXt_int1 ;
		/// <summary>
		/// Exists only as the out target for executeUdp.
		/// </summary>
		private int aP0_productId ;
		public pwfgetlicenseauthorizedproduct( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			 context.SetDefaultTheme("GXflowDS", true);
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
		}
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
			else return string.Empty;
		}
		}

		public pwfgetlicenseauthorizedproduct( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Starts the result at 0, then runs initialize and ExecutePrivate, and copies the result
		/// out.
		/// </summary>
		public void execute( out int aP0_productId )
		{
			this.AV9productId = 0 ;
			initialize();
			ExecutePrivate();
			aP0_productId=this.AV9productId;
		}

		public int executeUdp( )
		{
			execute(out aP0_productId);
			return AV9productId ;
		}

		public void executeSubmit( out int aP0_productId )
		{
			this.AV9productId = 0 ;
			SubmitImpl();
			aP0_productId=this.AV9productId;
		}
		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV9productId;
			// Seeds the temporary with the current value before the call.
			new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
			// The unchecked cast keeps only the low 32 bits, so a stored value outside the int
			// range comes back changed.
			AV9productId = (int)(GXt_int1);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain ){ context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// Left empty because this procedure has no buffers or collections to allocate.
		/// </summary>
		public override void initialize( )
		{
		}

	}

}
