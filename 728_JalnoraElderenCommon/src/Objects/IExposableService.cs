/*
 * Tells how a service is exposed; REST and SOAP are two separate flags, so both or neither may be
 * set.
 */
namespace Jalnora.Elderen.Common.Objects
{
	public interface IExposableService
	{
		bool IsRest { get; }
		bool IsSoap { get; }
	}
}
