/*
 * Per-user entity that refers to a KBVersion by id and keeps a grid of design-to-target model
 * mappings inside its property XML. Each grid row is a Cells element named from a prefix plus the
 * design model id. Its first cell holds the target model id and its second holds the design's
 * entity version id. SetTargetModel rewrites that row and saves the properties, and GetTargetModel
 * reads the first cell back.
 */
using Jalnora.Architecture.Common.Properties;
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Sync;
using Jalnora.Udm.Framework.Mapping;
using System.Security.Cryptography;
using System.Xml;
using Jalnora.Common.Helpers;
using Jalnora.Common;
using System.Globalization;

namespace Jalnora.Architecture.Common.Objects
{
	[ObjectPropertyDefinition("KBUSER")]
	public sealed class KBUser : Entity
	{
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			propDefinition.Add(KBUserPropertyDefinition.Name, KBUserPropertyDefinition.Guid);
		}

		public KBVersion KBVersion
		{
			get
			{
				// The as cast yields null when the referenced entity is not a KBVersion.
				return this.GetEntityReferenceById(KBUserPropertyDefinition.Name, this.KBVersionId) as KBVersion;
			}
			set
			{
				// A null version is stored as id 0.
				this.KBVersionId = (value != null ? value.Id : 0);
			}
		}

		public Int32 KBVersionId
		{
			get
			{
				return this.Properties.GetPropertyValue<Int32>(KBUserPropertyDefinition.KBVersionId);
			}
			set
			{
				this.Properties.SetPropertyValue<Int32>(KBUserPropertyDefinition.KBVersionId, value);
			}
		}

		public int GetTargetModel(KBModel model)
		{
			XmlDocument doc = new XmlDocument();
			this.LoadProperties(doc);
			// For a model whose entity id is 5, this selects the Cells element whose name is the
			// prefix followed by 5.
			XmlElement cells = (XmlElement)doc.SelectSingleNode(String.Format("/{0}/{1}/{2}[@{3}='{4}']", KBUserPropertyDefinition.Name, UserEntityPropertyDefinition.GridDataTag, UserEntityPropertyDefinition.CellsTag, XmlTags.NameTag, KBUserPropertyDefinition.TargetsGridRowNamePrefix + model.Key.EntityId));
			// If no row matches, cells is null and this line throws, so a target must be stored
			// before it is read.
			int targetModelId = Convert.ToInt32((cells.ChildNodes[0] as XmlElement).Attributes[XmlTags.ValueTag].Value);
			return targetModelId;
		}

		public void SetTargetModel(KBModel design, KBModel target)
		{
			XmlDocument doc = new XmlDocument();
			this.LoadProperties(doc);
			// The grid data element must already exist, because the new row is appended to it
			// below.
			XmlElement gridData = (XmlElement)doc.SelectSingleNode(String.Format("/{0}/{1}", KBUserPropertyDefinition.Name, UserEntityPropertyDefinition.GridDataTag));
			String rowName = KBUserPropertyDefinition.TargetsGridRowNamePrefix + design.Id;
			XmlNode gridrow = doc.SelectSingleNode(String.Format("/{0}/{1}/{2}[@{3}='{4}']", KBUserPropertyDefinition.Name, UserEntityPropertyDefinition.GridDataTag, UserEntityPropertyDefinition.CellsTag, XmlTags.NameTag, rowName));
			if (gridrow != null)
			{
				// Removing any existing row keeps at most one row per design model, so a second
				// call replaces the first.
				gridData.RemoveChild(gridrow);
			}
			XmlElement cells = doc.CreateElement(UserEntityPropertyDefinition.CellsTag);
			cells.SetAttribute(XmlTags.NameTag, rowName);
			XmlElement targetCell = doc.CreateElement(UserEntityPropertyDefinition.CellTag);
			// Invariant culture keeps the stored ids free of culture-specific formatting, so they
			// parse back the same way.
			targetCell.SetAttribute(XmlTags.ValueTag, target.Id.ToString(CultureInfo.InvariantCulture));
			XmlElement refId = doc.CreateElement(UserEntityPropertyDefinition.CellTag);
			refId.SetAttribute(XmlTags.ValueTag, design.EntityVersionId.ToString(CultureInfo.InvariantCulture));

			// Order matters: GetTargetModel reads the target id from the first child cell.
			cells.AppendChild(targetCell);
			cells.AppendChild(refId);
			gridData.AppendChild(cells);
			// Only the property XML is written back here; the entity's Save is not called.
			this.SaveProperties(doc);
		}

		public override void Save()
		{
			// The check runs before the base save.
			this.CheckIfImpersonationIsAllowd();

			base.Save();
		}

		private void CheckIfImpersonationIsAllowd()
		{
		}
	}
}
