/*
 * Wraps a KBObject, reached either through an open document part or given directly with a part
 * type, and answers an editor's questions about it: model, object type, part type, parser
 * information and info provider. Both constructors build the same ObjectInfoProvider, which every
 * property reads.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Providers;

namespace Jalnora.Packages.Editors.Text
{
	internal class CodeDocument : ICodeDocument
	{
		private readonly IGxDocumentPart m_Document;

		private readonly ObjectInfoProvider m_InfoProvider;

		private readonly Guid m_PartType;

		/// <summary>
		/// m_PartType stays Guid.Empty here, because PartType reads the type from the document part
		/// instead.
		/// </summary>
		public CodeDocument(IGxDocumentPart document)
		{
			m_Document = document;
			m_InfoProvider = new ObjectInfoProvider(document.GetDocument().Object);
		}

		/// <summary>
		/// No document part is kept, so PartType returns the partType passed in.
		/// </summary>
		public CodeDocument(KBObject obj, Guid partType)
		{
			m_InfoProvider = new ObjectInfoProvider(obj);
			m_PartType = partType;
		}

		public KBModel Model => m_InfoProvider.Model;

		public Guid ObjectType => m_InfoProvider.Object.Type;

		public Guid PartType
		{
			get
			{
				IGxDocumentPart document = m_Document;
				if (document != null)
				{
					return document.Type;
				}

				return m_PartType;
			}
		}

		public Jalnora.Architecture.Language.Parser.ParserInfo ParserInfo
		{
			get
			{
				// Uses the object's own parser info for this part type when it supplies one, and
				// otherwise builds a new ParserInfo from the object and part type.
				if (m_InfoProvider.Object is Jalnora.Elderen.Common.Parser.ISingleSourceObject singleSourceObject)
				{
					Jalnora.Architecture.Language.Parser.ParserInfo parserInfo = singleSourceObject.GetParserInfo(PartType);
					if (parserInfo != null)
					{
						return parserInfo;
					}
				}
				return new Jalnora.Architecture.Language.Parser.ParserInfo(m_InfoProvider.Object, this.PartType);
			}
		}

		public TProvider GetInfoProvider<TProvider>() where TProvider : class, ICodeDocumentInfoProvider
		{
			// Returns null when the info provider is not a TProvider, so callers must check the
			// result.
			return m_InfoProvider as TProvider;
		}
	}
}
