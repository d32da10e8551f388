/*
 * A handler registered under the name "Metadata". It reads a Properties element into the action's
 * property store and a Content element into Data. When executed, it base64-decodes Data and saves
 * it as version-independent output on the matching object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using System;
using System.Linq;
using System.Xml;

namespace Jalnora.Packages.KnowledgeManager.KmwActions
{
	internal class KmwMetadataAction : KmwAction<MetadataAction>
	{
		public override Guid PackageGuid => Guid.Empty;
		public override string Name => "Metadata";

		public override MetadataAction CreateAction()
		{
			return new MetadataAction(this);
		}

		public override void Execute(IKnowledgeManagerImport import, KBModel targetModel, MetadataAction action)
		{
			KBObject obj = targetModel.Objects.Get(action.ObjectGuid);

			// Writes output only for objects that exist in the target model and are also among the
			// import's items.
			if (obj != null && import.Items.Any(item => item.Guid == obj.Guid))
			{
				// Identifier must name a KBObjectHelper.OutputType member, or Enum.Parse throws.
				// Data must be valid base64 text.
				obj.SaveVersionIndependentOutput((int)Enum.Parse(typeof(KBObjectHelper.OutputType), action.Identifier),
					0, DateTime.UtcNow, Convert.FromBase64String(action.Data));
			}
		}

		public override void ReadFromXml(XmlReader reader, MetadataAction action)
		{
			XmlDocument doc = new XmlDocument();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					// Check the whole node
					XmlReader subTreeReader = reader.ReadSubtree();
					// Moves the subtree reader forward until it is on a Properties or Content
					// element.
					while (subTreeReader.Name != "Properties" && subTreeReader.Name != "Content")
					{
						subTreeReader.Read();
					}
					// Properties goes through the shared property reader. Any other stop, which
					// means Content, is kept as raw inner XML in Data.
					if (subTreeReader.Name == "Properties")
					{
						doc.Load(subTreeReader.ReadSubtree());

						OutputMessages messages = new OutputMessages();
						KmwProperties.Read(action, doc, messages);
					}
					else
					{
						action.Data = subTreeReader.ReadInnerXml();
					}
				}
			}
		}
	}
}
