/*
 * Base for undoable commands that move a level's special-attribute marker from one attribute item
 * to another and set the level's matching default flag. Subclasses supply which flag and which
 * marker through the two abstract setters. Old and new values are captured at construction, so Do
 * and Undo only replay them and always return true.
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
	abstract class CmdSetSpecialAttribute : StructCommand
	{
		protected CmdSetSpecialAttribute(string description, LevelItem level, AttributeItem oldAtt, AttributeItem newAtt, bool wasDefault, bool isDefault)
			: base(description)
		{
			m_Level = level;
			m_OldAttribute = oldAtt;
			m_NewAttribute = newAtt;
			m_WasDefault = wasDefault;
			m_IsDefault = isDefault;
		}

		LevelItem m_Level;
		AttributeItem m_OldAttribute;
		AttributeItem m_NewAttribute;
		bool m_WasDefault;
		bool m_IsDefault;

		protected abstract void SetLevelIsAttributeDefault(LevelItem level, bool value);
		protected abstract void SetAttributeIsSpecial(AttributeItem attribute, bool value);

		public override bool Do(StructEditor editor)
		{
			// Clearing the old marker before setting the new one matters when both are the same
			// item, which SetDefault can produce: the item ends marked.
			SetLevelIsAttributeDefault(m_Level, m_IsDefault);
			if (m_OldAttribute != null)
				SetAttributeIsSpecial(m_OldAttribute, false);
			if (m_NewAttribute != null)
				SetAttributeIsSpecial(m_NewAttribute, true);
			return true;
		}

		public override bool Undo(StructEditor editor)
		{
			// Steps run in reverse order, new cleared before old restored, so the same-item case
			// also ends marked after Undo.
			SetLevelIsAttributeDefault(m_Level, m_WasDefault);
			if(m_NewAttribute != null)
				SetAttributeIsSpecial(m_NewAttribute, false);
			if (m_OldAttribute != null)
				SetAttributeIsSpecial(m_OldAttribute, true);
			return true;
		}

		public override IList<StructItem> ItemsAffected()
		{
			// Reports only the new attribute item; for Clear and for toggling off, that entry is
			// null.
			return new List<StructItem>(new StructItem[] { m_NewAttribute });
		}
	}
}
