namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Marker of the providers a code document hands out through GetInfoProvider.
	/// </summary>
	public interface ICodeDocumentInfoProvider
	{
	}//ICodeDocumentInfoProvider
}//Jalnora.Architecture.Language
