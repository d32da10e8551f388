/*
 * Implements a package hooker that accepts every tool window, command, menu, object category,
 * object type and part, and adds six entries to a dynamic help menu. The model-aware and
 * part-based overloads forward to the simpler overloads, so a subclass that overrides only the
 * simple one changes both answers. ExtendHelpMenu is the only method with state: a flag keeps its
 * items from being inserted twice on one instance, and it inserts nothing while IsSupportedCommand
 * rejects the open-path command.
 */
using System;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Controls;
using fSXDa7xV83eBFZD8ls;

namespace HelpMenuHooks
{
    internal class HelpMenuPackageHooker : IPackageHooker
    {
        /// <summary>
        /// Set once ExtendHelpMenu has inserted its items; later calls on the same instance then
        /// return without touching the menu.
        /// </summary>
        private bool helpMenuExtended;

        public virtual bool IsSupportedToolWindow(Guid toolWindowKey)
        {
            return true;
        }
        public virtual bool IsSupportedCommand(Jalnora.Common.Framework.Commands.CommandKey commandKey)
        {
            return true;
        }
        public virtual bool IsSupportedMenu(Jalnora.Packages.Definition.Menu menu)
        {
            return true;
        }
        public virtual bool SupportCategory(KBObjectCategoryDescriptor category)
        {
            return true;
        }
        public virtual bool SupportObject(KBObjectDescriptor type)
        {
            return true;
        }
        public virtual bool IsPartVisible(Guid partKey)
        {
            return true;
        }
        /// <summary>
        /// Ignores the model and delegates, so overriding the one-argument SupportCategory is
        /// enough to change both forms.
        /// </summary>
        public virtual bool SupportCategory(KBObjectCategoryDescriptor category, Jalnora.Architecture.Common.Objects.KBModel model)
        {
            return SupportCategory(category);
        }
        public virtual bool SupportObject(KBObjectDescriptor type, Jalnora.Architecture.Common.Objects.KBModel model)
        {
            return SupportObject(type);
        }
        /// <summary>
        /// Reduces the part to its type key and reuses the Guid overload.
        /// </summary>
        public virtual bool IsPartVisible(Jalnora.Architecture.Common.Objects.KBObjectPart part)
        {
            return IsPartVisible(part.Type);
        }

        public virtual void ExtendHelpMenu(IDynamicMenuList menuList)
        {
            // Returns early on repeat calls, and also when a subclass reports the open-path
            // command unsupported, since every item below is bound to that command.
            if (helpMenuExtended || !IsSupportedCommand(CommandKeys.Core.OpenPath))
                return;

            // A single appearance, built from the list's item appearance, is used for all six
            // items; only its Text changes between inserts.
            IAppearance mia = new Jalnora.FrameworkDE.Appearance(((IMenuList)menuList).ItemsAppearance);
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMCommunityWiki;
            // Each item runs the open-path command with the same second argument and its own
            // single-element argument array taken from the string table.
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(2830) });
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMTraining;
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(2880) });
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMMarketplace;
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(2938) });
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMShowcase;
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(3002) });
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMSupport;
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(3060) });
            mia.Text = Jalnora.Elderen.UI.Resources.Strings.MMSearchresources;
            menuList.InsertItem(mia, false, CommandKeys.Core.OpenPath, StringTable.Get(2794), new object[] { StringTable.Get(3150) });
            helpMenuExtended = true;
        }
    }
}
