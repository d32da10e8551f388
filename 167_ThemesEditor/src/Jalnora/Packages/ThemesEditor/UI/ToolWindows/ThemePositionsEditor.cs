/*
 * Infragistics container editor that shows a list of theme references as link labels. It keeps one
 * flow panel for display and another for editing. Setting either value copies the list and
 * rebuilds that panel's labels, storing each reference's style position in the label's Tag. Only
 * labels in the edit panel react to clicks. A click looks the theme up in the current model and
 * opens it at that position.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemePositionsEditor : ControlContainerEditor
    {
        private FlowLayoutPanel m_RenderPanel;
        private FlowLayoutPanel m_EditPanel;

        private List<ThemeReferenceInfo> m_ThemesInfo = new List<ThemeReferenceInfo>();

        public ThemePositionsEditor(FlowLayoutPanel renderPanel, FlowLayoutPanel editPanel)
        {
            // With this behavior a single click enters edit mode and is also passed on to the
            // clicked label, so one click can open a theme.
            EnterEditModeMouseBehavior = EnterEditModeMouseBehavior.EnterEditModeAndClick;
            m_RenderPanel = renderPanel;
            m_EditPanel = editPanel;

            RenderingControl = m_RenderPanel;
            EditingControl = m_EditPanel;
        }

        #region class Inherit
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override object RendererValue
        {
            get
            {
                // Both getters return the same list, the one stored by whichever setter ran last.
                return m_ThemesInfo;
            }
            set
            {
                // A value that is not a List<ThemeReferenceInfo> is ignored, leaving the previous
                // labels and list in place.
                if (value is List<ThemeReferenceInfo> themesInfo)
                {
                    // Stores a copy so later changes to the caller's list do not alter the stored
                    // value.
                    m_ThemesInfo = new List<ThemeReferenceInfo>(themesInfo);

                    // Layout is suspended while labels are replaced so the panel lays out once, at
                    // ResumeLayout, rather than once per added label.
                    m_RenderPanel.SuspendLayout();
                    m_RenderPanel.Controls.Clear();

                    foreach (var styleReference in themesInfo)
                    {
                        var label = new LinkLabel
                        {
                            AutoSize = true,
                            Tag = styleReference.StylePosition,
                            Text = styleReference.ThemeName
                        };
                        m_RenderPanel.Controls.Add(label);
                    }

                    m_RenderPanel.ResumeLayout(true);
                }
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override object EditorValue
        {
            get
            {
                return m_ThemesInfo;
            }
            set
            {
                if (value is List<ThemeReferenceInfo> themesInfo)
                {
                    m_ThemesInfo = new List<ThemeReferenceInfo>(themesInfo);

                    m_EditPanel.SuspendLayout();
                    m_EditPanel.Controls.Clear();

                    foreach (var styleReference in themesInfo)
                    {
                        var label = new LinkLabel
                        {
                            AutoSize = true,
                            Tag = styleReference.StylePosition,
                            Text = styleReference.ThemeName
                        };
                        // Only edit-panel labels get this handler; rendered labels do nothing when
                        // clicked.
                        label.MouseClick += LabelOnMouseClick;
                        m_EditPanel.Controls.Add(label);
                    }

                    m_EditPanel.ResumeLayout(true);
                }
            }
        }

        private void LabelOnMouseClick(object sender, MouseEventArgs e)
        {
            // Ignores clicks from anything other than a link label and labels whose Tag is not a
            // style position.
            if (!(sender is LinkLabel linkLabel))
            {
                return;
            }

            if (!(linkLabel.Tag is ThemeStylePosition themeStyle))
            {
                return;
            }

            // Resolves the position's object in the current model; if it is missing or is not a
            // theme, nothing is opened.
            Theme theme = KBObject.Get(UIServices.KB.CurrentModel, themeStyle.Object) as Theme;

            if (theme != null)
            {
                // The style position is used as a general object position, whose Part selects
                // which part of the theme is opened.
                KBObjectPosition position = themeStyle;

                UIServices.DocumentManager.OpenDocument(theme, new OpenDocumentOptions { Part = position.Part, Position = position });
            }
        }
        #endregion
    }
}
