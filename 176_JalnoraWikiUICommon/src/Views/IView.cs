using System;
using System.Drawing;
using Jalnora.Elderen.Common.Parts;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;


namespace Jalnora.Wiki.UI.Common.Views
{
	/// <summary>
	/// Contract for a wiki view hosted in the environment; views are disposable and also expose
	/// Release for freeing their resources.
	/// </summary>
	public interface IView : IDisposable
	{
		/// <summary>
		/// Get the current Html content that the view is displaying.
		/// </summary>
		/// <returns></returns>
		string GetContent();

		/// <summary>
		/// Get the view's inner WebBrowser.
		/// </summary>
		Control ViewControl { get; }

		/// <summary>
		/// Get the view's title.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// Get the view's name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Sets the new Documentation part into the view.
		/// Returns true if the view was able to handle the doc.
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		bool SetDocumentation(IDocumentation doc);

		/// <summary>
		/// Called by the application to chek if the view handle the special commands, such as "back" and "forward".
		/// </summary>
		/// <param name="cmdKey"></param>
		/// <param name="commandData"></param>
		/// <param name="status"></param>
		/// <returns></returns>
		bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status);

		/// <summary>
		/// Called by the application to chek if the view handle the special commands, such as "back" and "forward".
		/// </summary>
		/// <param name="cmdKey"></param>
		/// <param name="commandData"></param>
		bool Exec(CommandKey cmdKey, CommandData commandData);

		/// <summary>
		/// Return true if the view is visible.
		/// </summary>
		/// <returns></returns>
		bool IsVisible { get; }

		/// <summary>
		/// Gets the view's icon.
		/// </summary>
		Icon Icon { get; }

		/// <summary>
		/// Gets or sets if the views is navigable.
		/// </summary>
		bool Navigable { get; set; }

		/// <summary>
		/// Sets the view's mode.
		/// </summary>
		Mode Mode { set; }

		/// <summary>
		/// Makes the view to activate and set its focus.
		/// </summary>
		bool SetFocus();

		/// <summary>
		/// Called to notify the view that the root object has changed.
		/// </summary>
		void OnModelChanged();

		/// <summary>
		/// Ocurren cuando los datos del wiki son cambiados y se ha grabado el documento.
		/// </summary>
		event OnWikiDataChanged WikiDataChanged;
		/// <summary>
		/// El wiki detecta un "link" en el contenido que apunta a otra parte del wiki.
		/// </summary>
		event OnWikiNavigate WikiNavigate;
		/// <summary>
		/// El usuario selecciona otro objeto en la vista del wiki.
		/// </summary>
		event OnSelectionChanged SelectionChanged;

		/// <summary>
		/// El usuario selecciona el commando del menu para cambiar a otra vista.
		/// </summary>
		event OnChangeViewRequest ChangeViewRequest;

		/// <summary>
		/// Release the view's resources
		/// </summary>
		void Release();
	}

	/// <summary>
	/// Raised after wiki data changes and the document has been saved.
	/// </summary>
	public delegate void OnWikiDataChanged(IView sender, WikiEventArgs args);
	/// <summary>
	/// Raised when a link in the content points to another part of the wiki.
	/// </summary>
	public delegate void OnWikiNavigate(IView sender, WikiEventArgs args);
	/// <summary>
	/// Raised when the user selects another object in the wiki view.
	/// </summary>
	public delegate void OnSelectionChanged(IView sender, WikiEventArgs args);
	/// <summary>
	/// Raised when the user asks to switch views; viewName identifies the requested view.
	/// </summary>
	public delegate void OnChangeViewRequest(IView sender, string viewName);
}
