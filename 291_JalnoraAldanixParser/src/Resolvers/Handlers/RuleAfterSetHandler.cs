/*
 * Validates a rule just assigned to a property by parsing its source with the parser the subclass
 * supplies, and silently restores the old value when parsing fails. The property owner, a flow
 * node or connector, leads to its diagram part, whose diagram object feeds the resolver. Without
 * that object the value is not checked.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Parser.Resolvers.Handlers
{
	using Connector = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector; // the one library also holds a namespace Connector
	public abstract class RuleAfterSetHandler : IAfterSetValueHandler
	{
		protected abstract AbstractParser CreateParser();

		/// <summary>
		/// Only a ParseException marks the rule invalid; any other exception from Parse reaches the
		/// caller.
		/// </summary>
		protected bool IsValid(IParserDataResolver dataResolver, string ruleSource)
		{
			AbstractParser parser = CreateParser();
			try
			{
				parser.Parse(ruleSource, dataResolver);
			}
			catch (ParseException)
			{
				return false;
			}
			return true;
		}

		public virtual void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Non-rule values, null rules and empty sources are accepted without parsing.
			RuleDeclaration rule = e.Value as RuleDeclaration;
			if (rule == null || string.IsNullOrEmpty(rule.Source))
			return;

			PropertyManager propertyManager = properties as PropertyManager;

			if (propertyManager != null)
			{
				object owner = propertyManager.Owner;
				BusinessProcessDiagramPart part = null;

				if (owner is FlowNode)
				{
					part = ((FlowNode)owner).Part;
				}
				else if (owner is Connector)
				{
					part = ((Connector)owner).Part;
				}

				if (part != null && part.KBObject is BusinessProcessDiagramObject)
				{
					BaseParserDataResolver resolver = new BaseParserDataResolver(part.KBObject as BusinessProcessDiagramObject);
					if (!IsValid(resolver, rule.Source))
					{
						//rever a mudanÃ§a
						if (owner is PropertiesObject)
						{
							(owner as PropertiesObject).SilentSetPropertyValue(e.Name, e.OldValue);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Resetting a value triggers no check.
		/// </summary>
		public virtual void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
