using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Basic language configuration for Editor
    /// </summary>
    public interface IBasicLanguageConfig
    {
        /// <summary>
        /// Gets a value indicating whether this instance is general config.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is general config; otherwise, <c>false</c>.
        /// </value>
        bool IsGeneralConfig { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance use general config.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance use general config; otherwise, <c>false</c>.
        /// </value>
        bool UseGeneralConfig { get; set;}

        /// <summary>
        /// Gets the name of the config.
        /// </summary>
        /// <value>The name of the config.</value>
        string ConfigName { get; }

        /// <summary>
        /// Gets or sets the size of the tab.
        /// </summary>
        /// <value>The size of the tab.</value>
        int TabSize { get; set; }

        /// <summary>
        /// Gets or sets the margain width.
        /// the with is 0 when ShowLineNumbers is false
        /// </summary>
        /// <value>The width of the margain.</value>
        int LineNumbersMarginWidth { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether [show line numbers].
        /// </summary>
        /// <value><c>true</c> if [show line numbers]; otherwise, <c>false</c>.</value>
        bool ShowLineNumbers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show indicator margin].
        /// </summary>
        /// <value><c>true</c> if [show state margin]; otherwise, <c>false</c>.</value>
        bool ShowIndicatorMargin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to [enable highlight modification].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [enable highlight modification]; otherwise, <c>false</c>.
        /// </value>
        bool HighlightModification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [word wrap enabled].
        /// </summary>
        /// <value><c>true</c> if [word wrap enabled]; otherwise, <c>false</c>.</value>
        bool WordWrapEnabled { get; set;}

        /// <summary>
        /// Gets or sets a value indicating whether [indent document on open].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [indent document on open]; otherwise, <c>false</c>.
        /// </value>
        bool IndentDocumentOnOpen { get; set; }
        
        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        float FontSize { get; set; }

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        /// <value>The font family.</value>
        FontFamily FontFamily { get; set; }

        /// <summary>
        /// Gets the font.
        /// </summary>
        /// <value>The font.</value>
        Font Font { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [tool tips on demand only].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [tool tips on demand only]; otherwise, <c>false</c>.
        /// </value>
        bool ToolTipsOnDemandOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic extra curve bracket when a sentence with a LF at the end is typed]
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [automatic curve brackets]; otherwise, <c>false</c>.
        /// </value>
        bool AutomaticCurveBrackets { get; set; }
        #region Event Members
        /// <summary>
        /// Occurs when [on tab size changed].
        /// </summary>
        event System.EventHandler TabSizeChanged;

        /// <summary>
        /// Occurs when [on line numbers margin width changed].
        /// </summary>
        event System.EventHandler LineNumbersMarginWidthChanged;

        /// <summary>
        /// Occurs when [on show line numbers changed].
        /// </summary>
        event System.EventHandler ShowLineNumbersChanged;

        /// <summary>
        /// Occurs when [on occurs when margin changed].
        /// </summary>
        event System.EventHandler ShowIndicatorMarginChanged;

        /// <summary>
        /// Occurs when [on highlight modification changed].
        /// </summary>
        event System.EventHandler HighlightModificationChanged;

        /// <summary>
        /// Occurs when [on word wrap changed].
        /// </summary>
        event System.EventHandler WordWrapChanged;

        /// <summary>
        /// Occurs when [on indent document on open changed].
        /// </summary>
        event System.EventHandler IndentDocumentOnOpenChanged;

        /// <summary>
        /// Occurs when [font family changed].
        /// </summary>
        event System.EventHandler FontFamilyChanged;

        /// <summary>
        /// Occurs when [on font size changed].
        /// </summary>
        event System.EventHandler FontSizeChanged;
        
        /// <summary>
        /// Occurs when [of tooltips on demand only].
        /// </summary>
        event System.EventHandler ToolTipsOnDemandOnlyChanged;
        #endregion Event Members

        /// <summary>
        /// Occurs when [automatic extra curve brackets].
        /// </summary>
        event System.EventHandler AutomaticCurveBracketsChanged;
    }
}
