namespace Jalnora.Architecture.UI.Framework.Editors
{
    /// <summary>
    /// Handler for the QuickInfo event.
    /// </summary>
    public delegate void QuickInfoHandler(object sender, QuickInfoArgs e);

    /// <summary>
    /// Text view dedicated to bring hooking support to clients
    /// </summary>
    public interface ITextView
	{
		/// <summary>
		/// Gets the selected text.
		/// </summary>
		/// <value>The selected text.</value>
		string SelectedText { get; }

		/// <summary>
		/// Gets or sets the current token.
		/// </summary>
		/// <value>The value.</value>
		TextToken CurrentToken { get; }
		
		/// <summary>
		/// Gets the next token.
		/// </summary>
		/// <value>The next token.</value>
		TextToken NextToken { get; }
		
		/// <summary>
		/// Gets the previous token.
		/// </summary>
		/// <value>The next token.</value>
		TextToken PreviousToken { get; }

		/// <summary>
		/// Occurs when QuickInfo to be displayed.
		/// </summary>
		event QuickInfoHandler QuickInfo;

		/// <summary>
		/// Occurs when [lines count changed].
		/// </summary>
		event System.EventHandler LinesCountChanged;
	}
}
