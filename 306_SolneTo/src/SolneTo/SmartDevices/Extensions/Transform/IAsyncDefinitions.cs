/*
 * Declares one query, IsCallAsync, answered for a given CallStatement.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public interface IAsyncDefinitions
    {
		bool IsCallAsync(CallStatement callSt);
	}
}
