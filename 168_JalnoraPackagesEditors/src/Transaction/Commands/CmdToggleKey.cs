/*
 * An undoable command that flips an attribute item's key flag, with the message MMToggleKey as its
 * description.
 */
using System.Collections.Generic;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Classes;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.FrameworkDE.Expressions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Udm.Framework.Commands;

namespace Jalnora.Packages.Editors.Transaction.Commands
{
	class CmdToggleKey : StructCommand
	{

		AttributeItem m_Item;
		bool m_PrevState;
		public CmdToggleKey(AttributeItem item)
			: base(Messages.MMToggleKey)
		{
			m_Item = item;
			// The state is captured at construction, not at Do, so Do always sets the opposite of
			// that snapshot and Undo restores it. Repeated Do calls therefore do not flip back and
			// forth.
			m_PrevState = item.IsKey;
		}

		public override bool Do(StructEditor editor)
		{
			m_Item.IsKey = !m_PrevState;
			return true;
		}

		public override bool Undo(StructEditor editor)
		{
			m_Item.IsKey = m_PrevState;
			return true;
		}

		public override IList<StructItem> ItemsAffected()
		{
			return new List<StructItem>(new StructItem[] { m_Item });
		}
	}
}
