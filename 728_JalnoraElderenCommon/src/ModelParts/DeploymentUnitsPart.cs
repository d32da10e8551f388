/*
 * Keeps user-set custom properties for each deployment unit category of a model and stores them as
 * XML inside the part's binary data. Loading is lazy. DeserializeData only stores the bytes, and
 * FullDeserialization parses them into the per-category property map the first time
 * DeploymentUnits is read or the part is cloned. It then drops the bytes so parsing happens once.
 * SerializeData writes the map back through GetDeploymentUnitsXml and leaves out categories whose
 * properties are all default. A second map caches GxDeploymentUnit wrappers per category id, and
 * each enumeration refreshes them from the design model's current categories.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml;

namespace Jalnora.Elderen.Common.ModelParts
{
	[KBModelPartDescriptor("DeploymentUnits", "Jalnora.Elderen.Common.Resources.Images, DeploymentUnitCategory")]
	[KmwElement(Name = "Part", CustomPropertyFilterType = typeof(KmwModelPartSerializer))]
	[System.Runtime.InteropServices.Guid("C66C271A-6CD3-4C70-85C8-783B0DCBBD81")]
	public class DeploymentUnitsPart : KBModelPart, IDescriptive2, IOptionalPart
	{
		public DeploymentUnitsPart(KBModel model) : base(typeof(DeploymentUnitsPart).GUID, model)
		{
			m_DeploymentUnitProps = new ConcurrentDictionary<int, DeploymentUnitProperties>();
			m_DeploymentUnits = new ConcurrentDictionary<int, GxDeploymentUnit>();
		}

		public override void CloneTo(KBModelPart kbModelPart)
		{
			if (!(kbModelPart is DeploymentUnitsPart deken))
				return;

			lock (deken.m_Lock)
			{
				// The target is deserialized first because FullDeserialization clears both maps
				// when it parses. Without this step, the target's pending bytes could later wipe
				// out the values copied below.
				deken.LoadDeploymentUnits();
				deken.m_DeploymentUnitProps.Clear();
				foreach (GxDeploymentUnit dep in DeploymentUnits)
				{
					deken.AddDeployUnit(dep.Category);
					var props = dep.Properties;
					if (props != null)
					{
						// The values go into the target's own unit through an XML round trip
						// rather than by assigning the source's properties object.
						string ser = props.SerializeToXml();
						deken.GetOrAdd(dep.Category).Properties.DeserializeFromXml(ser);
					}
				}
			}
		}

		private void AddDeployUnit(DeploymentUnitCategory cat)
		{
			// An existing wrapper is kept as it is, and only a missing category id gets a new one.
			m_DeploymentUnits.AddOrUpdate(cat.Id,
				id => new GxDeploymentUnit(this, cat),
				(id, du) => du);
		}

		private void LoadDeploymentUnits()
		{
			lock (m_Lock)
			{
				FullDeserialization();
			}
		}

		[KmwCollection(UseRoot = false, UseElementRoot = false, CustomEnumeratorType = typeof(KmwDeploymentUnitsPartEnumerator))]
		public IEnumerable<GxDeploymentUnit> DeploymentUnits
		{
			get
			{
				FullDeserialization();
				// Enumeration follows the categories currently defined in the design model, so a
				// cached wrapper whose category is no longer defined is not yielded.
				return DeploymentUnitDefinitions.Select(GetOrAdd);
			}
		}

		private IEnumerable<DeploymentUnitCategory> DeploymentUnitDefinitions
		{
			get
			{
				return DeploymentUnitCategory.GetAll(Model.GetDesignModel());
			}
		}

		internal GxDeploymentUnit GetOrAdd(DeploymentUnitCategory dpcat)
		{
			// An existing wrapper is reused, but its Category is replaced with the passed instance
			// so it reflects the latest category object for that id.
			return m_DeploymentUnits.AddOrUpdate(dpcat.Id,
				id => new GxDeploymentUnit(this, dpcat),
				(id, dp) =>
				{
					dp.Category = dpcat;
					return dp;
				});
		}

		protected override void DeserializeData(byte[] data)
		{
			// Parsing is deferred, and the bytes wait here until FullDeserialization consumes
			// them.
			m_BinaryData = data;
		}

		protected override byte[] SerializeData()
		{
			return Jalnora.Common.Helpers.Convert.ToByteArray(GetDeploymentUnitsXml());
		}

		private void FullDeserialization()
		{
			EnsureDeserialization();
			if (m_BinaryData != null)
			{
				FromDeploymentUnitsXml(Jalnora.Common.Helpers.Convert.ToString(m_BinaryData));
				// Clearing the bytes marks parsing as done. Otherwise a later call would parse
				// again and discard changes made since.
				m_BinaryData = null;
			}
		}

		private void FromDeploymentUnitsXml(string xml)
		{
			// Both maps are reset, so wrappers created before parsing are discarded. Null or empty
			// XML leaves the part with no custom properties.
			m_DeploymentUnitProps.Clear();
			m_DeploymentUnits.Clear();
			if (string.IsNullOrEmpty(xml))
				return;
			XmlDocument doc = new XmlDocument();
			// With no resolver, LoadXml does not fetch any external DTD or entity referenced by
			// the stored XML.
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			foreach (XmlElement duElement in doc.SelectNodes(@"DeploymentUnits/DeploymentUnit"))
			{
				// The Category attribute holds the category id, and int.Parse throws if it is
				// missing or not numeric.
				int catId = int.Parse(duElement.GetAttribute("Category"));
				DeploymentUnitProperties props = new DeploymentUnitProperties();
				props.DeserializeFromXml<StringStorage>(duElement.SelectSingleNode("Properties").OuterXml);
				// If the same category id appears twice, the later element wins.
				m_DeploymentUnitProps.AddOrUpdate(catId, props, (i, dup) => props);
			}
		}

		/// <summary>
		/// Generates Deployment Units XML that contains custom properties configured by users. If no deployment unit
		/// properties were ever requested, the method returns null.
		/// </summary>
		/// <returns>Deployment Units XML string.</returns>
		private string GetDeploymentUnitsXml()
		{
			if (m_DeploymentUnitProps.Count == 0)
				return null;
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				writer.WriteStartElement("DeploymentUnits");
				foreach (KeyValuePair<int, DeploymentUnitProperties> pair in m_DeploymentUnitProps)
				{
					// Entries with only default values are skipped. If every entry is skipped, the
					// result is an empty DeploymentUnits element rather than null.
					if (pair.Value.IsDefault())
						continue;
					writer.WriteStartElement("DeploymentUnit");
					writer.WriteAttributeString("Category", pair.Key.ToString());
					pair.Value.SerializeToXml<StringStorage>(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.Close();
			}
			return sb.ToString();
		}

		bool IDescriptive2.IsContentPropertyReadOnly(PropertyDescriptor pd)
		{
			return IsPropertyReadOnly(this, pd);
		}

		private readonly ConcurrentDictionary<int, DeploymentUnitProperties> m_DeploymentUnitProps;
		private readonly ConcurrentDictionary<int, GxDeploymentUnit> m_DeploymentUnits;
		private byte[] m_BinaryData;

		internal bool IsPropertyReadOnly(object owner, PropertyDescriptor pd)
		{
			return base.IsPropertyReadOnly(owner, pd);
		}

		/// <summary>
		/// Gets the properties object that contains custom values set by users for the received Deployment Unit category.  
		/// </summary>
		/// <param name="category">Target Deployment Unit category for which to retrieve the custom properties.</param>
		/// <returns>PropertiesObject which contains custom values set by users for the received Deployment Unit category.</returns>
		public PropertiesObject GetDeploymentUnitProperties(DeploymentUnitCategory category)
		{
			// Requesting properties creates and stores an empty entry, and that entry alone makes
			// ShouldIgnorePart return false.
			return m_DeploymentUnitProps.GetOrAdd(category.Id, catId => new DeploymentUnitProperties());
		}

		public bool ShouldIgnorePart()
		{
			EnsureDeserialization();
			// The part can be ignored only when no unparsed bytes remain and no properties entry
			// was ever loaded or created.
			return m_BinaryData == null && m_DeploymentUnitProps.Count == 0;
		}

		private class DeploymentUnitProperties : PropertiesObject
		{
			public bool IsDefault()
			{
				// Returns true when every property holds its default value, which includes the
				// case where there are no properties.
				return Properties.All(p => p.IsDefault);
			}
		}
	}

	public class KmwDeploymentUnitsPartEnumerator : KmwDefaultCollectionEnumerator
	{
	}
}
