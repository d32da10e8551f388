/*
 * The image-attribute variant of CmdSetSpecialAttribute. Its factory methods snapshot the level's
 * current image attribute and IsImageAttributeDefault and decide the new pair. The overrides route
 * the base class's Do and Undo to the image flags on the level and on the attribute items.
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
	class CmdSetImageAttribute : CmdSetSpecialAttribute
	{
		protected CmdSetImageAttribute(string description, LevelItem level, AttributeItem oldAtt, AttributeItem newAtt, bool wasDefault, bool isDefault)
			: base(description, level, oldAtt, newAtt, wasDefault, isDefault)
		{ }

		/// <summary>
		/// Returns to the default choice from CalculateDefaultImageAttribute. That choice is null
		/// when there is no table default and no non-key BITMAP attribute, and then the level
		/// simply ends with no image attribute.
		/// </summary>
		internal static CmdSetImageAttribute SetDefault(LevelItem levelItem)
		{
			AttributeItem attItem = levelItem.CalculateDefaultImageAttribute();
			return new CmdSetImageAttribute(Messages.MMDefaultLevelImageAttribute, levelItem, levelItem.ImageAttribute, attItem, levelItem.IsImageAttributeDefault, true);
		}

		internal static CmdSetImageAttribute Clear(LevelItem levelItem)
		{
			// Clears the image attribute and marks the level as explicitly set, not defaulted.
			return new CmdSetImageAttribute(Messages.MMClearLevelImageAttribute, levelItem, levelItem.ImageAttribute, null, levelItem.IsImageAttributeDefault, false);
		}

		/// <summary>
		/// The attribute's parent must be a LevelItem. An attribute that already is the image
		/// attribute is switched off; any other attribute takes over from the current one. The
		/// default flag becomes false in both cases.
		/// </summary>
		internal static CmdSetImageAttribute Toggle(AttributeItem attributeItem)
		{
			LevelItem levelItem = attributeItem.Parent as LevelItem;
			if (attributeItem.IsImageAttribute)
				return new CmdSetImageAttribute(Messages.MMToggleImageAttribute, levelItem, attributeItem, null, levelItem.IsImageAttributeDefault, false);
			else
				return new CmdSetImageAttribute(Messages.MMToggleImageAttribute, levelItem, levelItem.ImageAttribute, attributeItem, levelItem.IsImageAttributeDefault, false);
		}

		protected override void SetLevelIsAttributeDefault(LevelItem level, bool value)
		{
			level.IsImageAttributeDefault = value;
		}

		protected override void SetAttributeIsSpecial(AttributeItem attribute, bool value)
		{
			attribute.IsImageAttribute = value;
		}
	}
}
