/*
 * Gives implementers a single read-write ValueExpression of type Expression.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public interface _DomainEnumValue
	{
		Expression ValueExpression { get; set; }
	}
}
