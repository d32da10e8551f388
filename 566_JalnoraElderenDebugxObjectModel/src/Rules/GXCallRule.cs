/*
 * Reads call rules from a_i facts into GXCallRule objects: order, level, events, the called
 * object's name with a type prefix, its parameters and an optional condition. The parsed values
 * are kept on the rule, while ToFact hands back the exact fact that was read, so writing the rule
 * reproduces its input unchanged.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel.Rules
{
	public class GXCallRule : GXRule
	{
		private string m_objectToCallName;
		private GXExpression[] m_parameters;	

		public GXCallRule(GXObject owner) : base (owner)
		{
		}

		public static GXCallRule FromFact(Fact a_i, GXObject owner)
		{
			GXCallRule callRule = new GXCallRule(owner);
			FromFactInternal(callRule, a_i, owner);
			// Kept so that ToFact can return the input fact as is, instead of rebuilding it from
			// the parsed values.
			callRule.m_innerFact = a_i;
			return callRule;
		}

		private static void FromFactInternal(GXCallRule callRule, Fact a_i, GXObject owner)
		{
			int order = int.Parse(((FactSimpleArgument)a_i.Arguments[0]).Value);
			callRule.m_order = order;
			int level = int.Parse(((FactSimpleArgument)a_i.Arguments[1]).Value);
			// An unknown level number leaves the level as the base class set it.
			if(owner.Levels.ContainsKey(level))
			{
				callRule.m_level = owner.Levels[level];
			}

			// Event.
			foreach(FactArgument evArg in ((FactListArgument)a_i.Arguments[4]).Arguments)
			{
				string expression = ((FactSimpleArgument)evArg).Value;
				try
				{
					callRule.m_events.Add((GXRuleEvent)(GXRule.SpcRuleEvent)Enum.Parse(typeof(GXRule.SpcRuleEvent), expression, true));
				}
				catch(ArgumentException)
				{ }
			}

			// Obj, param y condicion.
			List<Fact> objParamsCondList = new List<Fact>();
			foreach(FactArgument arg in ((FactListArgument)((Fact)((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[1]).Arguments[0]).Arguments[1]).Arguments)
			{
				objParamsCondList.Add((Fact)arg);
			}

			// The first token wraps a fact holding the called object's type code and name. The
			// code picks the prefix inserted after the name's first character; codes not listed
			// are treated as transactions, e.g. type 1 inserts the procedure prefix.
			int iType = Util.ToNumber(((FactSimpleArgument)((Fact)objParamsCondList[0].Arguments[0]).Arguments[0]).Value);
			string objName = ((FactSimpleArgument)((Fact)objParamsCondList[0].Arguments[0]).Arguments[1]).Value;
			// Antepongo el prefijo.
			if(iType == 1)
			{
				objName = objName.Insert(1, GXObject.GXObjectType.GXProcedure.Prefix);
			}
			else if(iType == 2)
			{
				objName = objName.Insert(1, GXObject.GXObjectType.GXReport.Prefix);
			}
			else if(iType == 13)
			{
				objName = objName.Insert(1, GXObject.GXObjectType.GXWebPanel.Prefix);
			}
			else if(iType == 4)
			{
				objName = objName.Insert(1, GXObject.GXObjectType.GXWorkPanel.Prefix);
			}
			else
			{
				objName = objName.Insert(1, GXObject.GXObjectType.GXTransaction.Prefix);
			}
			callRule.m_objectToCallName = objName;
				
			objParamsCondList.RemoveAt(0);

			// The remaining tokens are parameters. Wrapping them in 'concat(' and ')' tokens lets
			// ParseExpression read them as one function call whose arguments become the
			// parameters; if the result is not a function expression, the parameters stay unset.
			if(objParamsCondList.Count > 0)
			{
				// Debo inventar las comillas y un t para que sea una expresion correcta.
				Fact plusparam = new Fact("t", 
					new FactSimpleArgument("'concat('"),
					new FactSimpleArgument("1"));
				objParamsCondList.Insert(0, plusparam);
				Fact finparam = new Fact("t", 
					new FactSimpleArgument("')'"),
					new FactSimpleArgument("4"));
				objParamsCondList.Add(finparam);
				GXFunctionExpression expParams = GXExpression.ParseExpression(objParamsCondList, owner) as GXFunctionExpression;

				if(expParams != null)
				{
					callRule.m_parameters = expParams.Arguments.ToArray();
				}
			}

			// Condicion
			List<Fact> condList = new List<Fact>();
			// Condition tokens sit in element 2 of argument 5, and an empty list leaves the rule
			// without a condition.
			foreach(FactArgument condArg in ((FactListArgument)((FactListArgument)a_i.Arguments[5]).Arguments[2]).Arguments)
			{
				condList.Add((Fact)condArg);
			}

			if(condList.Count > 0)
			{
				callRule.m_condition = GXExpression.ParseExpression(condList, owner);
			}
		}

		public override Fact ToFact()
		{
			return this.m_innerFact;

		}
	}
}
