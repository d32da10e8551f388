/*
 * Swift run service that inherits everything from RunObjectiveC, including its reorganization that
 * only writes a message and reports success.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunSwift : RunObjectiveC
	{
		
		public RunSwift(GxGenerator environment)
			: base(environment)
		{
		}
		
    }
}
