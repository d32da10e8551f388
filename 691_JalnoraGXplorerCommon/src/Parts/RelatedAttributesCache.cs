// Written from its caller (QueryStructurePart.CalculateRelatedAttributes), which no part holds: the
// attributes a query's attributes can be combined with, that is, those of their extended tables
// (the tables that hold them and, through foreign keys, the tables whose keys those tables hold),
// kept per model and per set of attributes asked.
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.Parts
{
    public class RelatedAttributesCache
    {
        private static readonly Dictionary<KBModel, RelatedAttributesCache> s_caches = new Dictionary<KBModel, RelatedAttributesCache>();

        private readonly KBModel m_model;
        private readonly Dictionary<string, List<Attribute>> m_related = new Dictionary<string, List<Attribute>>();

        private RelatedAttributesCache(KBModel model)
        {
            m_model = model;
        }

        public static RelatedAttributesCache GetCache(KBModel model)
        {
            lock (s_caches)
            {
                RelatedAttributesCache cache;
                if (!s_caches.TryGetValue(model, out cache))
                {
                    cache = new RelatedAttributesCache(model);
                    s_caches.Add(model, cache);
                }
                return cache;
            }
        }

        /// <summary>
        /// With no attributes every attribute of the model is related; else the attributes of the
        /// extended tables of the tables that hold any of them (missing ones are skipped).
        /// </summary>
        public List<Attribute> GetRelated(List<Attribute> attributes)
        {
            List<Attribute> given = attributes.Where(a => a != null).ToList();
            string key = string.Join(",", given.Select(a => a.Id).OrderBy(id => id));
            lock (m_related)
            {
                List<Attribute> related;
                if (m_related.TryGetValue(key, out related))
                    return related;

                if (given.Count == 0)
                    related = Attribute.GetAll(m_model).ToList();
                else
                {
                    List<Table> tables = Table.GetAll(m_model).ToList();
                    HashSet<int> givenIds = new HashSet<int>(given.Select(a => a.Id));
                    List<Table> extended = tables.Where(t => t.TableStructure.Attributes.Any(ta => givenIds.Contains(ta.Id))).ToList();
                    for (int i = 0; i < extended.Count; i++)
                    {
                        HashSet<int> held = new HashSet<int>(extended[i].TableStructure.Attributes.Select(ta => ta.Id));
                        foreach (Table other in tables)
                        {
                            List<TableAttribute> keys = other.TableStructure.Attributes.Where(ta => ta.IsKey).ToList();
                            if (!extended.Contains(other) && keys.Count > 0 && keys.All(ta => held.Contains(ta.Id)))
                                extended.Add(other);
                        }
                    }
                    HashSet<int> seen = new HashSet<int>();
                    related = new List<Attribute>();
                    foreach (Table table in extended)
                        foreach (TableAttribute ta in table.TableStructure.Attributes)
                            if (seen.Add(ta.Id) && ta.Attribute != null)
                                related.Add(ta.Attribute);
                }
                m_related.Add(key, related);
                return related;
            }
        }

        /// <summary>
        /// Forgets the related attributes worked out so far for this model (893's
        /// GxQueryStructurePart.ClearRelatedAttributesCache calls it after the model's attributes
        /// or tables change), so the next request works them out again.
        /// </summary>
        public void ClearCache()
        {
            lock (m_related)
            {
                m_related.Clear();
            }
        }
    }
}
