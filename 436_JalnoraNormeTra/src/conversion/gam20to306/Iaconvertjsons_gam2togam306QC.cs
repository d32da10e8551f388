/*
 * Declares a queued COM+ interface with one operation taking source and target directories and a
 * verbosity flag.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
namespace Jalnora.NormeTra.conversion.gam20to306 {
   /// <summary>
   /// Queued calls are recorded and run later, so execute cannot return results.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing(Enabled=true)]
   public interface Iaconvertjsons_gam2togam306QC
   {
	void execute( string aP0_FromDirectory ,
			      string aP1_ToDirectory ,
			      bool aP2_IsVerbose );
   }
}
