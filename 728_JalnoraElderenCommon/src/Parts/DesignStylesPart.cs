/*
 * Holds the styles source of a design system object and turns it into class entities, references,
 * validation results and generated CSS. The text is parsed with an ANTLR lexer, parser and
 * listeners, and the model listener and imports visitor are cached against the last parsed text in
 * m_CurrentSource. Class lists, imported design systems, inherited classes and the names of design
 * systems that reference this one are built lazily from that parse and reset on save or on failed
 * validation. Generate merges selector properties from the imported design systems into the cached
 * listener, then renders everything through a StringTemplate group.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture;
using Jalnora.Common.Localization;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Elderen.Design.Grammars;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using System.Collections.Generic;
using System.Linq;
using Jayrock.Json;
using System.ServiceModel;
using System.IO;
using System.Web;
using System.Text;
using EldeRen.Design.Grammars.DesignStyles;
using EldeRen.Design.Grammars.Utils;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Antlr4.StringTemplate;
using System.Text.RegularExpressions;
using System.Xml;
using System.Threading.Tasks;
using System.Runtime.InteropServices;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// typeof(DesignStylesPart).GUID returns this Guid, and the public constructor passes it as the
	/// part id.
	/// </summary>
	[Guid("c6b14574-4f5f-4e35-aaa7-e322e88a9a10")]
    [KBObjectPartDescriptor("DesignStyles", "Jalnora.Elderen.Common.Resources.Images, DesignStylesPart", Description = "Styles", HasInterface = true)]
    public class DesignStylesPart : SourcePart
    {
        #region Constructors

        /// <summary>
        /// Creates the part under this class's own Guid.
        /// </summary>
        public DesignStylesPart(KBObject kbObject)
            : this(typeof(DesignStylesPart).GUID, kbObject)
        {
        }

        /// <summary>
        /// Lets a derived type pass its own part Guid while keeping the same object binding.
        /// </summary>
        protected DesignStylesPart(Guid partGuid, KBObject kbObject)
            : base(partGuid, kbObject)
        {
        }

        #endregion

        #region Members

        /// <summary>
        /// Object types the source may name. The same list goes to DesignStylesParserValidator for
        /// serialization, reference collection and validation.
        /// </summary>
        internal static readonly List<Guid> AllowedTypes = new List<Guid>() { ObjClass.DesignSystem, ObjClass.Image, ObjClass.WikiFileKBObject };
        /// <summary>
        /// Only design systems can be resolved as imports, both in ImportedDesignSystems and in
        /// IsNewImportedDesignSystems.
        /// </summary>
        internal static readonly List<Guid> DSOTypes = new List<Guid>() { ObjClass.DesignSystem };

        /// <summary>
        /// Null or empty means "not parsed yet"; the Classes getter reparses in both cases.
        /// </summary>
        private List<DesignSystemClass> m_Classes;
        /// <summary>
        /// Maps a class name as stored in the KB to the spelling used in this source, filled only
        /// when the two differ only in letter case. It stays null while the source is flagged
        /// invalid.
        /// </summary>
        private Dictionary<string, string> m_ModifiedCaseClasses;
        /// <summary>
        /// Same mapping gathered from imported design systems; the first import that supplies a key
        /// wins.
        /// </summary>
        private Dictionary<string, string> m_InheritedModifiedCaseClasses;
        /// <summary>
        /// Keys of resolved imports, excluding this object itself; null means they still have to be
        /// resolved from Source.
        /// </summary>
        private List<EntityKey> m_ImportedDesignSystems;
        private List<DesignSystemClass> m_InheritedClasses;
        /// <summary>
        /// Lower-cased, trimmed qualified names of design systems that reference this one, directly
        /// or through other design systems.
        /// </summary>
        private List<string> m_ChildrenDesignSystemNames;
        /// <summary>
        /// Included selector names per selector. Generate and ParseInclusionMap replace it with the
        /// listener's map.
        /// </summary>
        public Dictionary<string, List<string>> m_InclusionMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// Parse of m_CurrentSource. Generate edits its property lists in place, so after
        /// generation it also holds merged inherited entries.
        /// </summary>
        private DesignStylesListenerImpl m_ModelListener;
        /// <summary>
        /// GetImportsVisitor does not update m_CurrentSource, so this visitor is reused only when
        /// the model listener last parsed the same text.
        /// </summary>
        private DesignStylesImportsVisitor m_ImportsVisitor;
        /// <summary>
        /// Last text walked by GetModelListener; a different text forces a new parse.
        /// </summary>
        private string m_CurrentSource = "";
        /// <summary>
        /// Set by ValidateData. While it is false, ParseClasses leaves the class list empty and the
        /// case map untouched.
        /// </summary>
        private bool m_IsSourceValid = true;
        /// <summary>
        /// Selectors whose custom properties ExploitCustomProperty has already expanded during the
        /// current Generate call, so the later local pass skips them.
        /// </summary>
        private List<string> m_CompletedSelectorCustomProperties = new List<string>();
        /// <summary>
        /// Cached answer of IsNewImportedDesignSystems; null means compute it again on the next
        /// call.
        /// </summary>
        private bool? m_IsNewImport;
        /// <summary>
        /// List and dictionary built together by GetPrireNor; the list is a snapshot of the
        /// dictionary's values.
        /// </summary>
        List<DesignStylesListenerImpl.GxProperty> PrireNor;
        Dictionary<string, DesignStylesListenerImpl.GxProperty> PrireNorDic;

        #endregion

        #region Serialization & validation

        /// <summary>
        /// Every save stamps TypeVersionId 1 and stores the text returned by GetText with the final
        /// flag false, as UTF-8. The referenced keys that GetText also produces are discarded here.
        /// </summary>
        protected override byte[] SerializeData()
        {
            base.TypeVersionId = 1;
            string source = DesignStylesParserValidator.GetText(KBObject, Source, Module, Model.Objects, AllowedTypes, out _, false);
            return System.Text.Encoding.UTF8.GetBytes(source);
        }

        /// <summary>
        /// Mirror of SerializeData: the stored UTF-8 text goes through GetText with the final flag
        /// true, and the result becomes Source.
        /// </summary>
        protected override void DeserializeData(byte[] data)
        {
            Source = DesignStylesParserValidator.GetText(KBObject, System.Text.Encoding.UTF8.GetString(data), Module, Model.Objects, AllowedTypes, out _, true);
        }

        /// <summary>
        /// Returns false without reading anything, so only the byte-array overload loads data.
        /// </summary>
        protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
        {
            return false;
        }
        #endregion

        #region Import
        /// <summary>
        /// One media query block for the template. query holds the token value looked up by
        /// caption, relatedToken the original selector key, and props the selectors under that key.
        /// </summary>
        private class MediaGroup
        {
            public string query;
            public string relatedToken;
            public List<DesignStylesListenerImpl.Selector> props;
        }

        /// <summary>
        /// Background declarations produced for one class from its gx-content-mode value; a field
        /// is an empty string when the mode sets nothing for it.
        /// </summary>
        private class ContentModeClass
        {
            public string ParentName;
            public string BackgroundRepeat;
            public string BackgroundSize;
        }
        #endregion

        #region Architecture
        /// <summary>
        /// The base call runs first. Then the classes are reparsed from the current Source, and
        /// each DesignSystemClass entity is saved before the object itself is stored.
        /// </summary>
        protected internal override void BeforeSaveKBObject()
        {
            base.BeforeSaveKBObject();
            ParseClasses();
            foreach(DesignSystemClass cls in Classes)
            {
                cls.Save();
            }
        }

        /// <summary>
        /// Design systems that reference this one build their inherited classes and tokens from it,
        /// so after a save their caches are dropped. This object's own import-dependent caches are
        /// reset as well.
        /// </summary>
        protected internal override void AfterSaveKBObject()
        {
            // Clear parents references
            IEnumerable<EntityReference> parents = ((Entity)KBObject).GetReferencesTo();
            foreach (EntityReference reference in parents)
            {
                // Only references coming from design systems matter; other referencing object
                // types keep no cache built from this part.
                if (reference.From.Type == typeof(DesignSystem).GUID)
                {
                    DesignSystem parent = DesignSystem.Get(Model, reference.From.Id);
                        parent.DesignStyles.CleanInheritedClasses();
                        parent.DesignTokens.CleanInheritedTokens();
                }

            }

            //Clean children DSO references
            List<string> parentsDSONames = new List<string>();
            // When the imports resolved from the current Source differ from the cached keys, the
            // old imports are walked first, so their child-name caches are cleared too.
            if (IsNewImportedDesignSystems())
            {
                CleanChildrenDesignSystemNames(ref parentsDSONames);
            }

            // A new name list lets the second walk reach imports already marked by the first walk.
            m_InheritedClasses = null;
            parentsDSONames = new List<string>();
            CleanChildrenDesignSystemNames(ref parentsDSONames);

            // Dropping the keys makes the next ImportedDesignSystems read resolve the imports from
            // Source again.
            m_ImportedDesignSystems = null;
            base.AfterSaveKBObject();
        }

        /// <summary>
        /// Yields one weak external reference to each class parsed from the source. It then yields
        /// one to each object key that GetText reports the source as naming. A key that no longer
        /// resolves to an object is skipped.
        /// </summary>
        public override IEnumerable<EntityReference> GetPartReferences()
        {
            foreach (DesignSystemClass cls in Classes)
            {
                yield return new EntityReference(Model, ((Entity)this).Key, new EntityReferenceTo(cls.Key, 4, ReferenceType.WeakExternal));
            }
            IList<Guid> referencedObjKeys;
            DesignStylesParserValidator.GetText(KBObject, Source, Module, Model.Objects, AllowedTypes, out referencedObjKeys, false);
            foreach (Guid objKey in referencedObjKeys)
            {
                KBObject referedObj = Model.Objects.Get(objKey);
                if (referedObj != null)
                {
                    yield return new EntityReference(Model, ((Entity)this).Key, new EntityReferenceTo(((Entity)referedObj).Key, 1, ReferenceType.WeakExternal));
                }
            }
        }

        /// <summary>
        /// Both import caches are reset first, so the import walk and the validation see the
        /// current Source. CheckCyclicImports and the Dirty flag choose between full source
        /// validation and reporting SEMANTIC_ERROR_09 with an immediate false.
        /// </summary>
        public override bool ValidateData(Jalnora.Common.Diagnostics.OutputMessages output)
        {
            m_IsNewImport = null;
            m_ImportedDesignSystems = null;
            bool valid = base.ValidateData(output);

            List<string> parentsDSONames = new List<string>();
            if (!CheckCyclicImports(parentsDSONames) || ((Entity)KBObject).Dirty)
            {
                valid &= Validate(Source, InheritedClasses, ChildrenDesignSystemNames, output);
            }
            else
            {
                output.Add(new OutputError(string.Format(DesignStylesErrors.SEMANTIC_ERROR_09, KBObject.QualifiedNameString), MessageLevel.Error));
                return false;
            }

            // The outcome drives ParseClasses. On failure every cached parse and derived list is
            // dropped, so nothing built from the rejected text is reused.
            m_IsSourceValid = valid;
            if (!valid)
            {
                CleanMembers();
            }

            return valid;
        }

        /// <summary>
        /// Puts each cache back into its "not computed" state; the lazy getters rebuild them on the
        /// next read.
        /// </summary>
        private void CleanMembers()
        {
            m_Classes = null;
            m_ModifiedCaseClasses = null;
            m_ImportedDesignSystems = null;
            m_InheritedClasses = null;
            m_ChildrenDesignSystemNames = null;
            m_InclusionMap = new Dictionary<string, List<string>>();
            m_ModelListener = null;
            m_ImportsVisitor = null;
            m_CurrentSource = "";
            m_IsNewImport = null;
        }

        /// <summary>
        /// Checks candidate text without assigning it to Source. Already built inherited classes
        /// and child names are reused when present. Messages go to a throwaway collection, so only
        /// the result is returned.
        /// </summary>
        public bool ValidateNewSource(string source)
        {
            return Validate(source, m_InheritedClasses ?? InheritedClasses, m_ChildrenDesignSystemNames ?? ChildrenDesignSystemNames, new Jalnora.Common.Diagnostics.OutputMessages());
        }

        /// <summary>
        /// Null or empty source counts as valid. Otherwise the property dictionary is loaded and
        /// the reachable tokens are read from this object's DesignTokens part, so KBObject must be
        /// a DesignSystem. The local class names are passed as null when m_Classes has not been
        /// built.
        /// </summary>
        private bool Validate(string source, IEnumerable<DesignSystemClass> inheritedClasses, IEnumerable<string> childrenDSOs, Jalnora.Common.Diagnostics.OutputMessages output)
        {
            if (!string.IsNullOrEmpty(source))
            {
                GetPrireNor();
                DesignTokensPart tokensPart = (KBObject as DesignSystem).DesignTokens;
                return DesignStylesParserValidator.Validate(KBObject, source, Module, AllowedTypes, tokensPart.RecheableTokens, Model.Objects, output, m_Classes?.Select(cls => cls.Name).ToList(), inheritedClasses.Select(cls => cls.Name).ToList(), childrenDSOs.ToList());
            }

            return true;
        }

        /// <summary>
        /// Depth-first walk over imports that carries the names on the current path; it returns
        /// true once a branch meets a name already on its path. Each import gets its own copy of
        /// the path, so siblings sharing an import do not look cyclic. Example: A imports B and C,
        /// and both import D. The paths are [A,B,D] and [A,C,D], so the result is false. If D also
        /// imported A, the path [A,B,D] would meet A and the result would be true.
        /// </summary>
        private bool CheckCyclicImports(List<string> parentsTree)
        {
            bool cyclic = false;
            if (!parentsTree.Contains(KBObject.QualifiedNameString))
            {
                parentsTree.Add(KBObject.QualifiedNameString);
                foreach (DesignSystem import in ImportedDesignSystems)
                {
                    List<string> branch = new List<string>(parentsTree);
                    // The || stops further recursion once any earlier branch has found a repeat.
                    cyclic = cyclic || import.DesignStyles.CheckCyclicImports(branch);
                }
            }
            else
            {
                cyclic = true;
            }

            return cyclic;
        }

        /// <summary>
        /// Climbs the "referenced by" links to collect every design system that references this
        /// one, at any depth. parentDSOs is shared by the whole recursion, and each call adds its
        /// own name before looking upward, so a design system reached twice is expanded only once.
        /// Example: X is referenced by Y, and Y by Z; called on X, it returns [y, z].
        /// </summary>
        private List<string> ParseChildrenDesignSystems(List<string> parentDSOs)
        {
            List<string> childrenDSONames = new List<string>();
            parentDSOs.Add(KBObject.QualifiedNameString.ToLower().Trim());
            IEnumerable<EntityReference> parents = ((Entity)KBObject).GetReferencesTo();
            foreach (EntityReference reference in parents)
            {
                if (reference.From.Type == typeof(DesignSystem).GUID)
                {
                    DesignSystem parent = DesignSystem.Get(Model, reference.From.Id);
                    string parentQualifiedName = parent.QualifiedNameString.ToLower().Trim();
                    if (!parentDSOs.Contains(parentQualifiedName))
                    {
                        childrenDSONames.Add(parentQualifiedName);
                        childrenDSONames = childrenDSONames.Concat(parent.DesignStyles.ParseChildrenDesignSystems(parentDSOs)).ToList();
                    }

                }

            }
            return childrenDSONames;
        }
        #endregion

        #region Callbacks
        /// <summary>
        /// Source values are already strings; any other value type serializes as null.
        /// </summary>
        protected override string GetSerializedValue(object value)
        {
            return value as string;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// An empty list also counts as unparsed, so a source with no classes reparses on each
        /// read. That reparse reuses the cached listener when Source is unchanged. Callers get a
        /// read-only wrapper over the cached list.
        /// </summary>
        public IEnumerable<DesignSystemClass> Classes
        {
            get
            {
                if (m_Classes == null || m_Classes.Count == 0)
                {
                    ParseClasses();
                }
                return m_Classes.AsReadOnly();
            }
        }

        /// <summary>
        /// ParseClasses assigns this map only while the source is valid, so it can still be null
        /// after the getter runs.
        /// </summary>
        internal Dictionary<string, string> ModifiedCaseClasses
        {
            get
            {
                if (m_ModifiedCaseClasses == null)
                {
                    ParseClasses();
                }
                return m_ModifiedCaseClasses;
            }
        }

        /// <summary>
        /// Import names come from the imports visitor and are resolved among design systems in the
        /// module. Unresolved names and imports resolving to this object are dropped. The keys are
        /// cached, but the returned sequence is lazy and fetches each DesignSystem every time it is
        /// enumerated.
        /// </summary>
        public IEnumerable<DesignSystem> ImportedDesignSystems
        {
            get
            {
                if (m_ImportedDesignSystems == null)
                {
                    m_ImportedDesignSystems = new List<EntityKey>();
                    DesignStylesImportsVisitor importVisitor = GetImportsVisitor(Source);
                    foreach (string importDSOName in importVisitor.ImportedDesignSystems)
                    {
                        Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
                        if (Model.Objects.ResolveByTypeName(Module, DSOTypes, importDSOName, out result))
                        {
                            if (result.IsMatch && result.Match != ((Entity)KBObject).Key)
                            {
                                m_ImportedDesignSystems.Add(result.Match);
                            }
                        }
                    }
                }
                return m_ImportedDesignSystems.Select(key => DesignSystem.Get(Model, key.Id));
            }
        }

        /// <summary>
        /// Resolves the imports from Source again and compares them with the cached keys; the
        /// answer stays memoized until m_IsNewImport is reset. Example: cached keys [A,B] and fresh
        /// keys [A,C] have equal counts, but Except leaves B, so the result is true.
        /// </summary>
        internal bool IsNewImportedDesignSystems()
        {
            if (!m_IsNewImport.HasValue)
            {
                List<EntityKey> importedDSOs = new List<EntityKey>();
                DesignStylesImportsVisitor importVisitor = GetImportsVisitor(Source);
                foreach (string importDSOName in importVisitor.ImportedDesignSystems)
                {
                    Jalnora.Architecture.Common.Objects.ResolveKeyResult result;
                    if (Model.Objects.ResolveByTypeName(Module, DSOTypes, importDSOName, out result))
                    {
                        if (result.IsMatch && result.Match != null)
                        {
                            importedDSOs.Add(result.Match);
                        }
                    }
                }

                // When the cached list is null, ?.Count yields null, which never equals an int, so
                // the result is true and Except is not reached.
                if (m_ImportedDesignSystems?.Count != importedDSOs.Count || (m_ImportedDesignSystems.Except(importedDSOs).Any()))
                {
                    m_IsNewImport = true;
                }
                else
                {
                    m_IsNewImport = false;
                }
            }
            return m_IsNewImport.GetValueOrDefault();
        }

        /// <summary>
        /// Rebuilt when missing or when the resolved imports no longer match the cached keys.
        /// </summary>
        public IEnumerable<DesignSystemClass> InheritedClasses
        {
            get
            {
                if (m_InheritedClasses == null || IsNewImportedDesignSystems())
                {

                    ParseInheritedClasses();

                }
                return m_InheritedClasses;
            }
        }

        /// <summary>
        /// Shares the rebuild rule of InheritedClasses, since ParseInheritedClasses fills both
        /// together.
        /// </summary>
        internal Dictionary<string, string> InheritedModifiedCaseClasses
        {
            get
            {
                if (m_InheritedModifiedCaseClasses == null || IsNewImportedDesignSystems())
                {
                    ParseInheritedClasses();
                }
                return m_InheritedModifiedCaseClasses;
            }
        }

        /// <summary>
        /// Built on first read with a new visited-names list, then kept until
        /// CleanChildrenDesignSystemNames clears it.
        /// </summary>
        public IEnumerable<string> ChildrenDesignSystemNames
        {
            get
            {
                if (m_ChildrenDesignSystemNames == null)
                {
                    List<string> parentsNames = new List<string>();
                    m_ChildrenDesignSystemNames = ParseChildrenDesignSystems(parentsNames);

                }
                return m_ChildrenDesignSystemNames;
            }
        }

        /// <summary>
        /// Only the class list is cleared; the next InheritedClasses read rebuilds it from the
        /// imports.
        /// </summary>
        public void CleanInheritedClasses()
        {
            m_InheritedClasses = null;
        }

        /// <summary>
        /// Clears the cached child names here and, recursively, in every import not already listed
        /// in parentNames. parentNames is shared across the walk, so an import reached twice is
        /// cleared once.
        /// </summary>
        public void CleanChildrenDesignSystemNames(ref List<string> parentNames)
        {
            foreach (DesignSystem importedDSO in ImportedDesignSystems)
            {
                if (!parentNames.Contains(importedDSO.QualifiedNameString))
                {
                    parentNames.Add(importedDSO.QualifiedNameString);
                    importedDSO.DesignStyles.CleanChildrenDesignSystemNames(ref parentNames);
                }
            }
            m_ChildrenDesignSystemNames = null;
        }

        /// <summary>
        /// Flattens the imports in declaration order. For each import it adds that import's own
        /// classes, then the classes it inherits in turn. The case maps are merged in the same
        /// order, so the first spelling found for a name is kept.
        /// </summary>
        internal void ParseInheritedClasses()
        {
            m_InheritedClasses = new List<DesignSystemClass>();
            m_InheritedModifiedCaseClasses = new Dictionary<string, string>();
            foreach (DesignSystem importedDSO in ImportedDesignSystems)
            {
                // Skips an import with this object's own qualified name, so a design system never
                // inherits from itself.
                if (importedDSO.QualifiedNameString != KBObject.QualifiedNameString)
                {
                    m_InheritedClasses.AddRange(importedDSO.DesignStyles.Classes);
                    m_InheritedClasses.AddRange(importedDSO.DesignStyles.InheritedClasses);
                    MergeModifiedCaseClasses(importedDSO.DesignStyles.ModifiedCaseClasses);
                    MergeModifiedCaseClasses(importedDSO.DesignStyles.InheritedModifiedCaseClasses);
                }
            }
        }

        /// <summary>
        /// Null input is allowed, because an import with an invalid source has no case map.
        /// Existing keys are kept: if two imports both map "button", the first merged value stays.
        /// </summary>
        private void MergeModifiedCaseClasses(Dictionary<string, string> inheritedModifiedCaseClasses)
        {
            if (inheritedModifiedCaseClasses == null)
            {
                return;
            }
            foreach (var modifiedCaseClass in inheritedModifiedCaseClasses)
            {
                if (!m_InheritedModifiedCaseClasses.ContainsKey(modifiedCaseClass.Key))
                {
                    m_InheritedModifiedCaseClasses.Add(modifiedCaseClass.Key, modifiedCaseClass.Value);
                }
            }
        }

        /// <summary>
        /// Looks the class up in this source first and tags the found range with this object. On a
        /// miss it asks each cached import in turn, recursively, until one returns a range. A miss
        /// reads m_ImportedDesignSystems directly, so ImportedDesignSystems must have been read
        /// beforehand.
        /// </summary>
        public PositionRange GetClassPosition(string className)
        {
            DesignStylesListenerImpl listener = GetModelListener(Source);
            PositionRange result;
            if (listener.SelectorsPositions.TryGetValue(className, out result))
            {
                result.KbObject = KBObject;
            }
            else
            {
                foreach (EntityKey importedDSOKey in m_ImportedDesignSystems)
                {
                    // Once an import has found the class, the remaining imports are not queried.
                    if (result == null)
                    {
                        DesignSystem importedDSO = DesignSystem.Get(Model, importedDSOKey.Id);
                        if (importedDSO != null)
                        {
                            result = importedDSO.DesignStyles.GetClassPosition(className);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The location listener finds the class at the given column and line. Its properties and
        /// custom properties are then taken from the model listener for the same text. Passing a
        /// text other than Source replaces the cached parse. Returns null when the position is not
        /// inside a class.
        /// </summary>
        public DesignStylesListenerImpl.Selector GetClassByPosition(string source, int column, int line)
        {
            DesignStylesLocationListener locationListener = GetLocationListener(source, column, line);
            string className = locationListener.GetLocationClass();

            if (className != null)
            {
                DesignStylesListenerImpl listener = GetModelListener(source);
                DesignStylesListenerImpl.Selector selector = new DesignStylesListenerImpl.Selector();
                selector.Name = className;
                List<DesignStylesListenerImpl.Property> properties;
                if (listener.SelectorsProperties.TryGetValue(className, out properties))
                {
                    selector.Properties = properties;
                }
                List<DesignStylesListenerImpl.CustomProperty> customProperties;
                if (listener.SelectorsCustomProperties.TryGetValue(className, out customProperties))
                {
                    selector.CustomProperties = customProperties;
                }
                selector.Position = locationListener.GetLocationPositionRange();
                return selector;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// An empty map is treated as unparsed and rebuilt from Source. After Generate it holds the
        /// map of the text that was generated.
        /// </summary>
        public IDictionary<string, List<string>> InclusionMap
        {
            get
            {
                if (m_InclusionMap == null || m_InclusionMap.Count == 0)
                {
                    ParseInclusionMap();
                }

                return m_InclusionMap;
            }
        }

        /// <summary>
        /// For a design-system class list the names are joined with no separator, so "a" and "b"
        /// give "ab". Otherwise the result is a fixed message followed by each theme class name,
        /// each preceded by a space.
        /// </summary>
        public string GetClassSource(ThemeClassReferenceList referencedClasses)
        {
            string result = "";
            if (referencedClasses.IsDesignSystemClassesList)
            {
                foreach (IStyleClassReference refClass in referencedClasses)
                {
                    var className = DesignSystemClass.Get(Model.KB, refClass.EntityKey.Id).Name;
                    result += className;
                }
            }
            else
            {
                result = "Las clases no existen en DSO. En theme se llaman:";
                foreach (IStyleClassReference refClass in referencedClasses)
                {
                    var className = ThemeClass.Get(Model, refClass.EntityKey.Id).Name;
                    result += " " + className;
                }
            }
            return result;
        }

        public void SetClassSource(ThemeClassReferenceList referencedClasses, string ClassSource)
        {
        }


        /// <summary>
        /// Builds the dictionary on first use; GetPrireNor fills both fields together.
        /// </summary>
        public Dictionary<string, DesignStylesListenerImpl.GxProperty> GetPrireNorDic()
        {
            if (PrireNorDic == null)
                GetPrireNor();
            return PrireNorDic;
        }

        /// <summary>
        /// Rebuilt when either field is missing, from a new DesignSystemProperties for the current
        /// Model.
        /// </summary>
        public List<DesignStylesListenerImpl.GxProperty> GetPrireNor()
        {
            if (PrireNor == null || PrireNorDic == null)
            {
                Jalnora.Elderen.Common.Helpers.DesignSystemProperties designSystemProperties = new Jalnora.Elderen.Common.Helpers.DesignSystemProperties(Model);
                PrireNorDic = Jalnora.Elderen.Common.Helpers.DesignSystemPrireNor.GetDictionary(designSystemProperties);
                PrireNor = PrireNorDic.Values.ToList();
            }
            return PrireNor;
        }

        /// <summary>
        /// Same as the full overload with generateChildren false.
        /// </summary>
        public string Generate(string text, string objName, string path, bool useImports = true)
        {

            return Generate(text, objName, path, false, useImports);
        }
        /// <summary>
        /// Parses the text, replacing the cached listener if the text differs, and creates the
        /// output folder when it is missing. Referenced wiki files are copied, and file references
        /// are rewritten to the copied file names. Media query groups are split out, and fixed CSS
        /// is added only when nothing is imported. Properties inherited from imported design
        /// systems are merged into the listener's lists, and the "generate_styles" template is
        /// rendered. When generateChildren is true, the referencing design systems are regenerated
        /// on a thread-pool task that is not awaited.
        /// </summary>
        public string Generate(string text, string objName, string path, bool generateChildren, bool useImports = true)
        {
            DesignStylesListenerImpl listener = GetModelListener(text);
            var selectors = listener.FullSelectors;

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            List<string> files = listener.Files;
            List<DesignStylesListenerImpl.FontFace> fonts = listener.FontFaces;

            // Maps each wiki file name to its name plus extension, which is how it is stored under
            // path.
            var generatedFilePaths = GenerateFiles(files, path);
            foreach (DesignStylesListenerImpl.FontFace fontFace in fonts)
            {
                foreach (var prop in fontFace.Properties)
                {
                    string path_file;
                    // Only FILE properties whose file was actually copied are redirected; the
                    // others keep their original value.
                    if (prop.FileValue != null && prop.Type == "FILE" && generatedFilePaths.TryGetValue(prop.FileValue, out path_file))
                    {
                        prop.FileValue = path_file;
                    }
                }
            }

            // Media query captions and values from the token sets that have no options.
            Dictionary<string, string> tokensDict = GetMediaQueryTokens();
            List<MediaGroup> mediaQueryProps = new List<MediaGroup>();

            List<string> mediaQuerysToBeRemove = new List<string>();
            foreach (KeyValuePair<string, List<DesignStylesListenerImpl.Selector>> selector in selectors)
            {
                // The token name is the second dot-separated part of the key:
                // "$mediaQueries.small" looks up "small". Keys whose token is unknown stay among
                // the ordinary selectors.
                if (selector.Key.Contains("$mediaQueries"))
                {
                    string token = selector.Key.Split('.')[1];
                    string mediaQuery;
                    if (tokensDict.TryGetValue(token, out mediaQuery))
                    {
                        MediaGroup temp = new MediaGroup();
                        temp.query = mediaQuery;
                        temp.relatedToken = selector.Key;
                        temp.props = selectors[selector.Key];
                        mediaQueryProps.Add(temp);
                        mediaQuerysToBeRemove.Add(selector.Key);
                    }
                }
            }
            // Removal waits until after the loop, because removing entries from a dictionary while
            // enumerating it throws.
            foreach (string mq in mediaQuerysToBeRemove)
            {
                selectors.Remove(mq);
            }
            // Removing DSO imports from this copy leaves the listener's list intact. The copy
            // holds the same import objects, so the renaming below shows up in both.
            List<DesignStylesListenerImpl.ExternalImport> imports = listener.externalImports.ToList<DesignStylesListenerImpl.ExternalImport>();
            List<string> importedDSOs = listener.importedDSOs;

            if (!useImports)
                imports.RemoveAll(elem => elem.Type == DesignStylesListenerImpl.ExternalImportType.DSO);

            // ExternalImport is assigned through the foreach variable, so it is a reference type
            // and the rename changes the shared object.
            foreach (DesignStylesListenerImpl.ExternalImport import in listener.externalImports)
            {
                string import_path;
                if (import.Type == DesignStylesListenerImpl.ExternalImportType.GxFile &&
                    generatedFilePaths.TryGetValue(import.Name, out import_path))
                {
                    import.Name = import_path;
                }
            }
            // The FixedContent node of the embedded engine XML is added only to design systems
            // that import no others.
            string fixedCSS = "";
            if (importedDSOs.Count == 0)//no inherit so add the fixed css
            {
                XmlDocument defaultInfoXmlDocument = ThemesEngineInfo.GetEngineInfoDocument("Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo.xml");
                XmlNode defaultInfoXmlNode = defaultInfoXmlDocument.DocumentElement.SelectSingleNode("FixedContent");
                fixedCSS = defaultInfoXmlNode.InnerText;
            }
            // From here on InclusionMap returns this text's map instead of a map parsed from
            // Source.
            m_InclusionMap = listener.InclusionMap;
            Dictionary<string, List<DesignStylesListenerImpl.Property>> importedSelectorsProperties = new Dictionary<string, List<DesignStylesListenerImpl.Property>>();
            Dictionary<string, List<DesignStylesListenerImpl.CustomProperty>> importedSelectorsCustomProperties = new Dictionary<string, List<DesignStylesListenerImpl.CustomProperty>>();
            List<DesignStylesListenerImpl.Selector> inheritedSelectors;
            // The "" group holds selectors outside media queries. Selectors that earlier
            // ExploitCustomProperty runs added there carry IsInherided, and they are removed so
            // repeated generation does not stack copies.
            if (m_ModelListener.FullSelectors.TryGetValue("", out inheritedSelectors))
            {
                inheritedSelectors.RemoveAll(selector => selector.IsInherided == true);
            }

            // Imports are resolved from the part's Source through ImportedDesignSystems, not from
            // the text being generated.
            if (ImportedDesignSystems.Count() > 0)
            {
                // Seeding with this design system stops the recursion from coming back into it.
                IEnumerable<DesignSystem> procesedDSOS = new List<DesignSystem>();
                procesedDSOS = procesedDSOS.Append(this.KBObject as DesignSystem);
                GetImportedSelectors(ImportedDesignSystems, ref importedSelectorsProperties, ref importedSelectorsCustomProperties, procesedDSOS);

                // Each inclusion root not yet expanded pulls in the properties of the selectors it
                // includes. The true flag first removes properties a previous run marked as
                // inherited from a parent design system.
                List<string> expandedSelectors = new List<string>();
                m_CompletedSelectorCustomProperties = new List<string>();
                foreach (KeyValuePair<string, List<string>> incSel in InclusionMap)
                {
                    string currentSelector = incSel.Key;
                    if (!expandedSelectors.Contains(currentSelector))
                    {
                        GetIncludedProps(currentSelector, currentSelector, expandedSelectors, importedSelectorsProperties, importedSelectorsCustomProperties, true);
                    }

                }
                // Take into account custom properties referencing local styles classes
                foreach (string parentKey in m_ModelListener.SelectorsCustomProperties.Keys?.Except(m_CompletedSelectorCustomProperties))
                {
                    foreach (DesignStylesListenerImpl.CustomProperty prop in m_ModelListener.SelectorsCustomProperties[parentKey])
                    {
                        ExploitCustomProperty(parentKey, importedSelectorsProperties, prop);
                    }
                }
            }
            // The template group is loaded from the startup folder on every call, with '$' as both
            // start and stop delimiter.
            TemplateGroup stg = new TemplateGroupFile(Path.Combine(PathHelper.StartupPath, "DesignStylesGenerator.stg"), '$', '$');

            
            Antlr4.StringTemplate.Template template = stg.GetInstanceOf("generate_styles");
            template.Add("imports", imports);
            template.Add("importTokens", useImports);
            template.Add("importedDSOs", null);
            template.Add("classes", selectors);
            template.Add("mediaQueryTokens", mediaQueryProps);
            template.Add("font_faces", fonts);
            template.Add("name", objName);
            template.Add("fixedContent", fixedCSS);
            template.Add("userControlGeneratedContent", GetUserControlGeneratedCssContent(selectors));
            template.Add("contentModeClasses", GenerateContentModeClasses(listener.SpecialProperties["gx-content-mode"]));
            template.Add("effects", listener.EffectProperties);
            template.Add("keyframes", listener.KeyFrames);

            // The render reflects the listener state after the merge, including selectors
            // ExploitCustomProperty appended.
            string res = template.Render();
            if (generateChildren)
            {
                // Fire-and-forget: the CSS for this object is returned without waiting for the
                // children.
                Task.Run(() =>
                {
                    GenerateChildrenDSOs();
                });
            }
            return res;
        }

        /// <summary>
        /// Regenerates each referencing design system by qualified name, with the arguments shown;
        /// that call may regenerate their own children in turn.
        /// </summary>
        private void GenerateChildrenDSOs()
        {
            foreach (string childName in ChildrenDesignSystemNames)
            {
                DesignSystem children = DesignSystem.Get(Model, new QualifiedName(typeof(DesignSystem).GUID, childName));
                children.GenerateStyles(true, false, "", true);

            }
        }
        /// <summary>
        /// Merges the selector properties and custom properties of imported design systems into the
        /// two dictionaries. Keys already present are kept. The list is walked in reverse, and each
        /// import's nested imports follow it, so a later-declared import wins over an earlier one
        /// and an import wins over what it imports. Example: imports [A, B] both define ".btn"; B
        /// is merged first, so B's ".btn" is kept.
        /// </summary>
        private void GetImportedSelectors(IEnumerable<DesignSystem> importedDSOS, ref Dictionary<string, List<DesignStylesListenerImpl.Property>> importedSelectorsProperties, ref Dictionary<string, List<DesignStylesListenerImpl.CustomProperty>> importedSelectorsCustomProperties, IEnumerable<DesignSystem> procesedDSOS)
        {
            var oldImportedSelectorsProperties = importedSelectorsProperties;
            var oldImportedSelectorsCustomProperties = importedSelectorsCustomProperties;
            foreach (DesignSystem importedDSO in importedDSOS.Reverse()) //Start with the most parent dso
            {
                //merge all the props and custom props into dictionary 
                importedSelectorsProperties = importedSelectorsProperties.Concat(importedDSO.DesignStyles.GetModelListener(importedDSO.DesignStyles.Source).SelectorsProperties.Where(x => !oldImportedSelectorsProperties.ContainsKey(x.Key))).ToDictionary(kv => kv.Key, kv => kv.Value);
                importedSelectorsCustomProperties = importedSelectorsCustomProperties.Concat(importedDSO.DesignStyles.GetModelListener(importedDSO.DesignStyles.Source).SelectorsCustomProperties.Where(x => !oldImportedSelectorsCustomProperties.ContainsKey(x.Key))).ToDictionary(kv => kv.Key, kv => kv.Value);
                var nestedImportedDSOS = importedDSO.DesignStyles.ImportedDesignSystems;
                // Append returns a new sequence, so the processed set grows for later siblings and
                // nested calls but not for the caller.
                nestedImportedDSOS = nestedImportedDSOS.Where(item => !procesedDSOS.Contains(item));
                if (nestedImportedDSOS != null && nestedImportedDSOS.Count() > 0)
                {
                    procesedDSOS = procesedDSOS.Append(importedDSO);
                    GetImportedSelectors(nestedImportedDSOS, ref importedSelectorsProperties, ref importedSelectorsCustomProperties, procesedDSOS);// Call recursively to reach the current dso
                }
                oldImportedSelectorsProperties = importedSelectorsProperties;
                oldImportedSelectorsCustomProperties = importedSelectorsCustomProperties;
            }
        }


        /// <summary>
        /// key is an included selector and parentKey the selector that includes it. On the first
        /// visit of key, the parent can drop previously merged inherited properties, key's own
        /// inclusions are expanded recursively with key as parent, and key's imported properties
        /// and custom properties are copied into the parent. On later visits the already resolved
        /// properties of key are copied into the parent instead. expandedKeys records which keys
        /// have had their first visit.
        /// </summary>
        private void GetIncludedProps(string parentKey, string key, List<string> expandedKeys, Dictionary<string, List<DesignStylesListenerImpl.Property>> importedSelectorsProperties, Dictionary<string, List<DesignStylesListenerImpl.CustomProperty>> importedSelectorsCustomProperties, bool removeParentProperties)
        {

            if (!expandedKeys.Contains(key))
            {
                List<DesignStylesListenerImpl.Property> parentProperties;

                // Clearing happens only for inclusion roots; nested calls pass false, so the
                // entries they add to intermediate selectors stay.
                if (m_ModelListener.SelectorsProperties.TryGetValue(parentKey, out parentProperties) && removeParentProperties)
                {
                    parentProperties.RemoveAll(mapProp => mapProp.InheritedFromParentDSO == true);
                }

                List<DesignStylesListenerImpl.Property> includedProps;

                List<DesignStylesListenerImpl.CustomProperty> parentCustomProperties;
                List<DesignStylesListenerImpl.CustomProperty> includedCustomProps;

                if (InclusionMap.ContainsKey(key) && InclusionMap[key].Count > 0)
                {
                    // Reverse order pairs with the front inserts below, so the included selectors'
                    // properties keep their declared order.
                    foreach (string child in InclusionMap[key].AsEnumerable().Reverse())
                    {
                        GetIncludedProps(key, child, expandedKeys, importedSelectorsProperties, importedSelectorsCustomProperties, false);
                    }
                }
                if (importedSelectorsProperties.TryGetValue(key, out includedProps))
                {
                    // Clones are tagged inherited and from a parent design system, so a later
                    // Generate can strip them. Properties the parent already names are skipped.
                    // Example: included [color, margin] with parent [margin]: margin is skipped
                    // and color is inserted in front, giving [color, margin].
                    foreach (DesignStylesListenerImpl.Property prop in includedProps.AsEnumerable().Reverse())
                    {
                        if (!parentProperties.Any(mapProp => mapProp.Name == prop.Name))
                        {
                            var propClone = prop.Clone();
                            propClone.IsInherited = true;
                            propClone.InheritedFromParentDSO = true;
                            parentProperties.Insert(0, propClone);
                        }
                    }

                }

                if (m_ModelListener.SelectorsCustomProperties.TryGetValue(parentKey, out parentCustomProperties) && removeParentProperties)
                {
                    parentCustomProperties.RemoveAll(mapProp => mapProp.InheritedFromParentDSO == true);
                }
                if (importedSelectorsCustomProperties.TryGetValue(key, out includedCustomProps))
                {
                    foreach (DesignStylesListenerImpl.CustomProperty prop in includedCustomProps.AsEnumerable().Reverse())
                    {
                        if (!parentCustomProperties.Any(mapProp => mapProp.Id == prop.Id))
                        {
                            var propClone = prop.Clone();
                            propClone.IsInherited = true;
                            propClone.InheritedFromParentDSO = true;
                            parentCustomProperties.Insert(0, propClone);
                        }
                        // Every imported custom property is expanded into a derived selector,
                        // whether or not the parent already had one with the same Id.
                        ExploitCustomProperty(parentKey, importedSelectorsProperties, prop);
                    }
                }
                expandedKeys.Add(key);
            }
            else //Removes the duplicates
            {
                // Local properties of key take precedence; imported ones are used only when this
                // source has no entry for key.
                List<DesignStylesListenerImpl.Property> currentProperties;
                List<DesignStylesListenerImpl.CustomProperty> currentCustomProperties;
                if (m_ModelListener.SelectorsProperties.TryGetValue(key, out currentProperties))
                {
                    CompleteProperties(parentKey, currentProperties);
                }
                else
                {
                    List<DesignStylesListenerImpl.Property> includedProps;
                    if (importedSelectorsProperties.TryGetValue(key, out includedProps))
                    {
                        CompleteProperties(parentKey, includedProps);
                    }
                }

                if (m_ModelListener.SelectorsCustomProperties.TryGetValue(key, out currentCustomProperties))
                {
                    CompleteCustomProperties(parentKey, currentCustomProperties);
                }
                else
                {
                    List<DesignStylesListenerImpl.CustomProperty> includedProps;
                    if (importedSelectorsCustomProperties.TryGetValue(key, out includedProps))
                    {
                        CompleteCustomProperties(parentKey, includedProps);
                    }
                }
            }


        }

        /// <summary>
        /// Builds a derived selector from a custom property and marks parentKey as handled. The
        /// property definition supplies a CSS selector pattern, and an empty pattern adds nothing.
        /// Unless the listener already holds the derived selector, a new one is appended to the ""
        /// group. It is flagged IsInherided and carries the referenced class's properties, taken
        /// locally first and then from imports, and possibly null.
        /// </summary>
        private void ExploitCustomProperty(string parentKey, Dictionary<string, List<DesignStylesListenerImpl.Property>> importedSelectorsProperties, DesignStylesListenerImpl.CustomProperty prop)
        {
            m_CompletedSelectorCustomProperties.Add(parentKey);
            DesignStylesListenerImpl.Selector newSelector = new DesignStylesListenerImpl.Selector();
            // PrireNorDic must be filled before this runs (Validate or GetModelListener fill
            // it). An unknown prop.Id throws KeyNotFoundException.
            string cssSelector = PrireNorDic[prop.Id].CSSSelector;
            if (cssSelector != "")
            {
                string newSelectors = "";
                // Each comma-separated part of parentKey fills {0} in turn. Example: pattern
                // "{0}:hover" with ".a,.b" gives ".a:hover, .b:hover". Parts are not trimmed, so
                // spaces after commas are carried over.
                foreach (string prntK in parentKey.Split(','))
                {
                    if (newSelectors == "")
                        newSelectors = cssSelector.Replace("{0}", prntK);
                    else
                        newSelectors += ", " + cssSelector.Replace("{0}", prntK);
                }
                if (!m_ModelListener.ExtendedSelectorsProperties.ContainsKey(newSelectors))
                {
                    string classKey = "." + prop.ReferencedClass;
                    List<DesignStylesListenerImpl.Property> referencedClsProperties;
                    if (!m_ModelListener.SelectorsProperties.TryGetValue(classKey, out referencedClsProperties))
                    {
                        importedSelectorsProperties.TryGetValue(classKey, out referencedClsProperties);
                    }
                    newSelector.Properties = referencedClsProperties;
                    newSelector.MediaQuery = "";
                    newSelector.Name = newSelectors;
                    newSelector.CustomProperties = new List<DesignStylesListenerImpl.CustomProperty>();
                    newSelector.IsInherided = true;
                    m_ModelListener.FullSelectors[""].Add(newSelector);
                }
            }
        }

        /// <summary>
        /// Creates the parent entry if missing, then puts in front each custom property whose Id
        /// the parent lacks, keeping their order. The objects are inserted as they are, without
        /// cloning or tagging.
        /// </summary>
        private void CompleteCustomProperties(string parentKey, List<DesignStylesListenerImpl.CustomProperty> customProperties)
        {
            foreach (DesignStylesListenerImpl.CustomProperty prop in customProperties.AsEnumerable().Reverse())
            {
                if (!m_ModelListener.SelectorsCustomProperties.ContainsKey(parentKey))
                {
                    m_ModelListener.SelectorsCustomProperties.Add(parentKey, new List<DesignStylesListenerImpl.CustomProperty>());
                }
                if (!m_ModelListener.SelectorsCustomProperties[parentKey].Any(mapProp => mapProp.Id == prop.Id))
                {
                    m_ModelListener.SelectorsCustomProperties[parentKey].Insert(0, prop);
                }
            }
        }

        /// <summary>
        /// Puts in front each property whose name the parent lacks, keeping their order. parentKey
        /// must already have an entry in SelectorsProperties, because the indexer throws
        /// KeyNotFoundException otherwise.
        /// </summary>
        private void CompleteProperties(string parentKey, List<DesignStylesListenerImpl.Property> properties)
        {
            foreach (DesignStylesListenerImpl.Property prop in properties.AsEnumerable().Reverse())
            {
                if (!m_ModelListener.SelectorsProperties[parentKey].Any(mapProp => mapProp.Name == prop.Name))
                {
                    m_ModelListener.SelectorsProperties[parentKey].Insert(0, prop);
                }
            }
        }

        /// <summary>
        /// Extra CSS for user controls, built from the final selectors, the design system
        /// properties and this object's grouped tokens; KBObject must be a DesignSystem.
        /// </summary>
        private string GetUserControlGeneratedCssContent(Dictionary<string, List<DesignStylesListenerImpl.Selector>> selector)
        {
            DesignSystemProperties designSystemProperties = new DesignSystemProperties(Model);
            DesignTokensPart tokensPart = (KBObject as DesignSystem).DesignTokens;
            var tokensDictionary = tokensPart.GroupedTokensDictionary;
            return DesignSystemUserControl.GetGeneratedCssContent(selector, designSystemProperties, tokensDictionary);
        }

        /// <summary>
        /// Maps each gx-content-mode value, trimmed and case-insensitive, to background
        /// declarations. "fill" gives no-repeat with size 100% 100%, "fill-keeping-aspect" cover,
        /// "fit" contain, and "tile" repeat only. "original" and unknown values leave both
        /// declarations empty but still add an entry.
        /// </summary>
        private List<ContentModeClass> GenerateContentModeClasses(List<DesignStylesListenerImpl.SpecialProperty> properties)
        {
            List<ContentModeClass> result = new List<ContentModeClass>();
            foreach (DesignStylesListenerImpl.SpecialProperty prop in properties)
            {
                if (prop.Name == "gx-content-mode")
                {
                    ContentModeClass newContentMode = new ContentModeClass();
                    newContentMode.ParentName = prop.ParentClassName;
                    string backgroundRepeat = "";
                    string bacgroundSize = "";
                    switch (prop.Value.ToLower().Trim())
                    {
                        case "fill":
                            backgroundRepeat = "background-repeat: no-repeat !important;";
                            bacgroundSize = "background-size: 100% 100% !important;";
                            break;
                        case "fill-keeping-aspect":
                            backgroundRepeat = "background-repeat: no-repeat !important;";
                            bacgroundSize = "background-size: cover !important;";
                            break;
                        case "fit":
                            backgroundRepeat = "background-repeat: no-repeat !important;";
                            bacgroundSize = "background-size: contain !important;";
                            break;
                        case "tile":
                            backgroundRepeat = "background-repeat: repeat !important;";
                            break;
                        case "original":
                            break;
                    }
                    newContentMode.BackgroundRepeat = backgroundRepeat;
                    newContentMode.BackgroundSize = bacgroundSize;
                    result.Add(newContentMode);
                }

            }
            return result;
        }

        /// <summary>
        /// Only token sets with no options contribute, each media query caption mapped to its
        /// value. Dictionary.Add throws if two such sets share a caption. The result is empty when
        /// KBObject is not a DesignSystem or it has no token sets.
        /// </summary>
        private Dictionary<string, string> GetMediaQueryTokens()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            DesignSystem dsKBObject = this.KBObject as DesignSystem;
            if (dsKBObject != null)
            {
                DesignTokensPart tokensPart = dsKBObject.DesignTokens;
                if (tokensPart.Tok != null)
                {
                    foreach (DesignTokensListenerImpl.OptionalTokens tokens in tokensPart.Tok)
                    {
                        if (tokens.options.Count == 0)
                        {
                            foreach (DesignTokensListenerImpl.Item item in tokens.tokens.mediaQueries.tokens)
                            {
                                result.Add(item.caption, item.value);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Taken from the listener for Source, which is reparsed only when the cached text differs.
        /// </summary>
        internal void ParseInclusionMap()
        {
            m_InclusionMap = GetModelListener(Source).InclusionMap;
        }

        /// <summary>
        /// Sorts the listener's class list in place and removes each dot from every entry.
        /// Case-sensitive duplicates are dropped, and each remaining name is fetched or created as
        /// a KB class. When the KB's stored name differs only in case, stored name to source
        /// spelling is recorded, first spelling wins. Example: source ".Button" with KB class
        /// "button" records "button" → "Button".
        /// </summary>
        internal void ParseClasses()
        {
            m_Classes = new List<DesignSystemClass>();
            if (m_IsSourceValid)
            {
                List<string> classList = GetModelListener(Source).classList;
                classList.Sort();
                HashSet<string> classSet = new HashSet<string>();
                m_ModifiedCaseClasses = new Dictionary<string, string>();
                foreach (string cls in classList)
                {
                    string className = cls.Replace(".", "");
                    if (classSet.Add(className))
                    {
                        DesignSystemClass newClass = DesignSystemClass.GetOrCreate(Model.KB, className);
                        m_Classes.Add(newClass);
                        if (className.ToLower() == newClass.Name.ToLower() && className != newClass.Name && !m_ModifiedCaseClasses.ContainsKey(newClass.Name))
                        {
                            m_ModifiedCaseClasses.Add(newClass.Name, className);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty list falls back to the files named in Source. Each wiki file object in
        /// the model is checked against the list by trimmed qualified name. A match maps to its
        /// name plus extension and the object: "logo" with ".png" becomes "logo.png".
        /// </summary>
        private Dictionary<string, Tuple<string, WikiFileKBObject>> GetFilesToGenerate(List<string> _files)
        {
            List<string> files = _files;
            if (files == null || files.Count == 0)
                files = GetModelListener(Source).Files;

            Dictionary<string, Tuple<string, WikiFileKBObject>> filesToGenerate = new Dictionary<string, Tuple<string, WikiFileKBObject>>();
            foreach (WikiFileKBObject file in WikiFileKBObject.GetAll(Model))
            {
                string fileName = file.QualifiedNameString.Trim();
                if (files.Contains(fileName))
                {
                    string extension = file.BlobPart.GetPropertyValueString("FileExtension");
                    string pathFileName = fileName + extension;
                    filesToGenerate.Add(fileName, new Tuple<string, WikiFileKBObject>(pathFileName, file));
                }
            }
            return filesToGenerate;
        }

        /// <summary>
        /// Names only, computed from Source; no file is copied.
        /// </summary>
        public Dictionary<string, string> GetGeneratedFilesPath()
        {
            return GetFilesToGenerate(null).ToDictionary(p => p.Key, p => p.Value.Item1);
        }

        /// <summary>
        /// Copies each matched blob into path under CopyCondition.Newer, then returns file name to
        /// stored file name for rewriting references.
        /// </summary>
        public Dictionary<string, string> GenerateFiles(List<string> _files, string path)
        {

            Dictionary<string, Tuple<string, WikiFileKBObject>> filesToGenerate = GetFilesToGenerate(_files);
            foreach ((string pathFileName, WikiFileKBObject file) in filesToGenerate.Values)
            {
                string destFileName = Path.Combine(path, pathFileName);
                BlobKBObjectHelper.SaveWikiBlobPartFile(file.BlobPart, destFileName, CopyCondition.Newer);

            }
            return filesToGenerate.ToDictionary(p => p.Key, p => p.Value.Item1);
        }

        /// <summary>
        /// A new lexer, token stream and parser are built for each call; callers cache the walked
        /// results.
        /// </summary>
        private DesignStylesParser GetParser(string text)
        {
            return new DesignStylesParser(
                new CommonTokenStream(
                    new DesignStylesLexer(new AntlrInputStream(text))));
        }

        /// <summary>
        /// Reparses only when the text differs from the last parse or nothing is cached, so
        /// alternating between two texts reparses each time. The property dictionary is loaded
        /// first because the listener is built with it. DSO import names are rewritten once, right
        /// after a fresh parse.
        /// </summary>
        private DesignStylesListenerImpl GetModelListener(string text)
        {
            if (text != m_CurrentSource || m_ModelListener == null)
            {
                DesignStylesParser parser = GetParser(text);
                ParseTreeWalker walker = new ParseTreeWalker();
                GetPrireNor();
                m_ModelListener = new DesignStylesListenerImpl(PrireNorDic);
                walker.Walk(m_ModelListener, parser.designstyles());
                m_CurrentSource = text;
                ResolveExternalImports(m_ModelListener);
            }
            return m_ModelListener;
        }

        /// <summary>
        /// Not cached: every call parses the text again for the given position.
        /// </summary>
        private DesignStylesLocationListener GetLocationListener(string text, int column, int line)
        {
            DesignStylesParser parser = GetParser(text);
            ParseTreeWalker walker = new ParseTreeWalker();
            DesignStylesLocationListener listener = new DesignStylesLocationListener(column, line);
            walker.Walk(listener, parser.designstyles());
            return listener;
        }

        /// <summary>
        /// Rewrites each DSO import to a CSS file name: the resolved qualified name if found,
        /// otherwise the raw name, plus "_Tokens" for token imports and ".css". Example: unresolved
        /// tokens import "Base" becomes "Base_Tokens.css". It runs only on a fresh parse, so names
        /// are not suffixed twice.
        /// </summary>
        private void ResolveExternalImports(DesignStylesListenerImpl listener)
        {
            foreach (DesignStylesListenerImpl.ExternalImport import in listener.externalImports)
            {
                if (import.Type == DesignStylesListenerImpl.ExternalImportType.DSO)
                {
                    string identifier = "";
                    if (import.DSPart == DesignStylesListenerImpl.DSPart.Tokens)
                    {
                        identifier = "_Tokens";
                    }
                    ResolveResult result;
                    Model.Objects.ResolveName(Module, ObjClass.DesignSystem, import.Name, out result);
                    if (result.IsMatch && result.Match != null)
                    {
                        import.Name = result.Match.QualifiedNameString + identifier + ".css";
                    }
                    else
                    {
                        import.Name = import.Name + identifier + ".css";
                    }
                }
            }
        }

        /// <summary>
        /// Reuses the visitor only when the listener's last text matches; otherwise it walks a new
        /// parse.
        /// </summary>
        private DesignStylesImportsVisitor GetImportsVisitor(string text)
        {
            if (text != m_CurrentSource || m_ImportsVisitor == null)
            {
                DesignStylesParser parser = GetParser(text);
                ParseTreeWalker walker = new ParseTreeWalker();
                m_ImportsVisitor = new DesignStylesImportsVisitor();
                walker.Walk(m_ImportsVisitor, parser.designstyles());
            }
            return m_ImportsVisitor;
        }

        /// <summary>
        /// JSON output is delegated to DesignStylesJsonWriter, which works from this part and the
        /// current Source.
        /// </summary>
        public void WriteJson(Jayrock.Json.JsonTextWriter writer, bool isWeb, OutputMessages output)
        {
            DesignStylesJsonWriter dsWriter = new DesignStylesJsonWriter(this, writer, isWeb, output);
            dsWriter.WriteJson(Source);
        }

        /// <summary>
        /// Returns the first selector outside media queries whose extracted class name matches,
        /// ignoring case, or null.
        /// </summary>
        private DesignStylesListenerImpl.Selector GetClass(string className)
        {
            DesignStylesListenerImpl model = GetModelListener(Source);
            string selectorClassName = null;
            foreach (KeyValuePair<string, List<DesignStylesListenerImpl.Selector>> mediaQ in model.FullSelectors)
            {
                if (string.IsNullOrEmpty(mediaQ.Key))
                {
                    foreach (DesignStylesListenerImpl.Selector selector in mediaQ.Value)
                    {
                        if (DesignStylesGrammarHelper.TryGetClassName(selector.Name, out selectorClassName) && selectorClassName.Equals(className, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return selector;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Deferred: parsing happens on first enumeration. Class names are yielded only from
        /// selectors outside media queries.
        /// </summary>
        public IEnumerable<string> GetAllClasses()
        {
            DesignStylesListenerImpl model = GetModelListener(Source);
            string className = null;
            foreach (KeyValuePair<string, List<DesignStylesListenerImpl.Selector>> mediaQ in model.FullSelectors)
            {
                if (string.IsNullOrEmpty(mediaQ.Key))
                {
                    foreach (DesignStylesListenerImpl.Selector selector in mediaQ.Value)
                    {
                        if (DesignStylesGrammarHelper.TryGetClassName(selector.Name, out className))
                        {
                            yield return className;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Case-insensitive, and limited to selectors outside media queries, like GetClass.
        /// </summary>
        public bool HasClass(string className)
        {
            return GetClass(className) != null;
        }

        /// <summary>
        /// The first property whose name matches, ignoring case, decides the result. A literal
        /// value comes first, with multi-tokens replaced. A token reference follows, giving
        /// "$Identifier_Name" or just the name for GX-Image, then a FILE value, otherwise "".
        /// Example: identifier "colors" and name "primary" give "$colors_primary". Without a
        /// matching property, a custom property with that Id gives its referenced class. An unknown
        /// class gives "".
        /// </summary>
        public string GetClassPropertyValue(string className, string dsName)
        {
            DesignStylesListenerImpl.Selector selector = GetClass(className);
            if (selector != null)
            {
                foreach (DesignStylesListenerImpl.Property prop in selector.Properties)
                {
                    if (prop.Name.Equals(dsName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (prop.Value != null)
                        {
                            return DesignSystemProperties.ReplaceMultiTokens(prop.MultiTokenValues, prop.Value);
                        }
                        else if (prop.TokenValue != null)
                        {
                            if (prop.TokenValue.Identifier == "GX-Image")
                                return prop.TokenValue.Name;
                            return "$" + prop.TokenValue.Identifier + "_" + prop.TokenValue.Name;
                        }
                        else if (prop.Type == "FILE")
                        {
                            return prop.FileValue;
                        }
                        else
                        {
                            return "";
                        }
                    }
                }
                foreach (DesignStylesListenerImpl.CustomProperty customProp in selector.CustomProperties)
                {
                    if (customProp.Id.Equals(dsName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return customProp.ReferencedClass;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Deferred: yields the FILE values of every font face property as the source declares
        /// them.
        /// </summary>
        public IEnumerable<string> GetFontReferences()
        {
            DesignStylesListenerImpl model = GetModelListener(Source);
            foreach (DesignStylesListenerImpl.FontFace fontFace in model.FontFaces)
            {
                foreach (DesignStylesListenerImpl.Property prop in fontFace.Properties)
                {
                    if (prop.Type == "FILE")
                    {
                        yield return prop.FileValue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the listener's own list, so changes by a caller show up in later calls while
        /// Source is unchanged.
        /// </summary>
        public IEnumerable<string> GetFilesReferences()
        {
            DesignStylesListenerImpl model = GetModelListener(Source);
            return model.Files;
        }

        /// <summary>
        /// The local case map is checked before the inherited one, and a name found in neither
        /// comes back unchanged. Example: "button" returns "Button" when the source spells it so.
        /// </summary>
        internal string GetClassRespectingCase(string className)
        {
            string resultClassName;
            if (ModifiedCaseClasses != null && ModifiedCaseClasses.TryGetValue(className, out resultClassName))
            {
                return resultClassName;
            }
            else if (InheritedModifiedCaseClasses != null && InheritedModifiedCaseClasses.TryGetValue(className, out resultClassName))
            {
                return resultClassName;
            }
            return className;
        }
        #endregion
    }
}
