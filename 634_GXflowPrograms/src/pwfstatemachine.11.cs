/*
 * Declares three private static string fields, each starting null, on the partial pwfstatemachine
 * procedure class.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
	   /// <summary>
	   /// Being static, each field holds one value shared by all instances.
	   /// </summary>
	   private static string _GXflowDataStore = null ;
	   private static string _GXflowDBSchema = null ;
	   private static string _GXFlowDeclareRI = null ;
	}
}
