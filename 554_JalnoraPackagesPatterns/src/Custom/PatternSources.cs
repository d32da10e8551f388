/*
 * Abstract base for a pattern's source-related queries, where every member defaults to returning
 * nothing. Enumerations, parser info, identifiers, sources, signature lists, variables parts,
 * panel controls and the multi-signature helper all come back as null, not empty. HasSource and
 * IsValidIdentifier return false, and SetVariablesPartIfChanged ignores its input.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternSources : IPatternSources
	{
		/// <summary>
		/// Returns null rather than an empty sequence, so enumerating the result without a null
		/// check would throw.
		/// </summary>
		public virtual IEnumerable<PatternInstanceElement> GetPanels(PatternBase patternBase)
		{
			return null;
		}

		public virtual IEnumerable<Variable> GetVariablesSpec(PatternInstanceElement element)
		{
			return null;
		}

		public virtual ParserInfo GetParserInfo(PatternInstanceElement element, Guid partType)
		{
			return null;
		}

		public virtual ParserInfo GetParserInfo(PatternInstanceElement element, ParserType type)
		{
			return null;
		}

		/// <summary>
		/// Null means no identifier is available; IsValidIdentifier returns false for any
		/// identifier by default.
		/// </summary>
		public virtual string[] GetIdentifier(PatternInstanceElement element)
		{
			return null;
		}

		public virtual bool IsValidIdentifier(PatternBase patternBase, string[] identifier)
		{
			return false;
		}

		public virtual string GetSource(PatternInstanceElement element, Guid partType)
		{
			return null;
		}

		public virtual IEnumerable<Signature> GetSignatures(PatternBase patternBase, string[] identifier)
		{
			return null;
		}

		public virtual IEnumerable<Signature> GetSignatures(PatternInstanceElement element)
		{
			return null;
		}

		public virtual IEnumerable<string> GetDataEnum(PatternInstanceElement element)
		{
			return null;
		}

		public virtual IEnumerable<string> GetDataInfo(PatternInstanceElement element, string gridName)
		{
			return null;
		}

		public virtual bool HasSource(PatternInstanceElement element)
		{
			return false;
		}

		public virtual VariablesPart GetVariablesPart(PatternInstanceElement element)
		{
			return null;
		}

		public virtual VariablesPart GetVariablesPartToSelect(PatternInstanceElement element)
		{
			return null;
		}

		/// <summary>
		/// Does nothing, so the supplied part is discarded unless a subclass stores it.
		/// </summary>
		public virtual void SetVariablesPartIfChanged(PatternInstanceElement element, VariablesPart part)
		{
		}

		public virtual MultiSignaturesHelper GetMultiSignatures(PatternInstance patternInstance)
		{
			return null;
		}

		public virtual IEnumerable<IGxControl> GetPanelControls(PatternInstanceElement element)
		{
			return null;
		}
    }
}
