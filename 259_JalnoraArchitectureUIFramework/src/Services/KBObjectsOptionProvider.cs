/*
 * Lists, as selectable options, the knowledge-base objects of several type GUIDs in the current
 * model, taken from the object cache, optionally narrowed by predicates and shown by Name. The
 * result is built on the first read of Items and then reused.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public class KBObjectsOptionProvider : OptionProvider<IKBObject>
	{
		private List<IKBObject> m_Objects;

        private readonly IEnumerable<Predicate<IKBObject>> m_Filters;
		private readonly IEnumerable<Guid> m_Types;
 
		public KBObjectsOptionProvider(IEnumerable<Guid> types)
            : this(types, null)
		{
		}

        public KBObjectsOptionProvider(IEnumerable<Guid> types, IEnumerable<Predicate<IKBObject>> filters)
        {
			// The types sequence is stored, not copied, and is enumerated only on the first read
			// of Items.
			m_Types = types;
            this.m_Filters = filters;
        }

		public override IEnumerable<IKBObject> Items
		{
			get
			{
				if (m_Objects == null)
				{
					// The list is assigned before the availability check, so an empty list is
					// cached when no knowledge base is open or the cache is unavailable.
					m_Objects = new List<IKBObject>();

                    if (UIServices.KB.CurrentKB != null && UIServices.Objects.Cache.IsAvailable)
                    {
                        if (this.m_Filters == null)
                        {
                            // Results are concatenated in the order of m_Types, with all objects
                            // of one type before the next. A GUID repeated in m_Types adds its
                            // objects twice.
                            foreach (Guid t in m_Types)
                            {
                                m_Objects.AddRange(UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel, t));
                            }
                        }
                        else
                        {
                            foreach (Guid t in m_Types)
                            {
                                foreach (IKBObject kbObject in UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel, t))
                                {
                                    // An object is added once for every predicate that accepts it,
                                    // so two accepting filters yield two entries.
                                    foreach (Predicate<IKBObject> filter in this.m_Filters)
                                    {
                                        if (filter(kbObject))
                                        {
                                            m_Objects.Add(kbObject);
                                        }
                                    }
                                }
                            }
                        }
                    }
				}

				return m_Objects;
			}
		}

		public override string GetString(IKBObject obj)
		{
			return obj.Name;
		}
	}
}
