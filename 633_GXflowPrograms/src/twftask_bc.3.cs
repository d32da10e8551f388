/*
 * Adds to the partial twftask_bc handler three private static strings that start as null.
 */
namespace GXflow.Programs
{
	public partial class twftask_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
