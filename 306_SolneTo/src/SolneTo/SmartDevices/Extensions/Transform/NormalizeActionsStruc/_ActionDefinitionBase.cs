/*
 * Separate from the _ActionDefinitionBase in the Actions namespace; declares only the
 * HasParameters flag.
 */
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.NormalizeActionsStruc
{
	public interface _ActionDefinitionBase
	{
		bool HasParameters { get; set; }
	}
}
