/*
 * Grid cell that shows and edits, by name, which attribute an index member refers to. It is
 * writable only for user-defined indexes. The setter checks the typed name against the model and
 * against the table's own structure before changing the member.
 */
using System;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Indexes.Items;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using System.Globalization;

namespace Jalnora.Packages.Editors.TableEditor.Indexes.Cells
{
	internal class IndexMemberAtributeCell : NameCell<IndexMemberItem>
	{
		public IndexMemberAtributeCell(IndexMemberItem item, StructColumn column) : base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return
				Item != null &&
				Item.IndexMemberData != null &&
				((Index)Item.IndexMemberData.Structure.KBObject).Source == IndexSource.User;
		}

		public override object Value
		{
			get
			{                
				if (Item != null && Item.IndexMemberData != null && Item.IndexMemberData.Attribute != null)
				{
					return Item.IndexMemberData.Attribute.Name;
				}

				return null;
			}

			set
			{
				// The typed name is trimmed and must exist as an attribute in the current model,
				// or a GxException is raised.
				string attributeName = value.ToString().Trim();

				Jalnora.Elderen.Common.Objects.Attribute attribute = Genexus.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, attributeName);

				if (attribute == null)
				{
					throw new GxException(Messages.InvalidAttributeName);
				}

				bool sent = false;

				// The attribute must also belong to this table. Names compare case-insensitively,
				// and a formula attribute is accepted only if it is redundant.
				foreach(TableAttribute att in Item.Editor.Table.TableStructure.Attributes)
				{
					if(string.Compare(att.Attribute.Name, attributeName, StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						if(att.IsFormula && !att.IsRedundant)
						{
							throw new GxException (string.Format(CultureInfo.InvariantCulture, Messages.FormulaAttIsNotRedundant, attributeName));
						}
						sent = true;
						break;
					}
				}

				if(!sent)
				{
					throw new GxException (string.Format(CultureInfo.InvariantCulture, Messages.AttributeNotFoundInStructure, attributeName));
				}

				// Reached only after both checks pass, so a failed edit leaves the member
				// unchanged.
				Item.IndexMemberData.Attribute = attribute;
			}
		}
	}
}
