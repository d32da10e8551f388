/*
 * Declares a queued COM interface for running the domain loader with a string and a version id.
 */
using System.EnterpriseServices;
namespace Jalnora.NormeTra{
   [InterfaceQueuing]
   public interface IadomainstoolwindowloaderQC
   {
	void execute( string aP0_str ,
				  long aP1_versionId );

   }
}
