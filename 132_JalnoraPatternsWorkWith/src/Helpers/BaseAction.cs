// Written from its callers (no part holds it): the base of the action implementations of this folder
// (GridAction, GridEventAction and StandaloneAction derive from it). They use its m_Action, override
// its EventBody, EnableCode and DisableCode, and call EventName and CheckSecurity; ActionElement
// passes IActionImplementation's EnableDisableCode and Event to it. The code it writes is in the
// language the other helpers here write (EventAction, LinkAction, ImageAction).
using System.Globalization;
using System.Text;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal abstract class BaseAction
	{
		protected ActionElement m_Action;

		protected BaseAction(ActionElement action)
		{
			m_Action = action;
		}

		/// <summary>
		/// What the action does when it is chosen; empty when it needs no event.
		/// </summary>
		protected abstract string EventBody();

		public virtual string EnableCode()
		{
			return EventAction.EnableControl(m_Action);
		}

		public virtual string DisableCode()
		{
			return EventAction.DisableControl(m_Action);
		}

		/// <summary>
		/// Enables the control while the action's condition holds and disables it otherwise; empty
		/// when the action has no condition.
		/// </summary>
		public string EnableDisableCode()
		{
			if (string.IsNullOrEmpty(m_Action.Condition))
				return string.Empty;

			StringBuilder builder = new StringBuilder();
			builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "If {0}", m_Action.Condition));
			builder.AppendLine(Indent(EnableCode()));
			builder.AppendLine("Else");
			builder.AppendLine(Indent(DisableCode()));
			builder.Append("EndIf");
			return builder.ToString();
		}

		/// <summary>
		/// The user event the control raises, named after the action, with its body; empty when
		/// the action has no body.
		/// </summary>
		public string Event()
		{
			string body = EventBody();
			if (string.IsNullOrEmpty(body))
				return string.Empty;

			StringBuilder builder = new StringBuilder();
			builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "Event {0}", EventName()));
			builder.AppendLine(Indent(body));
			builder.Append("EndEvent");
			return builder.ToString();
		}

		/// <summary>
		/// The user event's name: the action's name quoted, e.g. 'Update'.
		/// </summary>
		protected string EventName()
		{
			return string.Format(CultureInfo.InvariantCulture, "'{0}'", m_Action.Name);
		}

		/// <summary>
		/// Runs <paramref name="action"/> only while <paramref name="condition"/> holds, and
		/// <paramref name="elseAction"/>, when given, otherwise.
		/// </summary>
		protected static string CheckSecurity(string condition, string action, string elseAction)
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "If {0}", condition));
			builder.AppendLine(Indent(action));
			if (!string.IsNullOrEmpty(elseAction))
			{
				builder.AppendLine("Else");
				builder.AppendLine(Indent(elseAction));
			}
			builder.Append("EndIf");
			return builder.ToString();
		}

		private static string Indent(string code)
		{
			return "\t" + (code ?? string.Empty).Replace("\n", "\n\t");
		}
	}
}
