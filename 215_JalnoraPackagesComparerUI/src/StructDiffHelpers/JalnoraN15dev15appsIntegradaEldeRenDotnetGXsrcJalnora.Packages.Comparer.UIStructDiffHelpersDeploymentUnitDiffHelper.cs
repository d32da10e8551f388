/*
 * Builds the comparer tree for a deployment unit definition part. GetNodes makes one root node for
 * the owning object and fills its children from GetMemberNodes, one node per member.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	class DeploymentUnitDiffHelper : StructDiffHelper<DeploymentUnitDefinitionPart>
	{
		public override StructNodes GetNodes(DeploymentUnitDefinitionPart part)
		{
			StructNode info = new StructNode("DeploymentUnit", "1", new[] { part.KBObject.Name }, part.KBObject.TypeDescriptor.Icon);
			info.Nodes.AddNodes(GetMemberNodes(part));

			StructNodes ss = new StructNodes();
			ss.AddNode(info);
			return ss;
		}

		/// <summary>
		/// Iterator that creates member nodes only as AddNodes enumerates them, in the order of
		/// part.Members.
		/// </summary>
		private IEnumerable<StructNode> GetMemberNodes(DeploymentUnitDefinitionPart part)
		{
			foreach (DefinitionMember member in part.Members)
			{
				// The key is the member object's Guid, while the displayed text is its qualified
				// name.
				yield return new StructNode("DeploymentUnitMember", member.Object.Guid.ToString(), new[] {member.Object.QualifiedName.ToString()}, member.Object.TypeDescriptor.Icon);
			}
		}
	}
}
