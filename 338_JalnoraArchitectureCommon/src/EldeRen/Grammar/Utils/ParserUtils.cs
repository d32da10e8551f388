/*
 * Declares helpers and delegate types for parsing a KB object's text. GetText takes factories for
 * the token stream, the parse tree and the reference-rewriting visitor, yet returns null with an
 * empty reference list. Both lookup methods return null whatever name they get.
 */
using Antlr4.Runtime;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Udm.Framework;

namespace EldeRen.Grammar.Utils
{
    public class ParserUtils
    {
        public static KBObject GetParsedObject(Module module, List<Guid> types, IKBModelObjects modelObjects, string fullName)
        {
            return null;
        }

        /// <summary>
        /// Unlike GetParsedObject, this is an instance method, so it needs a ParserUtils object to
        /// call.
        /// </summary>
        public KBObject GetEnumeratedDomainByName(Module module, List<Guid> types, IKBModelObjects modelObjects, string fullName)
        {
            return null;
        }

        public static string GetText(FuncGetStream getStream, FuncGetParseTreeDelegate getParseTreeFunc, FuncVisitorFactory createVisitorFunc, Module module, IKBModelObjects modelObjects, List<Guid> types, KBObject obj, out IList<Guid> references, bool isDeserializing = false)
        {
            // references gets a fresh empty list, so callers receive a non-null list even though
            // the text is null.
            references = new List<Guid>();
            return null;
        }

        /// <summary>
        /// These delegates give the shapes of the callbacks GetText accepts: a parse-tree builder
        /// that reports into OutputMessages, a visitor factory and a stream source.
        /// </summary>
        public delegate Antlr4.Runtime.Tree.IParseTree FuncGetParseTreeDelegate(KBObject obj, ITokenStream stream, OutputMessages messages);

        public delegate IReferencesRewriter FuncVisitorFactory(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, bool isDeserializing);

        public delegate ITokenStream FuncGetStream();
    }
}
