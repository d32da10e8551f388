/*
 * Resolves the object, design system, file and image names that appear in a design-styles parse
 * tree. As the walk enters each kind of name node, the listener hands the node to one shared
 * GrammarReferenceRewriter, which exposes the outcome through the Grammar property. Plain names
 * are resolved only against the single object type that fits their node.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Antlr4.Runtime;
using Elderen.Design.Grammars;
using EldeRen.Grammar.Utils;
using Antlr4.Runtime.Misc;

namespace EldeRen.Design.Grammars.DesignStyles
{
    class DesignStylesReferencesVisitor : DesignStylesBaseListener, IReferencesRewriter
    {
        public GrammarReferenceRewriter Grammar { get; }

        Guid IMAGE_GUID = new Guid("9FB193D9-64A4-4d30-B129-FF7C76830F7E");
        Guid FILE_GUID = new Guid("1132AC08-290F-4fd1-BD18-64777B7329D1");
        Guid DESIGN_SYSTEM_GUID = new Guid("78b3fa0e-174c-4b2b-8716-718167a428b5");

        public DesignStylesReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, bool isDeserializing)
        {
            Grammar = new GrammarReferenceRewriter(source, objects, module, types, new List<Guid>(), isDeserializing, false, null);
        }

        public override void EnterObject_reference([NotNull] DesignStylesParser.Object_referenceContext context)
        {
            // Trim removes every leading and trailing '@', so "@Logo" becomes "Logo" before the
            // reference is resolved.
            string objectName = context.GetText().Trim(new[] { '@' });
            this.Grammar.ResolveReference(objectName, context);
        }

        public override void EnterObject_name([NotNull] DesignStylesParser.Object_nameContext context)
        {
            List<Guid> dsoGuid = new List<Guid> { DESIGN_SYSTEM_GUID };
            // Object names are looked up only among design system objects, so an object of another
            // type with the same name is not matched.
            this.Grammar.ResolveName(context, dsoGuid);
        }

        public override void EnterFile_name([NotNull] DesignStylesParser.File_nameContext context)
        {
            List<Guid> fileguid = new List<Guid> { FILE_GUID };
            this.Grammar.ResolveName(context, fileguid);

        }

        public override void EnterImage_name([NotNull] DesignStylesParser.Image_nameContext context)
        {
            List<Guid> imgguid = new List<Guid> { IMAGE_GUID };
            this.Grammar.ResolveName(context, imgguid);
        }
    }
}
