/*
 * Registers the Language package and, on Initialize, gives ParserInfo a mapper from part-type
 * Guids to parser kinds. The constructor records the instance in a static field read through My.
 * Initialize has to run before ParserInfo.Mapper points at this package's mapping.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Language
{
	[Guid("2D386440-3C33-4739-82E5-8CEE50D950B3")]
	public class Package : AbstractPackage, IGxPackageBL
	{
		static Package m_myPackage;
		internal static Package My { get { return m_myPackage; } }

		public Package()
		{
			// Each construction overwrites the shared field, so My returns the most recently
			// created package.
			m_myPackage = this;
		}

		public override string Name { get { return "Language"; } }

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			// This runs after base initialization, and the assignment replaces any mapper set
			// earlier.
			ParserInfo.Mapper = MapPart2ParserType;
		}

		ParserType MapPart2ParserType(Guid partType)
		{
			ParserType result = ParserType.Invalid;

			// Some part types share a parser: Events and SynchronizerVirtualSource both map to
			// Events, while Procedure, ServiceGroupSource, UrlRewriteSource and SuperAppSource all
			// map to Statement.
			if (partType == PartType.Rules)
				result = ParserType.Rules;
			else if (partType == PartType.Conditions)
				result = ParserType.Conditions;
			else if (partType == PartType.Events)
				result = ParserType.Events;
			else if (partType == PartType.Procedure)
				result = ParserType.Statement;
			else if (partType == FormulaTypes.ExpressionFormula)
				result = ParserType.Formula;
			else if (partType == PartType.DataProviderSource)
				result = ParserType.DataProvider;
			else if (partType == PartType.SynchronizerVirtualSource)
				result = ParserType.Events;
			else if ((partType == PartType.ServiceGroupSource)
				|| (partType == PartType.UrlRewriteSource) || (partType == PartType.SuperAppSource))
				result = ParserType.Statement;
			// Any part type not matched above keeps the initial ParserType.Invalid.
			return result;
		}
	}
}
