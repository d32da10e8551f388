/*
 * Models references from style settings to theme entities, and validates lists of theme class
 * references. A reference holds either an entity key or, for an unresolved entity, a name with an
 * empty key. Setting one side clears the other, and equality and hashing follow whichever side is
 * in use. The theme-element subclass resolves the key to an entity of the expected type and
 * compares missing names case-insensitively. The list validator accepts a missing class whose name
 * matches a referenceable style of the owning theme. Otherwise it follows a remembered user
 * setting or asks the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Elderen.Common.CustomTypes
{
    // A reference to any styling entity that can be targeted by a style class reference.
    public abstract class GxStylingReference<TEntity> : IHasEntityReferences
        where TEntity : Entity
    {
        /// <summary>
        /// The two fields are kept exclusive: either a real key with no name, or an empty key plus
        /// the name of the unresolved entity.
        /// </summary>
        private EntityKey m_EntityKey;
        private string m_MissingEntityName;

        #region Public members

        public GxStylingReference()
        {
        }

        public GxStylingReference(EntityKey key)
            : this()
        {
            EntityKey = key;
        }

        internal GxStylingReference(string missingEntityName)
            : this()
        {
            MissingEntityName = missingEntityName;
        }

        public bool IsMissingEntity
        {
            // Missing means the key is null or empty. The MissingEntityName setter arranges this
            // by storing EntityKey.Empty, and a reference made with the parameterless constructor
            // also counts as missing, with a null name.
            get { return EntityKey.IsNullOrEmpty(EntityKey); }
        }

        public EntityKey EntityKey
        {
            get
            {
                // Note: EntityKey must be non-null but empty if there is a missing entity.
                return m_EntityKey;
            }
            internal set
            {
                // Setting a key clears any missing name, so the reference is never both resolved
                // and missing.
                m_EntityKey = value;
                m_MissingEntityName = null;
            }
        }

        public string MissingEntityName
        {
            get
            {
                return m_MissingEntityName;
            }

            internal set
            {
                m_EntityKey = EntityKey.Empty;
                m_MissingEntityName = value;
            }
        }

        public abstract TEntity GetEntity(KBModel model);

        public override string ToString()
        {
            if (IsMissingEntity)
            {
                return MissingEntityName;
            }

            return EntityKey.ToString();
        }

        public override bool Equals(object obj)
        {
            GxStylingReference<TEntity> gxRef = obj as GxStylingReference<TEntity>;
            // A missing reference never equals a resolved one.
            if (gxRef == null || IsMissingEntity != gxRef.IsMissingEntity)
            {
                return false;
            }
            if (IsMissingEntity)
            {
                // Missing names compare with the subclass's comparer. For theme elements this
                // ignores case, so "Button" equals "button".
                return EntityNameComparer.Equals(MissingEntityName, gxRef.MissingEntityName);
            }

            return EntityKey.Equals(gxRef.EntityKey);
        }

        public override int GetHashCode()
        {
            if (IsMissingEntity)
            {
                // The hash uses the same comparer as Equals, so equal names hash alike. A null
                // name hashes as the empty string.
                return EntityNameComparer.GetHashCode(MissingEntityName ?? string.Empty);
            }

            return EntityKey.GetHashCode();
        }

        public virtual IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            // Only a resolved key yields a reference, tagged with the subclass's link type and the
            // design-system reference type. Missing references report none.
            if (!EntityKey.IsNullOrEmpty(EntityKey))
            {
                yield return new EntityReferenceTo(EntityKey, EntityLinkType, ReferenceType.DesignSystem);
            }
        }

        #endregion

        #region Protected members

        protected abstract StringComparer EntityNameComparer { get; }

        protected abstract int EntityLinkType { get; }

        #endregion
    }

    // A reference to an entity contained by an Theme that can be targeted by a style class reference.
    public class ThemeElementEntityReference<TEntity> : GxStylingReference<TEntity>
        where TEntity : ThemeElementKBObject
    {
        public ThemeElementEntityReference()
        {
        }

        public ThemeElementEntityReference(EntityKey key)
            : base(key)
        {
        }

        internal ThemeElementEntityReference(string missingEntityName)
            : base(missingEntityName)
        {
        }

        public override TEntity GetEntity(KBModel model)
        {
            TEntity entity = null;
            if (!EntityKey.IsNullOrEmpty(EntityKey))
            {
                // The cast gives null when the key resolves to an object of another type.
                entity = KBObject.Get(model, EntityKey) as TEntity;
            }
            return entity;
        }

        // Protected members

        protected override int EntityLinkType
        {
            get { return 1; }
        }

        protected override StringComparer EntityNameComparer
        {
            get { return StringComparer.OrdinalIgnoreCase; }
        }
    }

    // A reference to a Theme Class.
    public class ThemeClassReference : ThemeElementEntityReference<ThemeClass>, IStyleClassReference
    {
        public ThemeClassReference()
        {
        }

        public ThemeClassReference(EntityKey key)
            : base(key)
        {
        }

        internal ThemeClassReference(string missingEntityName)
            : base(missingEntityName)
        {
        }
    }

    public class ThemesSettingsProperties
    {
        /// <summary>
        /// Key of the user setting that records whether references to missing theme classes are
        /// allowed.
        /// </summary>
        public const string AllowReferenceMissingThemeClasses = "AllowReferenceMissingThemeClasses";
    }

    // Implements platform's validation callback class (IUIValidator).
    // This validator replaces default validator for the following properties:
    // - Theme's referenced style classes list (aka class names)
    // - Theme styles' (tables/tabs/children) referenced style classes (aka class names)
    public class ThemeClassReferenceListUIValidator : IUIValidator
    {
        public bool Validate(object instance, string propName, object value)
        {
            // Anything that is not a theme class reference list is rejected.
            ThemeClassReferenceList valueList = value as ThemeClassReferenceList;
            if (valueList == null)
            {
                return false;
            }
            // Lists that are not theme class lists pass without any check.
            if (valueList.IsThemeClassesList)
            {
                ThemeStyle style = instance as ThemeStyle;
                if (style != null)
                {
                    // When the instance is a style inside a theme, the decision is made against
                    // that theme alone, without asking the user.
                    Theme theme = style.Part?.KBObject as Theme;
                    if (theme != null)
                    {
                        List<string> validClassNames = GetValidThemeClassNames(theme).ToList();
                        // Verify all referenced class names (single or plural) match a valid theme class
                        // or a missing theme class that may have been added by studio itself.
                        if (valueList.All(r => !r.IsMissingEntity || validClassNames.Exists(vn => vn == r.MissingEntityName)))
                        {
                            return true;
                        }
                        return false;
                    }
                }
                // Otherwise the stored user choice decides, defaulting to Ask when nothing is
                // stored.
                AllowReferenceMissingThemeClasses allowMissingThemeClassesReference = (AllowReferenceMissingThemeClasses)
                    ConfigurationHelper.GetUserSetting(ThemesSettingsProperties.AllowReferenceMissingThemeClasses, (int)AllowReferenceMissingThemeClasses.Ask);
                List<string> missingThemeClassNames = valueList.Where(r => r.IsMissingEntity).Select(r => r.MissingEntityName).ToList();
                // With no missing names there is nothing to confirm, so the list is accepted
                // whatever the setting says.
                if (missingThemeClassNames.Count == 0)
                {
                    allowMissingThemeClassesReference = AllowReferenceMissingThemeClasses.Yes;
                }
                else if (allowMissingThemeClassesReference == AllowReferenceMissingThemeClasses.Ask)
                {
                    // One missing name uses the singular message. Several names are quoted and
                    // comma-joined, as in 'A','B'.
                    string missingClassesMessage = (missingThemeClassNames.Count() > 1) ?
                        Messages.FormatThemeClassesDoNotExistConfirmation(string.Join(",", missingThemeClassNames.Select(c => $"'{c}'")))
                        : Messages.FormatThemeClassDoesNotExistConfirmation(missingThemeClassNames.FirstOrDefault());
                    DialogResult result = StandardMessageBox.Show(missingClassesMessage, Messages.MissingThemeClassDialogTitle, Messages.RememberMyAnswerDialogOption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, out bool rememberAnswer);
                    allowMissingThemeClassesReference = (result == DialogResult.Yes) ? AllowReferenceMissingThemeClasses.Yes : AllowReferenceMissingThemeClasses.No;
                    // The answer is stored only when the user ticks remember. Otherwise the
                    // setting goes back to Ask, so the next validation asks again.
                    ConfigurationHelper.SetUserSetting(ThemesSettingsProperties.AllowReferenceMissingThemeClasses, rememberAnswer ? (int)allowMissingThemeClassesReference : (int)AllowReferenceMissingThemeClasses.Ask);
                }
                return allowMissingThemeClassesReference == AllowReferenceMissingThemeClasses.Yes;
            }
            return true;
        }

        private static IEnumerable<string> GetValidThemeClassNames(Theme theme)
        {
            // Only styles that report themselves referenceable count, and their names are the
            // valid class names. The query is lazy and runs when the caller enumerates it.
            IEnumerable<string> validThemeClassNames = theme.ThemeStyles.GetAllStyles().Where(style => style.IsReferenceable()).Select(style => style.Name);
            return validThemeClassNames;
        }
    }
}
