/*
 * Tree item for a level node that gives itself a numbered default name and, while that name is
 * still the default, renames itself after the first named member inserted under it.
 * InitializeLevel sets the default-name flag, SetCellValue clears it when the name column is
 * edited, and AfterInsertFirstMember only renames while the flag is set and the item has a parent.
 */
using System;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using System.Globalization;

namespace Jalnora.Packages.Editors.Common.Items
{
	internal class LevelItem<TEditor, TData> : StructItem where TEditor : StructEditor where TData : class, INamedObject
	{
		#region Constructors

		public LevelItem(TEditor editor, StructItemKind kind)
			: this(editor, kind, null)
		{
		}

		public LevelItem(TEditor editor, StructItemKind kind, TData data)
			: base(editor, kind, data)
		{
			m_IsDefaultName = false;
		}

		#endregion

		#region Public properties

		public new TEditor Editor
		{
			get
			{
				return base.Editor as TEditor;
			}
		}

		public TData Level
		{
			get
			{
				return base.Data as TData;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Takes one more than the highest number after the prefix among all items of this kind,
		/// ignoring case; names Level1, level3 and LevelX give Level4, and with no match the result
		/// is Level1.
		/// </summary>
		public void InitializeLevel(TData level)
		{
			string prefix = "Level";
			int levelNum = 1;
			foreach (LevelItem<TEditor, TData> item in Editor.GetRootItem().GetAllItems(Kind))
			{
				if (item.Level.Name.StartsWith(prefix, StringComparison.InvariantCultureIgnoreCase))
				{
					int num2;
					if ((int.TryParse(item.Level.Name.Substring(prefix.Length), out num2)) & (num2 >= levelNum))
					{
						levelNum = num2 + 1;
					}
				}
			}
			level.Name = prefix + levelNum.ToString(CultureInfo.InvariantCulture);
			m_IsDefaultName = true;
			Data = level;
		}

		public virtual void AfterInsertFirstMember(StructItem item)
		{
			if (item != null && item.Data != null && item.Data is INamedObject)
			{
				INamedObject data = item.Data as INamedObject;
				if (m_IsDefaultName && Parent != null &&data.Name != string.Empty)
				{
					// The last component is dropped only when there are at least two, so a
					// single-component name is kept whole.
					string[] comp = Jalnora.Common.Helpers.Strings.Format.GetNameComponents(data.Name);
					if (comp.Length > 1)
						comp = ArrayUtils.Slice<string>(comp, 0, comp.Length-1);
					string[] newName = comp;

					if (Parent is LevelItem<TEditor, TData>)
					{
						// Counts leading components shared with the parent level's name, ignoring
						// case, and keeps the rest; [A,B] against parent [A,X] gives [B]. If every
						// component matches, it steps back one so at least the last component
						// remains.
						int index = 0;
						string[] parentComp = Jalnora.Common.Helpers.Strings.Format.GetNameComponents((Parent as LevelItem<TEditor, TData>).Level.Name);
						for (; (index < comp.Length) && (index < parentComp.Length); index++)
						{
							if (string.Compare(comp[index], parentComp[index], StringComparison.InvariantCultureIgnoreCase) != 0) break;
						}
						if (index == comp.Length)
							index --;
						newName = ArrayUtils.Slice<string>(comp, index);
					}

					string text = string.Join(string.Empty, newName);
					// The level is not renamed when the joined text is empty or equals the
					// member's or its own current name.
					if (text != string.Empty && text != data.Name && text != Level.Name)
					{
						Level.Name = text;
					}
				}
			}
		}

		#endregion

		#region Overrides

		public override void SetCellValue(StructColumn column, object value)
		{
			base.SetCellValue(column, value);
			// Editing the name column stops later automatic renaming.
			if(column.Name == DefaultColumn.Name)
				m_IsDefaultName = false;
		}

		#endregion

		bool m_IsDefaultName;
	}
}
