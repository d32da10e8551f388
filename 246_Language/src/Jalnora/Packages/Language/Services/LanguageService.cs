/*
 * Provides the language service as a factory for parser engines and language managers. Its Id is
 * taken from the Guid attribute on its own type.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Language.Parser;

namespace Jalnora.Packages.Language.Services
{
	[Guid("C26F529E-9A69-4df5-B825-9194BA3983A3")]
	public class LanguageService : AbstractService, ILanguageService
	{
		public LanguageService()
		{
		}

		public override Guid Id { get { return typeof(LanguageService).GUID; } }

		public IParserEngine CreateEngine()
		{
			// Each call returns a new ParserManager, so no engine is cached or shared between
			// callers.
			return new ParserManager();
		}

		public ILanguageManager CreateManager(KBModel model)
		{
			return new Jalnora.Common.Language.LanguageManager(model);
		}
	}
}
