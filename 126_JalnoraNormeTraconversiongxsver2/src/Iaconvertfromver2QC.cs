/*
 * Declares a queued-component interface whose single member is a parameterless execute call.
 */
using System.EnterpriseServices;
namespace Jalnora.NormeTra.conversion.gxsver2
{
   [InterfaceQueuing()]
   public interface Iaconvertfromver2QC
   {
      void execute();
   }

}
