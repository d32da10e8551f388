using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Name editor whose list holds the names of the options its provider gives (the attributes
	/// of the model, a table's attributes, …).
	/// </summary>
	public class AutocompleteItemEditor<T> : AutocompleteItemEditor
	{
		private readonly OptionProvider<T> m_Provider;

		public AutocompleteItemEditor(StructEditor editor, OptionProvider<T> provider)
			: base(editor)
		{
			m_Provider = provider;
		}

		public AutocompleteItemEditor(StructEditor editor, OptionProvider<T> provider, AutocompleteParentBehavior parentBehavior, AutocompletePreviousBehavior previousBehavior)
			: base(editor, parentBehavior, previousBehavior)
		{
			m_Provider = provider;
		}

		protected override IEnumerable<string> GetNames()
		{
			return m_Provider.Names;
		}
	}
}
