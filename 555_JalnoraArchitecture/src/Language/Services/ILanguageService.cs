using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.Services
{
	/// <summary>
	/// The language service of the environment.
	/// </summary>
	public interface ILanguageService
	{
		/// <summary>
		/// A language manager for the model.
		/// </summary>
		ILanguageManager CreateManager(KBModel model);

		/// <summary>
		/// A new parser engine for the language.
		/// </summary>
		Jalnora.Architecture.Language.Parser.IParserEngine CreateEngine();
	}
}
