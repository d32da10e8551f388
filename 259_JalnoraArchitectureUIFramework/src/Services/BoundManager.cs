using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Ties a dialog's editors to the properties of its options object by name, and its actions to
	/// their names, so that a script can fill the dialog in (InitializeData) and press its buttons
	/// (Run).
	/// </summary>
	public class BoundManager
	{
		private readonly Dictionary<string, List<object>> m_Editors = new Dictionary<string, List<object>>();
		private readonly Dictionary<string, UIAction> m_Actions = new Dictionary<string, UIAction>();

		/// <summary>The editor shows the options' property of that name (several editors may show one).</summary>
		public void RegisterTypeEditor(string propertyName, object editor)
		{
			List<object> editors;
			if (!m_Editors.TryGetValue(propertyName, out editors))
				m_Editors[propertyName] = editors = new List<object>();
			editors.Add(editor);
		}

		public void AddAction(UIAction action)
		{
			m_Actions[action.Name] = action;
		}

		/// <summary>Runs the actions of those names, in order; an unknown name throws.</summary>
		public void Run(List<string> actions)
		{
			foreach (string name in actions)
			{
				UIAction action;
				if (!m_Actions.TryGetValue(name, out action))
					throw new ArgumentException("Unknown action: " + name, "actions");
				action.Do();
			}
		}

		/// <summary>Puts each non-null property of the options that has an editor into its editors.</summary>
		public void InitializeData(DialogOptions options)
		{
			foreach (KeyValuePair<string, List<object>> entry in m_Editors)
			{
				PropertyInfo property = options.GetType().GetProperty(entry.Key, BindingFlags.Public | BindingFlags.Instance);
				object value = property != null ? property.GetValue(options, null) : null;
				if (value == null)
					continue;
				foreach (object editor in entry.Value)
					SetValue(editor, value);
			}
		}

		private static void SetValue(object editor, object value)
		{
			if (editor is IBoundControl)
				((IBoundControl)editor).SetValue(value);
			else if (editor is ComboBox)
			{
				ComboBox combo = (ComboBox)editor;
				int index = combo.FindStringExact(Convert.ToString(value));
				if (index >= 0)
					combo.SelectedIndex = index;
				else if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
					combo.Text = Convert.ToString(value);
			}
			else if (editor is Control)
				((Control)editor).Text = Convert.ToString(value);
		}
	}
}
