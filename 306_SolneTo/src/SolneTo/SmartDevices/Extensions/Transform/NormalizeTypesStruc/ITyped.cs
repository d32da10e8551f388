/*
 * Declares a settable Picture and GeneratorType, both held as strings.
 */
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc
{
	public interface ITyped
	{
		string Picture { get; set; }
		string GeneratorType{ get; set; }
	}
}
