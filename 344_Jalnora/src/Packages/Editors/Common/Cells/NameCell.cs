/*
 * Shows a typed item's object name as a string cell in a struct editor and writes edits back to
 * it. Reads give an empty string when the cell can't be read or there is no typed object. Writes
 * are ignored when there is no object; otherwise the name must match Entity's name pattern or a
 * GxException is thrown before SetName runs.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Editors.Common.Cells
{
	public class NameCell<TItem> : StructCellDefault where TItem : StructItem, ITypedItem
	{
		public NameCell(TItem item, StructColumn column) : base(item, column)
		{ }

		public new TItem Item
		{
			get { return base.Item as TItem; }
		}

		public override Type ValueType
		{
			get { return typeof(string); }
		}

		public override object Value
		{
			get
			{
				if (!CanRead() || Item.TypedObject == null)
					return string.Empty;
				return Item.TypedObject.Name;
			}
			set
			{
				if (Item.TypedObject != null)
				{
					ValidateName(value.ToString());
					SetName(value.ToString());
				}
			}
		}

		protected virtual void SetName(string value)
		{
			Item.TypedObject.Name = value;
			// Objects with Id 0 also get DataType's default type after naming.
			if (Item.TypedObject.Id == 0)
				DataType.SetDefault(Item.TypedObject);
		}

		protected virtual void ValidateName(string name)
		{
			if (!Entity.MatchesNameRegEx(name))
				throw new GxException(string.Format(Messages.MMInvalidName, name));
		}
	}
}
