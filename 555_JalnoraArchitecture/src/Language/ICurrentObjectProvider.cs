using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Fetched through ICodeDocument.GetInfoProvider.
	/// </summary>
	public interface ICurrentObjectProvider : ICodeDocumentInfoProvider
	{
		/// <summary>
		/// Gets the current object
		/// </summary>
		KBObject Object { get; }
	}//ICurrentObjectProvider
}//Jalnora.Architecture.Language
