namespace Jalnora.Packages.ThemesEditor.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.ThemesEditor.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Add Rule.
        /// </summary>
        public static string AddRule {
            get {
                return ResourceManager.GetString("AddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: The theme has a color pallete change. This modification requires to update the properties definitions. You should regenerate the Desktop and SmartDevice patterns.
        ///The new color pallete is: {0}.
        ///Do you want to continue?.
        /// </summary>
        public static string AskColorPaletteChanged {
            get {
                return ResourceManager.GetString("AskColorPaletteChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: The theme has a color pallete change. This modification requires to update the properties definitions. You should regenerate the Desktop and SmartDevice patterns.
        ///The new color pallete is: {0}.
        ///Do you want to continue?.
        /// </summary>
        public static string FormatAskColorPaletteChanged(object arg0) {
            return FormatAskColorPaletteChanged(Culture, arg0);
        }
        
        public static string FormatAskColorPaletteChanged(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskColorPaletteChanged, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete a color. This color could be used in the theme and you will loose theme customization information.
        ///Do you want to continue?.
        /// </summary>
        public static string AskWantToDeleteColor {
            get {
                return ResourceManager.GetString("AskWantToDeleteColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the color pallete view &apos;{0}&apos;. Do you want to continue?.
        /// </summary>
        public static string AskWantToDeleteCustomView
        {
            get
            {
                return ResourceManager.GetString("AskWantToDeleteCustomView", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the color pallete view &apos;{0}&apos;. Do you want to continue?.
        /// </summary>
        public static string FormatAskWantToDeleteCustomView(object arg0)
        {
            return FormatAskWantToDeleteCustomView(Culture, arg0);
        }

        public static string FormatAskWantToDeleteCustomView(global::System.IFormatProvider provider, object arg0)
        {
            return string.Format(provider, AskWantToDeleteCustomView, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the entity &apos;{0}&apos; that is defined in theme &apos;{1}&apos;.
        ///Do you want to continue?.
        /// </summary>
        public static string AskWantToDeleteNode {
            get {
                return ResourceManager.GetString("AskWantToDeleteNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the entity &apos;{0}&apos; that is defined in theme &apos;{1}&apos;.
        ///Do you want to continue?.
        /// </summary>
        public static string FormatAskWantToDeleteNode(object arg0) {
            return FormatAskWantToDeleteNode(Culture, arg0);
        }
        
        public static string FormatAskWantToDeleteNode(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskWantToDeleteNode, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the rule &apos;{0}&apos;. Do you want to continue?.
        /// </summary>
        public static string AskWantToDeleteResponsiveRule {
            get {
                return ResourceManager.GetString("AskWantToDeleteResponsiveRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete the rule &apos;{0}&apos;. Do you want to continue?.
        /// </summary>
        public static string FormatAskWantToDeleteResponsiveRule(object arg0) {
            return FormatAskWantToDeleteResponsiveRule(Culture, arg0);
        }
        
        public static string FormatAskWantToDeleteResponsiveRule(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskWantToDeleteResponsiveRule, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Warning: You are going to delete selected theme classes. Do you want to continue?.
        /// </summary>
        public static string AskWantToDeleteThemeClasses {
            get {
                return ResourceManager.GetString("AskWantToDeleteThemeClasses", resourceCulture);
            }
        }

        #region UI

        /// <summary>
        ///   Busca una cadena traducida similar a You cannot delete the {0} &apos;{1}&apos; because it has properties defined in the theme &apos;{2}&apos;. You must first remove its reference..
        /// </summary>
        public static string CannotDeleteEntityWithPropsInTheme {
            get {
                return ResourceManager.GetString("CannotDeleteEntityWithPropsInTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a You cannot delete the {0} &apos;{1}&apos; because it has properties defined in the theme &apos;{2}&apos;. You must first remove its reference..
        /// </summary>
        public static string FormatCannotDeleteEntityWithPropsInTheme(object arg0, object arg1, object arg2) {
            return FormatCannotDeleteEntityWithPropsInTheme(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatCannotDeleteEntityWithPropsInTheme(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, CannotDeleteEntityWithPropsInTheme, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a You cannot delete the {0} &apos;{1}&apos; because it is referenced (used) into the theme &apos;{2}&apos; by the {3}.
        /// </summary>
        public static string CannotDeleteReferencedEntity {
            get {
                return ResourceManager.GetString("CannotDeleteReferencedEntity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a You cannot delete the {0} &apos;{1}&apos; because it is referenced (used) into the theme &apos;{2}&apos; by the {3}.
        /// </summary>
        public static string FormatCannotDeleteReferencedEntity(object arg0, object arg1, object arg2, object arg3) {
            return FormatCannotDeleteReferencedEntity(Culture, arg0, arg1, arg2, arg3);
        }
        
        public static string FormatCannotDeleteReferencedEntity(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, CannotDeleteReferencedEntity, new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Color palette changed.
        /// </summary>
        public static string ColorPaletteChangedTitle {
            get {
                return ResourceManager.GetString("ColorPaletteChangedTitle", resourceCulture);
            }
        }
        #endregion
        #region ThemeClasses

        public static string ConfirmCreateThemeClassesCrossReferences
        {
            get
            {
                return ResourceManager.GetString("ConfirmCreateThemeClassesCrossReferences", resourceCulture);
            }
        }
        /// <summary>
        ///   Busca una cadena traducida similar a Could not find the css file..
        /// </summary>
        public static string CouldNotFindCssFile
        {
            get
            {
                return ResourceManager.GetString("CouldNotFindCssFile", resourceCulture);
            }
        }
        /// <summary>
        ///   Busca una cadena traducida similar a Create cross references.
        /// </summary>
        public static string CreateThemeClassesCrossReferences
        {
            get
            {
                return ResourceManager.GetString("CreateThemeClassesCrossReferences", resourceCulture);
            }
        }

        public static string CustomViewCannotBeLoaded
        {
            get
            {
                return ResourceManager.GetString("CustomViewCannotBeLoaded", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a Delete theme classes.
        /// </summary>
        public static string DeleteThemeClasses {
            get {
                return ResourceManager.GetString("DeleteThemeClasses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The theme class &apos;{0}&apos; is already defined in &apos;{1}&apos;.
        /// </summary>
        public static string EntityAlreadyDefined {
            get {
                return ResourceManager.GetString("EntityAlreadyDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The theme class &apos;{0}&apos; is already defined in &apos;{1}&apos;.
        /// </summary>
        public static string FormatEntityAlreadyDefined(object arg0, object arg1) {
            return FormatEntityAlreadyDefined(Culture, arg0, arg1);
        }
        
        public static string FormatEntityAlreadyDefined(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, EntityAlreadyDefined, arg0, arg1);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The {0} &apos;{1}&apos; is already defined in the theme &apos;{2}&apos;..
        /// </summary>
        public static string EntityAlreadydefinedInThemesOfType {
            get {
                return ResourceManager.GetString("EntityAlreadydefinedInThemesOfType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The {0} &apos;{1}&apos; is already defined in the theme &apos;{2}&apos;..
        /// </summary>
        public static string FormatEntityAlreadydefinedInThemesOfType(object arg0, object arg1, object arg2) {
            return FormatEntityAlreadydefinedInThemesOfType(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatEntityAlreadydefinedInThemesOfType(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, EntityAlreadydefinedInThemesOfType, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No references were found for the theme class &apos;{0}&apos; in &apos;{1}&apos;..
        /// </summary>
        public static string EntityHasNoReferences {
            get {
                return ResourceManager.GetString("EntityHasNoReferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No references were found for the theme class &apos;{0}&apos; in &apos;{1}&apos;..
        /// </summary>
        public static string FormatEntityHasNoReferences(object arg0, object arg1) {
            return FormatEntityHasNoReferences(Culture, arg0, arg1);
        }
        
        public static string FormatEntityHasNoReferences(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, EntityHasNoReferences, arg0, arg1);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The {0} &apos;{1}&apos; is already defined (predefined) in the theme &apos;{2}&apos;..
        /// </summary>
        public static string EntityIsPredefinedInThemesOfType {
            get {
                return ResourceManager.GetString("EntityIsPredefinedInThemesOfType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The {0} &apos;{1}&apos; is already defined (predefined) in the theme &apos;{2}&apos;..
        /// </summary>
        public static string FormatEntityIsPredefinedInThemesOfType(object arg0, object arg1, object arg2) {
            return FormatEntityIsPredefinedInThemesOfType(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatEntityIsPredefinedInThemesOfType(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, EntityIsPredefinedInThemesOfType, arg0, arg1, arg2);
        }

        #endregion

        #region CommonmMnemonics

        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }

        public static string ImportCSSFromFile {
            get {
                return ResourceManager.GetString("ImportCSSFromFile", resourceCulture);
            }
        }

        public static string InvalidCharactersInName {
            get {
                return ResourceManager.GetString("InvalidCharactersInName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Colors entity name cannot contain &apos;{0}&apos;..
        /// </summary>
        public static string FormatInvalidCharactersInName(object arg0) {
            return FormatInvalidCharactersInName(Culture, arg0);
        }
        
        public static string FormatInvalidCharactersInName(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InvalidCharactersInName, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a  -- Processing {0} &apos;{1}&apos;.
        /// </summary>
        public static string ProcessingObject {
            get {
                return ResourceManager.GetString("ProcessingObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a  -- Processing {0} &apos;{1}&apos;.
        /// </summary>
        public static string FormatProcessingObject(object arg0, object arg1) {
            return FormatProcessingObject(Culture, arg0, arg1);
        }
        
        public static string FormatProcessingObject(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ProcessingObject, arg0, arg1);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The theme &apos;{0}&apos; has pending modifications..
        /// </summary>
        public static string ThemeHasPendingModifications {
            get {
                return ResourceManager.GetString("ThemeHasPendingModifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a The theme &apos;{0}&apos; has pending modifications..
        /// </summary>
        public static string FormatThemeHasPendingModifications(object arg0) {
            return FormatThemeHasPendingModifications(Culture, arg0);
        }
        
        public static string FormatThemeHasPendingModifications(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeHasPendingModifications, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Write color name.
        /// </summary>
        public static string WriteColorName {
            get {
                return ResourceManager.GetString("WriteColorName", resourceCulture);
            }
        }
        #endregion
    }
}
