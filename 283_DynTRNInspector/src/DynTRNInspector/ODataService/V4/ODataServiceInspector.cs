/*
 * Parses an OData V4 CSDL metadata document held in memory into an EDM model and turns it into
 * inspector transactions, attributes, domains and subtype groups in the collections inherited from
 * the base inspector. Inspect takes each entity type once per entity set that exposes it, or once
 * under its own name, and hands it to GetOrCreateTransaction. That method walks navigation
 * properties to build link transactions, self-reference transactions and foreign-key attributes,
 * then maps each property through GetOrCreateAttribute, which can recurse back into
 * GetOrCreateTransaction for collection-valued properties. State shared across the run
 * (processedNavProps, MapTrnWarningsAndErrors, MapKeyCreatedGroup, trnTypeDependencies,
 * entityTypeEntityNameList) makes repeated navigation properties and duplicate transaction names
 * be skipped. It also keeps dependencies recorded against EDM types until every transaction
 * exists, when Inspect turns them into dependencies on transaction names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using DynTRNInspector.ODataService;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Types;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Csdl;
using Microsoft.OData.Edm.Validation;
using Microsoft.OData.Edm.Vocabularies;
using Messages = global::ODataServiceInspector.Messages;

namespace DynTRNInspector.ODataService.V4
{
    /// <summary>
    /// V4 inspector that fills the base class's Trns, Atts, MapTrnWarningsAndErrors,
    /// MapKeyCreatedGroup, CreatedGroups and mapDomains from the parsed model; Inspect is the entry
    /// point and every other method here is reached from it.
    /// </summary>
    public class ODataServiceInspector : ODataService.ODataServiceInspector
    {
        /// <summary>
        /// Assigned once in Inspect from the model's entity container; ToEntityName and link naming
        /// search it to map an entity type to the name of the entity set whose type is exactly that
        /// type.
        /// </summary>
        private IEnumerable<IEdmEntitySet> EntitySets;

        /// <summary>
        /// Metadata stream read by getModel; Inspect sets it to null in its finally block, so a
        /// second Inspect call hands null to getModel and ends in the catch branch with a false
        /// result.
        /// </summary>
        private MemoryStream response;

        /// <summary>
        /// Upper bound on how many element properties GetCollectionMemberKeyList adds to an owner's
        /// key when it builds the key of a structured collection-member transaction.
        /// </summary>
        private const int MAX_STRUCT_KEY_LEN = 4;
        /// <summary>
        /// Decimal digit counts used as NUMERIC lengths for byte, Int16, Int32 and Int64;
        /// GetOrCreateAttribute adds one more digit when the integral type is signed, so Int32 ends
        /// as 11.
        /// </summary>
        public const int NUMERIC_LENGTH_8 = 3;
        public const int NUMERIC_LENGTH_16 = 5;
        public const int NUMERIC_LENGTH_32 = 10;
        public const int NUMERIC_LENGTH_64 = 20;
        /// <summary>
        /// Used when an Edm decimal or floating type declares no Precision or Scale; with both
        /// missing an attribute becomes NUMERIC with length 11 and 4 decimals.
        /// </summary>
        public const int DEFAULT_FLOATING_PRECISION = 11;
        public const int DEFAULT_FLOATING_SCALE = 4;
        /// <summary>
        /// Fallback string lengths: bounded strings without MaxLength get 40 characters, unbounded
        /// ones get 4096.
        /// </summary>
        public const int DEFAULT_CHARACTER_LENGTH = 40;
        public const int DEFAULT_VARCHAR_LENGTH = 4096;
        public const int DEFAULT_LONGVARCHAR_LENGTH = 65536;

        /// <summary>
        /// Set only when Config.NormalizeModel is on; otherwise it stays null, and the LINQ Union,
        /// Except and Contains calls that receive it use default equality, so properties then merge
        /// only when they are the same object or equal by Equals rather than by case-insensitive
        /// name.
        /// </summary>
        private readonly IEqualityComparer<IEdmStructuralProperty> PropertyComparer;
        /// <summary>
        /// Maps each entity type to the names of the root transactions created for it (one per
        /// entity set), so a dependency recorded against a type expands to every one of those
        /// transactions at the end of Inspect.
        /// </summary>
        IDictionary<IEdmEntityType, IList<string>> entityTypeEntityNameList = new Dictionary<IEdmEntityType, IList<string>>();

        /// <summary>
        /// Carries the GetOrCreateTransaction context into GetOrCreateAttribute so a
        /// collection-valued property can spawn its own transaction with the same model, owner key
        /// list, processed navigation set and name list; level counts how many collection wrappers
        /// have been unwrapped, and prop is overwritten per member when a complex type is split.
        /// </summary>
        internal class InfoForCollectionAttributes{
            public bool isSubtypeSelf;
            public TrnFlags flags;
            public string trnName;
            public IEnumerable<IEdmStructuralProperty> propKeyAtts;
            public IEdmProperty prop;
            public IEdmModel model;
            public HashSet<IEdmNavigationProperty> processedNavProps;
            public IEnumerable<string> allEntityNames;
            public int level;

            public InfoForCollectionAttributes(bool isSubtypeSelf, TrnFlags flags, string trnName,
                IEnumerable<IEdmStructuralProperty> propKeyAtts, IEdmProperty prop, IEdmModel model, HashSet<IEdmNavigationProperty> processedNavProps, IEnumerable<string> allEntityNames, int level)
            {
                this.isSubtypeSelf=isSubtypeSelf;
                this.flags=flags;
                this.trnName=trnName;
                this.propKeyAtts=propKeyAtts;
                this.prop=prop;
                this.model=model;
                this.processedNavProps=processedNavProps;
                this.allEntityNames=allEntityNames;
                this.level=level;
        } }

        /// <summary>
        /// Matches properties by name ignoring case, so "Id" and "ID" are one property; the hash
        /// lowercases with the invariant culture to stay consistent with Equals, and a null on
        /// either side never compares equal.
        /// </summary>
        internal class StructuralPropertyComparer : IEqualityComparer<IEdmStructuralProperty> {
            public bool Equals(IEdmStructuralProperty x, IEdmStructuralProperty y) {
                return x != null && y != null && x.Name.Equals(y.Name,StringComparison.InvariantCultureIgnoreCase);
            }
            public int GetHashCode(IEdmStructuralProperty obj) {
                if (obj == null)
                    return 0;

                return obj.Name.ToLowerInvariant().GetHashCode();
            }
        }

        /// <summary>
        /// Wraps a real structural property so it can be presented as belonging to another entity
        /// type and carry an entity name; BuildAttName reads Entity as the prefix, which is how
        /// inherited and foreign-key properties get names from the entity that uses them.
        /// </summary>
        private class DummyEdmStructuralProperty : IEdmStructuralProperty
        {
            /// <summary>
            /// Entity name used by BuildAttName instead of the caller's prefix when this wrapper is
            /// passed in.
            /// </summary>
            public string Entity { get; internal set; }
            private IEdmEntityType type;
            private IEdmStructuralProperty prop;

            /// <summary>
            /// Reports the wrapped property's real declaring type for base type, properties,
            /// abstractness and kind, but the wrapping entity's name, namespace, key and stream
            /// flag; since it implements IEdmEntityType, BuildAttName and BuildSubtypeName always
            /// treat a wrapped property as entity-declared.
            /// </summary>
            private class DummyEdmStructuredType : IEdmStructuredType, IEdmEntityType
            {
                private IEdmStructuredType declaringType;
                private IEdmEntityType type;

                public DummyEdmStructuredType(IEdmStructuredType declaringType, IEdmEntityType type)
                {
                    this.declaringType = declaringType;
                    this.type = type;
                }

                public IEdmStructuredType BaseType { get { return declaringType.BaseType; } }

                public IEnumerable<IEdmStructuralProperty> DeclaredKey { get { return type.DeclaredKey; } }

                public IEnumerable<IEdmProperty> DeclaredProperties { get { return declaringType.DeclaredProperties; } }

                public bool IsAbstract { get { return declaringType.IsAbstract; } }

                public bool IsOpen { get { return declaringType.IsOpen; } }

                public string Name { get { return type.Name; } }

                public string Namespace { get { return type.Namespace; } }

                public EdmSchemaElementKind SchemaElementKind { get { return type.SchemaElementKind; } }

                public EdmTypeKind TypeKind { get { return declaringType.TypeKind; } }

                public bool HasStream { get { return type.HasStream; } }

                public IEdmProperty FindProperty(string name)
                {
                    return declaringType.FindProperty(name);
                }

                /// <summary>
                /// Two wrappers match only when both the real declaring type and the wrapping
                /// entity type match; the hash uses only the declaring type, which keeps equal
                /// instances hashing the same.
                /// </summary>
                public override bool Equals(object y)
                {
                    return y != null && declaringType.Equals((y as DummyEdmStructuredType).declaringType) && type.Equals((y as DummyEdmStructuredType).type);
                }

                public override int GetHashCode()
                {
                    return declaringType.GetHashCode();
                }
            }

            internal DummyEdmStructuralProperty(IEdmEntityType type, IEdmStructuralProperty prop, string entity)
            {
                this.type = type;
                this.prop = prop;
                this.Entity = entity;
            }

            /// <summary>
            /// Builds a new wrapper on each read; because Equals compares the wrapped objects, two
            /// reads still compare equal.
            /// </summary>
            public IEdmStructuredType DeclaringType { get { return new DummyEdmStructuredType(prop.DeclaringType, type); } }

            public string DefaultValueString { get { return prop.DefaultValueString; } }

            public string Name { get { return prop.Name; } }

            public EdmPropertyKind PropertyKind { get { return prop.PropertyKind; } }

            public IEdmTypeReference Type { get { return prop.Type; } }

            /// <summary>
            /// Equality needs the same wrapping type and the same real property, so one base key
            /// wrapped for two different derived types stays two distinct entries in sets, while
            /// the hash depends only on the property.
            /// </summary>
            public override bool Equals(object y)
            {
                return y is DummyEdmStructuralProperty && type.Equals((y as DummyEdmStructuralProperty).type) && prop.Equals((y as DummyEdmStructuralProperty).prop);
            }

            public override int GetHashCode()
            {
                return prop.GetHashCode();
            }
        }



        /// <summary>
        /// Dependencies recorded against EDM entity types while transactions are being built;
        /// Inspect resolves them to transaction names only after all root transactions exist,
        /// because a target type may not have been processed yet.
        /// </summary>
        protected IDictionary<InspectorTransaction, HashSet<IEdmEntityType>> trnTypeDependencies = new Dictionary<InspectorTransaction, HashSet<IEdmEntityType>>();

        /// <summary>
        /// The base constructor stores the model, URI, credentials, metadata-error flag and config;
        /// here only the stream and the optional name-based comparer are kept.
        /// </summary>
        public ODataServiceInspector(MemoryStream response, KBModel kbModel, string _odataUri, string _user, string _password, bool ignoreMetadataErrors, ImportConfig config)
            : base(kbModel, _odataUri, _user, _password, ignoreMetadataErrors, config)
        {
            this.response = response;

            // The case-insensitive comparer is what lets normalized models merge a foreign key
            // with an existing property of the same name.
            if (config.NormalizeModel)
            {
                PropertyComparer = new StructuralPropertyComparer();
            }
        }

        /// <summary>
        /// Entity types exposed directly by some entity set; CanBeBaseType walks up a type's
        /// ancestry looking for one of them.
        /// </summary>
        private HashSet<IEdmEntityType> BaseEntityTypes { get; set; }

        /// <summary>
        /// Parses the model, builds one root transaction per entity set (or per unexposed entity
        /// type), adds base-type subtype groups for derived types, then resolves group and type
        /// dependencies to names; any exception yields false with its message and whatever
        /// inspectorInfo was filled so far.
        /// </summary>
        public override Task<(bool, ServiceInspectorInfo, string)> Inspect()
        {
            string strErr = string.Empty;
            inspectorInfo = inspectorInfo = new ServiceInspectorInfo();

            try
            {
                // getModel throws ArgumentException when parsing fails; the catch below turns it
                // into a false result.
                var model = getModel(response);
                // Captured before any transaction is built because ToEntityName and
                // GetOrCreateTransaction read it.
                this.EntitySets = model.EntityContainer.EntitySets();

                // Every schema element name plus every entity set name; a link transaction whose
                // navigation property name is in this set is renamed to avoid a clash.
                var allEntityNames = model.SchemaElements.Select(schemaElement => schemaElement.Name).Union(EntitySets.Select(entitySet => entitySet.Name));

                // Shared by every GetOrCreateTransaction call in this run, so each navigation
                // property is expanded only once, by whichever entity set reaches it first.
                var processedNavProps = new HashSet<IEdmNavigationProperty>();
                this.BaseEntityTypes = new HashSet<IEdmEntityType>(EntitySets.Select(es => es.EntityType()));

                // Holds base-type groups against their base type's name until all entity sets are
                // registered, so the loop after this one can map that name to a transaction name.
                IDictionary<InspectorGroup, string> entityTrnNameMap = new Dictionary<InspectorGroup, string>();

                // One item per entity set whose type is exactly this entity type, or one item
                // named after the type when no set uses it; for example type Person with sets
                // People and Staff yields "People" and "Staff", and an unexposed type Employee
                // yields "Employee".
                foreach (var item in model.SchemaElements.Where(item => item is IEdmEntityType)
                    .SelectMany(item => EntitySets
                        .Where(baseItem => baseItem.EntityType() == item)
                        .Select(baseItem => baseItem.Name)
                        .DefaultIfEmpty(item.Name)
                        .Select(itemName => new { entityType = item as IEdmEntityType, name = itemName })))
                {
                    string trnName = item.name;
                    IEdmEntityType entityType = item.entityType;

                    // Attributes are the key, the type's own structural properties and every
                    // ancestor's non-key properties wrapped for this type; derived types get
                    // wrapped keys via GetKey so their names take the entity set name as prefix.
                    InspectorTransaction trn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, trnName, trnName, GetKey(entityType, trnName).Union(entityType.DeclaredStructuralProperties()).
                        Union(GetParentSecondaryAtts(entityType, trnName)), GetKey(entityType, trnName), entityType.NavigationProperties(), TrnFlags.None);

                    // Null comes back when a transaction equal to this one is already registered;
                    // such an item adds nothing further.
                    if (trn != null)
                    {
                        IEdmEntityType baseType = entityType?.BaseEntityType();

                        // Only derived types get the base-type path, external name and subtype
                        // group below.
                        if (baseType != null && baseType != entityType)
                        {
                            // Prepends each ancestor's name from nearest to root, so Employees
                            // whose type derives from Person, which derives from Entity, gets
                            // "Entity.Person.Employees".
                            string towardsBase = trnName;
                            for(IEdmEntityType ett = baseType; ett != null; ett = ett.BaseEntityType())
                            {
                                towardsBase = ett.Name + "." + towardsBase;
                            }

                            // The derived transaction points to itself as SuperSelfTarget and uses
                            // that table, with the dotted path as its external name.
                            trn.SetPropertyValue<string>("ExternalName", towardsBase);
                            trn.SetPropertyValue<string>("SuperSelfTarget", trnName);
                            trn.SetPropertyValue<bool>("UseSuperSelfTargetTable", true);
                            trn.SetPropertyValue<bool>("SubviewIsTable", true);

                            HashSet<InspectorAttribute> subtypeFKAtts = new HashSet<InspectorAttribute>();
                            // Prefers the derived type's own entity set name, then the base type's
                            // entity set name (or base type name), then the derived type's name.
                            string navRefName = ToEntityName(entityType, baseType);
                            // The group pairs this type's key with the base type's non-key
                            // properties: subtype attributes are prefixed with trnName, the other
                            // side is named from navRefName, and because setNavigationReference is
                            // true each non-key subtype attribute is tagged with the dotted path.
                            InspectorGroup group = GetOrCreateSelfSubtypeGroup(entityType.Key(), baseType.DeclaredStructuralProperties().Except(baseType.Key()), towardsBase, trnName, navRefName, MapTrnWarningsAndErrors[trn],
                                null, model, true, processedNavProps, allEntityNames, subtypeFKAtts);
                            group.SetPropertyValue<string>("SuperSelfTarget", trn.Name);

                            // Resolved after the loop, when entitySetEntityNameMap holds every
                            // entity set.
                            entityTrnNameMap.Add(group, baseType.Name);

                            // Records that this transaction uses the group.
                            AddSubtypeGroupUsage(group, trn);
                        }

                        // Types with no exposed ancestor, and not exposed themselves, are imported
                        // without generating an object; others lose the IsForbiddenBase flag set
                        // at creation.
                        if (CanBeBaseType(entityType))
                        {
                            trn.SetPropertyValue<bool>("IsForbiddenBase", false);
                        }
                        else
                        {
                            trn.SetPropertyValue<bool>("DoNotGenerateObject", true);
                        }

                        Trns.Add(trn);

                        // Creates the list on first sight of the type so later entity sets of the
                        // same type append to it.
                        if (!entityTypeEntityNameList.TryGetValue(entityType, out var entityNameList)) 
                        {
                            entityNameList = new List<string>();
                            entityTypeEntityNameList.Add(entityType, entityNameList);
                        }

                        entityNameList.Add(trn.Name);

                        // Maps the transaction name to its entity type name; the loop below reads
                        // it to find a transaction for each base type.
                        entitySetEntityNameMap.Add(trnName, entityType.Name);
                    }
                }

                // For each base-type group, takes the first registered transaction whose entity
                // type name equals the base type name and stores it as SuperSelfTrnName; break
                // keeps only that first match.
                foreach (var trnMap in entityTrnNameMap) {
                    foreach(var entitySetMap in entitySetEntityNameMap) {
                        if(trnMap.Value == entitySetMap.Value) {
                            trnMap.Key.SetPropertyValue<string>("SuperSelfTrnName", entitySetMap.Key);
                            break;
                        }
                    }
                }

                // Turns type dependencies into name dependencies; types that never got a root
                // transaction have no entry in entityTypeEntityNameList and are dropped.
                foreach (KeyValuePair<InspectorTransaction, HashSet<IEdmEntityType>> keyValuePair in trnTypeDependencies.AsEnumerable())
                {
                    foreach(var edmDependency in keyValuePair.Value)
                    {
                        if (entityTypeEntityNameList.TryGetValue(edmDependency, out var inspectorTrnNameList))
                        {
                            foreach (var inspectorTrnName in inspectorTrnNameList)
                            {
                                AddDependency(keyValuePair.Key, inspectorTrnName);
                            }
                        }
                    }
                    
                }

                InspectedDependenciesToInspectorDependencies();
                
                return Task.FromResult((true, inspectorInfo, strErr));
            }
            catch (Exception exc)
            {
                // Only the message survives; the stack and inner exceptions are discarded.
                strErr = exc.Message;
                return Task.FromResult((false, inspectorInfo, strErr));
            }
            finally
            {
                response = null;
            }
        }

        private string ToEntityName(IEdmEntityType entityType)
        {
            return ToEntityName(entityType, null);
        }

        /// <summary>
        /// The fallback argument of DefaultIfEmpty is computed eagerly, so the base type lookup
        /// runs even when a matching set exists; a derived type without its own set takes its base
        /// type's set name or, lacking that, the base type's name.
        /// </summary>
        private string ToEntityName(IEdmEntityType entityType, IEdmEntityType baseType)
        {
            return EntitySets.Where(baseItem => baseItem.EntityType() == entityType).Select(baseItem => baseItem.Name).DefaultIfEmpty(baseType != null ? ToEntityName(baseType) : entityType.Name).First();
        }

        /// <summary>
        /// True when the type or any ancestor is exposed by an entity set; callers use it to decide
        /// whether a transaction gets DoNotGenerateObject.
        /// </summary>
        private bool CanBeBaseType(IEdmEntityType entityType)
        {

            for (IEdmEntityType ett = entityType; ett != null; ett = ett.BaseEntityType())
            {
                if (BaseEntityTypes.Contains(ett)) return true;
            }

            return false;
        }




        /// <summary>
        /// Same as the three-argument form without forcing wrappers.
        /// </summary>
        internal IEnumerable<IEdmStructuralProperty> GetKey(IEdmEntityType type, String entity)
        {
            return GetKey(type, entity, false);
        }
        /// <summary>
        /// Lazily yields the key; Key() resolves the key through base types, root types return the
        /// real properties unless forceDummy is set, and every other case wraps each key so it
        /// carries the entity name and this type, e.g. Id of a type shown as "Orders" builds the
        /// name "OrdersId" when names are not normalized.
        /// </summary>
        internal IEnumerable<IEdmStructuralProperty> GetKey(IEdmEntityType type, String entity, bool forceDummy)
        {
            // Wrapped and unwrapped keys compare differently in sets, so the choice here decides
            // whether a derived key merges with its base key.
            if (type.BaseEntityType() == null && !forceDummy)
            {
                foreach (var key in type.Key()) yield return key;
            }
            else
            {
                foreach (var key in type.Key())
                {
                    yield return new DummyEdmStructuralProperty(type, key, entity);
                }
            }
        }

        /// <summary>
        /// Yields nothing for a root type; for a derived type it walks every ancestor up to the
        /// root and yields each ancestor's declared non-key properties wrapped for this type and
        /// entity name.
        /// </summary>
        internal IEnumerable<IEdmStructuralProperty> GetParentSecondaryAtts(IEdmEntityType type, String entity)
        {
            if (type.BaseEntityType() == null) {
            } else {
                for (IEdmEntityType baseType = type.BaseEntityType(); baseType != null; baseType = baseType.BaseEntityType())
                {
                    foreach (IEdmStructuralProperty key in baseType.DeclaredStructuralProperties().Except(baseType.Key()))
                    {
                        yield return new DummyEdmStructuralProperty(type, key, entity);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one transaction: walks navigation properties first (recursing for link and self
        /// transactions, or appending target keys as foreign-key properties), then creates
        /// attributes, runs deferred link groups, adds not-stored navigation attributes, moves a
        /// key to the front and registers it; returns null when the key list is null or the
        /// transaction is already registered.
        /// </summary>
        internal InspectorTransaction GetOrCreateTransaction(IEdmModel model, HashSet<IEdmNavigationProperty> processedNavProps,
            IEnumerable<string> allEntityNames, string trnName, string trnNameForBuildAttName, IEnumerable<IEdmStructuralProperty> propAtts, IEnumerable<IEdmStructuralProperty> propKeyAtts,
            IEnumerable<IEdmNavigationProperty> navProps, TrnFlags flags)
        {
            // GetKey never returns null, so this guard only stops callers that pass null directly.
            if (propKeyAtts == null) return null;

            // IsSubtypeSelf marks self-reference collection transactions and IsLink marks link
            // tables that use a subtype group; both change attribute naming and SuperSelf settings
            // below.
            bool isSubtypeSelf = (flags & TrnFlags.IsSubtypeSelf) == TrnFlags.IsSubtypeSelf;
            bool isLink = (flags & TrnFlags.IsLink) == TrnFlags.IsLink;

            // Created and named before the duplicate check so the map lookup has a transaction to
            // compare against.
            InspectorTransaction trn = InspectorTransaction.Create(kbModel);
            trn.Name = trnName;
            trn.NameForAttributeRename = trnName;

            // Checked again at the end because recursive calls in between can register a
            // transaction that matches this one.
            if (MapTrnWarningsAndErrors.ContainsKey(trn))
            {
                return null;
            } else
            {
                trn.SetPropertyValue<bool>("IsForbiddenBase", true);
            }

            // Every attribute is added to the root level; nothing here creates nested levels.
            InspectorStructurePart structPart = trn.StructurePart;
            InspectorTransactionLevel lvl = structPart.Root;
            
            IList<IInspectorMessage> warningsAndErrors = new List<IInspectorMessage>();

            // Foreign-key properties taken from target keys that were not already attributes; they
            // are added with NotStored.
            HashSet<IEdmStructuralProperty> structPropertySafeSet = new HashSet<IEdmStructuralProperty>();

            // Self-reference key attributes from single-valued self navigations; added after the
            // regular attributes as nullable and not stored.
            HashSet<InspectorAttribute> navAtts = new HashSet<InspectorAttribute>();

            // Filled by deferred link groups with their key and secondary subtype attributes;
            // added like navAtts.
            HashSet<InspectorAttribute> subtypeFKAtts = new HashSet<InspectorAttribute>();

            // Non-key properties with a nullable type; later extended with foreign keys from
            // nullable navigation properties, and any member forces its attribute to allow nulls.
            HashSet<IEdmStructuralProperty> nullableAtt = new HashSet<IEdmStructuralProperty>(propAtts.Except(propKeyAtts, PropertyComparer).Where(propAtt => propAtt.Type.IsNullable));
            // Deferred because GetOrCreateSubtypeGroup uses this transaction's attributes as
            // forbidden names, which only exist once the attribute loop has run; a clashing
            // subtype name then gets NameForAttributeRename prepended.
            IList<Action> postponedLink = new List<Action>();

            if (navProps != null)
            {
                // Only collection-typed or entity-typed navigation properties are considered.
                foreach (var navProp in navProps.Where(navProp => navProp.Type.Definition.TypeKind == EdmTypeKind.Collection || navProp.Type.Definition.TypeKind == EdmTypeKind.Entity))
                {
                    // The set is shared across the whole run, so a second entity set of the same
                    // type gets no link, self or foreign-key attributes from navigation properties
                    // the first one already expanded.
                    if (processedNavProps.Contains(navProp)) continue;

                    // mark this nav prop as processed, avoiding recursive GetOrCreateTransaction calls
                    processedNavProps.Add(navProp);

                    IEdmEntityType toEntity = null;

                    // Covers collection navigations and single-valued ones whose target
                    // multiplicity is Many.
                    if (navProp.Type.Definition.TypeKind == EdmTypeKind.Collection || (navProp.Type.Definition.TypeKind == EdmTypeKind.Entity && navProp.TargetMultiplicity() == EdmMultiplicity.Many))
                    {
                        if (navProp.TargetMultiplicity() == EdmMultiplicity.Many)
                        {
                            // Defaults to the navigation property name; may be replaced below when
                            // it clashes with an entity name.
                            string trnReferenceName = navProp.Name;

                            toEntity = navProp.ToEntityType();                               //Entity with the relationship (Entity2)
                            IEdmEntityType fromEntity = navProp.DeclaringType as IEdmEntityType;    //Entity with list of Entity2  

                            InspectorTransaction subtypeRefTrn;

                            // Self collection: a nested transaction named after the navigation
                            // property holds every structural property of the type under its
                            // declared key, with no further navigation, and the IsSubtypeSelf flag
                            // prefixes non-key attributes with that name.
                            if (fromEntity.Equals(toEntity))
                            {
                                // A -> A (x..n)
                                subtypeRefTrn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, trnReferenceName, trnName, fromEntity.StructuralProperties().ToList(), fromEntity.DeclaredKey.ToList(), null,
                                    (flags | TrnFlags.IsSubtypeSelf));
                                if (subtypeRefTrn != null)
                                {
                                    // Points the nested transaction back to its owner and makes it
                                    // depend on the owner by name.
                                    subtypeRefTrn.SetPropertyValue<string>("SuperSelfTrnName", trnName);
                                    AddDependency(subtypeRefTrn, trnName);
                                    // Pairs the type's key with all its structural properties,
                                    // subtype names prefixed with the navigation name and the
                                    // other side named from trnName.
                                    var group = GetOrCreateSelfSubtypeGroup(fromEntity.Key(), fromEntity.StructuralProperties(), fromEntity.Name, trnReferenceName, trnName, warningsAndErrors, null, model, false,
                                        processedNavProps, allEntityNames, null);
                                    AddSubtypeGroupUsage(group, trn);
                                    subtypeRefTrn.SetPropertyValue<bool>("IsSubtypeSelf", true);
                                }
                            }
                            else
                            {
                                // When normalizing and every key of the source is, by name,
                                // already part of the target's key, the target's rows identify the
                                // source and no link transaction is built; e.g. Order {OrderId} to
                                // OrderLine {OrderId, LineNo} is skipped.
                                if (Config.NormalizeModel && fromEntity.DeclaredKey.All(keyItem => toEntity.DeclaredKey.Select(toKeyItem => toKeyItem.Name).Contains(keyItem.Name)))
                                {
                                    continue;
                                }

                                // Link key is the source key plus the target key wrapped under the
                                // target's entity name; e.g. Order {OrderId} and Product
                                // {ProductId} give {OrderId, ProductId}, and with the comparer a
                                // same-named key on both sides appears once.
                                IEnumerable<IEdmStructuralProperty> links = fromEntity.DeclaredKey.Union(GetKey(toEntity, ToEntityName(toEntity), true), PropertyComparer);
                                // When normalizing, a link is skipped if all of its key names
                                // already exist as structural properties of either entity, since
                                // the relation is then carried by those properties.
                                if (Config.NormalizeModel && 
                                    (links.All(keyItem => fromEntity.StructuralProperties().
                                                Select(fromItem => fromItem.Name).Contains(keyItem.Name))
                                    
                                        ||

                                    links.All(keyItem => toEntity.StructuralProperties().
                                                Select(toItem => toItem.Name).Contains(keyItem.Name))
                                    
                                    
                                    )
                                    )
                                {
                                    continue;
                                }

                                bool ignoreEntitySetName = false;

                                // On a clash the name is built from principal to dependent: Order
                                // as principal of Product gives "Order_Product", otherwise
                                // "Product_Order".
                                if (allEntityNames.Contains(trnReferenceName))
                                {
                                    trnReferenceName = navProp.IsPrincipal() ? fromEntity.Name + "_" + toEntity.Name : toEntity.Name + "_" + fromEntity.Name;
                                    ignoreEntitySetName = true;
                                }

                                // The back-navigation check is off here, so only a derived target
                                // or several navigations from the same source to the same target
                                // switch to a subtype group.
                                bool useSubtypeForRef = useSubtypeForReference(fromEntity, toEntity, navProps, false);
                                // The link's attributes and key are the same set; with IsLink each
                                // attribute is named by prefixing the link name.
                                subtypeRefTrn = GetOrCreateTransaction(model, processedNavProps, allEntityNames, trnReferenceName, trnName, links, links, null,
                                    useSubtypeForRef ? flags | TrnFlags.IsLink : flags);

                                if (subtypeRefTrn != null)
                                {
                                    // Type dependencies are turned into name dependencies at the
                                    // end of Inspect, once both entities have transactions.
                                    AddDependency(subtypeRefTrn, fromEntity);
                                    AddDependency(subtypeRefTrn, toEntity);

                                    if (useSubtypeForRef)
                                    {
                                        HashSet<IEdmStructuralProperty> keysAux = new HashSet<IEdmStructuralProperty>(links);

                                        // Group named from source and target entity names, tagged
                                        // with the target type name, holding only the link keys
                                        // and no secondary properties; no transaction is given, so
                                        // no names are forbidden.
                                        var group = GetOrCreateSubtypeGroup(navProp.ToEntityType().Name, trnReferenceName, keysAux, Enumerable.Repeat<IEdmStructuralProperty>(null, 0), fromEntity.Name, toEntity.Name,
                                            warningsAndErrors, null, null, null);
                                        AddSubtypeGroupUsage(group, trn);
                                        subtypeRefTrn.SetPropertyValue<bool>("IsSubtypeSelf", true);
                                    }
                                    else if (ignoreEntitySetName)
                                    {
                                        // A renamed link keeps the target's entity set name (or
                                        // type name) as its external name.
                                        string externalName = EntitySets.FirstOrDefault(es => es.EntityType() == toEntity)?.Name ?? toEntity.Name;
                                        subtypeRefTrn.SetPropertyValue<string>("ExternalName", externalName);
                                    }
                                }
                            }

                            // Shared by both branches above; the link partners record the two
                            // entity type names.
                            if (subtypeRefTrn != null)
                            {
                                subtypeRefTrn.SetPropertyValue<bool>("IsLink", true);
                                subtypeRefTrn.SetPropertyValue<string>("LinkPartner1", fromEntity.Name);
                                subtypeRefTrn.SetPropertyValue<string>("LinkPartner2", toEntity.Name);

                                // Added either way; DoNotGenerateObject is set only when the
                                // source entity has no exposed ancestor.
                                if (CanBeBaseType(fromEntity))
                                { // do generate structure
                                    Trns.Add(subtypeRefTrn);
                                }
                                else
                                {
                                    subtypeRefTrn.SetPropertyValue<bool>("DoNotGenerateObject", true);
                                    Trns.Add(subtypeRefTrn);
                                }
                            }
                        }
                    }
                    else if (navProp.Type.Definition.TypeKind == EdmTypeKind.Entity)
                    {
                        // 1 -> 1..n
                        // transaction for independent ToType will be generated by the cycle. Sweet :)

                        toEntity = navProp.ToEntityType();
                        IEdmEntityType fromEntity = navProp.DeclaringType as IEdmEntityType;

                        // Single-valued self navigation: a group and a separate transaction named
                        // after the navigation property link a row to another row of the same
                        // type.
                        if (fromEntity.Equals(toEntity))
                        {
                            // A -> A (0..1)
                            HashSet<InspectorAttribute> subtypeSelfKeyAtts = new HashSet<InspectorAttribute>();

                            // subtypeSelfKeyAtts collects the subtype-side key attributes created
                            // for the type's key; they become not-stored navigation attributes of
                            // this transaction.
                            var group = GetOrCreateSelfSubtypeGroup(fromEntity.Key(), fromEntity.StructuralProperties(), fromEntity.Name, navProp.Name, trnName, warningsAndErrors, subtypeSelfKeyAtts, model, false,
                                processedNavProps, allEntityNames, null);
                            AddSubtypeGroupUsage(group, trn);

                            navAtts.UnionWith(subtypeSelfKeyAtts);

                            // Returns null if a transaction with that name is already registered;
                            // AddDependency then ignores it.
                            var subtypeSelfTrn = GetOrCreateSubtypeSelfTransaction(model, navProp.Name, trnName, group, subtypeSelfKeyAtts);
                            AddDependency(subtypeSelfTrn, trnName);

                            // Tags each subtype key attribute with the navigation property it
                            // targets.
                            foreach (var subtypeSelfKeyAtt in subtypeSelfKeyAtts)
                            {
                                subtypeSelfKeyAtt.SetPropertyValue<string>("SubtypeTarget", navProp.Name);
                            }

                            // HasSelfTrn tells later stages that this transaction has a
                            // self-reference companion.
                            if (subtypeSelfTrn != null)
                            {
                                trn.SetPropertyValue<bool>("HasSelfTrn", true);
                                Trns.Add(subtypeSelfTrn);
                            }
                        }
                        else if (toEntity.Key() == null)
                        {
                            //Relationship without primary key(s) will be ignored
                            warningsAndErrors.Add(new InspectorWarning(Messages.FormatRelationWillBeIgnored(navProp.Name, fromEntity.Name, toEntity.Name)));
                        }
                        else
                        {
                            // With back-navigation checking on, a target that navigates back to
                            // the source also takes the subtype-group path, so two-way references
                            // become groups rather than plain foreign keys.
                            if (useSubtypeForReference(fromEntity, toEntity, navProps, true))
                            {
                                // Runs after the attribute loop; see postponedLink.
                                postponedLink.Add(() =>
                                { //A <* ->* A

                                    HashSet<InspectorAttribute> subtypeKeyAtts = new HashSet<InspectorAttribute>();
                                    HashSet<InspectorAttribute> subtypeSecAtts = new HashSet<InspectorAttribute>();

                                    // Wraps the target key only when the target is a derived type.
                                    HashSet<IEdmStructuralProperty> keyPropsToEntity = new HashSet<IEdmStructuralProperty>(
                                        GetKey(toEntity, toEntity.Name)
                                        );

                                    string AddAux = ToEntityName(fromEntity);
                                    string TargetAux = ToEntityName(toEntity);

                                    // Prefix for subtype attribute names, e.g. "Orders" and
                                    // "Customers" give "OrdersCustomers".
                                    string keyAux = AddAux + TargetAux;


                                    // Secondary properties are the target's inherited non-key
                                    // properties, so a derived target's base values can be reached
                                    // through the group.
                                    var group = GetOrCreateSubtypeGroup(TargetAux, keyAux, keyPropsToEntity,
                                        GetParentSecondaryAtts(navProp.ToEntityType(), TargetAux), AddAux, TargetAux,
                                        warningsAndErrors, trn, subtypeKeyAtts, subtypeSecAtts);
                                    AddSubtypeGroupUsage(group, trn);

                                    // These subtype attributes are added to this transaction later
                                    // as nullable and not stored.
                                    subtypeFKAtts.UnionWith(subtypeKeyAtts);
                                    subtypeFKAtts.UnionWith(subtypeSecAtts);

                                    // A derived target also gets SuperTarget/SuperSelf settings on
                                    // the group, and the transaction records trnName under a
                                    // property named from the sorted subtype key names, e.g. keys
                                    // B and A give "SuperTarget_A;B".
                                    IEdmEntityType baseType = toEntity.BaseEntityType();
                                    if (baseType != null) {
                                        group.SetPropertyValue<string>("SuperTarget", TargetAux);
                                        group.SetPropertyValue<string>("SuperSelfTarget", trnName);
                                        group.SetPropertyValue<string>("SuperSelfTrnName", ToEntityName(baseType));
                                        trn.SetPropertyValue<string>("SuperTarget_" + string.Join(";", subtypeKeyAtts.Select(keyAtt => keyAtt.Name).OrderBy(keyItem => keyItem)), trnName);
                                    }
                                });
                            }
                            else
                            {
                                // Plain foreign key: the target's key wrapped under its entity
                                // name is appended to this transaction's attributes.
                                var _keyPropsToEntity = GetKey(toEntity, ToEntityName(toEntity), true);

                                // Only target keys not already among the attributes are marked not
                                // stored; with the comparer a same-named property counts as
                                // already present.
                                structPropertySafeSet = new HashSet<IEdmStructuralProperty>(structPropertySafeSet.Union(_keyPropsToEntity.Except(propAtts, PropertyComparer), PropertyComparer));

                                // A nullable navigation makes its new foreign-key attributes
                                // nullable.
                                if (navProp.Type.IsNullable)
                                {
                                    nullableAtt = new HashSet<IEdmStructuralProperty>(nullableAtt.Union(_keyPropsToEntity.Except(propAtts, PropertyComparer)));
                                }

                                // With the comparer, a foreign key whose name matches an existing
                                // property merges into it.
                                propAtts = propAtts.Union(_keyPropsToEntity, PropertyComparer);
                            }
                        }
                    }
                }
            }

            // Only subtype-self and link transactions collect key attribute names, which become
            // SuperSelfKey below; other transactions leave it null.
            var lastKeyAtts = isSubtypeSelf || isLink ? new HashSet<string>() : null;

            // attributes
            foreach (var prop in propAtts)
            {
                // Reset per property so the second pass below applies only to the current
                // property.
                var currentIsSubtypeSelf = isSubtypeSelf;
                // In a subtype-self transaction every non-key property is a collection member and
                // takes the prefixed subtype name.
                var isCollectionMember = isSubtypeSelf && !propKeyAtts.Contains(prop);

                // Runs at most twice: in a subtype-self transaction a key property is added once
                // under its normal name and then again as a collection member under the prefixed
                // name.
                while (true)
                {
                    string attName;

                    // E.g. trnName "Manager" and property "Id" give "ManagerId" here, while
                    // BuildAttName returns "Id" when normalizing or an entity-prefixed name
                    // otherwise.
                    if (isCollectionMember || isLink)
                    {
                        attName = BuildSubtypeName(trnName, prop);
                    }
                    else
                    {
                        attName = BuildAttName(trnNameForBuildAttName, prop);
                    }

                    var propName = prop.Name;
                    bool created, allowsNulls;

                    var type = prop.Type;
                    // Returns null for collection properties split into their own transaction or
                    // kinds that get reverted, which ends this property.
                    var attr = GetOrCreateAttribute(attName, propName, type, out created, out allowsNulls, warningsAndErrors,
                        new InfoForCollectionAttributes(isSubtypeSelf, flags, trnName, propKeyAtts, prop, model, processedNavProps, allEntityNames, 0), null, null);

                    if (attr == null) break; // ignore it: it's a collection of primitives or complex types not flattened

                    // Overrides what GetOrCreateAttribute reported, so nullable non-key and
                    // nullable foreign-key properties always allow nulls.
                    if (nullableAtt.Contains(prop))
                    {
                        allowsNulls = true;
                    }

                    var tprop = new InspectorTransactionAttribute(structPart, attr) { IsNullable = allowsNulls ? TableAttribute.IsNullableValue.Nullable : TableAttribute.IsNullableValue.NotNullable };

                    // Foreign keys added from target keys are kept but not stored in this
                    // transaction.
                    if (structPropertySafeSet.Contains(prop))
                    {
                        tprop.NotStored = true;
                    }

                    lvl.AddAttribute(tprop);

                    if (model.DirectValueAnnotations(prop).Any(annotation => IsAnnotation(annotation, PROPERTY_STORE_GENERATED_PATTERN, PROPERTY_VALUE_IDENTITY)))
                    {
                        attr.SetPropertyValue<bool>("AUTOGENERATE_GUID", true);
                        attr.SetPropertyValue<bool>("AUTONUMBER", true);
                    }

                    if (prop.VocabularyAnnotations(model).Any(annotation => annotation.Term.Name == ANNOTATION_COMPUTED && ((annotation as IEdmDirectValueAnnotation)?.Value as IEdmBooleanValue)?.Value == true))
                    {
                        if (propKeyAtts.Contains(prop))
                        {
                            attr.SetPropertyValue<bool>("AUTOGENERATE_GUID", true);
                            attr.SetPropertyValue<bool>("AUTONUMBER", true);
                        }
                        else
                        {
                            attr.SetPropertyValue<bool>("idATTISFORMULA", true);
                            attr.SetPropertyValue<bool>("AUTONUMBER", false);
                            attr.SetPropertyValue<bool>("AUTOGENERATE_GUID", false);
                            attr.SetPropertyValue<object>("Formula", DefaultFormula(attr.Type));
                            warningsAndErrors.Add(new InspectorWarning(Messages.FormatComputedAttributeWillBeMarkedAsFormula(prop.Name)));
                        }
                    }

                    // Keys cannot be long varchar: a new LONGVARCHAR key is demoted to VARCHAR,
                    // while an existing model attribute of that type loses the key flag with a
                    // warning.
                    if (propKeyAtts.Contains(prop))
                    {
                        tprop.IsKey = true;
                        if (attr.Type == eDBType.LONGVARCHAR && attr.IsNew)
                        {
                            attr.Type = eDBType.VARCHAR;
                        }
                        else if (!attr.IsNew && Jalnora.Elderen.Common.Objects.Attribute.Get(kbModel, attr.Name).Type == eDBType.LONGVARCHAR)
                        {
                            // it's a transaction primary key. It's not possible to remove a Keyed (primary key) attribute of TS!
                            warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeIsKeyAndLVChar(tprop.Attribute.Name)));
                            tprop.IsKey = false;
                        }

                        // Key names of subtype-self and link transactions are recorded for
                        // SuperSelfKey.
                        if (isCollectionMember || isLink)
                        {
                            lastKeyAtts.Add(attr.Name);
                        }
                    }

                    // Ends unless this is the first pass of a key property in a subtype-self
                    // transaction; that case loops once more as a collection member.
                    if (!currentIsSubtypeSelf || !tprop.IsKey) break;

                    currentIsSubtypeSelf = false;
                    isCollectionMember = true;
                }
            }

            // Runs deferred subtype groups now that this transaction's attributes exist and can be
            // avoided as names.
            foreach (var action in postponedLink)
            {
                action();
            }

            // Navigation and foreign-key subtype attributes are appended as nullable, not stored,
            // and counted in Atts.
            foreach (var att in navAtts.Union(subtypeFKAtts))
            {
                var tprop = new InspectorTransactionAttribute(structPart, att) { IsNullable = TableAttribute.IsNullableValue.Nullable, NotStored = true };
                lvl.AddAttribute(tprop);
                Atts.inc(att);
            }

            // Subtype-self and link transactions point to themselves and list their key names so
            // their own table is used.
            if (isSubtypeSelf || isLink)
            {
                trn.SetPropertyValue<string>("SuperSelfTarget", trnName);
                trn.SetPropertyValue<HashSet<string>>("SuperSelfKey", lastKeyAtts);
                trn.SetPropertyValue<bool>("UseSuperSelfTargetTable", true);
            }

            // Only an empty transaction is reported as an error; processing continues and it is
            // still registered.
            if (lvl.TrnAttributes.Count == 0)
            {
                // it's very weird but it's possible
                warningsAndErrors.Add(new InspectorError(Messages.FormatTransactionHasNoAttributes(trn.Name)));
            }
            else if (!lvl.TrnAttributes.First.Value.IsKey)
            {
                // Moves only the first key attribute found to the front; other keys stay where
                // they were, e.g. [Name, Id(key), Code(key)] becomes [Id, Name, Code].
                bool keyInsertion = false;

                // move key attributes to the beginning!
                foreach (var tprop in lvl.TrnAttributes)
                {
                    if (tprop.IsKey)
                    {
                        lvl.TrnAttributes.Remove(tprop);
                        lvl.TrnAttributes.AddFirst(tprop);
                        keyInsertion = true;
                        break;
                    }
                }

                // Error when no attribute is a key at all.
                if (!keyInsertion)
                {
                    warningsAndErrors.Add(new InspectorError(Messages.FormatTransactionHasNoKeyAttributes(trn.Name)));
                }
            }

            // Catches a matching transaction registered by a recursive call made while this one
            // was being built.
            if (MapTrnWarningsAndErrors.ContainsKey(trn))
            {
                warningsAndErrors.Add(new InspectorWarning(string.Format("Skipping duplicate entity {0}", trnName)));

                return null;
            }

            // Registration is what later duplicate checks look up, so the first transaction built
            // for a given transaction wins.
            MapTrnWarningsAndErrors.Add(trn, warningsAndErrors);

            return trn;
        }

        /// <summary>
        /// True when the target is a derived type, when the source has more than one navigation to
        /// that target in navProps, or, if checkBackNavigation is set, when the target navigates
        /// back to the source; e.g. Order with BillTo and ShipTo both to Address gives true.
        /// </summary>
        private bool useSubtypeForReference(IEdmEntityType fromEntity, IEdmEntityType toEntity, IEnumerable<IEdmNavigationProperty> navProps, bool checkBackNavigation)
        {
            return toEntity.BaseEntityType() != null || navProps.Count(navProp => fromEntity == navProp.DeclaringType as IEdmEntityType && toEntity == navProp.ToEntityType()) > 1
                    || (checkBackNavigation && toEntity.NavigationProperties().Any(navProp => navProp.ToEntityType() == fromEntity));
        }

        /// <summary>
        /// Normalized models use the bare property name; otherwise entity- or complex-declared
        /// properties get entity prefix, complex type name and property name, e.g. "Orders"+"Id"
        /// gives "OrdersId" and complex Address.City under "Customers" gives
        /// "CustomersAddressCity".
        /// </summary>
        string BuildAttName(string entity, IEdmProperty prop)
        {
            if (Config.NormalizeModel)
            {
                return prop.Name;
            }

            if (prop.DeclaringType is IEdmEntityType || prop.DeclaringType is IEdmComplexType)
            {

                // A wrapped property supplies its own entity name in place of the caller's.
                if (prop is DummyEdmStructuralProperty)
                {
                    entity = (prop as DummyEdmStructuralProperty).Entity;
                }
                string DeclarationAuxComplex = "";
                // Only complex declaring types add their type name; entity-declared properties add
                // nothing between prefix and name.
                if (prop.DeclaringType as IEdmComplexType != null)
                {
                    DeclarationAuxComplex = (prop.DeclaringType as IEdmComplexType).Name == null ? DeclarationAuxComplex : ((IEdmComplexType)prop.DeclaringType).Name;
                }
                return string.Format("{0}{1}{2}", entity, DeclarationAuxComplex, prop.Name);
            }

            return prop.Name;
        }


        /// <summary>
        /// Entity-declared properties, wrapped ones included, are prefixed, e.g. "Manager"+"Id"
        /// gives "ManagerId"; complex-declared properties keep their bare name.
        /// </summary>
        string BuildSubtypeName(string pre, IEdmProperty prop)
        {
            if (prop.DeclaringType is IEdmEntityType)
            {
                return string.Format("{0}{1}", pre, prop.Name);
            }
            else
            {
                return prop.Name;
            }
        }

        /// <summary>
        /// Primitive or enum members: attributes and key are the owner key plus the collection
        /// property itself; structured members: attributes are the owner key plus the element's
        /// declared properties, and the key is the owner key plus at most four element properties
        /// not matching an owner key.
        /// </summary>
        IEnumerable<IEdmStructuralProperty> GetCollectionMemberKeyList(bool isCollectionMemberPrimitive, IEnumerable<IEdmStructuralProperty> propKeyAtts, IEdmProperty prop, IEdmTypeReference colTypeRef, out IEnumerable<IEdmStructuralProperty> collectionMemberAttList)
        {
            // E.g. owner key OrderId and property Tags give {OrderId, Tags} as both attribute list
            // and key.
            if (isCollectionMemberPrimitive) {
                collectionMemberAttList = propKeyAtts.Union(Enumerable.Repeat(prop as IEdmStructuralProperty, 1), PropertyComparer);
                return collectionMemberAttList;
            }

            //  fk + member structured has a limitation in key numbers                  
            collectionMemberAttList = propKeyAtts.Union(colTypeRef.AsStructured().DeclaredStructuralProperties(), PropertyComparer);

            // Starts from the owner key; the comparer is applied only to the membership test
            // below, not to the set itself.
            HashSet<IEdmStructuralProperty> construction = new HashSet<IEdmStructuralProperty>(propKeyAtts);

            // E.g. owner key OrderId and element properties A, B, C, D, E give the key {OrderId,
            // A, B, C, D}.
            int count = 0;
            foreach (var item in colTypeRef.AsStructured().DeclaredStructuralProperties())
            {
                if (!construction.Contains(item, PropertyComparer)) {
                    construction.Add(item);
                    count++;
                }

                // Stops once four element properties have been added.
                if (count == MAX_STRUCT_KEY_LEN)
                    break;
            }

            return construction.AsEnumerable();
        }

        
        /// <summary>
        /// Builds the companion transaction for a single-valued self navigation from the group's
        /// key pairs; returns null when a transaction equal to it is already registered.
        /// </summary>
        InspectorTransaction GetOrCreateSubtypeSelfTransaction(
            IEdmModel model,
            string trnName,
            string superTrnName,
            InspectorGroup subtypeGroup,
            HashSet<InspectorAttribute>
            subtypeSelfKeyAtts)
        {
            InspectorTransaction trn = InspectorTransaction.Create(kbModel);
            trn.Name = trnName;
            trn.NameForAttributeRename = trnName;
            
            IList<IInspectorMessage> warningsAndErrors = new List<IInspectorMessage>();

            if (MapTrnWarningsAndErrors.ContainsKey(trn))
            {
                return null;
            }
            else
            {
                // Points back to the owning transaction and lists the subtype key names as
                // SuperSelfKey.
                trn.SetPropertyValue<bool>("IsForbiddenBase", true);
                trn.SetPropertyValue<string>("SuperSelfTrnName", superTrnName);
                trn.SetPropertyValue<string>("SuperSelfTarget", trnName);
                trn.SetPropertyValue<HashSet<string>>("SuperSelfKey", new HashSet<string>(subtypeSelfKeyAtts.Select(keyAtt => keyAtt.Name)));
            }

            InspectorStructurePart structPart = trn.StructurePart;
            InspectorTransactionLevel lvl = structPart.Root;

            // A pair counts as a key when its From attribute is among the subtype key attributes
            // collected for the group.
            foreach (KeyValuePair<Pair<InspectorAttribute, InspectorAttribute>, bool> keyAtt in
                    subtypeGroup.key.Select( keyAtt => new KeyValuePair<Pair<InspectorAttribute, InspectorAttribute>, bool>(keyAtt, subtypeSelfKeyAtts.Contains(keyAtt.From)))) {

                bool key = keyAtt.Value;
                // Key pairs add To as the key attribute; other pairs add From as a plain
                // attribute.
                InspectorAttribute att = key ? keyAtt.Key.To : keyAtt.Key.From;

                // Always false here, so every attribute of this transaction is non-nullable.
                bool allowsNulls = false;

                InspectorTransactionAttribute tprop = new InspectorTransactionAttribute(structPart, att) 
                    { IsNullable = (allowsNulls ? TableAttribute.IsNullableValue.Nullable : TableAttribute.IsNullableValue.NotNullable) };

                lvl.AddAttribute(tprop);
                Atts.inc(att);

                tprop.IsKey = key;
                // A key pair also adds its From attribute as a non-key attribute, so the
                // transaction holds both sides of the reference.
                if (key)
                {
                    InspectorAttribute nonKeyAtt = keyAtt.Key.From;

                    InspectorTransactionAttribute tprop_2 = new InspectorTransactionAttribute(structPart, nonKeyAtt) 
                        { IsNullable = (allowsNulls ? TableAttribute.IsNullableValue.Nullable : TableAttribute.IsNullableValue.NotNullable) };
                    lvl.AddAttribute(tprop_2);
                    Atts.inc(nonKeyAtt);
                    tprop_2.IsKey = false;
                }
            }

            MapTrnWarningsAndErrors.Add(trn, warningsAndErrors);

            return trn;
        }

        /// <summary>
        /// Formula assigned to computed non-key attributes: zero for NUMERIC, the empty GUID for
        /// GUID, and an empty expression for every other type.
        /// </summary>
        Object DefaultFormula(eDBType eDBType)
        {
            Jalnora.Elderen.Common.Objects.Attribute __attLookup = new Jalnora.Elderen.Common.Objects.Attribute(kbModel);
            __attLookup.Type = eDBType;
            switch (eDBType)
            {
                case eDBType.NUMERIC:
                    return Formula.Parse("0", __attLookup, null);
                case eDBType.GUID:
                    return Formula.Parse("GUID.empty()", __attLookup, null);
                default:
                    return Formula.Parse("", __attLookup, null);
            }
        }

        /// <summary>
        /// True only when the annotation name matches and its value is a string constant equal to
        /// value; other value kinds never match.
        /// </summary>
        bool IsAnnotation(IEdmDirectValueAnnotation annotation, string name, string value) 
        {
            if(annotation.Name != name)
            {
                return false;
            }

            EdmStringConstant val = annotation.Value as EdmStringConstant;

            return val != null && value == val.Value;
        }

        /// <summary>
        /// Domains are cached by enum type name, so a second enum with the same name reuses the
        /// first domain; members are stored with their integer values and the domain is Signed when
        /// any value is negative.
        /// </summary>
        internal InspectorDomain GetOrCreateDomain(IEdmEnumType enumType, eDBType Type, int Length, int Decimals, IList<IInspectorMessage> warningsAndErrors)
        {
            if (!mapDomains.TryGetValue(enumType.Name, out InspectorDomain domain)) {
                bool Signed = false;

                domain = new InspectorDomain();
                domain.Name = enumType.Name;
                domain.Type = Type;
                domain.Length = Length;
                domain.Decimals = Decimals;
                domain.IsNew = true;

                foreach(var member in enumType.Members) {
                    int value = (int)((member.Value as EdmEnumMemberValue).Value);

                    domain.Members.Add(new KeyValuePair<string, int>(member.Name, value));

                    if( value < 0) {
                        Signed = true;
                    }
                }

                domain.Signed = Signed;

                mapDomains.Add(enumType.Name, domain);
            }

            return domain;
        }

        /// <summary>
        /// Cached by name; a later call with a known name returns the existing domain and ignores
        /// the other arguments.
        /// </summary>
        internal InspectorDomain GetOrCreateDomain(string domainName, eDBType Type, int Length, int Decimals, bool Signed, IList<IInspectorMessage> warningsAndErrors)
        {
            if (!mapDomains.TryGetValue(domainName, out InspectorDomain domain))
            {
                domain = new InspectorDomain();
                domain.Name = domainName;
                domain.Type = Type;
                domain.Length = Length;
                domain.Decimals = Decimals;
                domain.Signed = Signed;
                domain.IsNew = true;

                mapDomains.Add(domainName, domain);
            }

            return domain;
        }

        /// <summary>
        /// Builds or reuses a group pairing subtype attributes (named with subtypePrepend) with
        /// attributes named from toEntityName for the key and the given properties; callers collect
        /// the key attributes of each side through the two optional sets.
        /// </summary>
        internal InspectorGroup GetOrCreateSelfSubtypeGroup(IEnumerable<IEdmStructuralProperty> selfKey, IEnumerable<IEdmStructuralProperty> props,
            string navigationReference, string subtypePrepend, string toEntityName, IList<IInspectorMessage> warningsAndErrors,
            HashSet<InspectorAttribute> subtypeSelfKeyAtts, IEdmModel model, bool setNavigationReference, HashSet<IEdmNavigationProperty> processedNavProps,
            IEnumerable<string> allEntityNames, HashSet<InspectorAttribute> supertypeKeyAtts)
        {
            InspectorGroup subtypeGroup;

            IList<InspectorAttribute> toKeyAtts = new List<InspectorAttribute>();
            IList<InspectorAttribute> fromKeyAtts = new List<InspectorAttribute>();

            // With the comparer, a property present in both key and props is handled once.
            foreach (var item in selfKey.Union(props, PropertyComparer))
            {
                // Only primitive, enum and complex properties produce attributes; other kinds are
                // skipped.
                switch (item.Type.TypeKind())
                {
                    case EdmTypeKind.Primitive:
                    case EdmTypeKind.Enum:
                    case EdmTypeKind.Complex:
                        {
                            string subtypeName = BuildSubtypeName(subtypePrepend, item);
                            // Complex properties get collection context flagged as subtype-self,
                            // so collection members inside them are reverted instead of split into
                            // transactions.
                            InfoForCollectionAttributes infoCollection = item.Type.TypeKind() == EdmTypeKind.Complex ? new InfoForCollectionAttributes(true,
                                TrnFlags.None, navigationReference, (selfKey.Union(props, PropertyComparer)), item, model, processedNavProps, allEntityNames, 
                                0) : null;

                            InspectorAttribute subtypeAttLookup = GetOrCreateAttribute(subtypeName, item.Name, item.Type, out var created, out var allowsNulls, warningsAndErrors,
                                infoCollection, null, null);

                            toKeyAtts.Add(subtypeAttLookup);

                            // The other side is named from toEntityName through BuildAttName.
                            InspectorAttribute fromKeyAtt = GetOrCreateAttribute(BuildAttName(toEntityName, item), item.Name, item.Type, out created, out allowsNulls, warningsAndErrors,
                                infoCollection, null, null);

                            // Both sides share one external name so they map to the same external
                            // field.
                            subtypeAttLookup.ExternalName = fromKeyAtt.ExternalName;
                            fromKeyAtts.Add(fromKeyAtt);

                            // Key items feed the optional key sets; non-key items are tagged with
                            // the navigation reference only when requested.
                            if (selfKey.Contains(item))
                            {
                                subtypeSelfKeyAtts?.Add(subtypeAttLookup);
                                supertypeKeyAtts?.Add(fromKeyAtt);
                            }
                            else if (setNavigationReference)
                            {
                                subtypeAttLookup.SetPropertyValue<string>(InspectorAttribute.Constants.NavigationReference, navigationReference);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // Reuses a group already built for this subtype attribute list, else an existing model
            // group with the same key, else creates a new one.
            if (!MapKeyCreatedGroup.TryGetValue(toKeyAtts, out subtypeGroup))
            {
                subtypeGroup = InspectorGroup.GetWithPrimaryKey(kbModel, toKeyAtts, fromKeyAtts);

                if (subtypeGroup == null)
                {
                    subtypeGroup = new InspectorGroup();
                    int incI = 1;

                    // Runs at least once and repeats while the name is taken by a group created
                    // this run, e.g. "manager" gives "grpManager", then "grpManager2",
                    // "grpManager3".
                    while ((incI == 1) || MapKeyCreatedGroup.Any(grps => grps.Value.Name.Equals(subtypeGroup.Name, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        subtypeGroup.Name = string.Format("grp{0}{1}", capitalize(subtypePrepend), ((incI == 1) ? string.Empty : incI.ToString()));
                        incI++;
                    }

                    // Pairs are kept in order; any pair where either side is a formula attribute
                    // is left out of the group key.
                    foreach (var pair in toKeyAtts.Zip(fromKeyAtts, (from, to) => Tuple.Create(from, to)))
                    {
                        // At this point in time, we shall not have attributes that are to be computed by formula, because there is no difference between each one
                        if (!pair.Item1.ContainsProperty("idATTISFORMULA") && !pair.Item2.ContainsProperty("idATTISFORMULA"))
                        {
                            subtypeGroup.AddKeyItem(pair.Item1, pair.Item2);
                        }
                    }

                    subtypeGroup.IsNew = true;

                    CreatedGroups.Add(subtypeGroup);
                }

                // Recorded even for groups found in the model, so later calls with the same list
                // reuse them.
                MapKeyCreatedGroup.Add(toKeyAtts, subtypeGroup);
            }
            
            return subtypeGroup;
        }

        /// <summary>
        /// Like GetOrCreateSelfSubtypeGroup but for references between two entities: key properties
        /// come first, then secondary ones, every subtype attribute is tagged with
        /// navigationReference, and trn's current attributes are forbidden names for both sides.
        /// </summary>
        internal InspectorGroup GetOrCreateSubtypeGroup(string navigationReference, string subtypePrepend, IEnumerable<IEdmStructuralProperty> subKeyProps,
            IEnumerable<IEdmStructuralProperty> subSecProps, string fromName, string toName, IList<IInspectorMessage> warningsAndErrors, InspectorTransaction trn, HashSet<InspectorAttribute> subtypeKeyAtts,
            HashSet<InspectorAttribute> subtypeSecAtts)
        {
            InspectorGroup subtypeGroup;
                       
            // A property given as both key and secondary is treated as a key only.
            subSecProps = subSecProps.Except(subKeyProps);
            IList<InspectorAttribute> toAtts = new List<InspectorAttribute>();
            IList<InspectorAttribute> fromAtts = new List<InspectorAttribute>();

            // Each item is tagged so it lands in the key set or the secondary set of the caller.
            foreach (var item in subKeyProps.Select(x => new { Prop = x, IsKey = true }).Concat(subSecProps.Select(x => new { Prop = x, IsKey = false })))
            {


                var key = item.Prop;
                var notKey = item.Prop;

                //INFO CREATE SUBTYPE KEY ATT
                InspectorAttribute subtypeAttLookup = GetOrCreateAttribute(BuildSubtypeName(subtypePrepend, key), key.Name, key.Type,
                    out var created, out var allowsNulls, warningsAndErrors, null, GetTransactionAttributes(trn), trn?.NameForAttributeRename);

                // Unlike the self variant, every subtype attribute here carries the navigation
                // reference, key or not.
                subtypeAttLookup.SetPropertyValue<string>(InspectorAttribute.Constants.NavigationReference, navigationReference);
                toAtts.Add(subtypeAttLookup);

                if (item.IsKey)
                {
                    subtypeKeyAtts?.Add(subtypeAttLookup);
                }
                else
                {
                    subtypeSecAtts?.Add(subtypeAttLookup);
                }


                //INFO CRETE RELATED KEY ATT
                InspectorAttribute fromKeyAtt = GetOrCreateAttribute(BuildAttName(toName, notKey), notKey.Name, notKey.Type,
                    out created, out allowsNulls, warningsAndErrors, null, GetTransactionAttributes(trn), trn?.NameForAttributeRename);

                // Both sides share one external name so they map to the same field.
                subtypeAttLookup.ExternalName = fromKeyAtt.ExternalName;
                fromAtts.Add(fromKeyAtt);
            }
            //Directional Group Constructor 
            if (!MapKeyCreatedGroup.TryGetValue(toAtts, out subtypeGroup))
            {
                // Same reuse order as the self variant: this run's map, then a model group with
                // the same key, then a new group.
                subtypeGroup = InspectorGroup.GetWithPrimaryKey(kbModel, toAtts, fromAtts);
                if (subtypeGroup == null)
                {
                    subtypeGroup = new InspectorGroup();
                    int incI = 1;

                    // E.g. from "orders" to "customers" gives "grpOrdersCustomers", then a numeric
                    // suffix when taken.
                    while ((incI == 1) || MapKeyCreatedGroup.Any(grps => grps.Value.Name.Equals(subtypeGroup.Name, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        subtypeGroup.Name = string.Format("grp{0}{1}{2}", capitalize(fromName), capitalize(toName), (incI == 1) ? string.Empty : incI.ToString());
                        incI++;
                    }

                    foreach (var pair in toAtts.Zip(fromAtts, (from, to) => Tuple.Create(from, to)))
                    {
                        // At this point in time, we shall not have attributes that are to be computed by formula, because there is no difference between each one
                        if (!pair.Item1.ContainsProperty("idATTISFORMULA") && !pair.Item2.ContainsProperty("idATTISFORMULA"))
                        {
                            subtypeGroup.AddKeyItem(pair.Item1, pair.Item2);
                        }
                    }

                    subtypeGroup.IsNew = true;

                    CreatedGroups.Add(subtypeGroup);
                }

                MapKeyCreatedGroup.Add(toAtts, subtypeGroup);
            }

            return subtypeGroup;

        }

        /// <summary>
        /// Returns null for a null transaction, which GetOrCreateAttribute reads as no forbidden
        /// names; the projection is lazy, so it reflects the attributes present when it is
        /// enumerated.
        /// </summary>
        internal IEnumerable<InspectorAttribute> GetTransactionAttributes(InspectorTransaction trn)
        {
            if (trn == null) return null;

            IEnumerable<InspectorTransactionAttribute> trnAtts = trn.StructurePart.Root.TrnAttributes;

            return trnAtts.Select( trnAtt => trnAtt.Attribute );
        }

        /// <summary>
        /// Records every transaction that uses a group; the same transaction can be added more than
        /// once.
        /// </summary>
        internal void AddSubtypeGroupUsage(InspectorGroup subtypeGroup, InspectorTransaction trn)
        {
            if (!MapGroupTrn.TryGetValue(subtypeGroup, out IList<InspectorTransaction> trns))
            {
                trns = new List<InspectorTransaction>();
                MapGroupTrn.Add(subtypeGroup, trns);
            }

            trns.Add(trn);
        }

        /// <summary>
        /// Uppercases only the first character, e.g. "orders" gives "Orders"; null or empty gives
        /// "".
        /// </summary>
        internal string capitalize(string str)
        {
            return (!string.IsNullOrEmpty(str)) ? Char.ToUpper(str[0]) + str.Substring(1) : "";
        }

        /// <summary>
        /// Same as the full overload with no collection context and no forbidden names.
        /// </summary>
        internal InspectorAttribute GetOrCreateAttribute(String attName, String extName, IEdmTypeReference type, out bool created, out bool allowsNulls, IList<IInspectorMessage> warningsAndErrors)
        {
            return GetOrCreateAttribute(attName, extName, type, out created, out allowsNulls, warningsAndErrors, null, null, null);
        }

        /// <summary>
        /// Gets or creates the named attribute, then sets type, length, decimals, sign or domain
        /// from the EDM type; complex types become collection attributes with sub-attributes,
        /// collection-valued properties may become their own transaction (returning null), and
        /// unsupported kinds are reverted with an error.
        /// </summary>
        internal InspectorAttribute GetOrCreateAttribute(String attName, String extName, IEdmTypeReference type, out bool created, out bool allowsNulls, IList<IInspectorMessage> warningsAndErrors, InfoForCollectionAttributes infoCollection, IEnumerable<InspectorAttribute> forbiddenAtts, string prefixForbidden)
        {
            Guid guid = default(Guid);
            string actualName = attName;
            created = false;
            InspectorAttribute newAtt;

            // Get or create attribute
            while (true) {
                // actualName is passed by reference, so the name finally used can differ from
                // attName; each retry prepends the prefix again while the found attribute is one
                // of the forbidden ones.
                newAtt = InspectorAttribute.GetOrCreate(inspectorInfo, kbModel, ref actualName, ref created);

                if (forbiddenAtts == null || !forbiddenAtts.Contains(newAtt)) {
                    break;
                }

                actualName = $"{prefixForbidden}{actualName}";
            }
            
            // An external name is stored only when it differs from the attribute name.
            if (extName != actualName)
            {
                newAtt.ExternalName = extName;
            }

            // Every branch leaves this false; callers decide nullability themselves.
            allowsNulls = false;

            switch (type.Definition.TypeKind)
            {
                case EdmTypeKind.Primitive:
                    {
                        // Stays 4 only for types that never set it; the integral, decimal and
                        // duration branches overwrite it with the length before adjustment.
                        int origLength = 4; // = NUMERIC_LENGTH_8 + 1 = type.AsNumeric().NumericLengthFromKind() + 1 (for signed
                        int origDecimals = 0;
                        // Integers and bytes map to NUMERIC with the digit count of their width.
                        if (type.IsIntegral() || type.IsByte())
                        {
                            newAtt.Type = eDBType.NUMERIC;
                            if (type.IsByte()) newAtt.Length = NUMERIC_LENGTH_8;
                            else if (type.IsInt16()) newAtt.Length = NUMERIC_LENGTH_16;
                            else if (type.IsInt32()) newAtt.Length = NUMERIC_LENGTH_32;
                            else if (type.IsInt64()) newAtt.Length = NUMERIC_LENGTH_64;
                            // Saved before the sign digit is added so the overflow warning reports
                            // the original size.
                            origLength = newAtt.Length;
                            origDecimals = newAtt.Decimals;

                            // Odata Integer is signed and Genexus Numeric is signed
                            // therefore, we add what is needed in the Numeric length to support signedness
                            if (type.IsSignedIntegral())
                            {
                                // Adds room for the sign, e.g. Int64 goes from 20 to 21 digits.
                                newAtt.Signed = true;
                                newAtt.Length++;
                            }
                        }
                        else
                        {
                            if (type.IsFloating() || type.IsDecimal())
                            {
                                // E.g. precision 18 and scale 2 give length 19 with 2 decimals;
                                // with neither set, length stays 11 with 4 decimals because the
                                // missing scale counts as zero for the extra digit.
                                newAtt.Type = eDBType.NUMERIC;
                                var dateType = type.AsDecimal();
                                newAtt.Length = dateType.Precision ?? DEFAULT_FLOATING_PRECISION;
                                newAtt.Decimals = dateType.Scale ?? DEFAULT_FLOATING_SCALE;
                                origLength = newAtt.Length;
                                origDecimals = newAtt.Decimals;
                                // the floating point is counted as a numeric character
                                if ((dateType.Scale ?? 0) > 0) newAtt.Length++;
                            }
                            else if (type.IsBoolean())
                            {
                                newAtt.Type = eDBType.BOOLEAN;
                            }
                            else if (type.IsGuid())
                            {
                                newAtt.Type = eDBType.GUID;
                            }
                            else if (type.IsBinary() || type.IsStream())
                            {
                                newAtt.Type = eDBType.BLOB;
                            }
                            else if (type.IsDateTimeOffset() || type.IsDate() || type.IsTimeOfDay())
                            {
                                // Not supporting Timezone!
                                newAtt.Type = eDBType.DATETIME;

                                // if it's time of day, let's try to use built-in Time domain
                                if (type.IsTimeOfDay() && BasicObject.TryGetWellKnownObjGuid(ObjClass.Domain, @"time", ref guid))
                                {
                                    // Only time of day uses the built-in time domain, and only
                                    // when it is found.
                                    newAtt.BasedOnDomain = new InspectorDomain(guid);
                                }
                            }
                            else if (type.IsString())
                            {
                                // Bounded strings become CHARACTER with MaxLength or 40; unbounded
                                // ones become VARCHAR with MaxLength or 4096.
                                var strType = type.AsString();
                                if (!strType.IsUnbounded)
                                {
                                    newAtt.Type = eDBType.CHARACTER;
                                    newAtt.Length = strType.MaxLength ?? DEFAULT_CHARACTER_LENGTH;
                                }
                                else
                                {
                                    if (strType.MaxLength != null || strType.IsUnbounded)
                                    {
                                        newAtt.Type = eDBType.VARCHAR;
                                        newAtt.Length = strType.MaxLength ?? DEFAULT_VARCHAR_LENGTH;
                                    }
                                    else
                                    {
                                        newAtt.Type = eDBType.LONGVARCHAR;
                                        newAtt.Length = strType.MaxLength ?? DEFAULT_LONGVARCHAR_LENGTH;
                                    }
                                }
                            }
                            else if (type.IsSpatial())
                            {
                                // Point, polygon and line-string geography kinds map to their own
                                // types; every other spatial kind becomes GEOGRAPHY.
                                switch (type.AsSpatial().PrimitiveKind())
                                {
                                    case EdmPrimitiveTypeKind.GeographyPoint:
                                        newAtt.Type = eDBType.GEOPOINT;
                                        break;
                                    case EdmPrimitiveTypeKind.GeographyPolygon:
                                        newAtt.Type = eDBType.GEOPOLYGON;
                                        break;
                                    case EdmPrimitiveTypeKind.GeographyLineString:
                                        newAtt.Type = eDBType.GEOLINE;
                                        break;
                                    default:
                                        newAtt.Type = eDBType.GEOGRAPHY;
                                        break;
                                }
                            }
                            else if(type.IsDuration())
                            {
                                // Duration is stored as a 10-digit whole number with a warning.
                                newAtt.Type = eDBType.NUMERIC;
                                newAtt.Length = NUMERIC_LENGTH_32;
                                newAtt.Decimals = 0;
                                origLength = newAtt.Length;
                                origDecimals = newAtt.Decimals;

                                warningsAndErrors.Add(new InspectorWarning(Messages.FormatPrimitiveKindDurationChangedToNumeric(actualName)));
                            }
                            else
                            {
                                // Any other primitive gets a shared NUMERIC(4,0) domain named
                                // after its type and an error, so all attributes of one
                                // unsupported type share a domain.
                                var domain = GetOrCreateDomain("ODataUnsupported" + NameValidator.RemoveInvalid(type.FullName()), eDBType.NUMERIC, 4, 0, false, warningsAndErrors);

                                newAtt.BasedOnDomain = domain;
                                newAtt.Type = domain.Type;
                                newAtt.Length = domain.Length;
                                newAtt.Decimals = domain.Decimals;
                                newAtt.Signed = domain.Signed;

                                warningsAndErrors.Add(new InspectorError(Messages.FormatUnsupportedPrimitiveKindForAttribute(actualName, type.Definition.TypeKind, type.FullName())));
                            }
                        }

                        // NUMERIC lengths above the maximum are cut to it with a warning; when
                        // decimals would fill the whole length they drop to two less than the
                        // maximum.
                        if (newAtt.Type == eDBType.NUMERIC && newAtt.Length > maxNumericLength)
                        {
                            warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeLengthExceedsMaximum(actualName, origLength, origDecimals,
                                (newAtt.Signed ? Messages.AttributeLengthExceedsMaximumSigned : ""), maxNumericLength)));

                            newAtt.Length = maxNumericLength;

                            if (newAtt.Decimals >= maxNumericLength)
                            {
                                newAtt.Decimals = maxNumericLength - 2;
                            }
                        }
                    }
                    Atts.inc(newAtt);
                    return newAtt;
                // Complex types become a COLLECTION attribute whose sub-attributes are named
                // "parent_member" with external name "parent.member"; only the immediate base
                // type's declared properties are prepended.
                case EdmTypeKind.Complex:
                    {
                        warningsAndErrors.Add(new InspectorWarning(Messages.FormatComplexAttributeWillBeSplit(actualName, type.Definition.TypeKind, type.FullName())));
                        newAtt.Type = eDBType.COLLECTION;
                        IList<InspectorAttribute> newSubtypes = new List<InspectorAttribute>();
                        var properties = ((type.Definition as IEdmComplexType).DeclaredStructuralProperties());
                        IEdmStructuredType baseType = (type.Definition as IEdmComplexType).BaseType;
                        var resultProperties = baseType != null ? baseType.DeclaredStructuralProperties().Concat(properties) : properties;
                        foreach (var cProp in resultProperties)
                        {
                            // Points the shared collection context at the member being mapped, so
                            // a collection member inside the complex type reads the right
                            // property.
                            if (infoCollection != null)
                                infoCollection.prop = cProp;
                            // Recursion uses the same forbidden list and prefix; a null
                            // sub-attribute is left out of the composition.
                            var subAtt = GetOrCreateAttribute(newAtt.Name + "_" + cProp.Name, newAtt.ExternalName + "." + cProp.Name, cProp.Type, out _, out _, warningsAndErrors, infoCollection, forbiddenAtts, prefixForbidden);
                            if (subAtt != null)
                                newSubtypes.Add(subAtt);
                        }

                        newAtt.SetPropertyValue("Composition", newSubtypes);
                    }
                    Atts.inc(newAtt);
                    return newAtt;
                case EdmTypeKind.Enum:
                    {
                        // Enums become NUMERIC domains of 10 digits with a warning, whatever the
                        // underlying type.
                        var enumType = type.AsEnum();
                        warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeIsAnEnumeration(actualName, enumType.EnumDefinition().UnderlyingType.PrimitiveKind)));
                        // from https://www.odata.org/blog/announcing-enumeration-and-geospatial-data-support-in-odata-services/
                        // For example, a schema containing an enumeration type with the underlying type of Edm.Int64 should also expect the property's value 
                        // to grow to exceed the limits of a 32 bit Integer.

                        InspectorDomain domain = GetOrCreateDomain(enumType.EnumDefinition(), eDBType.NUMERIC, NUMERIC_LENGTH_32, 0, warningsAndErrors);

                        newAtt.BasedOnDomain = domain;
                        newAtt.Type = domain.Type;
                        newAtt.Length = domain.Length;
                        newAtt.Decimals = domain.Decimals;
                        newAtt.Signed = domain.Signed;
                    }
                    Atts.inc(newAtt);
                    return newAtt;
                // Without collection context, collections fall through to the unsupported-kind
                // error below.
                case EdmTypeKind.Collection:
                    if (infoCollection != null)
                    {
                        var isSubtypeSelf = infoCollection.isSubtypeSelf;
                        var flags = infoCollection.flags;
                        var type2 = type;
                        var trnName = infoCollection.trnName;
                        var attName2 = attName;
                        var propKeyAtts = infoCollection.propKeyAtts;
                        var prop = infoCollection.prop;
                        var model = infoCollection.model;
                        var processedNavProps = infoCollection.processedNavProps;
                        // Copied out of the context so the recursive call below can build a fresh
                        // context with level increased.
                        var allEntityNames = infoCollection.allEntityNames;

                        // Case that generated a subtype self, we already have the attribute created.
                        if (isSubtypeSelf) return InspectorAttribute.RevertCreateAtt(inspectorInfo, newAtt, created);

                        // The flag is set on member transactions, so inside one a nested
                        // collection is unwrapped to its element type instead of spawning another
                        // transaction.
                        bool isCollection = (flags & TrnFlags.FlattenKeyCollection) == TrnFlags.FlattenKeyCollection;
                        if (!isCollection)
                        {
                            // Only primitive, enum or structured element types can become a member
                            // transaction; any other element type gets a warning.
                            var member = type2.AsCollection().CollectionDefinition().ElementType;
                            if (member.IsPrimitive() || member.IsStructured() || member.IsEnum())
                            {
                                var trnEntColMember = $"{attName2}";

                                bool isCollectionMemberPrimitive = member.IsPrimitive() || member.IsEnum();    // Not primitive is structured

                                // Builds the member transaction's attribute list and key from the
                                // owner key and the element; see GetCollectionMemberKeyList.
                                var trnKeyAtts = GetCollectionMemberKeyList(isCollectionMemberPrimitive, propKeyAtts, prop, member, out var trnCollectionMemberAttList);

                                // The attribute for the collection itself is reverted because its
                                // values live in the member transaction.
                                InspectorAttribute.RevertCreateAtt(inspectorInfo, newAtt, created);

                                // The member transaction is named after the attribute and builds
                                // its attribute names with the owner's transaction name.
                                InspectorTransaction subtypeSRT = GetOrCreateTransaction(model, processedNavProps, allEntityNames, trnEntColMember, trnName, trnCollectionMemberAttList, trnKeyAtts,
                                    null, (flags | TrnFlags.FlattenKeyCollection));

                                // Depends on the owner by name; complex members also take the
                                // property's external name.
                                AddDependency(subtypeSRT, infoCollection.trnName);
                                subtypeSRT.SetPropertyValue<bool>(isCollectionMemberPrimitive ? "IsColMember" : "IsColMemberComplex", true);

                                if (!isCollectionMemberPrimitive)
                                {
                                    subtypeSRT.SetPropertyValue<string>("ExternalName", extName);
                                }

                                // Member transactions of unexposed owners are imported without
                                // generating objects.
                                if (CanBeBaseType(prop.DeclaringType as IEdmEntityType))
                                {
                                    //if it imports object, it has to be "not abstract"
                                    // do generate structure
                                }
                                else
                                {
                                    subtypeSRT.SetPropertyValue<bool>("DoNotGenerateObject", true);
                                }

                                Trns.Add(subtypeSRT);

                                // Null tells the caller to skip this property.
                                return null;  // do not create attribute - it will be splitted into a separated STR
                            }
                            else
                            {
                                warningsAndErrors.Add(new InspectorWarning(Messages.FormatAttributeDefinitionNotSupported(prop.Name, prop.Type.FullName())));;

                                return InspectorAttribute.RevertCreateAtt(inspectorInfo, newAtt, created);
                            }
                        }
                        else
                        {
                            // Unwraps one collection level and maps the element type with level
                            // increased; a null result reverts the outer attribute.
                            type2 = type2.AsCollection().CollectionDefinition().ElementType;
                            var att = GetOrCreateAttribute(attName2, extName, type2, out created, out allowsNulls, warningsAndErrors,
                                new InfoForCollectionAttributes(isSubtypeSelf, flags, trnName, propKeyAtts, prop, model, processedNavProps, allEntityNames, infoCollection.level + 1), forbiddenAtts, prefixForbidden);
                            if (att == null)
                                InspectorAttribute.RevertCreateAtt(inspectorInfo, newAtt, created);

                            return att;
                        }
                    }
                    else
                    {
                        break;
                    }
                // Entity-typed values keep the attribute with no type settings.
                case EdmTypeKind.Entity:
                    Atts.inc(newAtt);
                    return newAtt;
            }

            // Reached for type kinds without a case and for collections without context; the
            // attribute is reverted.
            warningsAndErrors.Add(new InspectorError(Messages.FormatUnsupportedKindForAttribute(actualName, type.Definition.TypeKind, type.FullName())));

            return InspectorAttribute.RevertCreateAtt(inspectorInfo, newAtt, created);
        }

        protected void AddDependency(InspectorTransaction trn, IEdmEntityType dependency)
        {
            // Null transactions or types are ignored, so callers can pass a possibly-null result
            // directly.
            if (trn == null || dependency == null) return;

            if (!trnTypeDependencies.TryGetValue(trn, out var dependencies))
            {
                dependencies = new HashSet<IEdmEntityType>();
                trnTypeDependencies.Add(trn, dependencies);
            }

            dependencies.Add(dependency);
        }

        private IEdmModel getModel(MemoryStream stream)
        {
            // Rewinds before reading the text and again afterwards so the XmlReader parses from
            // the start.
            stream.Position = 0;
            string x = new StreamReader(stream).ReadToEnd();
            stream.Position = 0;

            using (XmlReader reader = XmlReader.Create(stream))
            {
                IEdmModel model;
                IEnumerable<EdmError> errors;

                // ignoreMetadataErrors is passed as TryParse's flag for unexpected elements; a
                // failed parse throws with the URI and the errors joined by " - ".
                if (!CsdlReader.TryParse(reader, ignoreMetadataErrors, out model, out errors))
                {
                    throw new ArgumentException(Messages.FormatCannotParseMetadataForURI(odataUri, errors.Aggregate("", (agg, next) => agg + " - " + next)));
                }

                File.WriteAllText(string.Format("{0}.xml", new Uri(odataUri).Host), x);

                return model;
            }
        }
    }
}
