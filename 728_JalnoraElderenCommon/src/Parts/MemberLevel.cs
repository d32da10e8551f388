/*
 * Keeps a tree of the members picked from a structure, grouped by the levels they belong to, and
 * builds it from a member-selection dialog. Each SelectMembers overload shows the dialog through
 * IxroRenServices and passes the picked items to NormalizeSelected. NormalizeSelected walks the
 * picks in order with a stack of open levels. SynchronizeLevels, GetItemLevelsPath and
 * GetMatchCount keep that stack on the current item's ancestor path, and AddItem files each member
 * under the stack top. AddItem expands SDT-typed members through NormalizeMembers, or marks them
 * recursive when their SDT level is already open on the stack. Static ItemCaption helpers resolve
 * titles for dotted member paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// One node of the member tree: a structure level plus an ordered list that mixes full dotted
	/// member names (strings) and child MemberLevel nodes.
	/// </summary>
	public class MemberLevel
	{
		/// <summary>
		/// Holds strings and MemberLevel children in insertion order, so every reader tells them
		/// apart by a type test.
		/// </summary>
		readonly IList members = new ArrayList();
		/// <summary>
		/// Dotted path of this level from the selected variable's level; the root constructor never
		/// sets it, so it stays null there.
		/// </summary>
		readonly string levelCommonMember;
		readonly IStructureItem itemLevel;

		bool isCollection;
		/// <summary>
		/// Set only by AddItem on a level that repeats an SDT already open on the stack;
		/// NormalizeSelected fills its leaf names from the repeated ancestor afterwards.
		/// </summary>
		bool isRecursive;
		private const int CHECK_X_SPACE = 10;

		private MemberLevel(IStructureItem level, bool _isCollection)
		{
			itemLevel = level;
			// A collection flag passed in is kept only when the level has no parent.
			isCollection = (level.Parent == null) && _isCollection; //Is root item
		}

		private MemberLevel(IStructureItem level, bool isCollection, string commonMember)
		{
			itemLevel = level;
			this.isCollection = isCollection;
			levelCommonMember = commonMember;
		}

		private MemberLevel(IStructureItem level, IStructureItem varLevel)
		{
			itemLevel = level;
			// The common member is the full name of this level, counted from the variable's level.
			levelCommonMember = StructureHelper.GetFullMemberName(varLevel, level);
			isCollection = StructureHelper.IsCollection(level);
		}

		public bool IsLeafLevel
		{
			get
			{
				// Strings never make a level non-leaf; a child level that is a collection, is
				// recursive or has such a descendant does, checked depth-first.
				foreach (object member in members)
				{
					if (member is MemberLevel)
					{
						MemberLevel level = member as MemberLevel;
						if (level.isCollection || level.isRecursive || !level.IsLeafLevel)
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		public bool IsCollection
		{
			get { return isCollection; }
			set { isCollection = value; }
		}

		public string CommonMember
		{
			get { return levelCommonMember; }
		}

		public IList Members
		{
			get { return members; }
		}

		public IEnumerable LeafMembers
		{
			// Depth-first flattening: child levels' strings are yielded in place, in the order
			// they were added.
			get
			{
				foreach (object member in members)
				{
					if (member is MemberLevel)
					{
						foreach (object item in (member as MemberLevel).LeafMembers)
							yield return item;
					}
					else
					{
						yield return member;
					}
				}
			}
		}

		public static string OldItemCaption(string member)
		{
			// Text after the last dot, e.g. "A.B.Name" gives "Name"; with no dot, LastIndexOf
			// returns -1 and the whole string comes back.
			return member.Substring(member.LastIndexOf('.') + 1);
		}

		public static string GetTitle(ITypedObject typedObj, string member)
		{
			return ItemCaption(typedObj, member, "HORIZONTAL_DESCRIPTION");
		}

		public static string GetColumnTitle(ITypedObject typedObj, string member)
		{
			return ItemCaption(typedObj, member, "VERTICAL_DESCRIPTION");
		}

		/// <summary>
		/// Walks the dotted member from the object's associated level, matching each segment to a
		/// child name case-insensitively (first match wins), and returns null as soon as a step
		/// cannot be resolved.
		/// </summary>
		private static string ItemCaption(ITypedObject typedObj, string member, string propertyName)
		{
			IStructureItem itemLevel = StructureHelper.GetAssociatedLevel(typedObj);
			if (itemLevel == null)
				return null;
			foreach (string item in member.Split('.'))
			{
				string fieldLower = item.ToLowerInvariant();
				// Segments of the form item(...) do not move to another level, so
				// "Lines.Item(2).Qty" resolves through Lines and then Qty.
				if (!fieldLower.StartsWith("item(") ||
					!fieldLower.EndsWith(")"))
				{
					var items = StructureHelper.Items(itemLevel);
					if (items == null)
						return null;
					itemLevel = items.FirstOrDefault(item2 => item2.Name.ToLowerInvariant() == fieldLower);
					if (itemLevel == null)
						return null;
				}
			}
			PropertiesObject typedObjProps = itemLevel.Content as PropertiesObject;
			// The caption falls back in order: the named property if it is defined, then the
			// entity's Description, then the level's Name.
			if (typedObjProps != null && typedObjProps.ContainsPropertyDefinition(propertyName))
				return typedObjProps.GetPropertyValue<string>(propertyName);
			Udm.Framework.Entity varObj = itemLevel.Content as Udm.Framework.Entity;
			return (varObj == null) ? itemLevel.Name : varObj.Description;
		}

		public static MemberLevel SelectMembers(ITypedObject typedObj)
		{
			ICollection<IStructureItem> selected = null;
			MemberLevel normalized = null;
			do
			{
				// When the dialog returns false the loop ends and null is returned; when the picks
				// normalize to null, the dialog is shown again.
				if (!IxroRenServices.SelectAttributeVariable.SelectMembers(typedObj, out selected))
					break;

				normalized = NormalizeSelected(typedObj, false, selected);
			}
			while (normalized == null);
			return normalized;
		}

		public static MemberLevel SelectMembers(ITypedObject typedObj, bool canBeEmpty, out bool asReadonly)
		{
			CheckBox readOnlyControl;
			ICollection<IStructureItem> selected;
			MemberLevel normalized;
			do
			{
				// A fresh check box is made on every pass, so each reshown dialog starts
				// unchecked.
				readOnlyControl = new CheckBox();
				readOnlyControl.Text = Messages.ReadOnly;
				readOnlyControl.Checked = false;
				if (!IxroRenServices.SelectAttributeVariable.SelectMembers(typedObj, readOnlyControl, out selected))
				{
					asReadonly = false;
					return null;
				}

				normalized = NormalizeSelected(typedObj, canBeEmpty, selected);
			}
			while (normalized == null);
			asReadonly = readOnlyControl.Checked;
			return normalized;
		}

		public static MemberLevel SelectMembers(ITypedObject typedObj, out bool asReadonly, out bool asFreeStyle)
		{
			CheckBox readOnlyControl;
			CheckBox freeStyleControl;
			Control checkBoxControl;
			ICollection<IStructureItem> selected;
			MemberLevel normalized;
			do
			{
				readOnlyControl = new CheckBox();
				readOnlyControl.AutoSize = true;
				readOnlyControl.Text = Messages.ReadOnly;
				readOnlyControl.Checked = false;

				freeStyleControl = new CheckBox();
				freeStyleControl.AutoSize = true;
				freeStyleControl.Text = Messages.FreeStyle;
				freeStyleControl.Checked = false;
				checkBoxControl = new Control();
				checkBoxControl.Controls.Add(readOnlyControl);
				checkBoxControl.Controls.Add(freeStyleControl);
				// The second box sits right of the first with a DPI-scaled gap, and the container
				// is sized to the right edge of the second box and the taller of the two heights.
				freeStyleControl.Left = readOnlyControl.Width + ScreenDPI.ScaleWidth(CHECK_X_SPACE);
				checkBoxControl.Size = new System.Drawing.Size(freeStyleControl.Right, System.Math.Max(readOnlyControl.Height, freeStyleControl.Height));

				if (!IxroRenServices.SelectAttributeVariable.SelectMembers(typedObj, checkBoxControl, out selected))
				{
					asReadonly = false;
					asFreeStyle = false;
					return null;
				}

				normalized = NormalizeSelected(typedObj, false, selected);
			}
			while (normalized == null);
			asReadonly = readOnlyControl.Checked;
			asFreeStyle = freeStyleControl.Checked;
			return normalized;
		}

		/// <summary>
		/// Returns null when no leaf with a resolvable full name was added and canBeEmpty is false,
		/// which makes the SelectMembers callers reshow the dialog.
		/// </summary>
		private static MemberLevel NormalizeSelected(ITypedObject typedObj, bool canBeEmpty, IEnumerable<IStructureItem> selected)
		{
			bool isCollection;
			IStructureItem itemLevel = StructureHelper.GetAssociatedLevelForItem(typedObj, out isCollection);
			bool levelsAdded = canBeEmpty;
			MemberLevel rootLevel = new MemberLevel(itemLevel, isCollection);
			IDictionary<MemberLevel, MemberLevel> recursions = new Dictionary<MemberLevel, MemberLevel>();
			Stack<MemberLevel> levelStack = new Stack<MemberLevel>();
			levelStack.Push(rootLevel);
			foreach (IStructureItem item in selected)
			{
				if (item.IsLeafItem)
				{
					string fullMemberName = StructureHelper.GetFullMemberName(itemLevel, item);
					if (fullMemberName != null)
					{
						// The stack must match the item's ancestor levels before AddItem runs,
						// because AddItem files the member under the stack top.
						SynchronizeLevels(levelStack, itemLevel, item);
						AddItem(levelStack, recursions, item, fullMemberName);
						levelsAdded = true;
					}
				}
			}

			foreach (KeyValuePair<MemberLevel, MemberLevel> entry in recursions)
			{
				// Recursive levels get a copy of their ancestor's string members, re-prefixed:
				// with ancestor member "A.B.Name" and recursive level "A.B.Child",
				// "A.B.Child.Name" is added.
				string member = entry.Key.levelCommonMember + ".";
				foreach (object obj in entry.Value.members)
				{
					if (!(obj is MemberLevel))
					{
						string item = obj.ToString().Substring(obj.ToString().LastIndexOf('.') + 1);
						entry.Key.members.Add(member + item);
					}
				}
			}

			return (levelsAdded) ? rootLevel : null;
		}

		private static void NormalizeMembers(Stack<MemberLevel> levelStack, IDictionary<MemberLevel, MemberLevel> recursions,
			SDTLevel currLevel, bool isCollection, string member)
		{
			// The new level is added under the current top and pushed, so the SDT's items nest
			// inside it; the matching Pop at the end keeps the stack balanced for the caller.
			MemberLevel currentLevel = new MemberLevel(currLevel, isCollection || currLevel.IsCollection, member);
			levelStack.Peek().members.Add(currentLevel);
			levelStack.Push(currentLevel);

			member += ".";
			foreach (ISDTStructureItem item in currLevel.Items)
			{
				string fullMember = member + item.Name;
				if (item is SDTItem)
				{
					AddItem(levelStack, recursions, item as SDTItem, fullMember);
				}
				else if (item is SDTLevel)
				{
					// Nested SDT levels pass false, so their collection flag comes only from their
					// own IsCollection.
					NormalizeMembers(levelStack, recursions, item as SDTLevel, false, fullMember);
				}
			}

			levelStack.Pop();
		}

		private static SDTLevel GetAssociatedSdtLevel(object typedObj)
		{
			ITypedObject sdtObj = typedObj as ITypedObject;
			if (sdtObj == null || sdtObj.Type != eDBType.GX_SDT)
				return null;
			AttCustomType dataType = PropertyAccessor.GetValue(sdtObj, "ATTCUSTOMTYPE") as AttCustomType;
			if (dataType == null)
				return null;
			EntityKey sdtKey = AttCustomType.GetEntityKey(sdtObj.Model, dataType);
			if (sdtKey == null)
				return null;
			bool changed = false;
			return SDTLoader.GetItem(sdtObj.Model, sdtKey, ref changed) as SDTLevel;
		}

		private static void AddItem(Stack<MemberLevel> levelStack, IDictionary<MemberLevel, MemberLevel> recursions,
			IStructureItem item, string member)
		{
			ITypedObject itemType = item.Content as ITypedObject;
			if (itemType == null)
				return;
			// The collection flag comes from the content type or from the item itself when it is a
			// typed object.
			bool isNewCollection = itemType.IsCollection || (item is ITypedObject && ((ITypedObject)item).IsCollection);
			if (itemType.Type != eDBType.GX_SDT)
			{
				MemberLevel level;
				if (isNewCollection)
				{
					// A collection member gets its own level, which is not pushed, so later
					// members still go to the enclosing level.
					level = new MemberLevel(null, true, member);
					levelStack.Peek().members.Add(level);
				}
				else
				{
					level = levelStack.Peek();
				}
				level.members.Add(member);
			}
			else
			{
				SDTLevel sdtLevel = GetAssociatedSdtLevel(itemType);
				// A Stack enumerates from the top down, so the nearest open level with the same
				// SDT is the one recorded.
				foreach (MemberLevel recursiveLevel in levelStack)
				{
					if (sdtLevel.Equals(recursiveLevel.itemLevel))
					{
						MemberLevel level = new MemberLevel(sdtLevel, isNewCollection || sdtLevel.IsCollection, member);
						level.isRecursive = true;
						levelStack.Peek().members.Add(level);
						recursions[level] = recursiveLevel;
						return;
					}
				}
				NormalizeMembers(levelStack, recursions, sdtLevel, isNewCollection, member);
			}
		}

		private static void SynchronizeLevels(Stack<MemberLevel> levelStack, IStructureItem varLevel, IStructureItem item)
		{
			// Pops levels that are off the item's path, then pushes a new MemberLevel for each
			// remaining path level, each one a child of the previous top.
			var itemLevels = GetItemLevelsPath(varLevel, item);
			int matchedLevelCount = GetMatchCount(levelStack, itemLevels);
			while (levelStack.Count > matchedLevelCount)
			{
				levelStack.Pop();
			}
			while (matchedLevelCount < itemLevels.Count)
			{
				MemberLevel newLevel = new MemberLevel(itemLevels[matchedLevelCount++], varLevel);
				levelStack.Peek().members.Add(newLevel);
				levelStack.Push(newLevel);
			}
		}

		private static IList<IStructureItem> GetItemLevelsPath(IStructureItem levelVar, IStructureItem item)
		{
			IList<IStructureItem> levelPath = new List<IStructureItem>();
			// Climbs from the item's parent to the variable's level, or to the top if that level
			// is never reached, inserting at the front so the path runs from the variable's level
			// down.
			for (IStructureItem parent = item.Parent; parent != levelVar; parent = parent.Parent)
			{
				if (parent == null)
					break;
				levelPath.Insert(0, parent);
			}
			levelPath.Insert(0, levelVar);
			return levelPath;
		}

		private static int GetMatchCount(Stack<MemberLevel> levelStack, IList<IStructureItem> itemPath)
		{
			// Walks the stack from the top and lowers count until the level at depth count equals
			// path[count-1]. Example: stack L0,L1,L2 with path L0,L1,L3 gives 2, because L2
			// differs from L3 and L1 matches.
			int count = levelStack.Count;
			foreach (MemberLevel level in levelStack)
			{
				if (count > itemPath.Count ||
					level.itemLevel != itemPath[count - 1])
				{
					count--;
				}
				else
				{
					break;
				}
			}
			return count;
		}
	}
}
