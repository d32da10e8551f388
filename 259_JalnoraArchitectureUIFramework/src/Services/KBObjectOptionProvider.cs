/*
 * Lists, as selectable options, the knowledge-base objects of type TKBObject in the current model,
 * taken from the object cache and optionally narrowed by predicates. Each option is shown by its
 * Name. The list is built on the first read of Items and cached, so later reads return the same
 * list even if the open knowledge base changes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public class KBObjectOptionProvider<TKBObject> : OptionProvider<IKBObject> where TKBObject : KBObject
	{
		private List<IKBObject> m_Objects;

        private readonly IEnumerable<Predicate<IKBObject>> m_Filters;

        public KBObjectOptionProvider()
            : this(null)
        {
        }
 
        public KBObjectOptionProvider(IEnumerable<Predicate<IKBObject>> filters)
        {
            this.m_Filters = filters;
        }

		public override IEnumerable<IKBObject> Items
		{
			get
			{
                if (m_Objects == null)
                {
                    // With no open knowledge base or an unavailable cache, an empty list is cached
                    // instead, and this instance then never sees objects loaded later.
                    if (UIServices.KB.CurrentKB != null && UIServices.Objects.Cache.IsAvailable)
                    {
                        if (this.m_Filters == null)
                        {
                            // The CLR type's GUID serves as the object-type key for the cache
                            // query.
                            m_Objects = new List<IKBObject>(UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel, typeof(TKBObject).GUID));
                        }
                        else
                        {
                            m_Objects = new List<IKBObject>();

                            foreach (IKBObject kbObject in UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel, typeof(TKBObject).GUID))
                            {
                                // Each predicate is tried on its own, and the object is added once
                                // per predicate that accepts it. With two filters that both accept
                                // an object, it appears twice. An object rejected by every filter
                                // is left out.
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
                    else
                    {
                        m_Objects = new List<IKBObject>();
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
