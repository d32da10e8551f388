/*
 * Describes one unit of indexing work against a KB model. It is either a single KB object with a
 * Mode, or a bulk request over the objects that the model returns for a last-indexed time.
 * Per-object instances hold the object through KBObjectWeakReference and build three search
 * strings on first read: Properties, ContentProperties and Categories. They also expose the
 * object's IIndexable parts and, when requested, the objects that reference it. A bulk instance
 * yields per-object instances lazily through BulkContent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.FullTextSearch
{
    public class KBIndexableContent
    {
        #region Constants and Static Variables
        
        /// <summary>
        /// Every member that needs the object reads it through the KBObject property, which returns
        /// this reference's Instance.
        /// </summary>
        private KBObjectWeakReference m_kbObject;
        private DateTime m_objTimeStamp;
        /// <summary>
        /// Only properties marked browsable are read when building the search strings.
        /// </summary>
        private static readonly Attribute[] m_browsable = new Attribute[]
                                                          {
                                                              BrowsableAttribute.Yes,
                                                          };
        #endregion

        #region Instance Variables

        private Mode m_mode;
        private string m_properties;
        private string m_contentProperties;
        private string m_categories;
        private bool m_indexReferences;
        private string m_objTypeProp;
        private IndexType m_indexType;

        private DateTime m_lastIndexed;

        private KBModel m_model;
        #endregion


        #region Constructors

        /// <summary>
        ///  Used for Bulk Indexing.
        /// </summary>
        public KBIndexableContent(KBModel model, DateTime lastIndexed)
        {
            // m_kbObject is left unset here, so only Model, KB, IndexType and BulkContent are
            // usable on a bulk instance.
            m_model = model;
            m_indexType = IndexType.Bulk;
            m_lastIndexed = lastIndexed;
        }


        public KBIndexableContent(KBObject kbObject, Mode mode)
            :this(kbObject,mode,false)
        {
        }

        /// <summary>
        /// Without an explicit timestamp, the object's own Timestamp is recorded.
        /// </summary>
        public KBIndexableContent(KBObject kbObject, Mode mode, bool references)
            :this(kbObject, mode, references, kbObject.Timestamp)
        {
        }

        public KBIndexableContent(KBObject kbObject, Mode mode, bool references, DateTime objTimeStamp)
        {
            m_kbObject = new KBObjectWeakReference(kbObject);
            m_objTimeStamp = objTimeStamp;
            m_mode = mode;
            // Reads the object through the KBObject property, so m_kbObject must be assigned
            // before this line.
            m_model = KBObject.Model;
            m_indexReferences = references;
            // Builds a lowercase type token with spaces turned into underscores: a description
            // "Web Panel" gives "object_type=web_panel".
            m_objTypeProp = string.Format("object_type={0}", kbObject.TypeDescriptor.Description).ToLower().Replace(" ", "_");
        }
        #endregion

        /// <summary>
        /// Yields nothing unless references were requested. Otherwise it yields an Update entry for
        /// each object that refers to this one, skipping references whose source object cannot be
        /// loaded. The KB is queried only while the sequence is enumerated.
        /// </summary>
        public IEnumerable<KBIndexableContent> References
        {
            get
            {
                if (!m_indexReferences)
                    yield break;

                foreach (Udm.Framework.References.EntityReference reference in KBObject.GetReferencesTo())
                {
                    KBObject kbo = KBObject.Get(KBObject.Model, reference.From);

                    if (kbo != null)
                    {
                        yield return new KBIndexableContent(kbo, Mode.Update);
                    }
                }
            }
        }
        
        private IEnumerable<KBObject> EnumerateKBObjects
        {
            get
            {
                if (!m_indexType.HasFlag(IndexType.Bulk))
                    yield break;

                // Keys come from GetKeys with m_lastIndexed, and keys that no longer load as an
                // object are skipped.
                foreach (EntityKey objectKey in m_model.Objects.GetKeys(m_lastIndexed))
                {
                    KBObject kbo = KBObject.Get(m_model, objectKey);
                    if (kbo != null)
                    {
                        yield return kbo;
                    }
                }
            }
        }

        public IEnumerable<KBIndexableContent> BulkContent
        {
            get
            {
                if (!m_indexType.HasFlag(IndexType.Bulk))
                    yield break;

                // Reads one object ahead so that the loop knows which object is the last one.
                using (IEnumerator<KBObject> objects = EnumerateKBObjects.GetEnumerator())
                {
                    bool moreItems = objects.MoveNext();

                    // The start time is taken in UTC after the first object has been fetched.
                    DateTime dtStart = DateTime.UtcNow;

                    while (moreItems)
                    {
                        var current = objects.Current;
                        moreItems = objects.MoveNext();
                        DateTime timestamp = current.Timestamp;
                        // Only the last object's timestamp can change. If the start time is later
                        // than that timestamp plus 10 ms, the timestamp plus 10 ms is used
                        // instead. For example, 12:00:00.000 with a start at 12:05 becomes
                        // 12:00:00.010, while a timestamp within 10 ms of the start is kept as is.
                        if (!moreItems)
                        {
                            DateTime dtEnd = timestamp.AddMilliseconds(10);
                            if (dtStart > dtEnd)
                            {
                                timestamp = dtEnd;
                            }
                        }
                        // Entries produced in bulk never index their references.
                        yield return new KBIndexableContent(current, Mode.Update, false, timestamp);
                    }
                }
            }
        }

        public KBModel Model
        {
            get
            {
                return m_model;
            }
        }

        public KBObject KBObject
        {
            get
            {
                return m_kbObject.Instance;
            }
        }

        public DateTime ObjTimeStamp
        {
            get
            {
                return m_objTimeStamp;
            }
        }

        public Mode Mode
        {
            get
            {
                return m_mode;
            }
        }

        /// <summary>
        /// Built once and cached. It holds the searchable name/value tokens of the object, followed
        /// by those of every Variable in any VariablesPart. Each ExtractProperties call appends the
        /// type token, so the token appears once for the object and once more for each variable.
        /// </summary>
        public string Properties
        {
            get
            {
                if (m_properties == null)
                {
                    m_properties = ExtractProperties(KBObject.GetProperties(m_browsable));

                    // Append properties of variables part
                    foreach (KBObjectPart kbObjectPart in KBObject.Parts)
                    {
                        if (kbObjectPart is VariablesPart)
                        {
                            VariablesPart variablesPart = (kbObjectPart as VariablesPart);
                            foreach (Jalnora.Elderen.Common.Variable var in variablesPart.Variables)
                            {
                                m_properties =
                                    m_properties + " " + ExtractProperties(var.GetProperties(m_browsable));
                            }
                        }
                    }
                }

                return m_properties;
            }
        }
       
        /// <summary>
        /// Built once and cached, from the values of properties flagged "Indexable" only; unlike
        /// Properties, no property names are included.
        /// </summary>
        public string ContentProperties
        {
            get
            {
                if (m_contentProperties == null)
                {
                    m_contentProperties = ExtractContentProperties(KBObject.GetProperties(m_browsable));
                }

                return m_contentProperties;
            }
        }
                
        public KnowledgeBase KB
        {
            get
            {
                return m_model.KB;
            }
        }

        private DateTime LastIndexed
        {
            get
            {
                return m_lastIndexed;
            }
        }

        public IndexType IndexType
        {
            get
            {
                return m_indexType;
            }
            set
            {
                m_indexType = value;
            }
        }

        public string Categories
        {
            get
            {
                if (m_categories == null)
                {
                    m_categories = ExtractCategories(KBObject);
                }

                return m_categories;
            }
        }

        /// <summary>
        /// Not cached: each enumeration walks the object's Parts again and yields those that
        /// implement IIndexable.
        /// </summary>
        public IEnumerable<IIndexable> Indexables
        {
            get
            {
                foreach (KBObjectPart kbObjectPart in KBObject.Parts)
                {
                    if (kbObjectPart is IIndexable)
                        yield return kbObjectPart as IIndexable;
                }
            }
        }

        #region private methods

        /// <summary>
        /// Each category name is followed by one space; an object with no categories gives an empty
        /// string.
        /// </summary>
        private string ExtractCategories(KBObject kbObject)
        {
            StringBuilder categoriesBuilder = new StringBuilder();

            foreach (Udm.Framework.Entity category in kbObject.Categories)
            {
                categoriesBuilder.Append(category.Name + " ");
            }

            return categoriesBuilder.ToString();
        }

        private string ExtractContentProperties(PropertyDescriptorCollection properties)
        {
            StringBuilder propertiesBuilder = new StringBuilder();

            foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                // if the property is marked indexable we extract its value and append it to the string builder
                if (propertyDescriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor &&
                    ((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)propertyDescriptor).HasFlag("Indexable"))
                {
                    object propValue = propertyDescriptor.GetValue(KBObject);

                    string propValueString = string.Empty;
                    TypeConverter converter = propertyDescriptor.Converter;
                    ITypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(propertyDescriptor, KBObject);

                    // String values are taken untrimmed. Other non-null values are converted to
                    // invariant-culture text and trimmed, and values that cannot be converted add
                    // nothing.
                    if (propValue is string)
                        propValueString = (string)propValue;
                    else if (propValue != null && converter.CanConvertTo(typeof(string)))
                        propValueString = converter.ConvertToInvariantString(context, propValue).Trim();

                    if (propValueString.Length > 0)
                    {
                        propertiesBuilder.Append(" " + propValueString);
                    }
                }
            }

            return propertiesBuilder.ToString();
        }

        private string ExtractProperties(PropertyDescriptorCollection properties)
        {
            StringBuilder propertiesBuilder = new StringBuilder();

             foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                string propName = propertyDescriptor.DisplayName;

                // Only properties whose display name is listed in SearchableProperties are
                // included.
                if (SearchableProperties.Instance.Contains(propName))
                {
                    object propValue = propertyDescriptor.GetValue(KBObject);

                    string propValueString = string.Empty;
                    TypeConverter converter = propertyDescriptor.Converter;
                    ITypeDescriptorContext context =
                        new Jalnora.Common.Properties.TypeDescriptorContext(propertyDescriptor, KBObject);

                    if (propValue != null)
                    {
                        // Unlike ExtractContentProperties, strings also pass through the converter
                        // here, and ConvertToString uses the current culture.
                        if ((propValue is string) || (converter.CanConvertTo(typeof(string))))
                        {
                            propValueString = converter.ConvertToString(context, propValue).Trim();
                        }
                    }

                    if (propValueString.Length > 0)
                    {
                        // Forms one token: the name, then the fixed separator string, then the
                        // value, all lowercased with every space removed. "Description" with "My
                        // Proc" gives "description", the separator and "myproc" joined together.
                        propertiesBuilder.Append(" " + string.Format("{0}{2}{1}", propName, propValueString, "01001001").ToLower().Replace(" ", "") + " ");
                    }
                }
            }

             // The type token is appended on every call, even when no property matched.
             propertiesBuilder.Append(string.Format(" {0} ", m_objTypeProp));

            return propertiesBuilder.ToString();
        }

        #endregion
    }
}
