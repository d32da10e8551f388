using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Gives the sources, variables, signatures and controls for pattern elements, so language
	/// services can be used in the pattern editor.
	/// </summary>
	public interface IPatternSources
	{
		IEnumerable<PatternInstanceElement> GetPanels(PatternBase patternBase);
		IEnumerable<Variable> GetVariablesSpec(PatternInstanceElement element);
		ParserInfo GetParserInfo(PatternInstanceElement element, Guid partType);
		ParserInfo GetParserInfo(PatternInstanceElement element, ParserType type);
		/// <summary>
		/// The identifier is a path of names that is later checked by IsValidIdentifier and used by
		/// GetSignatures.
		/// </summary>
		string[] GetIdentifier(PatternInstanceElement element);
		bool IsValidIdentifier(PatternBase patternBase, string[] identifier);
		string GetSource(PatternInstanceElement element, Guid partType);
		IEnumerable<string> GetDataEnum(PatternInstanceElement element);
		IEnumerable<string> GetDataInfo(PatternInstanceElement element, string gridName);

		IEnumerable<Signature> GetSignatures(PatternBase patternBase, string[] identifier);
		IEnumerable<Signature> GetSignatures(PatternInstanceElement element);

		bool HasSource(PatternInstanceElement element);

		/// <summary>
		/// Get the Variables part for the pattern element, specifically the part associated with the
		/// ".Variables" identifier path, which is the typical case. The reason why we need this method
		/// is that sometimes we need to get a part that corresponds to a different type.
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		VariablesPart GetVariablesPart(PatternInstanceElement element);

		VariablesPart GetVariablesPartToSelect(PatternInstanceElement element);

		/// <summary>
		/// Writes the part back only when it has changed.
		/// </summary>
		void SetVariablesPartIfChanged(PatternInstanceElement element, VariablesPart part);

		MultiSignaturesHelper GetMultiSignatures(PatternInstance patternInstance);

		IEnumerable<IGxControl> GetPanelControls(PatternInstanceElement element);
	}

}
