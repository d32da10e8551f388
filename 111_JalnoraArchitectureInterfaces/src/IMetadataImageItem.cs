/*
 * One IMetadataImage entry: path, size as text, MIME type, extension, theme, language and
 * densities.
 */
namespace Jalnora.Architecture.Interfaces
{
	public interface IMetadataImageItem
	{
		string Path { get; }
		string Size { get; }
		string MimeType { get; }
		string Extension { get; }
		string Theme { get; }
		string Language { get; }
		string[] Density { get; }
	}
}
