using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// The code being edited: its model, object and part types, parser info, and providers fetched
	/// by interface type.
	/// </summary>
	public interface ICodeDocument
	{
		/// <summary>
		/// Gets the model instance
		/// </summary>
		KBModel Model { get;	}
		/// <summary>
		/// Gets the object type being edited
		/// </summary>
		Guid ObjectType { get; }
		/// <summary>
		/// Gets the part type being edited
		/// </summary>
		Guid PartType { get; }

		/// <summary>
		/// Gets the code document info
		/// </summary>
		ParserInfo ParserInfo { get; }

		/// <summary>
		/// Gets the specified info provider
		/// </summary>
		TProvider GetInfoProvider<TProvider>() where TProvider : class, ICodeDocumentInfoProvider;
	}//ICodeDocument
}//Jalnora.Architecture.Language
