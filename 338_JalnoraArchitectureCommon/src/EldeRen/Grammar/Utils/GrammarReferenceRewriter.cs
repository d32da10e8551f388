/*
 * Wraps an ANTLR TokenStreamRewriter over a token stream and keeps the type lists, placeholder and
 * mode flags given to its constructor, for resolving references in grammar text. ResolveReference,
 * both ResolveName overloads, PlaceHolderFix and ConvertToInterface take parser rule contexts but
 * have empty bodies, so they rewrite nothing. ResolveConstantByName returns null for any name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Antlr4.Runtime;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common;

namespace EldeRen.Grammar.Utils
{
    public class GrammarReferenceRewriter
    {
        /// <summary>
        /// Created over the source stream in the constructor, and public, so callers reach the
        /// rewriter directly.
        /// </summary>
        public TokenStreamRewriter Rewriter;

        readonly List<Guid> types;
        readonly List<Guid> constantTypes;
        readonly string placeholder;
        readonly bool isDeserializing;
        readonly bool isInterface;
        List<Guid> references;

        /// <summary>
        /// Returns null rather than the list the constructor creates, and the setter ignores its
        /// value.
        /// </summary>
        public List<Guid> References
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// The objects and module arguments are not stored, and isDeserializing, isInterface and
        /// placeholder default to false, false and null.
        /// </summary>
        public GrammarReferenceRewriter(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, List<Guid> constantTypes, bool isDeserializing = false, bool isInterface = false, string placeholder = null)
        {
            this.Rewriter = new TokenStreamRewriter(source);
            this.types = types;
            this.constantTypes = constantTypes;
            this.placeholder = placeholder;
            this.isDeserializing = isDeserializing;
            this.isInterface = isInterface;
            this.references = new List<Guid>();
        }

        public void ResolveReference(string guid, ParserRuleContext context)
        {
        }

        public KBObject ResolveConstantByName(string constantName)
        {
            return null;
        }

        public void ResolveName(ParserRuleContext context)
        {
        }

        /// <summary>
        /// NoInlining keeps this overload as its own method call, so it appears in stack traces and
        /// profiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResolveName(ParserRuleContext context, List<Guid> types)
        {
        }

        public void PlaceHolderFix(ParserRuleContext context)
        {
        }

        public void ConvertToInterface(ParserRuleContext context)
        {
        }
    }
}
