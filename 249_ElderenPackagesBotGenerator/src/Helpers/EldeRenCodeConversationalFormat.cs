/*
 * Formats parameters for generated code through one shared, lazily created instance. Names become
 * &ContextIn.Context.name through the "amp;" marker, GXUserInput in any letter case maps to
 * ContextIn.Context.GXUserInput, and conditions pass through unchanged.
 */
using Elderen.Packages.BotGenerator.GxBot;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class EldeRenCodeConversationalFormat : ConversationalFormat, IConversationalFormat
	{
		private static EldeRenCodeConversationalFormat m_Instance;

		public static EldeRenCodeConversationalFormat GetInstance()
		{
			if (m_Instance == null)
			{
				m_Instance = new EldeRenCodeConversationalFormat();
			}
			return m_Instance;
		}

		/// <summary>
		/// Clears the intent whatever the flag's value is.
		/// </summary>
		public static EldeRenCodeConversationalFormat GetInstance(bool ResetIntent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = null;
			return m_Instance;
		}
		/// <summary>
		/// The instance is shared, so the intent set here replaces the one seen by every earlier
		/// holder.
		/// </summary>
		public static EldeRenCodeConversationalFormat GetInstance(Intent intent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = intent;
			return m_Instance;
		}

		internal static void SetIntent(Intent intent)
		{
			m_Instance = GetInstance();
			m_Instance.m_Intent = intent;
		}

		public string GetFormattedCondition(string condition)
		{
			return condition;
		}

		public string GetFormattedParameter(string parameter)
		{
			if (parameter.ToLower().Equals("GXUserInput".ToLower()))
			{
				// There is no "amp;" prefix here, so after ReplaceRegex this reference has no
				// leading &.
				return "ContextIn.Context.GXUserInput";
			}
			return LogicOperator.SerialVarReference + "ContextIn.Context." + parameter;
		}

		public static string GXContextReference(string input)
		{
			// There is no use of a replacement of gx variable to gxObject. 
			return string.Empty;
		}

		public static List<string> GXContextReference(List<string> input)
		{
			// There is no use of a replacement of gx variable to gxObject. 
			return new List<string>();
		}
	}
}
