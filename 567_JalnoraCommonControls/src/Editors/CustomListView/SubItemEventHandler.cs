namespace Jalnora.Common.Controls.Editors.CustomListView
{
  /// <summary>
  /// The handlers of ListViewEx's cell events, in the namespace where 279's GMMExport designer names
  /// them (580's ListViewEx namespace declares the same two for its own list view).
  /// </summary>
  public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);

  public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);
}
