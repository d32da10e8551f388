/*
 * Stores a pattern instance's data as an XML document whose root holds the instance data and, when
 * the instance has a default, a snapshot of that default. On load, the snapshot lets the part
 * rebuild the old default, compute the current default and merge the two into the user's data. The
 * merge runs at once when auto-update is enabled and requested; otherwise it can run later through
 * UpdateData, using the kept snapshot. Flags record whether a default was computed and whether a
 * merge changed anything, and they are cleared after the object is saved. Reference collection
 * compares attributes against the default instance, and the implementation's reference helper adds
 * further references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Patterns.Objects
{
    [KBObjectPartDescriptor(name: "PatternInstance", icon: "Jalnora.Packages.Patterns.Resources.Icons, Patterns",
        Description = "Instance Data", SupportDefault = true,
        IsDefaultBehavior = KBObjectPartDescriptor.DefaultPropertyBehavior.WhenLoaded)]
    [System.Runtime.InteropServices.Guid("A51CED48-7BEE-0001-AB12-04E9E32123D1")]
    public class PatternInstancePart : PatternBasePart, IHasVariableReferences
    {
        private const string k_DocumentRoot = "PatternInstance";
        private const string k_DocumentInstance = "InstanceData";
        private const string k_DocumentDefault = "InstanceDefault";
        /// <summary>
        /// The default instance computed for this object, reused by saving and by reference
        /// collection. It is built lazily on first need and replaced whenever a default update
        /// runs.
        /// </summary>
        private PatternInstance m_CurrentDefault;
        private UpdateDefault m_CurrentUpdateDefault = UpdateDefault.No;
        private bool m_CurrentDefaultCalculated;
        private bool m_CurrentDefaultMerged;
        /// <summary>
        /// The last known default snapshot as XML, used as the old default in a later merge. It is
        /// refreshed after each update, so a second update starts from the newest default.
        /// </summary>
        private XmlElement m_PreviousDefaultData;

        public PatternInstancePart(KBObject kbObject) : base((PatternInstance)kbObject, PatternPartType.Instance) { }

        #region Properties        
        public PatternInstance PatternInstance => base.PatternInstance as PatternInstance;
        protected override IPatternValidator GetValidator() { return Definition.PatternImplementation.GetInstanceValidator(); }
        protected override IPatternVersionAdapter GetDataVersionAdapter() { return Definition.PatternImplementation.GetInstanceVersionAdapter(); }
        protected override IPatternUpdateProcess GetDataUpdateProcess() { return Definition.PatternImplementation.GetInstanceUpdateProcess(); }
        #endregion        

        #region Serialization        
        /// <summary>
        /// Writes only the instance data under the document root, without the default snapshot that
        /// SerializeData adds.
        /// </summary>
        internal byte[] GetBytes()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(k_DocumentRoot);
            XmlElement instance = doc.CreateElement(k_DocumentInstance);
            SerializeDataTo(instance);
            root.AppendChild(instance);
            doc.AppendChild(root);

            return SerializeDocument(doc);
        }
        protected override byte[] SerializeData()
        {
            // Save instance data
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(k_DocumentRoot);

            XmlElement instance = doc.CreateElement(k_DocumentInstance);
            XmlElement defaultInstance = doc.CreateElement(k_DocumentDefault);

            SerializeDataTo(instance);
            root.AppendChild(instance);

            // Save default data in order to update it in the future.
            if (PatternInstance.HasDefault())
            {
                // The default is built lazily on first save, so a snapshot can be stored even when
                // no update ran during loading.
                if (m_CurrentDefault == null)
                {
                    m_CurrentDefault = new PatternInstance(PatternInstance);
                    m_CurrentDefault.InitializeDefault();
                }

                m_CurrentDefault.PatternPart.SerializeDataTo(defaultInstance);
                root.AppendChild(defaultInstance);
            }

            doc.AppendChild(root);

            return SerializeDocument(doc);
        }
        internal void SetBytes(byte[] data)
        {
            // Reads only the instance data element; a default snapshot stored in the data is
            // ignored.
            XmlElement instance = (XmlElement)Jalnora.Common.Helpers.Convert.ToXmlDocument(data).DocumentElement.SelectSingleNode(k_DocumentInstance);
            DeserializeDataFrom(instance);
        }
        protected override bool DeserializeData(BinaryStream data)
        {
            using (Stream stream = data.GetStream())
            {
                XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(stream);
                XmlElement instance = (XmlElement)doc.DocumentElement.SelectSingleNode(k_DocumentInstance);
                XmlElement defaultInstance = (XmlElement)doc.DocumentElement.SelectSingleNode(k_DocumentDefault);

                DeserializeDataFrom(instance);

                // Should I need to update by default?
                if (PatternInstance.HasDefault())
                {
                    // UpdateDefault is treated as flags, so the update runs whenever the Yes bit
                    // is set, whatever other bits come with it, but only when auto-update is on.
                    m_CurrentUpdateDefault = PatternInstance.ShouldUpdateDefault();
                    if (PatternInstance.AutoUpdateEnabled() && ((m_CurrentUpdateDefault & UpdateDefault.Yes) == UpdateDefault.Yes))
                    {                        
                        PatternInstance oldDefault = new PatternInstance(PatternInstance);
                        // The old default is rebuilt from the stored snapshot, and the merge
                        // happens only if that snapshot deserializes successfully. Otherwise the
                        // instance data stays as loaded.
                        if (oldDefault.PatternPart.DeserializeDataFrom(defaultInstance))
                            UpdateDataFrom(oldDefault);
                    }
                    else
                    {
                        // When no update runs now, the stored snapshot is kept so UpdateData can
                        // merge later.
                        m_PreviousDefaultData = defaultInstance;
                    }
                }
            }
            // Returns true whether or not a default update was performed.
            return true;
        }

        private void UpdateDataFrom(PatternInstance oldDefault)
        {
            if (oldDefault == null)
                throw new ArgumentNullException(nameof(oldDefault));

            // The flag is set before merging, so IsInstanceDefaultCalculated reports true even
            // when the merge leaves the data unchanged.
            m_CurrentDefaultCalculated = true;
            PatternInstance currentDefault = new PatternInstance(PatternInstance);

            // Initialize default by creating a new Pattern part.
            currentDefault.InitializeDefault();
            // The new default is stored before the merge, so saving and reference collection use
            // it. The merge combines the old default, the new default and the user's instance
            // data. It only ever raises the merged flag, which stays set until the next save.
            m_CurrentDefault = currentDefault;

            // Merge current Default instance data with User modified data in Instance.                
            if ((PatternInstanceMerger.Merge(oldDefault, currentDefault, PatternInstance)))
                m_CurrentDefaultMerged = true;

            // Reset the Pattern part data (for a second update).
            SetPreviousDefaultDataFrom(m_CurrentDefault.PatternPart);
        }

        /// <summary>
        /// Runs the load-time update later. It needs a default, a kept snapshot and auto-update
        /// enabled; otherwise it returns false without changing anything.
        /// </summary>
        internal bool UpdateData()
        {
            if (!PatternInstance.HasDefault())
                return false;
            if ((m_PreviousDefaultData == null) || !PatternInstance.AutoUpdateEnabled())
                return false;

            PatternInstance oldDefault = new PatternInstance(PatternInstance);
            oldDefault.PatternPart.DeserializeDataFrom(m_PreviousDefaultData);

            UpdateDataFrom(oldDefault);

            // Returns the cumulative merged flag, so a merge from an earlier update since the last
            // save also yields true.
            return m_CurrentDefaultMerged;
        }

        internal void AfterInitializeDefault()
        {
            // Reset the Pattern part data (for a second update).
            SetPreviousDefaultDataFrom(this);
        }
        private void SetPreviousDefaultDataFrom(PatternInstancePart defaulPart)
        {
            // The snapshot element is created once from a throwaway document and then refilled
            // from the given part on every call.
            m_PreviousDefaultData = m_PreviousDefaultData ?? new XmlDocument().CreateElement(k_DocumentDefault);
            defaulPart.SerializeDataTo(m_PreviousDefaultData);
        }

        internal bool IsInstanceUpdated()
        {
            // Export mode always counts as updated, whatever the merge outcome.
            return (Mode == Common.Mode.Export) || m_CurrentDefaultMerged;
        }
        internal bool IsInstanceDefaultCalculated()
        {
            // Import mode always counts as having a calculated default.
            return (Mode == Common.Mode.Import) || m_CurrentDefaultCalculated;
        }        
        protected internal override void AfterSaveKBObject()
        {            
            // zeroes for next time (avoid updating for second time or multiple pattern instance update).
            m_CurrentUpdateDefault = UpdateDefault.No;
            // Only the flags are cleared; the computed default and the kept snapshot survive for
            // later saves and updates.
            m_CurrentDefaultCalculated = false;
            m_CurrentDefaultMerged = false;
            base.AfterSaveKBObject();
        }
        #endregion Serialization

        #region References
        public override IEnumerable<EntityReference> GetPartReferences()
        {
            PatternInstance defaultInstance = null;
            if (PatternInstance.HasDefault())
            {
                // Use the default instance that could be updated.                
                defaultInstance = m_CurrentDefault;

                // If there is no default instance (it is loading the default instance now) then calculate new default instance.
                if (defaultInstance == null)
                {
                    // When no default has been computed yet, a fresh one is built for this call
                    // only and is not stored in m_CurrentDefault.
                    defaultInstance = new PatternInstance(PatternInstance);
                    defaultInstance.InitializeDefault();
                }
            }

            IEnumerable<EntityReference> result;
            if (defaultInstance != null)
                result = RootElement.GetReferences(
                    (element, attribute) =>
                    {
                        // The predicate is true only when the default instance has an element at
                        // the same path whose base value for the attribute is non-null and equal
                        // to this element's value. For example, a value equal to the default gives
                        // true, while a missing default element or a null default value gives
                        // false.
                        PatternInstanceElement defaultElement = defaultInstance.PatternPart.SelectSingleElement(element.Path);
                        if (defaultElement == null)
                            return false;

                        object value = attribute.GetBaseValue(element);
                        object defaultValue = attribute.GetBaseValue(defaultElement);
                        return (defaultValue != null) && defaultValue.Equals(value);
                    });
            else
                result = GetBasePartReferences();

            IPatternReferenceHelper helper = Definition.PatternImplementation.GetReferenceHelper();
            // In both branches, the helper's references are appended after the part's own
            // references.
            if (helper != null)
                result = result.Concat(helper.GetEntityReferences(RootElement));

            return result;
        }
        private IEnumerable<EntityReference> GetBasePartReferences()
        {
            return base.GetPartReferences();
        }

        public IEnumerable<VariableReference> GetReferencedVariables()
        {
            IPatternReferenceHelper helper = Definition.PatternImplementation.GetReferenceHelper();
            if (helper != null)
                return helper.GetReferencedVariables(RootElement);

            // Without a reference helper, no variables are reported.
            return Enumerable.Empty<VariableReference>();
        }
        #endregion References
    }

    public class PatternInstancePartSerializer
    {
        /// <summary>
        /// These entry points go through GetBytes and SetBytes, so they write or read only the
        /// instance data and never the default snapshot.
        /// </summary>
        public static byte[] SerializeData(PatternInstancePart patternPart)
        {
            return patternPart.GetBytes();
        }
        public static void DeserializeData(PatternInstancePart patternPart, byte[] data)
        {
            patternPart.SetBytes(data);
        }
    }
}
