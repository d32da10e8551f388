/*
 * A handler registered under the name "Delete". It builds DeleteAction instances and fills their
 * properties from the element's inner XML. When executed, it deletes the target model's object
 * whose Guid matches the action's Guid.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using System;
using System.Xml;

namespace Jalnora.Packages.KnowledgeManager.KmwActions
{
	internal class KmwDeleteAction : KmwAction<DeleteAction>
	{
		public override Guid PackageGuid => Guid.Empty;
		public override string Name => "Delete";

		public override DeleteAction CreateAction()
		{
			return new DeleteAction(this);
		}

		public override void Execute(IKnowledgeManagerImport import, KBModel targetModel, DeleteAction action)
		{
			KBObject obj = targetModel.Objects.Get(action.Guid);
			obj.Delete();
		}

		public override void ReadFromXml(XmlReader reader, DeleteAction action)
		{
			XmlDocument doc = new XmlDocument();
			// ReadInnerXml takes in the element's content. LoadXml then needs that content to have
			// exactly one root element.
			doc.LoadXml(reader.ReadInnerXml());

			OutputMessages messages = new OutputMessages();
			KmwProperties.Read(action, doc, messages);
		}
	}
}
