using System;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Datatypes.External;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Selects the syntax color file by object class and part.
	/// </summary>
	public interface ILanguageConfiguration
	{
		/// <summary>
		/// Gets the syntax color file for the specified object & part types
		/// </summary>
		string GetSyntaxColorFile(Guid objectClass, Guid partGuid);
	}
}
