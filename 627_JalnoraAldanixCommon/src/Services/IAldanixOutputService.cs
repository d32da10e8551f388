// Written from its callers: AldanixUIServices.AldanixOutput (157's GenerationManager sets the output priority);
// 772's AldanixOutputService implements it.
namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixOutputService
	{
		void SetOutputPriority(bool fastFlush);
	}
}
