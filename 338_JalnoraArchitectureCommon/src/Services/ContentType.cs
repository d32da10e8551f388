namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Format of generated content.
	/// </summary>
	public enum ContentType
	{
		HTML,
		PlainText,
		Custom,
		// Plain is the plain text above; a reference to an entity and source code are kinds of
		// their own.
		Plain = PlainText,
		EntityReference,
		Code,
		// The names the patterns use: text is the plain text above; language is source code.
		Text = PlainText,
		Language = Code
	}
}
