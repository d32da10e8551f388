/*
 * Contract for building command strings for a model: one to execute a program, with reorganisation
 * and database-creation flags, and one to initialise data.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Common.Services
{
	public interface IDockerExecuter
	{
		string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens);

		string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens);
	}
}
