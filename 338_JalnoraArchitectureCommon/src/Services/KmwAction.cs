/*
 * Typed base for IKmwAction: the explicit interface members hand CreateAction and ReadFromXML to
 * the abstract typed versions, while Execute is left empty.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using System;
using System.Xml;

namespace Jalnora.Architecture.Common.Services
{
	public abstract class KmwAction<TAction> : IKmwAction where TAction : ExportAction
	{
		public abstract TAction CreateAction();
		public abstract void ReadFromXml(XmlReader reader, TAction action);

		public abstract Guid PackageGuid { get; }
		public abstract string Name { get; }

		#region IKmwAction Members

		ExportAction IKmwAction.CreateAction()
		{
			return CreateAction();
		}

		void IKmwAction.Execute(IKnowledgeManagerImport import, KBModel targetModel, ExportAction action)
		{
		}

		void IKmwAction.ReadFromXML(XmlReader reader, ExportAction action)
		{
			// Throws InvalidCastException when the action passed in is not a TAction.
			ReadFromXml(reader, (TAction)action);
		}
		#endregion
	}
}
