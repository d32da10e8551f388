/*
 * Decodes the runtime parameters of a post-info object in place. ExecutePrivate hands the object's
 * Runtimeparameters collection to gxpl_decodeparameters by reference and stores whatever
 * collection comes back on the same object. The caller's object is passed by ref and written back
 * after the run, and the procedure shares the caller's context when built with one.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace QueryViewer.Services
{
	public class gxpl_decodepostinfo: GXProcedure
	{
		public gxpl_decodepostinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_decodepostinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref Sdtgxpl_PostInfo aP0_PostInfo )
		{
			this.AV8PostInfo = aP0_PostInfo;
			initialize();
			ExecutePrivate();
			aP0_PostInfo=this.AV8PostInfo;
		}

		public Sdtgxpl_PostInfo executeUdp( )
		{
			execute(ref aP0_PostInfo);
			return AV8PostInfo ;
		}

		public void executeSubmit( ref Sdtgxpl_PostInfo aP0_PostInfo )
		{
			this.AV8PostInfo = aP0_PostInfo;
			SubmitImpl();
			aP0_PostInfo=this.AV8PostInfo;
		}

		protected override void ExecutePrivate( )
		{
			// Copies the collection into a temporary because a property cannot be passed by ref;
			// the decoded result is assigned back on the next lines.
			GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
			new QueryViewer.Services.gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
			AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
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
			GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
		}

		private Sdtgxpl_PostInfo AV8PostInfo ;
		private Sdtgxpl_PostInfo aP0_PostInfo ;
		private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
	}

}
