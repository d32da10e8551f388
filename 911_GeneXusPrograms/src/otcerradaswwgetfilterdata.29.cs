/*
 * Shuts the procedure down by closing cursors, closing connections only when it runs as main, then
 * exiting.
 */
using System.Runtime.Serialization.Json;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class otcerradaswwgetfilterdata : GXProcedure {
		public override void cleanup( )

		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The body is empty, so this step does nothing here.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
	}
}
