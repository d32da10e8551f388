/*
 * Builds a dictionary, keyed by property name, that describes every Class-type property
 * DesignSystemProperties knows. Each entry holds the help text, selector template, class-reference
 * flag, supported types, default value and allowed values. DesignStylesListenerFactory passes it
 * to each listener it creates.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using System.Collections.Generic;
using Elderen.Design.Grammars;

using System.Linq;

namespace Jalnora.Elderen.Common.Helpers
{
	public class DesignSystemPrireNor
	{
		public static Dictionary<string, DesignStylesListenerImpl.GxProperty> GetDictionary(DesignSystemProperties dsp)
		{
			var list = new Dictionary<string, DesignStylesListenerImpl.GxProperty>();
			foreach (var propName in dsp.GetNames(IDesignSystemProperties.Type.Class))
			{
				var prop = new DesignStylesListenerImpl.GxProperty()
				{
					Id = propName,
					Name = propName,
					Description = dsp.GetHelpText(IDesignSystemProperties.Type.Class, propName),
					CSSSelector = dsp.GetSelectorTemplate(IDesignSystemProperties.Type.Class, propName),
					IsClassRef = dsp.GetIsClassReferenceProperty(IDesignSystemProperties.Type.Class, propName),
					TypesSupport = dsp.GetPropertyTypesSupport(IDesignSystemProperties.Type.Class, propName),
					DafaultValue = dsp.GetDefaultValue(IDesignSystemProperties.Type.Class, propName),
					Values = dsp.GetValues(IDesignSystemProperties.Type.Class, propName).ToList()
				};

				// Dictionary.Add throws if GetNames returns the same name twice.
				list.Add(propName, prop);
			}
			return list;
		}
	}
}
