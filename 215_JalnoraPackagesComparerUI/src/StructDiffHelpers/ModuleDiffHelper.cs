/*
 * Builds the comparer's tree view of a module's interface. Four group nodes are filled from the
 * module's dependency modules and from its members, each member placed by its descriptor's
 * ModuleInterfaceType, and only the groups that end up with entries are returned. Members of any
 * other interface kind are left out.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using System;
using System.Collections.Generic;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	class ModuleDiffHelper : StructDiffHelper<VirtualInterfacePart>
	{
		public override StructNodes GetNodes(VirtualInterfacePart interfacePart)
		{
			// The cast assumes the part belongs to a Module; any other object raises
			// InvalidCastException.
			Module thisModule = (Module)interfacePart.KBObject;
			StructNodes list = new StructNodes();

			StructNode referenceNode = new StructNode("ModuleReferences", "1",
														new[] { "References" },
														Images.InterfaceServices);

			StructNode uiNode = new StructNode("ModuleUserinterfaces", "1",
														new[] { "User Interfase" },
														Images.InterfaceUI);

			StructNode dataNode = new StructNode("ModuleDataNodes", "1",
														new[] { "Data" },
														Images.InterfaceData);

			StructNode serviceNode = new StructNode("ModuleServices", "1",
														new[] { "Services" },
														Icons.FolderReferences);

			// Maps each interface kind to the child list it feeds and the node type its entries
			// get. HasServices members share the references group with dependency modules, while
			// HasLogic members go to the services group.
			var specificNodes = new Dictionary<ModuleInterfaceType, (StructNodes Nodes, string NodeType)>()
			{
				{ModuleInterfaceType.HasServices, (referenceNode.Nodes, "ModuleReference")}, 
				{ModuleInterfaceType.HasInterface, (uiNode.Nodes, "ModuleUserinterface")},
				{ModuleInterfaceType.HasRelation, (dataNode.Nodes, "ModuleData")},
				{ModuleInterfaceType.HasLogic, (serviceNode.Nodes, "ModuleService")}
			};

			// Dependencies are added first, so in the references group they come before members of
			// the HasServices kind.
			foreach (PackagedModuleDependency dependency in thisModule.GetDependenciesModules())
			{
				referenceNode.Nodes.AddNode(new StructNode("ModuleReference", dependency.Guid.ToString(),
																			new[] { dependency.Name },
																			KBObjectDescriptor.Get<Module>().Icon));
			}
			foreach (IKBObject objModule in thisModule.Members)
			{
				KBObjectDescriptor descriptor = objModule.TypeDescriptor;
				if (specificNodes.TryGetValue(descriptor.ModuleInterfaceType, out var node))
				{
					node.Nodes.AddNode(new StructNode(node.NodeType, objModule.Guid.ToString(),
														new[] { objModule.Name }, descriptor.Icon));
				}
			}

			// Groups are listed in the order services, data, user interface, references, and empty
			// ones are skipped. So a module with no dependencies and no mapped members yields an
			// empty list.
			if (serviceNode.Nodes.Count > 0)
				list.AddNode(serviceNode);

			if (dataNode.Nodes.Count > 0)
				list.AddNode(dataNode);

			if (uiNode.Nodes.Count > 0)
				list.AddNode(uiNode);

			if (referenceNode.Nodes.Count > 0)
				list.AddNode(referenceNode);

			return list;
		}

	}
}
