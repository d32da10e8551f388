using Elderen.Packages.BotGenerator.Generators.WatsonBot;
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class WatsonConversationalFormat : ConversationalFormat, IConversationalFormat
	{
		//GX Watson Bot is a Singleton. Must set parameter state (intent) on each region of the code.
		private static WatsonConversationalFormat m_Instance;
		public static WatsonConversationalFormat GetInstance()
		{
			if (m_Instance == null)
			{
				m_Instance = new WatsonConversationalFormat();
			}
			return m_Instance;
		}

		//Instance with no parameter for non-intent scenarios.
		public static WatsonConversationalFormat GetInstance(bool ResetIntent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = null;
			return m_Instance;
		}

		//Returns an instance of the class before each source generation pass.
		public static WatsonConversationalFormat GetInstance(Intent intent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = intent;
			return m_Instance;
		}

		/// <summary>
		/// The parameter is a WatsonIntent, which shows that it can be assigned to the Intent
		/// field.
		/// </summary>
		internal static void SetIntent(WatsonIntent intent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = intent;
		}

		public string GetFormattedCondition(string condition)
		{
			// Integer comparisons are wrapped first, while the ampersands still mark the
			// variables.
			condition = ConversationalParser.DetectIntComparison.Replace(condition, (match) => //Detects a comparison between a variable and a number. Ex. &age>5
			{
				return ConversationalParser.DetectVars.Replace(match.Value, (innerMatch) =>  //Detects any variable after ampersand. Ex. &
				{
					return WatsonGenerationHelpers.ToInt(innerMatch.Value);
				});
			});
			// This must run before the operator replacements, because those look for the original
			// operator text.
			condition = condition.Replace("&", Delimiter).Replace(@"""".ToString(), "'");
			condition = LogicOperator.ANDRegex.Replace(condition, (match) => And); // Replaces ANDs
			// The equals sign is replaced before "<>", ">=" and "<=". The lookbehind leaves ">="
			// and "<=" intact, and "<>" has no equals sign.
			condition = LogicOperator.EqualsRegex.Replace(condition, (match) => Eq); // Replaces equals
			condition = LogicOperator.DifferentRegex.Replace(condition, (match) => Different); // Replaces differents
			condition = LogicOperator.GreatherOrEqualsRegex.Replace(condition, (match) => GreaterOrEquals); // Replaces greater or equals
			condition = LogicOperator.LessOrEqualsRegex.Replace(condition, (match) => LessOrEquals); // Replaces less or equals
			return condition;
		}

		public string GetFormattedParameter(string parameter)
		{
			if (parameter.ToLower().Equals("GXUserInput".ToLower()))
			{
				return "<? input.text ?>";
			}
			// Only out slots are handled specially here; in slots fall through to the context
			// reference below.
			if (m_Instance.m_Intent != null)
			{
				if (m_Instance.m_Intent.IsOutSlot(parameter))
				{
					return LogicOperator.SerialVarReference + parameter;
				}
			}
			return WatsonGenerationHelpers.WatsonContextReference(parameter);
		}
	}
}
