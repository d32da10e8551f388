/*
 * Defines a menubar reference that points either to a menubar object or to one of three special
 * choices, None, Default or Callers. Each choice is a shared instance with an empty key and its
 * option set, while references made from a key or object keep the first enum member, Object.
 * Equality needs both the base reference and the option to match, so the special instances differ
 * from each other though their keys are all empty.
 */
using System;
using System.ComponentModel;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.BL.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [Serializable]
    [TypeConverter(typeof(MenubarReferenceConverter))]
    public class MenubarReference : KBObjectReference
    {
        /// <summary>
        /// Never set by the public constructors, so it stays at Object, the first enum member, for
        /// ordinary references.
        /// </summary>
        private MenubarOptions m_Option;

        public enum MenubarOptions
        {
            Object,
            None,
            Default,
            Callers
        };

        internal static MenubarReference CallersOptionKey = new MenubarReference(MenubarOptions.Callers);
        internal static MenubarReference DefaultOptionKey = new MenubarReference(MenubarOptions.Default);
        internal static MenubarReference NoneOptionKey = new MenubarReference(MenubarOptions.None);

        public MenubarReference(EntityKey key)
            : base(key)
        {
        }

        public MenubarReference(KBObject kbObject)
            : base(kbObject)
        {
        }

        private MenubarReference(MenubarOptions option)
            : this(EntityKey.Empty)
        {
            Option = option;
        }

        public MenubarOptions Option
        {
            get { return m_Option; }
            set { m_Option = value; }
        }

        public override bool Equals(object obj)
        {
            if ((KBObjectReference)(obj as MenubarReference) == null)
                return false;

            // Anything that is not a MenubarReference is unequal; the option check keeps None,
            // Default and Callers apart.
            return base.Equals(obj) && Option == ((MenubarReference)obj).Option;
        }

        public override int GetHashCode()
        {
            // Uses only the base hash, so references differing only by option share a hash code,
            // which still agrees with Equals.
            return base.GetHashCode();
        }
    }
}
