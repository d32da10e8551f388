/*
 * Custom import and export action: it creates an ExportAction, fills that action from XML, and
 * executes it against a target model during an import. The action is identified by a package Guid
 * and a name.
 */
using System;
using System.Xml;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public interface IKmwAction
	{
		ExportAction CreateAction();
		void ReadFromXML(XmlReader reader, ExportAction action);
		void Execute(IKnowledgeManagerImport import, KBModel targetModel, ExportAction action);
		Guid PackageGuid {get;}
		string Name { get;}
	}
}
