/*
 * Builds command strings for a KBModel. One is an execute command with reorganization and
 * database-creation flags; the other is an init-data command. Both take a program-type Guid and
 * string token pairs.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IDockerExecutor
	{
		string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens);
		string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens);
	}
}
