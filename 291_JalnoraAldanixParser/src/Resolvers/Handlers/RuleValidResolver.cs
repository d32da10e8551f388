// Written from its callers: StringRuleValidResolver derives from it with the parser of its rules (CreateParser), and
// 742's factories make the conditional, mathematical and string rule valid resolvers by name. It checks a rule as
// RuleAfterSetHandler does after a set: an empty rule passes; else the rule's source is parsed against the diagram
// that owns the element, and a parse error makes it invalid.
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	public abstract class RuleValidResolver : IValidResolver
	{
		protected abstract AbstractParser CreateParser();

		public bool IsValid(IPropertyBag properties, object value)
		{
			RuleDeclaration rule = value as RuleDeclaration;
			if (rule == null || string.IsNullOrEmpty(rule.Source))
				return true;

			PropertyManager manager = properties as PropertyManager;
			object owner = manager == null ? null : manager.Owner;
			BusinessProcessDiagramPart part = owner is FlowNode ? ((FlowNode)owner).Part : owner is global::Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector ? ((global::Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector)owner).Part : null;
			IParserDataResolver resolver = part != null && part.KBObject is BusinessProcessDiagramObject ? new BaseParserDataResolver((BusinessProcessDiagramObject)part.KBObject) : null;
			try
			{
				CreateParser().Parse(rule.Source, resolver);
			}
			catch (ParseException)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
