/*
 * Looks up variable definitions through a variables provider found from the parser context. When
 * none is found, lookups by id or name return null and enumeration returns an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.Parser.Helpers
{
	public static class VariablesHelper
	{
		public static Variable GetDefinitionById(ParserInfo parserInfo, int id)
		{
			Parts.Providers.IVariablesProvider provider = GetVariablesProvider(parserInfo);
			if (provider == null)
				return null;

			return provider.GetVariable(id);
		}

		public static Variable GetDefinitionByName(ParserInfo parserInfo, string name)
		{
			Parts.Providers.IVariablesProvider provider = GetVariablesProvider(parserInfo);
			if (provider == null)
				return null;

			return provider.GetVariable(name);
		}

		public static IEnumerable<Variable> GetVariables(ParserInfo parserInfo)
		{
			Parts.Providers.IVariablesProvider provider = GetVariablesProvider(parserInfo);
			if (provider == null)
				return Enumerable.Empty<Variable>();

			return provider.Variables;
		}

		/// <summary>
		/// A provider registered on the code document takes precedence. Failing that, the current
		/// object is wrapped in a new ObjectInfoProvider, and null results only when both are
		/// absent. The info argument itself must be non-null.
		/// </summary>
		private static Parts.Providers.IVariablesProvider GetVariablesProvider(ParserInfo info)
		{
			if (info.CodeDocument != null)
			{
				Parts.Providers.IVariablesProvider provider = info.CodeDocument.GetInfoProvider<Parts.Providers.IVariablesProvider>();
				if (provider != null)
					return provider;
			}

			if (info.CurrentObject != null)
			{
				KBObject kbObj = info.CurrentObject;
				return new Parts.Providers.ObjectInfoProvider(kbObj);
			}
			return null;
		}
	}
}
