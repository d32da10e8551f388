/*
 * Walks the KB objects selected by an ObjectBrowserFilter and wraps each match as a GxKBObject.
 * Create builds source enumerators from the first non-empty group, checked in this order:
 * categories, folders, modules (split by type when types are given), types, and finally the whole
 * model. MoveNext drains the sources one after another and yields only the objects for which the
 * filter's MatchFilter returns true, so the remaining narrowing happens there. Reset rewinds every
 * source so that enumeration can start over.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
namespace Jalnora.Elderen.WebIdeProxy.ObjectBrowser
{
    public class GxKBObjectEnumerator
    {

        /// <summary>
        /// Outer enumerator over the per-source enumerators; its Current is the source being
        /// drained.
        /// </summary>
        IEnumerator<IEnumerator<KBObject>> m_enumerator;
        /// <summary>
        /// Starts as a wrapper around null, so Current is non-null before the first MoveNext.
        /// </summary>
        GxKBObject m_current = new GxKBObject(null);
        ObjectBrowserFilter m_filter;
        /// <summary>
        /// Stays set until the first MoveNext places the outer enumerator on its first source.
        /// </summary>
        bool m_firstTime = true;

        public GxKBObjectEnumerator()
        { }

        /// <summary>
        /// If either argument is null, nothing is loaded and m_filter stays unset.
        /// </summary>
        private GxKBObjectEnumerator(ObjectBrowserFilter filter, GxKBModel model)
        {
            if ((filter != null) && (model != null))
            {
                LoadEnumerator(filter, model);
                m_filter = filter;
            }
        }

        public static GxKBObjectEnumerator Create(ObjectBrowserFilter filter, GxKBModel model)
        {
            return new GxKBObjectEnumerator(filter, model);
        }

        private void LoadEnumerator(ObjectBrowserFilter filter, GxKBModel model)
        {
            List<IEnumerator<KBObject>> enumerators = new List<IEnumerator<KBObject>>();

            // When any categories are present, folders, modules and types do not shape the
            // sources; MatchFilter still applies its own checks to each object.
            if (filter.Categories.Count > 0)
            {
                foreach (GxCategory category in filter.Categories)
                {
                    enumerators.Add((category.InnerKBObject as Jalnora.Architecture.Common.Objects.KBCategory).AllMembers.GetEnumerator());
                }
            }
            else if (filter.Folders.Count > 0)
            {
                foreach (GxFolder folder in filter.Folders)
                {
                    enumerators.Add((folder.InnerKBObject as Folder).AllObjects.GetEnumerator());
                }
            }
            else if (filter.Modules.Count > 0)
            {
                foreach (GxModule module in filter.Modules)
                {
                    // With types selected, one source is made per module and type pair, so 2
                    // modules and 3 types give 6 child enumerators.
                    if (filter.Types.Count > 0)
                    {
                        foreach (GxKBObjectDescriptor descriptor in filter.Types)
                        {
                            IEnumerable<KBObject> children = model.InnerModel.Objects.GetChildren(module.InnerKBObject, new Guid(descriptor.TypeId));
                            enumerators.Add(children.GetEnumerator());
                        }
                    }
                    else
                    {
                        IEnumerable<KBObject> children = model.InnerModel.Objects.GetChildren(module.InnerKBObject);
                        enumerators.Add(children.GetEnumerator());
                    }
                }
            }
            else if (filter.Types.Count > 0)
            {
                foreach (GxKBObjectDescriptor d in filter.Types)
                {
                    // When IsPattern is true, every object of the type is fetched and MatchFilter
                    // tests the pattern later; otherwise the partial-name lookup narrows the
                    // source.
                    if (Jalnora.Common.Helpers.Strings.StringPatternHelper.IsPattern(filter.Pattern))
                    {
                        enumerators.Add(model.InnerModel.Objects.GetAll(new Guid(d.TypeId)).GetEnumerator());
                    }
                    else
                    {
                        enumerators.Add(model.InnerModel.Objects.GetByPartialName(new Guid(d.TypeId), filter.Pattern).GetEnumerator());
                    }
                }
            }
            else
            {
                if (Jalnora.Common.Helpers.Strings.StringPatternHelper.IsPattern(filter.Pattern))
                {
                    enumerators.Add(model.InnerModel.Objects.GetAll().GetEnumerator());
                }
                else
                {
                    enumerators.Add(model.InnerModel.Objects.GetByPartialName(filter.Namespaces, filter.Pattern).GetEnumerator());
                }
            }
            // This enumerator comes from the local list and sits before the first source until
            // MoveNext is first called.
            m_enumerator = enumerators.GetEnumerator();
        }

        public GxKBObject Current
        {
            get { return m_current; }
        }

        public bool MoveNext()
        {
            // The outer enumerator is advanced once, on first use, so that its Current refers to
            // the first source.
            if (m_firstTime)
            {
                m_enumerator.MoveNext();
                m_firstTime = false;
            }

            // A List enumerator's Current is null once it passes the last source, or at once for
            // an empty list, which ends the loop and returns false.
            while (m_enumerator.Current != null)
            {
                // Returns at the first match and leaves the source at that position, so the next
                // call resumes after the returned object.
                while (m_enumerator.Current.MoveNext())
                {
                    if (m_filter.MatchFilter(m_enumerator.Current.Current))
                    {
                        m_current = GxKBObjectFactory.Create(m_enumerator.Current.Current);
                        return true;
                    }
                }
                m_enumerator.MoveNext();
            }
            return false;
        }

        public void Reset()
        {
            // Steps through the outer enumerator to rewind each source, then rewinds the outer one
            // again and sets the first-time flag so MoveNext restarts from the first source.
            m_current = GxKBObjectFactory.Create(null);
            m_enumerator.Reset();
            while (m_enumerator.MoveNext())
            {
                m_enumerator.Current.Reset();
            }
            m_enumerator.Reset();
            m_firstTime = true;
        }
    }
}
