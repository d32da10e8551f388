namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Format of generated content.
	/// </summary>
	public enum ContentType
	{
		HTML,
		PlainText,
		Custom
	}
}
