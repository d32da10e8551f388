/*
 * Minimal ICodeDocument describing a procedure's rules part with no model behind it: Model and
 * every info provider are null, and each read of ParserInfo builds a new instance for the Genexus
 * parser type.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Aldanix.UI.BPMNEditor.Rules
{
    public class DummyDocument : ICodeDocument
    {
        public KBModel Model
        {
            get { return null; }
        }

        public Guid ObjectType
        {
            get { return typeof(Procedure).GUID; }
        }

        public Guid PartType
        {
            get { return typeof(RulesPart).GUID; }
        }

        public ParserInfo ParserInfo
        {
            get { return new ParserInfo(Jalnora.Architecture.Language.Parser.ParserType.Genexus); }
        }

        /// <summary>
        /// default(TProvider) is null here because TProvider is constrained to reference types.
        /// </summary>
        public TProvider GetInfoProvider<TProvider>() where TProvider : class, ICodeDocumentInfoProvider
        {
            return default(TProvider);
        }
    }
}
