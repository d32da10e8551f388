/*
 * Builds one shared instance that picks the IDE color style from a command-line argument and loads
 * two resource dictionaries: a common one and one for that style. Controls read the two
 * properties, or call GetCurrentStyles, and merge the results into their own resources.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Styles
{
    /// <summary>
    /// Permite elegir entre los estilos posibles para la IDE (blue, black, silver, red) y devolver los
    /// ResourceDictionary correspondientes.
    /// </summary>
    internal class StylesController
    {
        private static StylesController _Controller;
        public static StylesController Controller
        {
            // The instance is created on first access, and every later access returns the same
            // one. Its dictionaries are therefore loaded only once.
            get {return _Controller ?? (_Controller = new StylesController());}
        }

        private GUIStyle _CurrentStyle;

        private ResourceDictionary _AppCommonStyle;
        public ResourceDictionary AppCommonStyle
        {
            get { return _AppCommonStyle; }
        }

        private ResourceDictionary _AppGxStyle;
        public ResourceDictionary AppGxStyle
        {
            get { return _AppGxStyle; }
        }

        /// <summary>
        /// The common dictionary is added first and the style dictionary after it. In merged
        /// dictionaries a later entry wins, so the style's keys override common keys with the same
        /// name.
        /// </summary>
        public List<ResourceDictionary> GetCurrentStyles()
        {
            List<ResourceDictionary> currentStyles = new List<ResourceDictionary>();
            currentStyles.Add(this.AppCommonStyle);

            // This guards against the case where the constructor's switch chose no style
            // dictionary.
            if (this.AppGxStyle != null)
                currentStyles.Add(this.AppGxStyle);

            return currentStyles;
        }

        private StylesController()
        {
            // Blue is the default, so a missing argument or an unrecognized value keeps Blue. For
            // example, "green" ends up as Blue.
            _CurrentStyle = GUIStyle.Blue;

            string ideStyle = GeneXus.GetCmdLineArgValue(GeneXus.CMD_IDE_STYLE);
            if (!string.IsNullOrEmpty(ideStyle))
            {
                // The match is case-sensitive, so "Black" does not match "black" and also falls
                // back to Blue.
                switch (ideStyle)
                {
                    case "blue" : _CurrentStyle = GUIStyle.Blue; break;
                    case "silver" : _CurrentStyle = GUIStyle.Silver; break;
                    case "black" : _CurrentStyle = GUIStyle.Black; break;
                    case "red" : _CurrentStyle = GUIStyle.Red; break;
                }
            }

            _AppCommonStyle = new ResourceDictionary();
            _AppCommonStyle.Source = new System.Uri("/Jalnora.AddInManager.Core;component/GUI/Styles/AppCommonStyles.xaml", UriKind.RelativeOrAbsolute);

            _AppGxStyle = null;

            // Each style loads its own XAML from this assembly, using the same component path
            // pattern as the common dictionary.
            switch (_CurrentStyle)
            {
                case GUIStyle.Black:
                    _AppGxStyle = new ResourceDictionary();
                    _AppGxStyle.Source = new Uri("/Jalnora.AddInManager.Core;component/GUI/Styles/AppBlackStyles.xaml", UriKind.RelativeOrAbsolute);
                    break;

                case GUIStyle.Blue:
                    _AppGxStyle = new ResourceDictionary();
                    _AppGxStyle.Source = new Uri("/Jalnora.AddInManager.Core;component/GUI/Styles/AppBlueStyles.xaml", UriKind.RelativeOrAbsolute);
                    break;

                case GUIStyle.Red:
                    _AppGxStyle = new ResourceDictionary();
                    _AppGxStyle.Source = new Uri("/Jalnora.AddInManager.Core;component/GUI/Styles/AppRedStyles.xaml", UriKind.RelativeOrAbsolute);
                    break;

                case GUIStyle.Silver:
                    _AppGxStyle = new ResourceDictionary();
                    _AppGxStyle.Source = new Uri("/Jalnora.AddInManager.Core;component/GUI/Styles/AppSilverStyles.xaml", UriKind.RelativeOrAbsolute);
                    break;
            }
        }
    }
}
