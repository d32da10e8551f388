using System;

namespace Jalnora.Architecture.Language.Services
{
	/// <summary>
	/// The language service of the environment.
	/// </summary>
	public interface ILanguageService
	{
	}
}
