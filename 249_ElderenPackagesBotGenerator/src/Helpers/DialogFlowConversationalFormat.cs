/*
 * Formats conditions and parameters into $-variable syntax. In conditions, AND, OR, = and & become
 * &&, ||, == and $. A parameter is written according to whether the intent lists it as an out slot
 * or an in slot.
 */
using Elderen.Packages.BotGenerator.GxBot;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class DialogFlowConversationalFormat : ConversationalFormat, IConversationalFormat
	{
		public DialogFlowConversationalFormat(Intent intent)
		{
			m_Intent = intent; 
		}

		public string GetFormattedCondition(string condition)
		{
			// Example: "&a = 1 AND &b = 2" becomes "$a  ==  1 && $b  ==  2"; " AND " and " OR "
			// are matched only in uppercase with the surrounding spaces.
			return condition.Replace(LogicOperator.AND, And).Replace(LogicOperator.OR, Or).Replace(LogicOperator.EqualsOperator, Eq).Replace(LogicOperator.VarReference, Delimiter).Replace(@"""".ToString(), "'");
		}

		public string GetFormattedParameter(string parameter)
		{
			if (parameter.ToLower().Equals("GXUserInput".ToLower()))
			{
				return "$GXUserInput";
			}
			if (m_Intent != null)
			{
				if (m_Intent.IsOutSlot(parameter))
				{
					// Out slots are checked before in slots and carry the "amp;" marker, which
					// ReplaceRegex turns into &.
					return LogicOperator.SerialVarReference +parameter;
				}
				else if (m_Intent.IsInSlot(parameter))
				{
					return "$" + parameter;
				}
			}
			// Names that are neither GXUserInput nor a slot of the current intent fall back to the
			// #GXContext. prefix.
			return "#GXContext." + parameter;
		}

		public static string GXContextReference(string input)
		{
			// Every & gets the prefix, e.g. "&name" becomes "#GXContext.name".
			return input.Replace(LogicOperator.VarReference, "#GXContext.");
		}

		public static List<string> GXContextReference(List<string> input)
		{
			List<string> ret = new List<string>();
			input.ForEach(msg =>
			{
				ret.Add(GXContextReference(msg));
			});
			return ret;
		}
	}
}
