/*
 * Holds the fixed set of command keys for the themes editor, each built from the Id read through
 * Package.My and a name string that equals its property's name exactly. Every key is created once
 * into a static readonly field and exposed through a getter-only property, so all callers share
 * one instance per command and nothing can reassign it at runtime. The keys sit in the nested
 * Themes class, and each one is independent of the others.
 */
using Jalnora.Common.Framework.Commands;


namespace Jalnora.Packages.ThemesEditor.Commands
{
    /// <summary>
    /// Pure container: being static and internal, it cannot be instantiated and its keys are
    /// visible only inside this assembly.
    /// </summary>
    internal static class CommandKeys
    {
        /// <summary>
        /// The field initializers below run in textual order when the Themes type initializer runs,
        /// which happens no later than the first read of any of its fields, so whatever
        /// Package.My.Id returns at that moment is stored in every key and never read again.
        /// </summary>
        internal static class Themes
        {
            /// <summary>
            /// The second argument is the command name; nothing here checks that names are
            /// distinct, so a new key should use a name not already present in this list.
            /// </summary>
            static readonly CommandKey m_createThemeClassesCrossReferences = new CommandKey(Package.My.Id, "CreateThemeClassesCrossReferences");
            /// <summary>
            /// Returns the stored field instead of constructing a key, so two reads of this
            /// property give back the same object reference.
            /// </summary>
            internal static CommandKey CreateThemeClassesCrossReferences { get { return m_createThemeClassesCrossReferences; } }

            static readonly CommandKey m_cleanupThemeClasses = new CommandKey(Package.My.Id, "CleanupThemeClasses");
            internal static CommandKey CleanupThemeClasses { get { return m_cleanupThemeClasses; } }

            static readonly CommandKey m_themeClassReferences = new CommandKey(Package.My.Id, "ThemeClassReferences");
            internal static CommandKey ThemeClassReferences { get { return m_themeClassReferences; } }

            /// <summary>
            /// Showing and hiding hidden styles use two separate keys rather than one toggle key,
            /// so each direction is its own command.
            /// </summary>
            static readonly CommandKey m_showHiddenThemeStyles = new CommandKey(Package.My.Id, "ShowHiddenThemeStyles");
            internal static CommandKey ShowHiddenThemeStyles { get { return m_showHiddenThemeStyles; } }

            static readonly CommandKey m_hideHiddenThemeStyles = new CommandKey(Package.My.Id, "HideHiddenThemeStyles");
            internal static CommandKey HideHiddenThemeStyles { get { return m_hideHiddenThemeStyles; } }

            static readonly CommandKey m_generateCssFile = new CommandKey(Package.My.Id, "GenerateCssFile");
            internal static CommandKey GenerateCssFile { get { return m_generateCssFile; } }

            /// <summary>
            /// The add and remove commands for class, element and ID styles are independent keys,
            /// declared as separate field and property pairs rather than one key with a mode.
            /// </summary>
            static readonly CommandKey m_addClassThemeStyle = new CommandKey(Package.My.Id, "AddClassThemeStyle");
            internal static CommandKey AddClassThemeStyle { get { return m_addClassThemeStyle; } }

            // --- Copy Properties
            static readonly CommandKey m_copyProperties = new CommandKey(Package.My.Id, "CopyProperties");
            internal static CommandKey CopyProperties { get { return m_copyProperties; } }

            // --- Copy All Properties
            static readonly CommandKey m_copyAllProperties = new CommandKey(Package.My.Id, "CopyAllProperties");
            internal static CommandKey CopyAllProperties { get { return m_copyAllProperties; } }

            // --- Paste Properties
            static readonly CommandKey m_pasteProperties = new CommandKey(Package.My.Id, "PasteProperties");
            internal static CommandKey PasteProperties { get { return m_pasteProperties; } }

            static readonly CommandKey m_setAsDefaultClass = new CommandKey(Package.My.Id, "SetAsDefaultClass");
            internal static CommandKey SetAsDefaultClass { get { return m_setAsDefaultClass; } }

            static readonly CommandKey m_removeClassThemeStyle = new CommandKey(Package.My.Id, "RemoveClassThemeStyle");
            internal static CommandKey RemoveClassThemeStyle { get { return m_removeClassThemeStyle; } }

            /// <summary>
            /// RemoveResponsiveRule is declared before AddResponsiveRule, which is harmless: each
            /// initializer uses only Package.My.Id and a literal, so declaration order changes when
            /// a key is built but not its value.
            /// </summary>
            static readonly CommandKey m_removeResponsiveRule = new CommandKey(Package.My.Id, "RemoveResponsiveRule");
            internal static CommandKey RemoveResponsiveRule { get { return m_removeResponsiveRule; } }

            static readonly CommandKey m_addResponsiveRule = new CommandKey(Package.My.Id, "AddResponsiveRule");
            internal static CommandKey AddResponsiveRule { get { return m_addResponsiveRule; } }

            // --- Add Element Theme Style ---
            static readonly CommandKey m_addElementThemeStyle = new CommandKey(Package.My.Id, "AddElementThemeStyle");
            internal static CommandKey AddElementThemeStyle { get { return m_addElementThemeStyle; } }

            // --- Remove Element Theme Style ---
            static readonly CommandKey m_removeElementThemeStyle = new CommandKey(Package.My.Id, "RemoveElementThemeStyle");
            internal static CommandKey RemoveElementThemeStyle { get { return m_removeElementThemeStyle; } }

            // --- Add ID Theme Style ---
            static readonly CommandKey m_addIdThemeStyle = new CommandKey(Package.My.Id, "AddIdThemeStyle");
            internal static CommandKey AddIdThemeStyle { get { return m_addIdThemeStyle; } }

            // --- Remove ID Theme Style ---
            static readonly CommandKey m_removeIdThemeStyle = new CommandKey(Package.My.Id, "RemoveIdThemeStyle");
            internal static CommandKey RemoveIdThemeStyle { get { return m_removeIdThemeStyle; } }            

            // --- Go to style definition css inside the Css style editor 
            static readonly CommandKey m_gotoCssDefinitionThemeStyle = new CommandKey(Package.My.Id, "GotoCssDefinitionThemeStyle");
            /// <summary>
            /// The name string spells it "Goto" as one word, unlike
            /// IThemePartPreview.GoToSourceDefinition, and the string has to be matched exactly as
            /// written.
            /// </summary>
            internal static CommandKey GotoCssDefinitionThemeStyle { get { return m_gotoCssDefinitionThemeStyle; } }

            // --- Expand all subtree ---
            static readonly CommandKey m_expandAllThemeClass = new CommandKey(Package.My.Id, "ExpandAllThemeClass");
            internal static CommandKey ExpandAllThemeClass { get { return m_expandAllThemeClass; } }

            // --- Expand Subtree ---
            static readonly CommandKey m_expandSubTreeThemeClass = new CommandKey(Package.My.Id, "ExpandSubTreeThemeClass");
            internal static CommandKey ExpandSubTreeThemeClass { get { return m_expandSubTreeThemeClass; } }

            // --- Collapse all subtree ---
            static readonly CommandKey m_collapseAllThemeClass = new CommandKey(Package.My.Id, "CollapseAllThemeClass");
            internal static CommandKey CollapseAllThemeClass { get { return m_collapseAllThemeClass; } }

            // --- Add Preview item to CustomView ---
            static readonly CommandKey m_previewAddCustomView = new CommandKey(Package.My.Id, "PreviewAddCustomView");
            /// <summary>
            /// Both CustomView keys put "Preview" first in their names, unlike the other keys,
            /// which start with the action.
            /// </summary>
            internal static CommandKey PreviewAddCustomView { get { return m_previewAddCustomView; } }

            // --- Delete items on CustomView ---
            static readonly CommandKey m_previewDeleteCustomView = new CommandKey(Package.My.Id, "PreviewDeleteCustomView");
            internal static CommandKey PreviewDeleteCustomView { get { return m_previewDeleteCustomView; } }

            // --- Import CSS ---
            static readonly CommandKey m_importCSS = new CommandKey(Package.My.Id, "ImportCSS");
            /// <summary>
            /// This name keeps "CSS" in upper case, while GenerateCssFile uses "Css"; the two
            /// spellings are distinct strings.
            /// </summary>
            internal static CommandKey ImportCSS { get { return m_importCSS; } }

            // --- Add Font ---
            static readonly CommandKey m_addFont = new CommandKey(Package.My.Id, "AddFont");
            internal static CommandKey AddFont { get { return m_addFont; } }

            // --- Remove Font ---
            static readonly CommandKey m_removeFont = new CommandKey(Package.My.Id, "RemoveFont");
            internal static CommandKey RemoveFont { get { return m_removeFont; } }

            // --- Add Transform ---
            static readonly CommandKey m_addTransform = new CommandKey(Package.My.Id, "AddTransform");
            internal static CommandKey AddTransform { get { return m_addTransform; } }

            // --- Remove Transform ---
            static readonly CommandKey m_removeTransform = new CommandKey(Package.My.Id, "RemoveTransform");
            internal static CommandKey RemoveTransform { get { return m_removeTransform; } }

            // --- Add Color ---
            static readonly CommandKey m_newColor = new CommandKey(Package.My.Id, "NewColor");
            /// <summary>
            /// The section comment says Add Color, but both the property and the name string are
            /// NewColor, so trace this command by that name.
            /// </summary>
            internal static CommandKey NewColor { get { return m_newColor; } }

            // --- Edit Color ---
            static readonly CommandKey m_changeColor = new CommandKey(Package.My.Id, "ChangeColor");
            /// <summary>
            /// Likewise, the Edit Color command is named ChangeColor in both the property and the
            /// string.
            /// </summary>
            internal static CommandKey ChangeColor { get { return m_changeColor; } }

            // --- Rename Color ---
            static readonly CommandKey m_renameColor = new CommandKey(Package.My.Id, "RenameColor");
            internal static CommandKey RenameColor { get { return m_renameColor; } }

            // --- Delete Color ---
            static readonly CommandKey m_deleteColor = new CommandKey(Package.My.Id, "DeleteColor");
            internal static CommandKey DeleteColor { get { return m_deleteColor; } }

            // --- Apply Color ---
            static readonly CommandKey m_applyColor = new CommandKey(Package.My.Id, "ApplyColor");
            internal static CommandKey ApplyColor { get { return m_applyColor; } }

            // --- AddToPalette --- 
            static readonly CommandKey m_addToPalette = new CommandKey(Package.My.Id, "AddToPalette");
            internal static CommandKey AddToPalette { get { return m_addToPalette; } }

            // --- RemoveFromPalette --- 
            static readonly CommandKey m_removeFromPalette = new CommandKey(Package.My.Id, "RemoveFromPalette");
            internal static CommandKey RemoveFromPalette { get { return m_removeFromPalette; } }

            // --- ClearColor ---
            static readonly CommandKey m_clearColor = new CommandKey(Package.My.Id, "ClearColor");
            /// <summary>
            /// A new key follows the same two-member form: a static readonly field built from
            /// Package.My.Id and its name, and a getter that returns that field.
            /// </summary>
            internal static CommandKey ClearColor { get { return m_clearColor; } }
        }
    }
}
