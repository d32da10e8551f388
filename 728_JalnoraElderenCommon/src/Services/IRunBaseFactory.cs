/*
 * Builds one RunBase from a GxGenerator passed as env.
 */
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Services
{
	public interface IRunBaseFactory
	{
		RunBase CreateRunBase(GxGenerator env);
	}
}
