/*
 * Represents the KB version properties as an environment item in the export. Its key and version
 * id come from the model's KBVersion, and its environment is the design model after the item's
 * properties are read into it. Its descriptor is the first registered derived model descriptor
 * whose ModelType is Version, found once and cached. Cloning builds an item without a reader and
 * copies its attributes, content and user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Packages.KnowledgeManager.Sorting;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class VersionItem : EnvironmentItem
	{
		public VersionItem(XmlReader navig, KMFileInfo kminfo)
			: base(navig, typeof(KBModel).GUID, Messages.KBVersionProperties, kminfo)
		{
		}

		private VersionItem(VersionItem item)
			: this((XmlReader)null, item.ImportFileInfo)
		{
			this.CloneAttributes((ExportItem)item);
		}

		public override string GetFullName()
		{
			return this.Name;
		}

		protected override KBModel GetEnvironment()
		{
			KBModel designModel = this.Model.Environment.DesignModel;
			// Properties are read into the design model before it is returned, so callers get it
			// already updated.
			this.ReadProperties(designModel);
			return designModel;
		}

		public override IExportItem Clone()
		{
			return (IExportItem)new VersionItem(this)
			{
				Content = this.Content,
				User = this.User
			};
		}

		public override KBComposableEntityDescriptor Descriptor
		{
			get
			{
				if (this.m_Descriptor == null)
				{
					// A descriptor matches when it is derived and its ModelType property string
					// equals the Version name; when none matches, the descriptor stays null and
					// the search runs again on the next read.
					Func<KBModelDescriptor, bool> isVersionProperties = (Func<KBModelDescriptor, bool>)(desc => desc is KBModelDerivedDescriptor && ((KBModelDerivedDescriptor)desc).Properties["ModelType"].ToString() == ModelType.Version.ToString());
					this.m_Descriptor = ((IEnumerable<KBModelDescriptor>)PackageManager.Manager.GetKBModelDescriptors()).Where<KBModelDescriptor>((Func<KBModelDescriptor, bool>)(desc => isVersionProperties(desc))).FirstOrDefault<KBModelDescriptor>();
				}
				return this.m_Descriptor;
			}
		}

		public override Jalnora.Udm.Framework.EntityKey Key
		{
			get
			{
				return ((Entity)this.Model.KBVersion).Key;
			}
		}

		public override int VersionId
		{
			get
			{
				return this.Model.KBVersion.VersionId;
			}
		}
	}
}
