/*
 * Keeps the business process diagram part of a knowledge base object, together with a locked
 * snapshot of its diagram that is taken again after each load and each save. GetNewElements and
 * GetDeletedElements compare the current diagram with that snapshot by element Guid.
 * RefreshLegacyReferences uses the same snapshot to record references that have disappeared from
 * elements since it was taken. Reference enumeration first moves deprecated property values, and
 * references that were dropped, into the legacy list, then yields element references followed by
 * legacy ones. A hidden integer version property drives a one-time migration of timer event
 * settings, run after loading and before each save.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization.Version1;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Architecture.Common.Collections;
using System;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.Common.Parts {
	[Serializable]
	[System.Runtime.InteropServices.Guid("5A51075A-E991-44a6-9E1E-84937CD973F3")]
	[Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor("Diagram", "Jalnora.Aldanix.Common.Resources.Images, Diagram")]
	public class BusinessProcessDiagramPart : DiagramPart {

		/// <summary>
		/// Storage format ids written to TypeVersionId: 0 marks XML data read by the Version1
		/// serializer, and 1 marks data handled by the base diagram part.
		/// </summary>
		private const int VERSION_0 = 0;
		private const int VERSION_1 = 1;
		private const string PROPERTIES_VERSION = "PropertiesVersion";

		/// <summary>
		/// Element properties whose values are no longer kept: RefreshLegacyReferences records
		/// their callable references as legacy references and then sets them to null.
		/// </summary>
		private static readonly System.Collections.Generic.HashSet<string> s_DeprecatedProps = new System.Collections.Generic.HashSet<string> {
			"PWFTaskSbjRulePrc",
			"PWFTaskLopRuleApp",
			"PWFTaskMIRuleApp",
			"PWFEventTimerLapseExprRuleApp",
			"PWFSeqConnCndRulePrg"
		};

        /// <summary>
        /// Snapshot rebuilt by ResetLockedDocument; it stays empty until the first load or save.
        /// </summary>
        private BusinessProcessDiagramDocument m_LockedDocument = new BusinessProcessDiagramDocument();
        /// <summary>
        /// Legacy references collected so far; each element Guid appears at most once here, because
        /// LegacyReference.Equals compares only that.
        /// </summary>
        private System.Collections.Generic.List<LegacyReference> m_LegacyReferences = new System.Collections.Generic.List<LegacyReference>();

		public BusinessProcessDiagramPart(Jalnora.Architecture.Common.Objects.KBObject kbObject)
			: base(typeof(BusinessProcessDiagramPart).GUID, kbObject) {
			// A newly created part is marked as already at property version 2, so
			// ConvertOldDefaultsIfNecessary leaves its defaults alone.
			SetPropertyValue(PropertiesVersion.Name,(int)2);
			// Migration also runs before every save of the owning object, not only after loading.
			kbObject.BeforeSave += BPDiagramBeforeSave;
		}
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			propDefinition.Add(PropertiesVersion);
		}
		private void BPDiagramBeforeSave(object sender, Jalnora.Architecture.Common.Events.KBObjectEventArgs e) {
			ConvertOldDefaultsIfNecessary();
		}
		protected static PropDefinition PropertiesVersion {  get; set; }

        static BusinessProcessDiagramPart()
		{
			// The default of VERSION_0 is what ConvertOldDefaultsIfNecessary treats as the oldest
			// format. ForceSerialization keeps the value in stored data, and NotVisibleResolver
			// hides it from property views.
			PropertiesVersion = new PropDefinition(PROPERTIES_VERSION,typeof(int),string.Empty,string.Empty,string.Empty,VERSION_0);
			PropertiesVersion.ForceSerialization = true;
			PropertiesVersion.Resolvers.Add(new NotVisibleResolver());
		}


        public override string Name
        {
            // The name is fixed, and assignments are ignored.
            get { return "Diagram"; }
            set { }
        }

		[Jalnora.Common.Helpers.Kmw.KmwElementAttribute(Name = "DiagramDocument", CustomSerializerType = typeof(DiagramPartKmwSerializer))]
		public Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.BusinessProcessDiagramDocument BPDiagramDocument {
			// Null if Document is not a BusinessProcessDiagramDocument; CreateDocument always
			// builds one.
			get { return Document as Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.BusinessProcessDiagramDocument; }
		}
		public Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.BusinessProcessDiagramDocument LockedBPDiagramDocument {
			get { return m_LockedDocument; }
		}

        public System.Collections.Generic.IEnumerable<LegacyReference> LegacyReferences {
            get { return m_LegacyReferences; }
            set {
                // Copies the given sequence into a fresh list, so later changes to the caller's
                // collection don't reach this part.
                m_LegacyReferences = new System.Collections.Generic.List<LegacyReference>(value);
            }
        }

        public BusinessProcessDiagramTrnsInfo GetTransactionsInfo() {
            return new BusinessProcessDiagramTrnsInfo(this);
        }

        public void ResetLockedDocument() {
            // Builds a new snapshot with AutoAssignNames off and its initial layers removed. It
            // then copies each layer of Document, keeping the layer Id, and copies every element
            // through one shared CopyDictionary.
            m_LockedDocument = new BusinessProcessDiagramDocument { AutoAssignNames = false };
            m_LockedDocument.Layers.Clear();
            CopyDictionary dictionary = new CopyDictionary();
            foreach (DiagramLayer layer in Document.Layers) {
                DiagramLayer copiedLayer = new DiagramLayer(m_LockedDocument) {
                    Id = layer.Id
                };
                m_LockedDocument.Layers.Add(copiedLayer);
                foreach (DiagramElement element in layer) {
                    DiagramElement copiedElement = (DiagramElement)dictionary.Copy(element);
                    copiedLayer.Add(copiedElement);
                }
            }
            // Completes the copies the dictionary deferred during the loop; it runs once, after
            // all layers have been copied.
            dictionary.FinishDelayedsCopies();
        }

        public System.Collections.Generic.IEnumerable<Jalnora.Aldanix.Diagram.DiagramElement> GetNewElements() {
            // Yields current elements whose Guid is missing from the snapshot. Because the
            // snapshot is refreshed only after load and save, these are the elements added since
            // then.
            foreach (Jalnora.Aldanix.Diagram.DiagramElement element in BPDiagramDocument) {
                if (m_LockedDocument.GetElementByGuid(element.Guid) == null) {
                    yield return element;
                }
            }
        }

        public System.Collections.Generic.IEnumerable<Jalnora.Aldanix.Diagram.DiagramElement> GetDeletedElements() {
            // Yields snapshot elements whose Guid no longer exists in the current document, that
            // is, elements deleted since the last load or save.
            foreach (Jalnora.Aldanix.Diagram.DiagramElement element in m_LockedDocument) {
                if (BPDiagramDocument.GetElementByGuid(element.Guid) == null) {
                    yield return element;
                }
            }
        }


		/// <summary>
		/// This is an iterator, so RefreshLegacyReferences and its clearing of deprecated
		/// properties run only when enumeration starts, not when the method is called.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences() {

			Jalnora.Architecture.Common.Objects.KBModel model = this.Model;
            // Runs before the element loop, so deprecated properties are already null there and
            // their references come out only as legacy references.
            RefreshLegacyReferences();
			foreach (DiagramElement element in Document) {
				foreach (Jalnora.Common.Properties.Property property in element.Properties) {
					if (property.Value is Jalnora.Architecture.Common.Objects.IHasEntityReferences) {
						foreach (Jalnora.Udm.Framework.References.EntityReferenceTo attReference in ((Jalnora.Architecture.Common.Objects.IHasEntityReferences)property.Value).GetReferences(property.Context)) {
							yield return new Jalnora.Udm.Framework.References.EntityReference(model, this.KBObject.Key, attReference);
						}
					}
				}
			}
            // Legacy references are yielded with ReferenceType.LegacyWorkflow and REF_INFO, and
            // only when the referenced type is callable.
            foreach (LegacyReference legacyReference in m_LegacyReferences) {
                if (legacyReference.Reference != null && Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsCallable(legacyReference.Reference.Type)) {
                    yield return new Jalnora.Udm.Framework.References.EntityReference(model, this.KBObject.Key, legacyReference.Reference.EntityKey, 1, LegacyReference.REF_INFO, Jalnora.Udm.Framework.References.ReferenceType.LegacyWorkflow);
                }
            }
		}

		public override DiagramDocumentXmlSerializer CreateXmlSerializer() {
			return new BusinessProcessDiagram.Serialization.BusinessProcessDiagramDocumentXmlSerializer();
		}

		protected override byte[] SerializeData() {
			// Every save writes format id 1, so data loaded as version 0 is stored as version 1
			// from then on.
			this.TypeVersionId = VERSION_1;
			return base.SerializeData();
		}
		protected override void DeserializeProperties()
		{
			// Clears the version value set by the constructor before stored properties are read,
			// so the version seen after loading comes from the stored data.
			SilentResetProperty(PROPERTIES_VERSION);
			base.DeserializeProperties();
		}
		protected override void DeserializeData(byte[] data)
		{
#pragma warning disable CS0618 // El tipo o el miembro están obsoletos
			// Data stored as version 0 is XML text read by the obsolete Version1 serializer; any
			// other id goes to the base part.
			if (TypeVersionId == VERSION_0)
			{
				BusinessProcessDiagram.Serialization.Version1.BusinessProcessDiagramDocumentXmlSerializer serializer = new BusinessProcessDiagram.Serialization.Version1.BusinessProcessDiagramDocumentXmlSerializer();
                string xml = Jalnora.Common.Helpers.Convert.ToString(data, this);
				serializer.Deserialize<StringStorage>(this, xml);
			}
			else
			{
				base.DeserializeData(data);
			}
#pragma warning restore CS0618 // El tipo o el miembro están obsoletos
			// Migration runs before the snapshot is taken, so the snapshot holds the migrated
			// values.
			ConvertOldDefaultsIfNecessary();
			ResetLockedDocument();
		}
		private void ConvertOldDefaultsIfNecessary()
		{
			// Hosted KBs skip migration entirely, and their version property is left as it is.
			if (!KBPropertiesHelper.IsHostedKB(this.KBObject.KB))
			{
				// Version 0: intermediate timer events still on the default timer definition get
				// an explicit value. The version then jumps straight to 2, so the version 1 step
				// below is skipped.
				if (this.GetPropertyValue<int>(PROPERTIES_VERSION) == 0)
				{
					foreach (DiagramElement elem in this.Document)
					{
						if (elem is FlowEvent)
						{
							FlowEvent flowEvent = (FlowEvent)elem;
							if (flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer &&
								flowEvent.IsPropertyDefault("PWFEventTimerDefinition") &&
								flowEvent is IntermediateEvent)
							{
								flowEvent.SetPropertyValue("PWFEventTimerDefinition", "CM");
							}
						}
					}
					this.SetPropertyValue(PROPERTIES_VERSION,(int)2);
				}

				// Version 1: any timer event whose definition is "PR" is rewritten to "CY", with
				// expression type "P".
				if (this.GetPropertyValue<int>(PROPERTIES_VERSION) == 1)
				{
					foreach (DiagramElement elem in this.Document)
					{
						if (elem is FlowEvent)
						{
							FlowEvent flowEvent = (FlowEvent)elem;
							if (flowEvent.Trigger == BusinessProcessDiagram.CustomTypes.FlowEventTrigger.Timer &&
								flowEvent.GetPropertyValue<string>("PWFEventTimerDefinition") == "PR")
							{
								flowEvent.SetPropertyValue("PWFEventTimerDefinition","CY");
								flowEvent.SetPropertyValue("PWFEventTimerDefinitionExprType", "P");
							}
						}
					}
					this.SetPropertyValue(PROPERTIES_VERSION, (int)2);
				}
			}
		}

		protected override DiagramDocument CreateDocument()
		{
			// Links the new document back to this part.
			return new BusinessProcessDiagramDocument() { Part = this };
		}
		protected internal override void AfterSaveKBObject()
		{
			base.AfterSaveKBObject();
			// Takes the snapshot again after a save, so new elements, deleted elements and dropped
			// references are measured from the saved state.
			ResetLockedDocument();
		}
        private void RefreshLegacyReferences() {
            
            // One timestamp is shared by every legacy reference created in this pass.
            DateTime now = DateTime.UtcNow;
            foreach (DiagramElement element in this.Document) {
                // First pass: any deprecated property present on an element has its callable
                // references recorded and is then set to null, even when it held no references.
                foreach (string name in s_DeprecatedProps) {
                    Property property = element.GetProperty(name);
                    if (property != null) {
                        Jalnora.Architecture.Common.Objects.IHasEntityReferences references = property.Value as Jalnora.Architecture.Common.Objects.IHasEntityReferences;
                        if (references != null) {
                            foreach (Jalnora.Udm.Framework.References.EntityReferenceTo referenceTo in references.GetReferences(property.Context)) {
                                if (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsCallable(referenceTo.To.Type)) {
                                    LegacyReference legacyReference = CreateLegacyReference(element, this.KBObject.VersionId, referenceTo.To, property.Name, true, now);
                                    // Contains uses LegacyReference.Equals, which matches on
                                    // element Guid only. For example, an element whose two
                                    // deprecated properties point to two callable objects
                                    // contributes only the first.
                                    if (!m_LegacyReferences.Contains(legacyReference)) {
                                        m_LegacyReferences.Add(legacyReference);
                                    }
                                }
                            }
                        }
                        element.SetPropertyValue(name, null);
                    }
                }
            }
            // Second pass: each snapshot reference no longer found on the same property of the
            // current element becomes a legacy reference. If the element was deleted, the current
            // list stays empty, so all of its references are recorded.
            foreach (DiagramElement lockedElement in this.m_LockedDocument) {
                DiagramElement currentElement = this.Document.GetElementByGuid(lockedElement.Guid);
                foreach (Property lockedProperty in lockedElement.Properties) {
                    Jalnora.Architecture.Common.Objects.IHasEntityReferences references = lockedProperty.Value as Jalnora.Architecture.Common.Objects.IHasEntityReferences;
                    if (references != null) {
                        System.Collections.Generic.List<Jalnora.Udm.Framework.References.EntityReferenceTo> currentReferences = new System.Collections.Generic.List<Jalnora.Udm.Framework.References.EntityReferenceTo>();
                        if (currentElement != null) {
                            Property currentProperty = currentElement.GetProperty(lockedProperty.Name);
                            Jalnora.Architecture.Common.Objects.IHasEntityReferences currentRef = currentProperty.Value as Jalnora.Architecture.Common.Objects.IHasEntityReferences;
                            if (currentRef != null) {
                                currentReferences.AddRange(currentRef.GetReferences(currentProperty.Context));
                            }
                        }
                        string propertyName = lockedProperty.Name;
                        // The recorded name comes from the referenced property descriptor when
                        // PropertiesHelper finds one; otherwise it is the snapshot property's own
                        // name.
                        System.ComponentModel.PropertyDescriptor descriptor = Helpers.PropertiesHelper.GetReferencedPropertyDescriptor(lockedElement, lockedProperty.Name);
                        if (descriptor != null) {
                            propertyName = descriptor.Name;
                        }
                        foreach (Jalnora.Udm.Framework.References.EntityReferenceTo referenceTo in references.GetReferences(lockedProperty.Context)) {
                            if (!currentReferences.Contains(referenceTo)) {
                                // Unlike the first pass, references here are stored whatever their
                                // type; GetPartReferences later yields only the callable ones.
                                LegacyReference legacyReference = CreateLegacyReference(lockedElement, this.KBObject.VersionId, referenceTo.To, propertyName, true, now);
                                if (!m_LegacyReferences.Contains(legacyReference)) {
                                    m_LegacyReferences.Add(legacyReference);
                                }
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Both callers pass true for deprecated and the same UTC time for date.
        /// </summary>
        private LegacyReference CreateLegacyReference(DiagramElement element, int diagramVersion, Jalnora.Udm.Framework.EntityKey key, string propName, bool deprecated, DateTime date) {
            LegacyReference legacyReference = new LegacyReference();
            legacyReference.Reference = new Jalnora.Architecture.Common.Objects.KBObjectReference(key);
            legacyReference.DiagramVersion = diagramVersion;
            legacyReference.DeletionDate = date;
            legacyReference.ElementId = element.Id;
            legacyReference.ElementGuid = element.Guid;
            legacyReference.ElementType = element.GetType().Name;
            // ElementName stays null for elements that don't implement INamedDiagramElement.
            if (element is INamedDiagramElement) {
                legacyReference.ElementName = (element as INamedDiagramElement).ElementName;
            }
            // Stores the descriptor's display name, not the internal property name.
            legacyReference.PropertyName = element.GetPropertyDescriptor(propName).DisplayName;
            legacyReference.Deprecated = deprecated;
            return legacyReference;
        }

		/// <summary>
		/// Hides the version property from property views, and declares no dependencies.
		/// </summary>
		private class NotVisibleResolver : IVisibleResolver
		{
			public string[] GetDependencies()
			{
				return null;
			}

			public bool IsVisible(IPropertyBag properties)
			{
				return false;
			}
		}
	}
}
