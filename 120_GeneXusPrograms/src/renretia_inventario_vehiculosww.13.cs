/*
 * Flushes buffered output, then closes database connections only when running as the main program.
 */
namespace GeneXus.Programs {
	public partial class renretia_inventario_vehiculosww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		override public void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				// Skipped when not main, leaving connections open for the caller.
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

	}

}
