/*
 * Wraps a language object and exposes its translations and documentation parts. CreateParts runs
 * the base part creation first. It then builds the translations part from the language structure,
 * passing this wrapper along, and the documentation part from the inner documentation, registering
 * them in that order. Each part getter calls OnBeforeReadPart before returning its field, which is
 * only assigned in CreateParts.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxLanguage : GxKBObject
	{
		GxTranslationsPart m_translationsPart;
		GxDocumentationPart m_documentationPart;

		public GxLanguage(Jalnora.Elderen.Common.Objects.Language obj)
			: base(obj)
		{
		}
		public GxLanguage()
		{
		}

		/// <summary>
		/// Null when the inner object is not a Language.
		/// </summary>
		Jalnora.Elderen.Common.Objects.Language m_language { get { return m_kbo as Jalnora.Elderen.Common.Objects.Language; } }

		/// <summary>
		/// Returns null when the key resolves to another type.
		/// </summary>
		public new GxLanguage Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxLanguage; }
		public new GxLanguage GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxLanguage; }

		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documentationPart;
			}
		}
		public GxTranslationsPart Translations
		{
			get
			{
				OnBeforeReadPart();
				return m_translationsPart;
			}
		}

		protected override bool CreateParts()
		{
			base.CreateParts();
			// The translations part receives this wrapper as well as the structure; the
			// documentation part gets only its inner part.
			m_translationsPart = new GxTranslationsPart(m_language.LNGStructure, this);
			m_documentationPart = new GxDocumentationPart(m_language.Documentation);
			AddPart(m_translationsPart);
			AddPart(m_documentationPart);
			return true;
		}

		public override PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Language)); } }
		public GxKBObject asGxKBObject() { return this; }
	}
}
