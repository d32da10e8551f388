/*
 * Gives each kind of part a Guid identifier and maps those identifiers back to the part's CLR
 * type. Most identifiers are the `Type.GUID` of a class in the `Parts` namespace. A few are fixed
 * literal Guids, and these have no type behind them. `GetType` builds a `Dictionary<Guid, Type>`
 * on its first call and answers every later lookup from it, returning null for any identifier that
 * is not in the map.
 */
namespace Jalnora.Elderen.Common
{
    using System;

    /// <summary>
    /// Every static readonly field initializer runs when the type is initialized, before any static
    /// method can run. So `InitializeTypeMap` sees the fields declared below it already set,
    /// whatever their position in the class.
    /// </summary>
    public static class PartType
    {
        /// <summary>
        /// `typeof(T).GUID` gives the identity from the class's GuidAttribute when it has one, else
        /// one the runtime generates. Changing that attribute on a part class changes the
        /// identifier stored here and every map key built from it.
        /// </summary>
        public static readonly Guid ServiceGroupSource = typeof(Parts.ServiceGroupSourcePart).GUID;
        public static readonly Guid SuperAppSource = typeof(Parts.SuperAppSourcePart).GUID;
        public static readonly Guid UrlRewriteSource = typeof(Parts.UrlRewriteSourcePart).GUID;
        /// <summary>
        /// This identifier has no entry in `InitializeTypeMap`, so `GetType(UITestSDSourcePart)`
        /// returns null even though a part class exists for it.
        /// </summary>
        public static readonly Guid UITestSDSourcePart = typeof(Parts.UITestSDSourcePart).GUID;

        public static readonly Guid Conditions = typeof(Parts.ConditionsPart).GUID;
        public static readonly Guid DataSelectorStructure = typeof(Parts.DataSelectorStructurePart).GUID;
        public static readonly Guid DataViewIndexStructure = typeof(Parts.DataViewIndexStructurePart).GUID;
        public static readonly Guid DataViewIndexes = typeof(Parts.DataViewIndexesPart).GUID;
        public static readonly Guid DataViewStructure = typeof(Parts.DataViewStructurePart).GUID;
        public static readonly Guid DeploymentUnitDefinition = typeof(Parts.DeploymentUnitDefinitionPart).GUID;
        public static readonly Guid Documentation = typeof(Parts.DocumentationPart).GUID;
        public static readonly Guid LocalizableImagePart = typeof(Parts.LocalizableImagePart).GUID;
        public static readonly Guid Events = typeof(Parts.EventsPart).GUID;
        public static readonly Guid Help = typeof(Parts.HelpPart).GUID;
        public static readonly Guid DataProviderSource = typeof(Parts.DataProviderSourcePart).GUID;
        public static readonly Guid Procedure = typeof(Parts.ProcedurePart).GUID;
        public static readonly Guid TableStructure = typeof(Parts.TableStructurePart).GUID;
        public static readonly Guid Rules = typeof(Parts.RulesPart).GUID;
        public static readonly Guid SDTStructure = typeof(Parts.SDTStructurePart).GUID;
        public static readonly Guid Structure = typeof(Parts.StructurePart).GUID;
        public static readonly Guid Variables = typeof(Parts.VariablesPart).GUID;

        //SD
        public static readonly Guid SDLayout = new Guid("1414ED00-8CC4-4F44-8820-4BAF93547173");
        /// <summary>
        /// The SD identifiers are literal Guids with no part class behind them. None of them is a
        /// key in the type map, so `GetType` returns null for each.
        /// </summary>
        public static readonly Guid SDEvents = new Guid("144BD5FF-F918-415B-98E6-ACA44FED84FA");
        public static readonly Guid SDRules = new Guid("1B0A32A3-DE6D-4BE1-A4DD-1B85D3741534");
        public static readonly Guid SDVariables = new Guid("14C4ADE7-53F0-4a56-BDFD-843735B66F47");

        public static readonly Guid WinForm = typeof(Parts.WinFormPart).GUID;
        public static readonly Guid WebForm = typeof(Parts.WebFormPart).GUID;
        public static readonly Guid Xml = typeof(Parts.XmlPart).GUID;
        public static readonly Guid ThemeStyles = typeof(Parts.ThemeStylesPart).GUID;
        public static readonly Guid ThemeFonts = typeof(Parts.ThemeFontsPart).GUID;
        public static readonly Guid ThemeDependantImagesVirtualPart = typeof(Parts.ThemeDependantImagesVirtualPart).GUID;
        public static readonly Guid ThemeColors = typeof(Parts.ThemeColorsPart).GUID;
        public static readonly Guid ThemeColorsVirtualPart = typeof(Parts.ThemeColorsVirtualPart).GUID;

        public static readonly Guid GroupStructure = typeof(Parts.GroupStructurePart).GUID;
        public static readonly Guid IndexStructure = typeof(Parts.IndexStructurePart).GUID;
        public static readonly Guid LNGStructure = typeof(Parts.LNGStructurePart).GUID;
        public static readonly Guid TableIndexes = typeof(Parts.TableIndexesPart).GUID;

        public static readonly Guid Layout = typeof(Parts.LayoutPart).GUID;
        public static readonly Guid EXOStructure = typeof(Parts.EXOStructurePart).GUID;
        public static readonly Guid MenubarStructure = typeof(Parts.MenubarPart).GUID;
        public static readonly Guid MenuStructure = typeof(Parts.MenuPart).GUID;
        public static readonly Guid SynchronizerVirtualSource = typeof(Parts.SynchronizerSourceVirtualPart).GUID;

        /// <summary>
        /// Resolves a part identifier to its part class. For example, `GetType(PartType.Rules)`
        /// returns `typeof(Parts.RulesPart)`, while `GetType(PartType.SDLayout)` returns null
        /// because `SDLayout` is not a key in the map.
        /// </summary>
        public static Type GetType(Guid objClass)
        {
            // The map is built only on the first lookup, and later calls reuse the same
            // dictionary.
            if (m_TypeMap == null)
                InitializeTypeMap();

            Type type;
            // `TryGetValue` avoids the `KeyNotFoundException` that the indexer would throw for an
            // identifier with no entry.
            if (m_TypeMap.TryGetValue(objClass, out type))
                return type;

            // Callers must handle null. It is the result both for the literal-only identifiers and
            // for any Guid that names no known part.
            return null;
        }

        /// <summary>
        /// Replaces `m_TypeMap` with a fresh dictionary holding one entry per mapped part class.
        /// Each key is the field holding that class's GUID, so a key always matches its value's
        /// `Type.GUID`.
        /// </summary>
        private static void InitializeTypeMap()
        {
            // The collection initializer calls `Add` for each pair. If two of these part classes
            // ever shared a GUID, `Add` would throw `ArgumentException` and the map would stay
            // unset. A new part class must be added both as a field and as a pair here, or
            // `GetType` returns null for it.
            m_TypeMap = new System.Collections.Generic.Dictionary<Guid, Type>()
            {
                {ServiceGroupSource, typeof(Parts.ServiceGroupSourcePart)},
                {SuperAppSource, typeof(Parts.SuperAppSourcePart)},
                {UrlRewriteSource, typeof(Parts.UrlRewriteSourcePart)},
                {Conditions, typeof(Parts.ConditionsPart)},
                {DataSelectorStructure, typeof(Parts.DataSelectorStructurePart)},
                {DataViewIndexStructure, typeof(Parts.DataViewIndexStructurePart)},
                {DataViewIndexes, typeof(Parts.DataViewIndexesPart)},
                {DataViewStructure, typeof(Parts.DataViewStructurePart)},
                {DeploymentUnitDefinition, typeof(Parts.DeploymentUnitDefinitionPart)},
                {Documentation, typeof(Parts.DocumentationPart)},
                {LocalizableImagePart, typeof(Parts.LocalizableImagePart)},
                {Events, typeof(Parts.EventsPart)},
                {Help, typeof(Parts.HelpPart)},
                {DataProviderSource, typeof(Parts.DataProviderSourcePart)},
                {Procedure, typeof(Parts.ProcedurePart)},
                {TableStructure, typeof(Parts.TableStructurePart)},
                {Rules, typeof(Parts.RulesPart)},
                {SDTStructure, typeof(Parts.SDTStructurePart)},
                {Structure, typeof(Parts.StructurePart)},
                {Variables, typeof(Parts.VariablesPart)},
                {WinForm, typeof(Parts.WinFormPart)},
                {WebForm, typeof(Parts.WebFormPart)},
                {Xml, typeof(Parts.XmlPart)},
                {ThemeStyles, typeof(Parts.ThemeStylesPart)},
                {ThemeFonts, typeof(Parts.ThemeFontsPart)},
                {ThemeDependantImagesVirtualPart, typeof(Parts.ThemeDependantImagesVirtualPart)},
                {ThemeColors, typeof(Parts.ThemeColorsPart)},
                {ThemeColorsVirtualPart, typeof(Parts.ThemeColorsVirtualPart)},
                {GroupStructure, typeof(Parts.GroupStructurePart)},
                {IndexStructure, typeof(Parts.IndexStructurePart)},
                {LNGStructure, typeof(Parts.LNGStructurePart)},
                {TableIndexes, typeof(Parts.TableIndexesPart)},
                {Layout, typeof(Parts.LayoutPart)},
                {EXOStructure, typeof(Parts.EXOStructurePart)},
                {MenubarStructure, typeof(Parts.MenubarPart)},
                {MenuStructure, typeof(Parts.MenuPart)},
                {SynchronizerVirtualSource, typeof(Parts.SynchronizerSourceVirtualPart)},
                {StencilLayout, typeof(Parts.StencilLayoutPart)},
                { VirtualStencilVariablesPart , typeof(Parts.VirtualStencilVariablesPart) },
                { UserControlScreenTemplatePart , typeof(Parts.UserControlScreenTemplatePart) },
                { UserControlPropertiesPart , typeof(Parts.UserControlPropertiesPart) },
                { DesignTokens , typeof(Parts.DesignTokensPart) },
                { DesignStyles , typeof(Parts.DesignStylesPart) },
                { DesignElements , typeof(Parts.DesignElementsPart) }
            };
        }

        /// <summary>
        /// These fields are declared after the method that reads them, but they are already
        /// initialized by the time any method runs. All of them are included in the type map.
        /// </summary>
        public static readonly Guid StencilLayout = typeof(Parts.StencilLayoutPart).GUID;
        public static readonly Guid VirtualStencilVariablesPart = typeof(Parts.VirtualStencilVariablesPart).GUID;
        public static readonly Guid UserControlScreenTemplatePart = typeof(Parts.UserControlScreenTemplatePart).GUID;
        public static readonly Guid UserControlPropertiesPart = typeof(Parts.UserControlPropertiesPart).GUID;
        public static readonly Guid DesignTokens = typeof(Parts.DesignTokensPart).GUID;
        public static readonly Guid DesignStyles = typeof(Parts.DesignStylesPart).GUID;
        public static readonly Guid DesignElements = typeof(Parts.DesignElementsPart).GUID;
        /// <summary>
        /// Like the SD identifiers, these three are literal Guids with no entry in the type map, so
        /// `GetType` returns null for them.
        /// </summary>
        public static readonly Guid SDPanel = new Guid("B4378A97-F9B2-4E05-B2F8-C610DE258402");
        public static readonly Guid PatternInstance = new Guid("A51CED48-7BEE-0001-AB12-04E9E32123D1");
        public static readonly Guid ChatbotTryLive = new Guid("92F41BDE-82FC-421C-ABA6-F11116CF694F");

        /// <summary>
        /// Backing field for `MapClasses`. It is created on demand rather than at type
        /// initialization.
        /// </summary>
        private static Jalnora.Common.Helpers.Mapping.TwoWayMapping<Guid, int> m_Map;
        /// <summary>
        /// Null until the first `GetType` call. After that it holds the dictionary built by
        /// `InitializeTypeMap`.
        /// </summary>
        private static System.Collections.Generic.Dictionary<Guid, Type> m_TypeMap;

        /// <summary>
        /// Lazily creates an empty `TwoWayMapping` between Guid and int on first access. Every
        /// later access returns that same instance.
        /// </summary>
        private static Jalnora.Common.Helpers.Mapping.TwoWayMapping<Guid, int> MapClasses
        {
            get
            {
                // The null check means the mapping is constructed once, and later reads share
                // whatever it has accumulated.
                if (m_Map == null)
                    m_Map = new Jalnora.Common.Helpers.Mapping.TwoWayMapping<Guid, int>();
                return m_Map;
            }
        }
    }
}
