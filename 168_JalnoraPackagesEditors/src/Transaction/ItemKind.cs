/*
 * Defines the three item kinds of a tree editor, which kinds may nest under which, and the image
 * keys its items use. Root and Level may each contain Attribute and Level items, so levels can
 * nest to any depth; Attribute is given no children here. Image keys are built by concatenating
 * the kinds' Ids with fixed suffixes, so ItemImage relies on ItemKind being initialized first.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.Transaction
{
    internal static class ItemKind
    {
        private static readonly StructItemKind s_Root = new StructItemKind("Root");
        private static readonly StructItemKind s_Level = new StructItemKind("Level");
        private static readonly StructItemKind s_Attribute = new StructItemKind("Attribute");

        /// <summary>
        /// The child lists are filled here, after all three fields exist, because the kinds refer
        /// to one another and Level lists itself.
        /// </summary>
        static ItemKind()
        {
            s_Root.Children.AddRange(new StructItemKind[]
            {
                s_Attribute,
                s_Level,                
            });

            // Level repeats Root's child list, which is what lets a Level hold further Levels
            // beneath it.
            s_Level.Children.AddRange(new StructItemKind[]
            {
                s_Attribute,
                s_Level,                
            });


        }
        public static StructItemKind Root { get { return s_Root; } }
        public static StructItemKind Level { get { return s_Level; } }
        public static StructItemKind Attribute { get { return s_Attribute; } }
    }

    /// <summary>
    /// The const members are plain suffixes; each readonly key is a kind's Id followed by suffixes
    /// in a fixed order.
    /// </summary>
    internal static class ItemImage
    {
        public const string Key = "Key";
        public const string Formula = "Formula";
        public const string Subtype = "Subtype";
        public const string Foreign = "Foreign";
        public const string Inferred = "Inferred";
        public const string Redundant = "Redundant";
        public const string DescriptionAttribute = "Description";
        public const string ImageAttribute = "Image";

        /// <summary>
        /// These initializers run in textual order on first use of ItemImage, and reading ItemKind
        /// here runs its static constructor first.
        /// </summary>
        public static readonly string Root = ItemKind.Root.Id;
        public static readonly string Level = ItemKind.Level.Id;
        public static readonly string Attribute = ItemKind.Attribute.Id;
        public static readonly string AttributeKey = Attribute + Key;
        public static readonly string AttributeSubtype = Attribute + Subtype;
        public static readonly string AttributeKeySubtype = Attribute + Key + Subtype;
        public static readonly string AttributeFormula = Attribute + Formula;
        public static readonly string AttributeRedundant = Attribute + Redundant;
        /// <summary>
        /// A key built from an earlier key must stay below it; placed above, that key would still
        /// be null and concatenation would treat it as empty, dropping the prefix.
        /// </summary>
        public static readonly string AttributeFormulaRedundant = AttributeFormula + Redundant;
        public static readonly string AttributeInferred = Attribute + Inferred;
        public static readonly string AttributeSubtypeInferred = AttributeSubtype + Inferred;
        public static readonly string AttributeFormulaInferred = AttributeFormula + Inferred;
        public static readonly string AttributeForeign = Attribute + Foreign;
        public static readonly string AttributeKeyForeign = Attribute + Key + Foreign;
        public static readonly string AttributeSubtypeForeign = AttributeSubtype + Foreign;
        public static readonly string AttributeKeySubtypeForeign = AttributeKeySubtype + Foreign;
        public static readonly string AttributeFormulaImage = AttributeFormula + ImageAttribute;
        public static readonly string AttributeDescription = Attribute + DescriptionAttribute;
        public static readonly string AttributeKeyDescription = AttributeKey + DescriptionAttribute;
        public static readonly string AttributeFormulaDescription = AttributeFormula + DescriptionAttribute;
        public static readonly string AttributeKeySubtypeDescription = AttributeKeySubtype + DescriptionAttribute;
        public static readonly string AttributeInferredDescription = AttributeInferred + DescriptionAttribute;
        public static readonly string AttributeSubtypeInferredDescription = AttributeSubtypeInferred + DescriptionAttribute;
        public static readonly string AttributeForeignDescription = AttributeForeign + DescriptionAttribute;
        public static readonly string AttributeKeyForeignDescription = AttributeKeyForeign + DescriptionAttribute;
        public static readonly string AttributeSubtypeForeignDescription = AttributeSubtypeForeign + DescriptionAttribute;
        public static readonly string AttributeKeySubtypeForeignDescription = AttributeKeySubtypeForeign + DescriptionAttribute;
        /// <summary>
        /// Example: this key is Attribute's Id followed by "Formula", "Subtype" and "Inferred"; a
        /// lookup must use the same suffix order.
        /// </summary>
        public static readonly string AttributeFormulaSubtypeInferred = AttributeFormula + Subtype + Inferred;
        public static readonly string AttributeImage = Attribute + ImageAttribute;

    }
}
