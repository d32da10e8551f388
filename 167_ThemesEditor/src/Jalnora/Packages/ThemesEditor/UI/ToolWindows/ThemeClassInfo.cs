/*
 * Row model for a theme class in a list: the class, a selection flag, a display name and a themes
 * value. ThemeClass and the descendant list are hidden from property browsing.
 */
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemeClassInfo
    {
        [Browsable(false)]
        public ThemeClass ThemeClass { get; set; }

        public bool Selected { get; set; }
        public string Name { get; set; }

        public object Themes { get; set; }

        [Browsable(false)]
        public List<ThemeClass> Descendandts
        {
            get
            {
                return m_Descendants;
            }
        }


        /// <summary>
        /// Has no setter and is created empty, so callers fill it in place.
        /// </summary>
        private List<ThemeClass> m_Descendants = new List<ThemeClass>();
    }
}
