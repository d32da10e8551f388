/*
 * Describes an object with several parseable sources, such as its panels. Most members take an
 * untyped obj that selects the source in question. For that source they give its text, its parser
 * settings (looked up by part guid or by ParserType), variables, signatures, controls and data.
 * Identifiers are string arrays that IsValidIdentifier checks. The object may come from a pattern,
 * reached through GetPatternInstance and GetPatternDefinition.
 */
using System.Collections;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parser
{
    public interface IMultiSourceObject : IKBObject, IPropertyBag
	{
		IEnumerable GetPanels();
		IEnumerable<Variable> GetVariablesSpec(object obj);
		ParserInfo GetParserInfo(object obj, System.Guid partGuid);
		ParserInfo GetParserInfo(object obj, ParserType type);
		string[] GetIdentifier(object obj);
		bool IsValidIdentifier(string[] identifier);
		string GetSource(object obj, System.Guid partGuid);
		IEnumerable GetDataEnum(object obj);
		IEnumerable<string> GetDataInfo(object obj, object data);
		IEnumerable<Signature> GetSignatures(object obj);
		bool HasSource(object obj);
		IEnumerable<IGxControl> GetPanelControls(object obj);
		KBObject GetPatternInstance();
		object GetPatternDefinition();
    }
}
