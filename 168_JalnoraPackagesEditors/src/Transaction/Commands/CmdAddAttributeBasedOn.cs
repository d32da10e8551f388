/*
 * An undoable command that creates a new attribute based on a domain and inserts it into the
 * transaction structure. On its first Do it looks up the domain in the current model, picks a name
 * no existing attribute uses, creates the attribute and wraps it in an item. Later Do calls reuse
 * that item. Insertion, notification, undo and ItemsAffected follow the same path as
 * CmdAddAttribute.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Editors.Transaction.Commands
{
	class CmdAddAttributeBasedOn : StructCommand
	{
		StructPosition m_Position;
		EntityKey m_BasedOnKey;
		AttributeItem m_Item;
		string m_BaseName;

		public CmdAddAttributeBasedOn(StructPosition position, string baseName, EntityKey domainKey)
			: base(string.Empty)
		{
			m_Position = position;
			m_BaseName = baseName;
			m_BasedOnKey = domainKey;
		}

		public override bool Do(StructEditor editor)
		{
			if (m_Item == null)
			{
				Domain domBasedOn = Domain.Get(UIServices.KB.CurrentModel, m_BasedOnKey.Id);
				// A missing domain aborts before any attribute is created or inserted, and m_Item
				// stays null, so a later Do retries the lookup.
				if (domBasedOn == null)
					return false;

				string name = m_BaseName;
				int i = 1;
				// The base name is tried first, then suffixes 1, 2, 3 and so on. Setting name to
				// null marks a clash so the next pass builds the next candidate. For example, if
				// Name and Name1 exist, the first pass rejects Name, the second builds and rejects
				// Name1, and the third settles on Name2.
				do
				{
					if (name == null)
						name = string.Format(CultureInfo.InvariantCulture, "{0}{1}", m_BaseName, i++);

					if (Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, name) != null)
						name = null;
				}
				while (name == null);
				Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Create(UIServices.KB.CurrentModel);
				att.Name = name;
				att.DomainBasedOn = domBasedOn;
				m_Item = new AttributeItem(editor as TransactionEditor, att);
			}
			CmdInsertItem cmd = new CmdInsertItem(m_Position, m_Item);
			if (cmd.Do(editor))
			{
				TransactionEditor tranEditor = editor as TransactionEditor;
				if (tranEditor != null)
					(tranEditor).InternalOnAfterInsertItem(m_Item);

				return true;
			}
			return false;
		}

		public override bool Undo(StructEditor editor)
		{
			if (m_Item == null)
				return false;

			CmdDeleteItem cmd = new CmdDeleteItem(m_Item);
			return cmd.Do(editor);
		}

		public override IList<StructItem> ItemsAffected()
		{
			if(m_Item != null)
				return new List<StructItem>(new StructItem[] { m_Item });
			return new List<StructItem>();
		}
	}
}
