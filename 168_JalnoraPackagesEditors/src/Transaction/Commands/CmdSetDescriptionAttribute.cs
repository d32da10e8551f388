/*
 * The description-attribute variant of CmdSetSpecialAttribute. Its factory methods capture the
 * level's current description attribute and default flag and choose the new attribute and flag for
 * three user actions: reset to default, clear, and toggle. The two overrides point the base
 * class's Do and Undo at the level's IsDescriptionAttributeDefault and each item's
 * IsDescriptionAttribute.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Classes;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Transaction.Items;

namespace Jalnora.Packages.Editors.Transaction.Commands
{
	class CmdSetDescriptionAttribute : CmdSetSpecialAttribute
	{
		protected CmdSetDescriptionAttribute(string description, LevelItem level, AttributeItem oldAtt, AttributeItem newAtt, bool wasDefault, bool isDefault)
			: base(description, level, oldAtt, newAtt, wasDefault, isDefault)
		{ }

		/// <summary>
		/// Marks the level as using the default, with the attribute taken from
		/// CalculateDefaultDescriptionAttribute. That result may be null, in which case Do only
		/// clears the current description attribute.
		/// </summary>
		internal static CmdSetDescriptionAttribute SetDefault(LevelItem levelItem)
		{
			AttributeItem attItem = levelItem.CalculateDefaultDescriptionAttribute();
			return new CmdSetDescriptionAttribute(Messages.MMDefaultLevelDescriptionAttribute, levelItem, levelItem.DescriptionAttribute, attItem, levelItem.IsDescriptionAttributeDefault, true);
		}

		internal static CmdSetDescriptionAttribute Clear(LevelItem levelItem)
		{
			// Removes the description attribute and records the choice as explicit rather than
			// default, so no default gets reapplied.
			return new CmdSetDescriptionAttribute(Messages.MMClearLevelDescriptionAttribute, levelItem, levelItem.DescriptionAttribute, null, levelItem.IsDescriptionAttributeDefault, false);
		}

		/// <summary>
		/// Requires the attribute's parent to be a LevelItem. If the attribute already is the
		/// description attribute it is unset; otherwise it replaces the level's current one. Either
		/// way the level is no longer on its default.
		/// </summary>
		internal static CmdSetDescriptionAttribute Toggle(AttributeItem attributeItem)
		{
			LevelItem levelItem = attributeItem.Parent as LevelItem;
			if (attributeItem.IsDescriptionAttribute)
				return new CmdSetDescriptionAttribute(Messages.MMToggleDescriptionAttribute, levelItem, attributeItem, null, levelItem.IsDescriptionAttributeDefault, false);
			else
				return new CmdSetDescriptionAttribute(Messages.MMToggleDescriptionAttribute, levelItem, levelItem.DescriptionAttribute, attributeItem, levelItem.IsDescriptionAttributeDefault, false);
		}

		protected override void SetLevelIsAttributeDefault(LevelItem level, bool value)
		{
			level.IsDescriptionAttributeDefault = value;
		}

		protected override void SetAttributeIsSpecial(AttributeItem attribute, bool value)
		{
			attribute.IsDescriptionAttribute = value;
		}
	}
}
