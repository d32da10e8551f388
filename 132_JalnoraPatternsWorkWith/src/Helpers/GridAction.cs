/*
 * Base class for actions shown as a column inside a grid and backed by a variable named after the
 * action. ToHtml and ToAbstractMarkup both fill a property dictionary through the overridable
 * ToHtmlProperties and pass it to the grid-variable builders. Subclasses change how the column
 * looks by overriding that hook and ClassName. A plain grid action produces an empty event body.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using System.Collections.Generic;
using System.Text;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	internal abstract class GridAction : BaseAction
	{
		protected GridAction(ActionElement action)
			: base(action)
		{
		}

		public string ControlName()
		{
			return Variables.VariableName(m_Action.Name);
		}

		public string ToHtml()
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			ToHtmlProperties(properties);
			// ClassName is not passed here; only ToAbstractMarkup uses it.
			return WebForm.GridVariable(ControlName(), null, string.Empty, null, null, properties);
		}

		public virtual string ClassName()
		{
			if (!string.IsNullOrEmpty(m_Action.InGridClass))
				return m_Action.InGridClass;

			return null;
		}

		public string ToAbstractMarkup()
		{
			Dictionary<string, object> properties = new Dictionary<string, object>();
			ToHtmlProperties(properties);
			return WebLayout.SimpleGridVariable(ControlName(), ClassName(), string.Empty, null, properties);
		}

		/// <summary>
		/// The column is always read-only. With abstract forms the column class is
		/// "WWTextActionColumn" followed by the theme column class when one is set, for example
		/// "WWTextActionColumn MyCol". Subclasses call this first and may then overwrite
		/// ColumnClass.
		/// </summary>
		protected virtual void ToHtmlProperties(Dictionary<string, object> properties)
		{
			properties["ColReadOnly"] = true;

			if (m_Action.Instance.UseAbstractForm)
			{
				StringBuilder actionsColumnClass = new StringBuilder("WWTextActionColumn");
				if (!string.IsNullOrEmpty(m_Action.ThemeColumnClass))
					actionsColumnClass.AppendFormat(" {0}", m_Action.ThemeColumnClass);

				properties["ColumnClass"] = actionsColumnClass.ToString();
			}
		}

		protected override string EventBody()
		{
			return string.Empty;
		}
	}
}
