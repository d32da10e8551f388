using System;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A package that supplies the editor language of the part types it supports.
	/// </summary>
	public interface IObjectPartTypeProviderUI
	{
		bool SupportLanguageFor(Guid partType);
		ILanguageInfo GetLanguageInfo(Guid objType, Guid partType);
		ILanguageConfigInitializer GetLanguageConfigInitializer(Guid partType);
	}
}
