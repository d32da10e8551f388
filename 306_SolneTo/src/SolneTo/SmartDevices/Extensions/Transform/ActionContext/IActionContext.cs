/*
 * Declares a single settable member, CurrentContextInfo, holding a ControlCurrentContextInfo for
 * the implementing object.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Architecture.Common.Objects;
using static SolneTo.SmartDevices.Extensions.ExpressionsHelper;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	public interface IActionContext
	{
		ControlCurrentContextInfo CurrentContextInfo { get; set;  }
	}
}
