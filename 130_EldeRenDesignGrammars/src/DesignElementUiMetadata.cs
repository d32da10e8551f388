/*
 * Collects the default rules found while an ANTLR parse tree is walked. Each Default_rule node
 * becomes a DefaultRule that pairs its first identifier (Name) with its second (ControlName), and
 * these are appended to Defines in walk order.
 */
using System.Collections.Generic;

using Antlr4.Runtime;
using Antlr4.Runtime.Misc;

namespace Elderen.Design.Grammars
{
	public class DesignElementsListenerImpl : DesignElementsBaseListener
	{
		public override void EnterDefault_rule([NotNull] DesignElementsParser.Default_ruleContext context)
		{
			DefaultRule def = new DefaultRule
			{
				Name = context.Identifier(0).GetText(),
				ControlName = context.Identifier(1).GetText()
			};
			Defines.Add(def);			

			base.EnterDefault_rule(context);
		}

		public List<DefaultRule> Defines { get; set; } = new List<DefaultRule>();
	}

	public class DefaultRule
	{
		public string Name { get; set; }
		public string ControlName { get; set; }

		public override string ToString()
		{
			return Name + " -> " + ControlName;
		}
	}
}
