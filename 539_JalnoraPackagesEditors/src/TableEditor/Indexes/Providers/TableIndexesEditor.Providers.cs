/*
 * Supplies the attribute choices for autocompleting an index member's name. Each enumeration walks
 * the edited table's structure attributes afresh, so it reflects their current state, and each
 * choice is shown by its name.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Controls.Editors;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;


namespace Jalnora.Packages.Editors.TableEditor.Indexes.Providers
{
	internal class TableAttributeProvider : OptionProvider<Jalnora.Elderen.Common.Objects.Attribute>
	{
		private readonly TableIndexesEditor m_editor;

		public TableAttributeProvider(TableIndexesEditor editor, string propertyName)
		{
			m_editor = editor;
		}

		public override IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> Items
		{
			get
			{
				foreach (TableAttribute ta in m_editor.Table.TableStructure.Attributes)
				{
					// Non-formula attributes always pass; a formula attribute passes only when it
					// is redundant.
					if (!ta.IsFormula || ta.IsRedundant)
					{
						yield return ta.Attribute;
					}
				}
			}
		}

		public override string GetString(Jalnora.Elderen.Common.Objects.Attribute obj)
		{
			return obj.Name;
		}
	}
}
