/*
 * Deletes a set of theme classes together with their descendants, after first clearing the theme
 * styles that point at them. Run gathers every class to delete, keyed by entity key. It then
 * follows each class's references of ThemeClassReferenceType back to the referring themes, resets
 * the matching style and marks the theme's styles dirty. Inside one batch scope it saves those
 * themes before deleting the classes. The remaining members describe a task with no steps and an
 * empty starting message.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class DeleteThemeClasses : ITask
    {
        /// <summary>
        /// Reference type passed to GetReferencesTo to find the objects that refer to a theme
        /// class.
        /// </summary>
        private const int ThemeClassReferenceType = 20;

        private KBModel m_Model;
        private List<ThemeClass> m_ThemeClasses;

        public DeleteThemeClasses(KBModel model, IEnumerable<ThemeClass> themeClasses)
        {
            m_Model = model;
            // The input sequence is enumerated once, here, so later changes to the caller's
            // collection do not affect what Run deletes.
            m_ThemeClasses = new List<ThemeClass>(themeClasses);
        }

        #region Inherit
        public bool Run(ITaskFeedback listener)
        {
            var themeClassesByKey = new Dictionary<EntityKey, ThemeClass>();

            foreach (ThemeClass themeClass in m_ThemeClasses)
            {
                // Skips a class already present, whether it was listed twice or was already
                // reached as a descendant, so its descendants are not walked again.
                if (!themeClassesByKey.ContainsKey(themeClass.Key))
                {
                    themeClassesByKey[themeClass.Key] = themeClass;

                    foreach (ThemeClass descendant in themeClass.GetAllDecendants())
                    {
                        // The indexer overwrites rather than throws, so a descendant reached
                        // through two ancestors is kept once.
                        themeClassesByKey[descendant.Key] = descendant;
                    }
                }
            }

            Dictionary<EntityKey, Theme> themesByKey = new Dictionary<EntityKey, Theme>();

            foreach (ThemeClass themeClass in themeClassesByKey.Values)
            {
                foreach (EntityReference entityReference in themeClass.GetReferencesTo(ThemeClassReferenceType))
                {
                    // Caches one lookup per referring key, null results included, so a theme that
                    // references several deleted classes is fetched only once.
                    if (!themesByKey.TryGetValue(entityReference.From, out Theme theme))
                    {
                        theme = KBObject.Get(themeClass.Model, entityReference.From) as Theme;
                        themesByKey[entityReference.From] = theme;
                    }

                    if (theme != null)
                    {
                        // Only the first style whose entity has this class's key is reset.
                        var themeStyleToEdit = theme.ThemeStyles.GetAllStyles().FirstOrDefault(t => t.Entity != null && t.Entity.Key == themeClass.Key);

                        if (themeStyleToEdit != null)
                        {
                            themeStyleToEdit.ResetProperties();
                            themeStyleToEdit.ResponsiveStyles.Clear();
                            // Marks the styles as changed so the Save below writes the reset.
                            theme.ThemeStyles.Dirty = true;
                        }
                    }
                }
            }

            using (BatchOperationManager.ScopedBatchOperation(m_Model))
            {
                // Save theme references removal then delete class
                foreach (var theme in themesByKey.Values)
                {
                    theme.Save();
                }

                // The task's result is whatever the delete service returns for the combined list
                // of classes and descendants.
                return UIServices.Objects.Delete(themeClassesByKey.Values.Cast<KBObject>().ToList());
            }
        }

        /// <summary>
        /// With UseSteps false, TotalSteps of 0 and an empty starting message, the task reports no
        /// per-step progress.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public bool UseSteps
        {
            get
            {
                return false;
            }
        }

        public int TotalSteps
        {
            get
            {
                return 0;
            }
        }

        public string StartingFeedbackMessage
        {
            get
            {
                return String.Empty;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public string Title
        {
            get
            {
                return Packages.ThemesEditor.Resources.Messages.DeleteThemeClasses;
            }
        }

        public KnowledgeBase KB
        {
            get
            {
                return m_Model.KB;
            }
        }
        #endregion
    }
}
