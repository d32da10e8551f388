/*
 * Holds the named relevant data items of a knowledge base object and stores them as a
 * RelevantDataList XML document. AddRelevantData refuses a name that is already present, ignoring
 * case; otherwise it adds the item, marks the part modified and raises DataChanged. Loading and
 * XPI import go through the same path. AddRelevantDataBasedOn finds or creates an item that can
 * hold a typed object's values, trying numbered names until one fits.
 */
namespace Jalnora.Aldanix.Common.Parts {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.XPath;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Common.Collections;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Helpers.Kmw;
    using Jalnora.Common.Helpers.Xml;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common;
    using Parts.RelevantDataCollection;

	[System.Runtime.InteropServices.Guid("FC7F5C93-500D-4e7d-8733-DC166DC7CFC8")]
	[Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor("Relevant Data", "Jalnora.Aldanix.Common.Resources.Images, Variables")]
	public class RelevantDataCollectionPart : KBObjectPart {
		/// <summary>
		/// Length given to CHARACTER items created for GUID values, and the minimum length an
		/// existing CHARACTER item needs to be reused for one.
		/// </summary>
		private const int CHARACTER_GUID_MIN_LENGHT = 40;
		private BaseCollection<RelevantData> m_Data;
		public event EventHandler DataChanged;

		public RelevantDataCollectionPart(KBObject kbObject)
			: base(typeof(RelevantDataCollectionPart).GUID, kbObject) {
			Initialize();
		}

		[KmwCollectionAttribute(CollectionName = "RelevantDataList")]
		public IEnumerable<RelevantData> RelevantDataCollection {
			get { return m_Data; }
		}

		private void Initialize() {
			m_Data = new BaseCollection<RelevantData>();
		}

#region Model Overrides

		public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences() {

			foreach (RelevantData relData in this.RelevantDataCollection) {
				foreach (Jalnora.Common.Properties.Property property in relData.Properties) {
					if (property.Value is IHasEntityReferences) {
						foreach (Jalnora.Udm.Framework.References.EntityReferenceTo attReference in ((IHasEntityReferences)property.Value).GetReferences(property.Context)) {
							// Only the target of each reference is passed on, unlike the diagram
							// part, which passes the whole reference.
							yield return new Jalnora.Udm.Framework.References.EntityReference(this.Model, this.KBObject.Key, attReference.To);
						}
					}
				}
			}
		}

        protected void OnDataChanged(object sender, EventArgs args)
        {
            if(DataChanged != null)
                DataChanged(sender, args);
        }

#endregion

#region Serialization

		protected override byte[] SerializeData() {
			// The inner using disposes the XmlTextWriter, flushing it, before the StringWriter
			// text is read. Each item's own XML is written raw inside a RelevantData element.
			using (StringWriter sw = new StringWriter()) {
				using (XmlTextWriter xmlWriter = new XmlTextWriter(sw)) {
					XmlWriterHelper xmlHelper = new XmlWriterHelper(xmlWriter);
					xmlHelper.BeginNode("RelevantDataList");
					foreach (RelevantData relData in m_Data) {
						xmlHelper.BeginNode("RelevantData");
						xmlHelper.Writer.WriteRaw(relData.SerializeToXml());
						xmlHelper.EndNode();
					}
					xmlHelper.EndNode();
				}
				return Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		protected override void DeserializeData(byte[] data) {
            XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
            // Stored data is read with StringStorage, while Import reads with KMString.
            DeserializeFromXml<StringStorage>(doc);
		}
#endregion

#region API

		public void ClearRelevantData() {
			// Marks the content modified but does not raise DataChanged.
			m_Data.Clear();
			SetModeModified(Udm.Framework.Entity.Modification.Content, null);
		}

		public bool AddRelevantData(RelevantData relData) {
            // Names compare ignoring case, so "Total" is refused while "TOTAL" exists; false means
            // nothing was added.
            if (GetRelevantDataByName(relData.Name) == null) {
                m_Data.Add(relData);
                SetModeModified(Udm.Framework.Entity.Modification.Content, relData);
                OnDataChanged(this, new EventArgs());
                return true;
            }
			return false;
		}

		public IEnumerable<RelevantData> GetRelevantData(eDBType type) {
			foreach (RelevantData relData in m_Data) {
				if (relData.Type.Equals(type)) {
					yield return relData;
				}
			}
		}

		public IEnumerable<RelevantData> GetParameters() {
			foreach (RelevantData relData in m_Data)
			{
                if (relData.GetPropertyValue<bool>("PWFAttIsParameter")) {
					yield return relData;
				}
			}
		}

		public RelevantData GetRelevantDataByName(string name) {
			if (name != null) {
                // Both names are upper-cased before comparing, and a null name always gives null.
                return m_Data.FirstOrDefault(relData => relData.Name.ToUpper().Equals(name.ToUpper()));
			}
			return null;
		}

		public RelevantData AddRelevantDataBasedOn(ITypedObject typedObj) {
			return AddRelevantDataBasedOn(typedObj, null);
		}

        public RelevantData AddRelevantDataBasedOn(ITypedObject typedObj, string candidateName) {
			RelevantData relData = null;
			// The candidate name is used only if it is a valid variable name, and numbered retries
			// always start from typedObj.Name.
			string nameToAdd = typedObj.Name;
			if (IsValidRelevantDataName(candidateName)) {
				nameToAdd = candidateName;
			}
			int cnt = 1;
			// The loop ends when an existing item is reused or a new one is created. For an object
			// named Amount of length 10, an existing Amount of another type, or of length 8, is
			// skipped, and Amount1, then Amount2 and so on are tried.
			while (relData == null) {
				relData = GetRelevantDataByName(nameToAdd);
				if (relData != null) {
					// A GUID object may reuse a CHARACTER item of length 40 or more, since new
					// GUID items are created in that form.
					if (typedObj.Type.Equals(eDBType.GUID) && relData.Type.Equals(eDBType.CHARACTER) &&
						relData.Length >= CHARACTER_GUID_MIN_LENGHT) {
						break;
					}
					if (!relData.Type.Equals(typedObj.Type) || relData.Length < typedObj.Length) {
						relData = null;
						nameToAdd = typedObj.Name + cnt;
						cnt++;
					}
				} else {
					// New GUID items become CHARACTER of length 40, while other types keep the
					// object's type and length. The name was just found free, so the add succeeds.
					relData = new RelevantData(this) {
						Name = nameToAdd,
						Type = typedObj.Type == eDBType.GUID?eDBType.CHARACTER:typedObj.Type,
						Length = typedObj.Type == eDBType.GUID ? CHARACTER_GUID_MIN_LENGHT : typedObj.Length
					};
					AddRelevantData(relData);
				}
			}
			return relData;
		}

        private bool IsValidRelevantDataName(string candidateName) {
			return Variable.IsValidName(candidateName);
		}

		#region Import/Export XPI

		public bool Import(KBModel model, IReferenceResolver resolver, XPathNavigator navigator) {
            // Existing items are dropped even when the navigator has no RelevantDataList, and the
            // result is always true.
            ClearRelevantData();
            XmlDocument doc = new XmlDocument();
			navigator = navigator.SelectSingleNode("RelevantDataList");
			if(navigator!=null) {
				doc.LoadXml(navigator.OuterXml);
				DeserializeFromXml<KMString>(doc);
			}
			return true;
		}
		
		private void DeserializeFromXml<T>(XmlDocument doc) where T: IStringInitialize, new() {
			if (doc != null) {
				// Replaces the collection, then adds each node through AddRelevantData. A node
				// whose name repeats an earlier one, ignoring case, is dropped, and each added
				// item marks the part modified and raises DataChanged. A null document leaves the
				// data unchanged.
				m_Data = new BaseCollection<RelevantData>();
				foreach (XmlNode tableNode in doc.SelectNodes("/RelevantDataList/RelevantData")) {
					RelevantData relData = new RelevantData(this);
					relData.DeserializeFromXml<T>(tableNode.InnerXml); 
					AddRelevantData(relData);
				}
			}
		}
		#endregion

#endregion
	}
}
