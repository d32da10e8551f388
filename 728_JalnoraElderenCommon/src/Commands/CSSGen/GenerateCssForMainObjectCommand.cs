using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Cache;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.LibraryDeployer;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Generation;

namespace Jalnora.Elderen.Common.Commands.CSSGen
{
	// Generates the CSS specific for a main object.
    class GenerateCssForMainObjectCommand : ICancelableCommand
    {
        BuildArgs m_args;
        IObjectListCommand m_objs;

        #region IGxCommand Members

        public CommandKey Key
        {
            get { throw new NotImplementedException(); }
        }

        public GenerateCssForMainObjectCommand(BuildArgs buildArgs, IObjectListCommand objs)
        {
            m_args = buildArgs;
            m_objs = objs;
        }

        public void Cancel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes one minimal CSS file per web panel that has GenerateCSS set, using only the theme
        /// classes it references.
        /// </summary>
        public bool Do()
        {
            using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
            {
                foreach (EntityKey ek in m_objs.MainObjects)
                {
                    if (typeof(WebPanel).GUID.Equals(ek.Type))
                    {
                        WebPanel wp = KBObject.Get(m_args.TargetModel, ek) as WebPanel;
                        if (wp != null && wp.GetPropertyValue<bool>("GenerateCSS"))
                        {
                            ThemeWebReference themeRef = wp.GetPropertyValue<ThemeWebReference>("Theme");
                            // Assumes the Theme property resolves to a Theme; a null here throws.
                            var theme = m_args.TargetModel.Objects.Get(themeRef.EntityKey) as Theme;
                            if (theme.Type != Properties.Theme.Type_Enum.Web)
                                return true;
                            var graph = (theme.TypeInfo as ThemeCSSTypeInfo).WebThemeGraph;
                            var themeStyles = theme.ThemeStyles;
                            IEnumerable<EntityKey> referencedClasses = CalculateMainPanelReferences(wp); 
                            // Coverage marks which graph nodes get written; it is reset after each
                            // panel so the next panel starts clean.
                            graph.CalculateNodesCoverage(referencedClasses);
                            // Lowercase name, e.g. panel "Home" writes home.css into the web
                            // target folder, replacing any existing file.
                            string fileName = wp.QualifiedName.ToString().ToLower() + ".css";
                            using (TextWriter writer = System.IO.File.CreateText(System.IO.Path.Combine(m_args.TargetModel.GetAs<BeldeLia>().WebTargetFullPath,fileName)))
                            {
                                themeStyles.WriteCssSource(writer, false);
                            }
                            graph.ResetCoverage();
                        }                        
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Gathers the classes referenced by the panel and every panel or component it pulls in,
        /// with no duplicates.
        /// </summary>
        private IEnumerable<EntityKey> CalculateMainPanelReferences(WebPanel panel)
        {
            HashSet<EntityKey> referencedClasses = new HashSet<EntityKey>();
            
            foreach (WebPanel mainWebPanelOrComponent in WebPanelReferencesHelper.CalculatePanelClassesReferences(panel))
            {
                AgregateReferencesRecursive(mainWebPanelOrComponent, referencedClasses);
            }

            return referencedClasses;
        }

        private void AgregateReferencesRecursive(WebPanel panelOrComponent, HashSet<EntityKey> referencedClasses)
        {
            foreach (IGxControl control in FormHelper.GetControls(panelOrComponent))
            {
                if (control != null && control.Properties != null)
                {
                    foreach (PropDefinition definition in control.Properties.GetPropertiesDefinition())
                    {
                        // Handles both the list and the single reference property types; missing
                        // entities are left out.
                        if (definition.PropertyType == typeof(ThemeClassReferenceList))
                        {
                            ThemeClassReferenceList references = control.Properties.GetPropertyValue<ThemeClassReferenceList>(definition.Name);
                            if (references != null)
                            {
                                foreach (ThemeClassReference reference in references)
                                {
                                    if (!reference.IsMissingEntity)
                                    {
                                        referencedClasses.Add(reference.EntityKey);
                                    }
                                }
                            }
                        }
                        else if (definition.PropertyType == typeof(ThemeClassReference))
                        { 
                            ThemeClassReference reference = control.Properties.GetPropertyValue<ThemeClassReference>(definition.Name);
                            if (reference != null && !reference.IsMissingEntity)
                            {
                                referencedClasses.Add(reference.EntityKey);
                            }                            
                        } 
                    }    
                }
            }
        }

        public bool Undo()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
