namespace Jalnora.ReportEditor.Resources
{
	/// <summary>
	/// The report editor's messages (no .resx or Designer file of them is in the tree). Written from its
	/// callers (the memory data layer's mapper and provider): only the member they use, with the text
	/// that the theme editor's copy of these resources (677's ThemeEditor.Resources.Messages) gives in
	/// its Designer comment.
	/// </summary>
	public static class Messages
	{
		public static string MethodOrOperationNotImplemented
		{
			get { return "Method or operation is not implemented."; }
		}
	}
}
