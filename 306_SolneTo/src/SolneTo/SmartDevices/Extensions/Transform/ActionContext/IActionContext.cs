using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Architecture.Common.Objects;
using static SolneTo.SmartDevices.Extensions.ExpressionsHelper;
using static Jalnora.Generators.Metadata.WWSD.Common.LevelControlStatement;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Generators.Metadata.WWSD.Common.Exprs.SdtVar;
using Jalnora.Generators.Metadata.WWSD.Common.Exprs.TranMgr;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
	/// <summary>
	/// Carries the control context that is current while actions are processed.
	/// </summary>
	public interface IActionContext
	{
		ControlCurrentContextInfo CurrentContextInfo { get; set;  }
	}
}
