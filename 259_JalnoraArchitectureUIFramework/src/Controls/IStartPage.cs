using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// StartPage interface. Provides access for one StartPage tool window.
	/// </summary>
	public interface IStartPage
	{
		/// <summary>
		/// Opens the page.
		/// </summary>
		/// <param name="url">The URL.</param>
		/// <param name="title">The title.</param>
		void OpenPage(string url, string title);
        /// <summary>
        /// Opens the page.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void OpenPage(StartPageSettings settings);

		/// <summary>
		/// Sets the specified HTML page.
		/// </summary>
		/// <param name="htmlPage">The HTML page.</param>
		void SetPage(string htmlPage);

		
		/// <summary>
		/// Sets the DIV with the specified ID contents.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="val">The val.</param>
		/// <param name="refreshImages">if set to <c>true</c> [refresh images].</param>
		void SetDiv(string id, string val, bool refreshImages);

		/// <summary>
		/// Invokes the script.
		/// </summary>
		/// <param name="scriptName">Name of the script.</param>
		/// <param name="args">The args.</param>
		void InvokeScript(string scriptName, object[] args);

        /// <summary>
		/// Gets or sets a value indicating whether [handle context menu].
		/// </summary>
        /// <value><c>true</c> if [handle context menu]; otherwise, <c>false</c>.</value>
        bool HandleContextMenu { get; set; }

        /// <summary>
        /// Sets the smart part.
        /// </summary>
        /// <param name="idSmartPart">The id smart part.</param>
        /// <param name="content">The content to set.</param>
        void SetSmartPart(string idSmartPart, string content);

	    /// <summary>
	    /// Used to check if a navigation link is correct.
	    /// </summary>
	    event CancelEventHandler BeforeNavigate;

        /// <summary>
        /// Refresh the selected object's inner tabs according to the KB configuration.
        /// </summary>
        void RefreshContents();

    }
}
