/*
 * Provides a document's variables, which can be fetched either by name or by numeric id.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Language;

namespace Jalnora.Elderen.Common.Parts.Providers
{
	public interface IVariablesProvider : ICodeDocumentInfoProvider
	{
		IEnumerable<Variable> Variables { get; }

		Variable GetVariable(string name);
		Variable GetVariable(int id);
	}
}
