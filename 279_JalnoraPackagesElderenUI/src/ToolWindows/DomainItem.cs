/*
 * Wraps one Domain as a row of the domains editor. Its data is the domain it was built with, or
 * null for a fresh row. Its module comes from that domain. Name and Type columns get typed cells,
 * and all other columns fall back to the base cell factory.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.Common.Cells;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	internal class DomainItem : StructItem, ITypedItem, IGetObjectModule
	{
		public DomainItem(DomainsEditor editor, Domain domain)
			: base(editor, editor.ItemKind, domain) { }

		public DomainsEditor Editor { get { return base.Editor as DomainsEditor; } }
		public Domain Domain { get { return base.Data as Domain; } }
		public ITypedObject TypedObject { get { return Domain; } }

		#region IGetObjectModule Members
		/// <summary>
		/// Null while the row has no domain yet, as for a row from DomainsEditor.CreateItem before
		/// InitializeItemData attaches one.
		/// </summary>
		public Jalnora.Architecture.Common.Objects.Module Module
		{
			get
			{
				if (Domain != null)
				{ return Domain.Module; }

				return null;
			}
		}

		#endregion

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new NameCell<DomainItem>(this, column);
			else if (column.Name == "Type")
				return new TypeCell<DomainItem>(this, column);
			else
				return base.CreateCell(column);
		}
	}
}
