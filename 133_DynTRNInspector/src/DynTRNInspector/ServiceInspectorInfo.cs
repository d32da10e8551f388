/*
 * Holds the results of inspecting a service so they can be imported into a KB model.
 * ServiceInspectorInfo gathers transactions, groups, attributes (with reference counts and the
 * subset not yet in the KB), per-transaction messages, transaction dependencies and domains. The
 * model types share InspectorClass as a string-keyed property bag. Transactions and attributes
 * compare by case-insensitive name, so they work directly as dictionary and set keys.
 * InspectorAttribute.GetOrCreate fills the shared name cache and created set, and RevertCreateAtt
 * undoes that for one attribute. JsonDictionary and the shared serializer settings let the whole
 * graph, including dictionaries with object keys and derived types, round-trip through Json.NET.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DynTRNInspector
{
    public class ServiceInspectorInfo
    {
        /// <summary>
        /// TypeNameHandling.All writes a $type for every object, so derived instances such as
        /// InspectorIndexAttribute or InspectorError deserialize back as their own class. The
        /// simple assembly format leaves out version details.
        /// </summary>
        public static JsonSerializerSettings SerializerSettings = new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.All,
            TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
        };

        public IList<InspectorTransaction> trns = new List<InspectorTransaction>();
        /// <summary>
        /// InspectorGroup does not override Equals, so these keys match by reference, not by name.
        /// </summary>
        public IDictionary<InspectorGroup, IList<InspectorTransaction>> mapGroupTrn = new JsonDictionary<InspectorGroup, IList<InspectorTransaction>>();
        public IList<InspectorGroup> createdGroups = new List<InspectorGroup>();
        /// <summary>
        /// Counts how many times each attribute was added; because InspectorAttribute equality is
        /// by case-insensitive name, "Code" and "CODE" share one counter.
        /// </summary>
        public ReferenceCounter<InspectorAttribute> atts = new ReferenceCounter<InspectorAttribute>();
        /// <summary>
        /// Only attributes that do not yet exist in the KB; a second attribute with the same name
        /// (ignoring case) is not added again.
        /// </summary>
        public HashSet<InspectorAttribute> createdAtts = new HashSet<InspectorAttribute>();
        public IDictionary<InspectorTransaction, IList<IInspectorMessage>> mapTrnWarningsAndErrors = new JsonDictionary<InspectorTransaction, IList<IInspectorMessage>>();
        public IDictionary<InspectorTransaction, IList<InspectorTransaction>> trnDependencies = new JsonDictionary<InspectorTransaction, IList<InspectorTransaction>>();
        /// <summary>
        /// Cache used by GetOrCreate, keyed by the mapped attribute name ignoring case; it holds
        /// attributes found in the KB as well as newly created ones.
        /// </summary>
        internal IDictionary<string, InspectorAttribute> mapNameCreatedAtt = new JsonDictionary<string, InspectorAttribute>(StringComparer.InvariantCultureIgnoreCase);
        public IDictionary<string, InspectorDomain> mapDomains = new JsonDictionary<string, InspectorDomain>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Every call increments the reference count, but the attribute joins createdAtts only when
        /// flagged. For example, adding the same attribute twice with true gives a count of 2 and
        /// one createdAtts entry.
        /// </summary>
        public void AddAttribute(InspectorAttribute att, bool attNotInKB)
        {
            atts.Add(att);
            if (attNotInKB)
            {
                createdAtts.Add(att);
            }
        }
    }

    /// <summary>
    /// Equality for keys that may be lists. Two IList&lt;TItem&gt; values are equal when they have
    /// the same length and the same elements in the same order. Anything else falls back to the
    /// object's own Equals.
    /// </summary>
    public class IListComparer<T, TItem> : IEqualityComparer<T>
    {
        bool IEqualityComparer<T>.Equals(T x, T y)
        {
            var u = x as IList<TItem>;
            var v = y as IList<TItem>;
            if (u == null || v == null)
                return x.Equals(y);

            if (u.Count != v.Count)
                return false;
            return u.SequenceEqual(v);
        }

        int IEqualityComparer<T>.GetHashCode(T obj)
        {
            var list = obj as System.Collections.IList;
            if (list == null)
                return obj.GetHashCode();

            // XOR ignores order, so equal sequences always hash alike. Reordered lists such as
            // [a,b] and [b,a] collide but still compare unequal, and a pair of duplicates cancels
            // out: [a,a] hashes to 0.
            var hashCode = 0;
            foreach (object elem in list)
            {
                hashCode ^= elem.GetHashCode();
            }
            return hashCode;
        }
    }

    /// <summary>
    /// Identity is the transaction name, compared without regard to case; Equals, GetHashCode and
    /// both operators all follow that rule.
    /// </summary>
    public class InspectorTransaction : InspectorClass, IEquatable<InspectorTransaction>
    {
        /// <summary>
        /// Keys used in the Properties bag.
        /// </summary>
        public class Constants
        {
            public const string ExternalName = "ExternalName";
            public const string IsForbiddenBase = "IsForbiddenBase";
            public const string HasSelfTrn = "HasSelfTrn";
            public const string SuperSelfTrnName = "SuperSelfTrnName";
            public const string SuperSelfKey = "SuperSelfKey";
            public const string SuperTarget = "SuperTarget";
            public const string SuperSelfTarget = "SuperSelfTarget";
            public const string UseSuperSelfTargetTable = "UseSuperSelfTargetTable";
            public const string SubviewIsTable = "SubviewIsTable";
            public const string DoNotGenerateObject = "DoNotGenerateObject";
        }

        private string mName;
        public override string Name
        {
            get
            {
                return mName;
            }
            // The incoming name is turned into a valid name with the "Trn" prefix. When that
            // changes it, the original is kept in the ExternalName property so the service-side
            // name is still available.
            set
            {
                mName = ServiceInspectorHelper.MapInvalidName(value, "Trn");
                if (mName != value)
                {
                    this.SetPropertyValue(Constants.ExternalName, value);
                }
            }
        }


        public static InspectorTransaction Create(object kbModel)
        {
            return new InspectorTransaction();
        }

        public InspectorTransaction()
        {
            // The InspectorStructurePart constructor already points this transaction at the new
            // part and creates its root level; this assignment stores the same object again.
            StructurePart = new InspectorStructurePart(this);
        }

        public string NameForAttributeRename { get; set; }

        public InspectorStructurePart StructurePart { get; set; }

        public override string ToString()
        {
            // Renders as "Name: [key=value, ...]" over every property in the bag.
            return $"{Name}: [{string.Join(", ", Properties.Keys.Select((key) => $"{key}={Properties[key]}"))}]";
        }

        public List<InspectorIndex> Indices { get; set; }

        public bool Equals(InspectorTransaction other)
        {
            if (other == null)
                return false;

            return Name.Equals(other.Name, StringComparison.InvariantCultureIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var objAsInspectorTrn = obj as InspectorTransaction;
            if (objAsInspectorTrn == null)
                return false;

            return Equals(objAsInspectorTrn);
        }

        public override int GetHashCode()
        {
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(Name);
        }

        /// <summary>
        /// The casts to object avoid calling this operator recursively. With a null side,
        /// Object.Equals returns true only when both are null.
        /// </summary>
        public static bool operator ==(InspectorTransaction left, InspectorTransaction right)
        {
            if ((object)left == null || (object)right == null)
                return Object.Equals(left, right);

            return left.Equals(right);
        }

        public static bool operator !=(InspectorTransaction left, InspectorTransaction right)
        {
            if ((object)left == null || (object)right == null)
                return !Object.Equals(left, right);

            return !(left.Equals(right));
        }
    }

    /// <summary>
    /// Marked as a JSON array so Json.NET writes the entries as an array of key/value pairs instead
    /// of a JSON object, which would need string keys. This matters for keys such as transactions
    /// or groups.
    /// </summary>
    [Newtonsoft.Json.JsonArray]
    public class JsonDictionary<X, Y> : Dictionary<X, Y>
    {
        /// <summary>
        /// Takes any key comparer; the info class passes StringComparer.InvariantCultureIgnoreCase
        /// for its name-keyed maps.
        /// </summary>
        public JsonDictionary(IEqualityComparer<X> iListComparer) : base(iListComparer)
        { }

        public JsonDictionary() { }
    }

    /// <summary>
    /// Base for inspector model objects. It is a free-form property bag, and IsNew starts as true
    /// until a caller marks the object as existing.
    /// </summary>
    public class InspectorClass
    {
        public IDictionary<string, object> Properties { get; set; }

        public InspectorClass()
        {
            IsNew = true;
            Properties = new Dictionary<string, object>();
        }

        public bool IsNew { get; set; }

        public virtual string Name { get; set; }

        /// <summary>
        /// Removing first turns Add into a replace; Remove on a missing key does nothing, so a
        /// first set also works.
        /// </summary>
        public void SetPropertyValue<T>(string prop, T value)
        {
            Properties.Remove(prop);
            Properties.Add(prop, value);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an absent key; check with ContainsProperty first.
        /// </summary>
        public object GetPropertyValue(string prop)
        {
            return Properties[prop];
        }

        public bool ContainsProperty(string prop)
        {
            return Properties.ContainsKey(prop);
        }
    }

    public class InspectorDomain : InspectorClass
    {
        /// <summary>
        /// Chains to the parameterless constructor so Members is created before the guid is set;
        /// without a guid, DomainGuid stays Guid.Empty.
        /// </summary>
        public InspectorDomain(Guid guid) : this()
        {
            DomainGuid = guid;
        }

        public InspectorDomain()
        {
            Members = new List<KeyValuePair<string, int>>();
            DomainGuid = Guid.Empty;
        }

        public IList<KeyValuePair<string, int>> Members { get; set; }
        public Guid DomainGuid { get; set; }

        public Jalnora.Elderen.Common.eDBType Type { get; set; }
        public int Length { get; set; }
        public int Decimals { get; set; }
        public bool Signed { get; set; }
    }

    public class InspectorGroup : InspectorClass
    {

        /// <summary>
        /// Pairs of (From, To) attributes that make up the group key, in insertion order.
        /// </summary>
        public IList<Pair<InspectorAttribute, InspectorAttribute>> key = new List<Pair<InspectorAttribute, InspectorAttribute>>();

        public void AddKeyItem(InspectorAttribute from, InspectorAttribute to)
        {
            key.Add(new Pair<InspectorAttribute, InspectorAttribute>(from, to));
        }

        /// <summary>
        /// Matches when any key pair has the target's name on either side; unlike
        /// InspectorAttribute equality, the name comparison here is case-sensitive.
        /// </summary>
        public bool Contains(InspectorAttribute targetAtt)
        {
            if (key.FirstOrDefault(k => k.From.Name == targetAtt.Name || k.To.Name == targetAtt.Name) == null)
                return false;

            return true;

        }

        /// <summary>
        /// Returns null unless every key attribute resolves in the KB and the KB has a group whose
        /// primary key is exactly those attributes. The match is then wrapped as an existing group
        /// (IsNew false) named after the KB group. keyAtts[i] is paired with toAtts[i], so toAtts
        /// needs at least as many items: keys [A,B] with targets [C,D] give A&lt;-&gt;C and
        /// B&lt;-&gt;D.
        /// </summary>
        public static InspectorGroup GetWithPrimaryKey(Jalnora.Architecture.Common.Objects.KBModel kbModel, IList<InspectorAttribute> keyAtts, IList<InspectorAttribute> toAtts)
        {
            Jalnora.Elderen.Common.Objects.Attribute realAtt;

            // All stops at the first attribute missing from the KB, so the loop below runs only
            // when every lookup succeeds.
            if (keyAtts.All((att) => att.TryGetRealAtt(kbModel, out realAtt)))
            {
                IList<Jalnora.Elderen.Common.Objects.Attribute> Atts = new List<Jalnora.Elderen.Common.Objects.Attribute>();
                foreach (var att in keyAtts)
                {
                    att.TryGetRealAtt(kbModel, out realAtt);
                    Atts.Add(realAtt);
                }
                Jalnora.Elderen.Common.Objects.Group group = Jalnora.Elderen.Common.Objects.Group.GetWithPrimaryKey(Atts);
                if (group == null)
                {
                    return null;
                }
                InspectorGroup inspectorGroup = new InspectorGroup() { Name = group.Name };
                for (int i = 0; i < keyAtts.Count; i++)
                {
                    inspectorGroup.AddKeyItem(keyAtts[i], toAtts[i]);
                }
                inspectorGroup.IsNew = false;
                return inspectorGroup;
            }
            return null;
        }

        public override string ToString()
        {
            return $"{Name}: [{string.Join(", ", key.Select(item => $"{item.From.Name} <-> {item.To.Name}"))}]";
        }
    }

    public class InspectorIndexAttribute : InspectorAttribute
    {
        public Jalnora.Elderen.Common.IndexOrder IndexOrder { get; set; }
        /// <summary>
        /// Newtonsoft.Json.JsonConstructorAttribute
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public InspectorIndexAttribute(object kbModel) : base(kbModel)
        {
        }

        /// <summary>
        /// Through the base copy constructor this shares the source attribute's Properties
        /// dictionary, so property changes show through both objects. IsNew is not copied and stays
        /// true.
        /// </summary>
        public InspectorIndexAttribute(Jalnora.Elderen.Common.IndexOrder indexOrder, InspectorAttribute att) : base(att)
        {
            IndexOrder = indexOrder;
        }
    }

    public class InspectorAttribute : InspectorClass, IEquatable<InspectorAttribute>
    {
        public InspectorDomain BasedOnDomain { get; set; }

        /// <summary>
        /// Newtonsoft.Json.JsonConstructorAttribute
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public InspectorAttribute(object kbModel)
        {
        }

        /// <summary>
        /// Copies the descriptive fields but reuses the same Properties dictionary instead of
        /// copying it.
        /// </summary>
        public InspectorAttribute(InspectorAttribute att)
        {
            Properties = att.Properties;
            Decimals = att.Decimals;
            Length = att.Length;
            Type = att.Type;
            Name = att.Name;
            m_ExternalName = att.m_ExternalName;
            Signed = att.Signed;
            BasedOnDomain = att.BasedOnDomain;
        }

        public int Decimals { get; set; }

        public int Length { get; set; }

        public Jalnora.Elderen.Common.eDBType Type { get; set; }

        public bool Signed { get; set; }

        public bool IsBasedOnDomain { get { return BasedOnDomain != null; } }

        internal string m_ExternalName;
        /// <summary>
        /// Falls back to Name until a value is set explicitly; setting null restores the fallback.
        /// </summary>
        public string ExternalName
        {
            get
            {
                return m_ExternalName ?? Name;
            }
            set
            {
                m_ExternalName = value;
            }
        }

        /// <summary>
        /// The name is mapped first (for example "Title" becomes "TitleName", other names go
        /// through MakeValidName with "Att") and written back through ref, so callers continue with
        /// the mapped name. On a cache hit the cached attribute comes back with created false, even
        /// if an earlier call created it. On a miss, created ends up true when the KB has no
        /// attribute of that name or the lookup throws. The new attribute is cached either way, but
        /// only created ones join createdAtts.
        /// </summary>
        public static InspectorAttribute GetOrCreate(ServiceInspectorInfo inspectorInfo, Jalnora.Architecture.Common.Objects.KBModel kbModel, ref string name, out bool created)
        {
            name = ServiceInspectorHelper.MapAttributeName(name);
            created = false;
            InspectorAttribute att;
            if (!inspectorInfo.mapNameCreatedAtt.TryGetValue(name, out att))
            {
                // Set before the try, so a failing KB lookup leaves the attribute counted as
                // created.
                created = true;
                try
                {
                    Jalnora.Elderen.Common.Objects.Attribute kbAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(kbModel, name);
                    created = kbAtt == null;
                }
                catch { };
                att = new InspectorAttribute(kbModel);
                att.Name = name;
                if (created)
                {
                    att.IsNew = true;
                    inspectorInfo.createdAtts.Add(att);
                }
                inspectorInfo.mapNameCreatedAtt.Add(name, att);
            }
            return att;
        }

        /// <summary>
        /// Undoes GetOrCreate for an attribute it created by dropping it from createdAtts and the
        /// name cache. Attributes that already existed stay cached. The reference counter in atts
        /// is not touched. It always returns null, so callers can clear their variable with its
        /// result.
        /// </summary>
        public static InspectorAttribute RevertCreateAtt(ServiceInspectorInfo inspectorInfo, InspectorAttribute att, bool created)
        {
            if (created)
            {
                inspectorInfo.createdAtts.Remove(att);
                inspectorInfo.mapNameCreatedAtt.Remove(att.Name);
            }
            return null;
        }
        /// <summary>
        /// Any exception from the KB lookup is treated the same as not found.
        /// </summary>
        internal bool TryGetRealAtt(Jalnora.Architecture.Common.Objects.KBModel kbModel, out Jalnora.Elderen.Common.Objects.Attribute att)
        {
            try
            {
                att = Jalnora.Elderen.Common.Objects.Attribute.Get(kbModel, Name);
                return att != null;
            }
            catch
            {
                att = null;
                return false;
            }
        }

        public class Constants
        {
            public static string Composition = "Composition";
            public static string NavigationReference = "NavigationReference";
        }

        public bool Equals(InspectorAttribute other)
        {
            if (other == null)
                return false;

            return Name.Equals(other.Name, StringComparison.InvariantCultureIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var objAsInspectorAttribute = obj as InspectorAttribute;
            if (objAsInspectorAttribute == null)
                return false;

            return Equals(objAsInspectorAttribute);
        }
        /// <summary>
        /// Same case-insensitive rule as Equals, so hash-based collections agree with the name
        /// cache.
        /// </summary>
        public override int GetHashCode()
        {
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(Name);
        }

        public static bool operator ==(InspectorAttribute left, InspectorAttribute right)
        {
            if ((object)left == null || (object)right == null)
                return Object.Equals(left, right);

            return left.Equals(right);
        }

        public static bool operator !=(InspectorAttribute left, InspectorAttribute right)
        {
            if ((object)left == null || (object)right == null)
                return !Object.Equals(left, right);

            return !(left.Equals(right));
        }

        /// <summary>
        /// Shown as "Name (Type)"; InspectorStructurePart.ToString relies on it.
        /// </summary>
        public override string ToString()
        {
            return $"{Name} ({Type})";
        }
    }

    public class InspectorIndex : InspectorClass
    {
        internal string m_ExternalName;
        /// <summary>
        /// Same fallback as InspectorAttribute.ExternalName: Name is used until a value is set.
        /// </summary>
        public string ExternalName
        {
            get
            {
                return m_ExternalName ?? Name;
            }
            set
            {
                m_ExternalName = value;
            }
        }

        public Jalnora.Elderen.Common.IndexType Type { get; set; }
        public List<InspectorIndexAttribute> Attributes { get; set; }
    }

    /// <summary>
    /// Ties a transaction to its root level. Constructing it registers the part on the transaction,
    /// and the level constructor registers itself as Root, so Root is assigned twice with the same
    /// object.
    /// </summary>
    public class InspectorStructurePart
    {
        private InspectorTransaction trn;

        public InspectorTransactionLevel Root { get; set; }

        public InspectorStructurePart(InspectorTransaction trn)
        {
            this.trn = trn;
            if (trn != null)
            {
                trn.StructurePart = this;
            }
            Root = new InspectorTransactionLevel(this);
        }

        public override string ToString()
        {
            if (Root == null)
                return base.ToString();
            // Lists key attributes first and then the rest, each in insertion order within its
            // group.
            return $"Key: [{string.Join(", ", Root.TrnAttributes.Where(trnAtt => trnAtt.IsKey))}] Atts:[{string.Join(", ", Root.TrnAttributes.Where(trnAtt => !trnAtt.IsKey))}]";
        }
    }

    /// <summary>
    /// Wraps an attribute with its role in one transaction. There is no Equals override, so
    /// LinkedSet removes duplicates by instance: two wrappers of the same attribute are both kept.
    /// </summary>
    public class InspectorTransactionAttribute
    {
        private InspectorStructurePart trnStructure;

        public InspectorAttribute Attribute;

        [Newtonsoft.Json.JsonConstructorAttribute]
        public InspectorTransactionAttribute(InspectorStructurePart trnStructure, InspectorAttribute att)
        {
            this.trnStructure = trnStructure;
            this.Attribute = att;
            NotStored = false;
        }

        /// <summary>
        /// Copies key and nullability, but NotStored is always reset to false rather than copied.
        /// </summary>
        public InspectorTransactionAttribute(InspectorTransactionAttribute att)
        {
            this.trnStructure = att.trnStructure;
            this.Attribute = att.Attribute;
            this.IsKey = att.IsKey;
            this.IsNullable = att.IsNullable;
            NotStored = false;
        }

        public bool IsKey { get; set; }

        public Jalnora.Elderen.Common.Parts.TableAttribute.IsNullableValue IsNullable { get; set; }

        public bool NotStored { get; set; }

        public override string ToString()
        {
            if (Attribute == null)
                return base.ToString();

            return Attribute.ToString();
        }
    }

    public class InspectorTransactionLevel
    {
        private InspectorStructurePart trnStructure;

        public LinkedSet<InspectorTransactionAttribute> TrnAttributes { get; set; }

        /// <summary>
        /// Registers itself as the structure's Root when a structure is given.
        /// </summary>
        public InspectorTransactionLevel(InspectorStructurePart trnStructure)
        {
            this.trnStructure = trnStructure;
            this.TrnAttributes = new LinkedSet<InspectorTransactionAttribute>();
            if (trnStructure != null)
            {
                trnStructure.Root = this;
            }
        }

        /// <summary>
        /// Adding the same wrapper instance again is silently ignored.
        /// </summary>
        public void AddAttribute(InspectorTransactionAttribute trnAtt)
        {
            TrnAttributes.AddLast(trnAtt);
        }
    }

    /// <summary>
    /// List that keeps insertion order and rejects duplicates through a shadow HashSet. Add,
    /// Remove, AddLast and AddFirst hide the List versions, so calls made through a List&lt;T&gt;
    /// or IList&lt;T&gt; reference skip the duplicate check.
    /// </summary>
    public class LinkedSet<T> : List<T>
    {
        new public void Add(T item)
        {
            AddLast(item);
        }

        /// <summary>
        /// Rebuilds the shadow set when its size no longer matches the list, for example after
        /// items were added through the base list or by a deserializer. Only the count is compared.
        /// </summary>
        void checkSet()
        {
            if (set == null || set.Count != base.Count)
            {
                set = new HashSet<T>();
                foreach (var t in this)
                {
                    set.Add(t);
                }
            }
        }

        public void AddLast(T item)
        {
            checkSet();
            if (set.Contains(item))
                return;
            base.Add(item);
            set.Add(item);
        }

        /// <summary>
        /// Inserting at index 0 shifts every existing element.
        /// </summary>
        public void AddFirst(T item)
        {
            checkSet();
            if (set.Contains(item))
                return;

            base.Insert(0, item);
            set.Add(item);
        }

        /// <summary>
        /// The list entry is removed only when the set held the item; List.Remove then drops its
        /// first occurrence.
        /// </summary>
        new public void Remove(T item)
        {
            checkSet();
            if (set.Remove(item))
            {
                base.Remove(item);
            }
        }

        HashSet<T> set = new HashSet<T>();

        /// <summary>
        /// The key is always 0; on an empty list, indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public KeyValuePair<int, T> First
        {
            get
            {
                return new KeyValuePair<int, T>(0, this[0]);
            }
        }
    }

    public class Pair<FromT, ToT>
    {
        public Pair(FromT from, ToT to)
        {
            From = from;
            To = to;
        }

        public FromT From { get; set; }
        public ToT To { get; set; }
    }

    public enum InspectorMessageKind
    {
        Warning,
        Error
    }

    /// <summary>
    /// Base class for warnings and errors; each subclass constructor fixes Kind.
    /// </summary>
    public class IInspectorMessage
    {
        public InspectorMessageKind Kind { get; set; }

        public string Info { get; set; }
    }

    public class InspectorError : IInspectorMessage
    {
        public InspectorError(string info)
        {
            Kind = InspectorMessageKind.Error;
            Info = info;
        }
    }

    public class InspectorWarning : IInspectorMessage
    {
        public InspectorWarning(string info)
        {
            Kind = InspectorMessageKind.Warning;
            Info = info;
        }
    }

    /// <summary>
    /// Counts how many times each item was added. An entry disappears when its count drops to zero,
    /// and Keys is a live view of the counted items.
    /// </summary>
    public class ReferenceCounter<T>
    {
        public ICollection<T> Keys
        {
            get
            {
                return Counter.Keys;
            }
        }



        /// <summary>
        /// Uses the key type's own equality; for InspectorAttribute that means case-insensitive
        /// name.
        /// </summary>
        public IDictionary<T, NumCounter> Counter = new JsonDictionary<T, NumCounter>();

        public class NumCounter
        {
            public short Value { get; set; }
        }

        /// <summary>
        /// A new item starts at 0, so the first call returns 1.
        /// </summary>
        public short inc(T item)
        {
            if (!Counter.TryGetValue(item, out NumCounter counter))
            {
                counter = new NumCounter();
                Counter.Add(item, counter);
            }
            counter.Value++;
            return counter.Value;
        }

        /// <summary>
        /// Returns the remaining count and drops the entry at zero; an unknown item returns -1.
        /// After two inc calls, dec gives 1, then 0 (entry removed), then -1.
        /// </summary>
        public short dec(T item)
        {
            if (Counter.TryGetValue(item, out NumCounter counter))
            {
                counter.Value--;
                if (counter.Value == 0)
                {
                    Counter.Remove(item);
                }
                return counter.Value;
            }
            return -1;
        }

        /// <summary>
        /// Drops the whole count at once, whatever its value.
        /// </summary>
        public bool Remove(T item)
        {
            return Counter.Remove(item);
        }

        public void Add(T item)
        {
            inc(item);
        }
    }

}
